/*
 * Data holder for annulling a credit: it names the merchant, the seller and the credit by external
 * id, with a reason, an annulment state and a user.
 */
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class AnularCreditoCommand
{
    public Guid ComercioId { get; set; }
    public required string CreditoIdExterno { get; set; }
    public required string MotivoAnulacion { get; set; }
    public EstadoAnulacionEnum EstadoAnulacion { get; set; }
    public Guid VendedorId { get; set; }
    public required string NombreVendedor { get; set; }
    public required string UsuarioValvidor { get; set; }
}
