namespace Valvidor.Creditos.ClienteGrpc.Commands.Facturacion;

/// <summary>
/// Una pagina de clientes a facturar en una fecha.
/// </summary>
public class FacturarClienteCommand
{
    public DateTime FechaFacturacion { get; set; }
    public long Offset { get; set; }
    public long Limit { get; set; }
}
