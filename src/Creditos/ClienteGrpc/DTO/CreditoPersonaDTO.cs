/*
 * Describes the credit's client plus the classification, limit and risk score they had when the
 * credit was made.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class CreditoPersonaDTO
{
    /// <summary>
    /// Unlike the strings, Id, limit and score are optional and default to zero values.
    /// </summary>
    public Guid Id { get; set; }
    public required string Nombre { get; set; }
    public required string Celular { get; set; }
    public required string Identificacion { get; set; }
    public required string TipoIdentificacion { get; set; }
    public required string ClasificacionAlMomentoDelCredito { get; set; }
    public decimal CupoAlMomentoDelCredito { get; set; }
    public decimal ScoreRiesgoAlMomentoDelCredito { get; set; }
}
