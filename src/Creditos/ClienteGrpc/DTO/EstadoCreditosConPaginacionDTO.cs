/*
 * Holds one page of EstadoCreditoDTO items along with the Limit and Offset used and the overall
 * count.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class EstadoCreditosConPaginacionDTO
    {
        public int Limit { get; set; }
        public int Offset { get; set; }
        public int CantidadTotalCreditos { get; set; }
        public required List<EstadoCreditoDTO> Creditos { get; set; }
    }
}
