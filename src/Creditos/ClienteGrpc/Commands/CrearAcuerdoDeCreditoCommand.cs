/*
 * Plain data holder for one person; the three required strings must be set in the object
 * initializer or the code does not compile.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands
{
    public class CrearAcuerdoDeCreditoCommand
    {
        public Guid PersonaId { get; set; }
        public required String PersonaIdentificacion { get; set; }
        public required String PersonaNombres { get; set; }
        public required String PersonaApellidos { get; set; }
        public decimal PersonaCupoResultadoConsultaRiesgo { get; set; }
    }
}
