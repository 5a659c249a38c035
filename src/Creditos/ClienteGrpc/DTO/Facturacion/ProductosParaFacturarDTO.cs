/*
 * Pairs a product Guid with its name; both must be set on creation.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO.Facturacion;

public class ProductosParaFacturarDTO
{
    public required string Nombre { get; set; }
    public required Guid ProductoId { get; set; }
}
