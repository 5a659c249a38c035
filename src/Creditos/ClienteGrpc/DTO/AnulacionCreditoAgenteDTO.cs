/*
 * Records which agent was assigned an annulment, who processed it, and when.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class AnulacionCreditoAgenteDTO
{
    public required string AgenteAsignado { get; set; }
    public required string ProcesadoPorAgente { get; set; }
    public required DateTime FechaAsignacion { get; set; }

}
