/*
 * Data holder for an agent's answer on an annulment: credit external id, annulment state, reason
 * and user, with the strings required.
 */
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class GestionarRespuestaAnulacionAgenteCommand
{
    public required string CreditoIdExterno { get; set; }
    public EstadoAnulacionEnum EstadoAnulacion { get; set; }
    public required string Motivo { get; set; }
    public required string UsuarioValvidor { get; set; }
}
