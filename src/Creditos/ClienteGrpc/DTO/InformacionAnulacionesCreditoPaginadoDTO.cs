/*
 * A set of annulment records with the overall total count for paging.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class InformacionAnulacionesCreditoPaginadoDTO
{
    public required IEnumerable<InformacionAnulacionCreditoDTO> Anulaciones { get; set; }

    public long CantidadTotalAnulaciones { get; set; }
}
