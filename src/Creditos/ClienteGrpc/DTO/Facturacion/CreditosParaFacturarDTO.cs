namespace Valvidor.Creditos.ClienteGrpc.DTO.Facturacion;

/// <summary>
/// Un cliente con los ids de sus creditos por facturar.
/// </summary>
public class CreditosParaFacturarDTO
{
    public required string ClienteId { get; set; }
    public required IEnumerable<string> Creditos { get; set; }
}
