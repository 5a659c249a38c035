/*
 * Holds the result of one report run: date, id, success flag, report type and the count not
 * reported.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;

public class AgregarRefereReporteAPCDTO
{
    public DateTime FechaReporte { get; set; }
    public Guid ReporteAPCId { get; set; }
    public bool Resultado { get; set; }
    public required string TipoReporte { get; set; }
    public int CantidadNoReportado { get; set; }
}
