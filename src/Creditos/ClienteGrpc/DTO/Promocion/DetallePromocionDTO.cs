/*
 * Holds a promotion as it is read back, with EstadoPromocion, CondicionAplicacion, TipoValor and
 * FormaPago as plain strings instead of the enums the create command uses, so a reader compares
 * text, not enum values.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO.Promocion;

public class DetallePromocionDTO
{
    public Guid PromocionId { get; set; }
    public required string EstadoPromocion { get; set; }
    public required string CondicionAplicacion { get; set; }
    public required string TipoValor { get; set; }
    public required string FormaPago { get; set; }
    public required string Nombre { get; set; }
    public decimal ValorDefecto { get; set; }
    public decimal ValorMaximo { get; set; }
    public required string CanalContable { get; set; }
    public DateTime FechaInicio { get; set; }
    public DateTime FechaFin { get; set; }
    public int DiasVencimiento { get; set; }
    public DateTime FechaVencimiento { get; set; }
    public required string ImagenPromocionalUrl { get; set; }
    public required string ImagenPromocionalWebUrl { get; set; }
}
