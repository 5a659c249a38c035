/*
 * Every property is required, so each id string and all three dates must be given when the object
 * is created.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class  AcuerdoCreditoDTO
    {
        public required String AcuerdoDeCreditoId { get; set; }
        public required String IdentificadorId { get; set; }
        public required String ClienteCreditoId { get; set; }
        public required DateTime FechaCreacion { get; set; }
        public required DateTime FechaInicio { get; set; }
        public required DateTime FechaExpiracion { get; set; }
    }
}
