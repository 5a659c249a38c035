/*
 * Holds a product Guid and its name, both required, in the same shape as the billing product type.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;

public class ProductosParaReportarAPCDTO
{
    public required string Nombre { get; set; }
    public required Guid ProductoId { get; set; }
}
