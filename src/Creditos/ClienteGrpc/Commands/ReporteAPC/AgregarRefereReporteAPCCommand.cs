namespace Valvidor.Creditos.ClienteGrpc.Commands.ReporteAPC;

/// <summary>
/// Una pagina de creditos que se agrega al reporte APC.
/// </summary>
public class AgregarRefereReporteAPCCommand
{
    public Guid ReporteAPCId { get; set; }
    public long Offset { get; set; }
    public long Limit { get; set; }
}
