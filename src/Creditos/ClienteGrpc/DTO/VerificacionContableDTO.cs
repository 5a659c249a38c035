namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Valores pagados en un periodo, por concepto.
/// </summary>
public class VerificacionContableDTO
{
    public decimal ValorPagado { get; set; }
    public decimal ValorPagadoCapital { get; set; }
    public decimal ValorPagadoInteresesSinCausar { get; set; }
    public decimal ValorPagadoIntereses { get; set; }
    public decimal MayorValorPagado { get; set; }
}
