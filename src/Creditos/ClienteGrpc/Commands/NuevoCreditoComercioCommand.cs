/*
 * Gathers every input for originating a credit in one flat class: merchant, branch, device and
 * seller data, the buyer's data, the loan terms and a nested risk result.
 */
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.Commands;

/// <summary>
/// Un credito nuevo que un comercio origina para un comprador, con el resultado de su consulta de riesgo.
/// </summary>
public class NuevoCreditoComercioCommand
{
    public Guid ComercioId { get; set; }
    public required string NombreComercio { get; set; }
    public required string NombreComercioComercial { get; set; }
    public Guid SucursalId { get; set; }
    public required string NombreSucursal { get; set; }
    public Guid DispositivoId { get; set; }
    public required string NombreDispositivo { get; set; }
    public Guid VendedorId { get; set; }
    public required string NombreVendedor { get; set; }
    public required string NumeroCelularVendedor { get; set; }
    public required string IdentificacionComercio { get; set; }
    public required string TipoIdentificacionComercio { get; set; }
    public required string ClasificacionComercioAlMomentoDelCredito { get; set; }
    /// <summary>
    /// Two score fields differ only in their last word; this one ends in Comercio and the one below
    /// in Comprador, and neither is required, so an unset one is zero.
    /// </summary>
    public decimal ScoreRiesgoComercioAlMomentoDelCreditoComercio { get; set; }
    public decimal ComisionComercioAlMomentoDelCredito { get; set; }
    /// <summary>
    /// Valor, Plazo, FrecuenciaDias and Tasa are not required, so any that is left out is sent as
    /// zero; the example sets 1000, 4, 15 and 2.5.
    /// </summary>
    public decimal Valor { get; set; }
    public required string Descripcion { get; set; }
    public int Plazo { get; set; }
    public int FrecuenciaDias { get; set; }
    public decimal Tasa { get; set; }
    public Guid CompradorId { get; set; }
    public required string NombreComprador { get; set; }
    public required string NumeroCelularComprador { get; set; }
    public required string TipoIdentificacionComprador { get; set; }
    public required string IdentificacionComprador { get; set; }
    public required string ClasificacionComprador { get; set; }
    public required string AcuerdoCreditoId { get; set; }
    public decimal CupoDisponibleComprador { get; set; }
    public decimal ScoreRiesgoComercioAlMomentoDelCreditoComprador { get; set; }
    /// <summary>
    /// An unset FechaCreacion stays at DateTime.MinValue, since DateTime is a value type.
    /// </summary>
    public DateTime FechaCreacion { get; set; }
    public required string VendedorIdExterno { get; set; }
    public required string TipoTasa { get; set; }
    public required string TipoCredito { get; set; }
    public required string TipoCreditoConfiguracion { get; set; }
    public MetodoCalculoPenalidadEnum MetodoCalculoPenalidad { get; set; }
    public required string SucursalIdExterno { get; set; }
    public decimal TasaPenalidad { get; set; }
    public required string TransaccionIdExterno { get; set; }
    /// <summary>
    /// This member is required, so the risk result must be built before the credit command.
    /// </summary>
    public required ResultadoConsultaRiesgoCredito ResultadoConsultaRiesgo { get; set; }
}

public class ResultadoConsultaRiesgoCredito
{
    public required string EjecucionId { get; set; }
    public required string Motivo { get; set; }
    /// <summary>
    /// An unset NivelRiesgo holds the enum's zero value.
    /// </summary>
    public ResultadoConsultaRiesgoCreditoEnum NivelRiesgo { get; set; }
}
