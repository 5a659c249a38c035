/*
 * Four settable report parameters with no required members, so any value left out keeps its
 * default.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class GenerarReporteAPCCommand
{
    /// <summary>
    /// If left unset this is Diario, the enum's zero value, not Ninguno.
    /// </summary>
    public TipoReporteAPCEnum TipoReporte { get; set; }
    public Guid InformacionCreditosReportadoId { get; set; }
    public Guid ReporteAPCId { get; set; }
    public DateTime FechaReporte { get; set; }
}
