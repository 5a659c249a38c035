/*
 * Declares nine named states with fixed integer values from 0 to 8.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public enum EstadoAnulacionEnum
    {
        /// <summary>
        /// Zero is also the value of any field of this type left unassigned.
        /// </summary>
        Ninguno = 0,
        Pendiente = 1,
        EnVendedor = 2,
        EsperandoAgente = 3,
        EsperandoRespuesta = 4,
        AnuladoVendedor = 5,
        AnuladoAgente = 6,
        AnuladoPropio = 7,
        Negado = 8
    }
}
