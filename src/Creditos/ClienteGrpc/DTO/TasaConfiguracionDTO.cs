namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// La tasa y el cupo que corresponden a una clasificacion de persona.
/// </summary>
public class TasaConfiguracionDTO
{
    public required string ClasificacionPersona { get; set; }
    public decimal Cupo { get; set; }
    public decimal Tasa { get; set; }
}
