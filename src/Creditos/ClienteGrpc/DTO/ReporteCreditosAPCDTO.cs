/*
 * Both members are required, but PersonasReportadasId is nullable, so it must be assigned and may
 * be assigned null.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class ReporteCreditosAPCDTO
{
    public required IEnumerable<Guid>? PersonasReportadasId { get; set; }
    public required InformacionArchivoReporteAPCDTO InformacionArchivoReporteAPCDTO { get; set; }
}
