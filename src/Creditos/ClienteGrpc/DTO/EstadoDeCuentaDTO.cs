/*
 * Wraps a required list of EstadoCreditoDTO items, which may be empty.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class EstadoDeCuentaDTO
    {
        public required List<EstadoCreditoDTO> Creditos { get; set; }
    }
}
