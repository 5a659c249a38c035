/*
 * Data holder naming a credit by external id plus a person's address and email, all of them
 * required.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class EnviarPagareCreditoCommand
{
    public required string CreditoIdExterno { get; set; }
    public required string PersonaDireccion { get; set; }
    public required string PersonaCorreoElectronico { get; set; }
}
