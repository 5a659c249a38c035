/*
 * Holds the same two identifiers and date as GenerarReporteAPCCommand, without the report type.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class RegistrarInformacionReporteAPCCommand
{
    public Guid ReporteAPCId { get; set; }
    public DateTime FechaReporte { get; set; }
    public Guid InformacionCreditosReportadoId { get; set; }
}
