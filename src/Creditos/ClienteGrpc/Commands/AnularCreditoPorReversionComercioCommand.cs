/*
 * Plain input object: the reason and external transaction id must be set on creation, while
 * ComercioId defaults to Guid.Empty and CodigoAutorizacion may stay null.
 */
using System;
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class AnularCreditoPorReversionComercioCommand
{
    public Guid ComercioId { get; set; }
    public required string MotivoAnulacion { get; set; }
    public required string TransaccionIdExterno {  get; set; }
    public string? CodigoAutorizacion { get; set; }
}
