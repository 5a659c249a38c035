namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// This holds the values sent for one credit in one APC report, linked to the report by
/// ReporteAPCId.
/// </summary>
public class InformacionReporteAPCDTO
{
    public Guid Id { get; set; }
    public Guid ReporteAPCId { get; set; }
    public DateTime FechaReporte { get; set; }
    public decimal SaldoReportado { get; set; }
    public decimal PagoReportado { get; set; }
    public DateTime FechaUltimoPago { get; set; }
    public int DiasMora { get; set; }
    /// <summary>
    /// Keeping the days in arrears from the previous report lets the current DiasMora be compared
    /// with what was last reported.
    /// </summary>
    public int DiasMoraUltimoReporte { get; set; }
    public DateTime FechaInicio { get; set; }
    public DateTime FechaFinal { get; set; }
    public int Plazos { get; set; }
    public decimal ImportePago { get; set; }
    public decimal MontoOriginal { get; set; }
}

/// <summary>
/// Ninguno is explicitly 0, so a default or unset value reads as not applicable; the other members
/// count up in the order shown, so reordering them changes the stored numbers.
/// </summary>
public enum EstadoReporteAPCEnum
{
    /// <summary>
    /// No aplica
    /// </summary>
    Ninguno = 0,

    /// <summary>
    /// El crédito debe ser reportado a la APC.
    /// Credito Vigente.
    /// </summary>
    Reportar,

    /// <summary>
    /// El crédito ya fue reportado y VALVIDOR no sabe si ya se pagó o no.
    /// Credito Vigente.
    /// </summary>
    Reportado,

    /// <summary>
    /// El crédito ya fue reportado y VALVIDOR NO considera que ya se pagó.
    ///
    /// Credito Vencido o debe más de 180 días.
    /// </summary>
    Castigado,

    /// <summary>
    /// El crédito ya fue reportado y VALVIDOR considera que se pagó el crédito
    /// y se debe informar a la APC que ya fue pagado.
    ///
    /// Credito pagado y estuvo vencido o debio mas de 180 dias. (Credito Castigado pagado)
    /// </summary>
    ReportarPagado,

    /// <summary>
    /// El crédito NO debe ser reportado a la APC.
    /// Credito Vigente.
    /// </summary>
    NoReportar,

    /// <summary>
    /// El crédito NO debe ser reportado a la APC ya que el credito fue pagado sin tener retraso.
    ///
    /// Credito Vigente.
    ///
    /// </summary>
    NoReportarPagado,

    /// <summary>
    /// El reporte resulto con algún error.
    /// </summary>
    Error,
}
