/*
 * Describes the seller on a credit together with the merchant, branch and device used, plus the
 * classification, risk score and commission captured at credit time.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class CreditoVendedorDTO
{
    /// <summary>
    /// Guid and decimal fields are optional and default to Guid.Empty or zero; all strings are
    /// required.
    /// </summary>
    public Guid Id { get; set; }
    public Guid ComercioId { get; set; }
    public required string NombreComercio { get; set; }
    public required string NombreComercioComercial { get; set; }
    public Guid DispositivoId { get; set; }
    public required string NombreDispositivo { get; set; }
    public Guid SucursalId { get; set; }
    public required string NombreSucursal { get; set; }
    public required string Nombre { get; set; }
    public required string Celular { get; set; }
    public required string Identificacion { get; set; }
    public required string VendedorIdExterno { get; set; }
    public required string TipoIdentificacion { get; set; }
    public required string ClasificacionAlMomentoDelCredito { get; set; }
    public decimal ScoreRiesgoAlMomentoDelCredito { get; set; }
    public decimal ComisionAlMomentoDelCredito { get; set; }
}
