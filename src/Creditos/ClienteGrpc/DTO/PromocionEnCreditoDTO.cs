/*
 * Holds one promotion assigned to a credit, with its state, application condition, value and
 * applied amount, plus the two enums that type those fields.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// La promocion asignada a un credito y lo que se aplico de ella.
/// </summary>
public class PromocionEnCreditoDTO
{
    public Guid Id { get; set; }
    public Guid PromocionId { get; set; }
    public required string Nombre { get; set; }
    public EstadoPromocionEnCreditoEnum EstadoPromocion { get; set; }
    public CondicionAplicacionPromocionEnum CondicionAplicacion { get; set; }
    public decimal Valor { get; set; }
    public DateTime FechaCreacion { get; set; }
    public DateTime FechaVencimiento { get; set; }
    public decimal ValorAplicado { get; set; }
    public DateTime FechaAplicado { get; set; }
}

/// <summary>
/// With no explicit values, the members number from zero in order, so Pendiente is 0 and is the
/// default state.
/// </summary>
public enum EstadoPromocionEnCreditoEnum
{
    Pendiente,
    Aplicada,
    Vencida,
}

public enum CondicionAplicacionPromocionEnum
{
    PagoAlDia,
    PagoTotal,
}
