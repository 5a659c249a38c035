/*
 * Names one promotion by PromocionId and a user, and holds every other field as a nullable value
 * so each can be sent or left out.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands.Promocion;

/// <summary>
/// Actualizacion parcial: lo que queda nulo no cambia.
/// </summary>
public class ActualizarPromocionCommand
{
    public Guid PromocionId { get; set; }
    public required string UsuarioValvidor { get; set; }
    public string? Nombre { get; set; }
    /// <summary>
    /// CondicionAplicacion and TipoValor have no field here, so an update through this class cannot
    /// change them.
    /// </summary>
    public FormaPagoPromocionEnum? FormaPago { get; set; }
    public decimal? ValorDefecto { get; set; }
    public decimal? ValorMaximo { get; set; }
    public string? CanalContable { get; set; }
    public DateTime? FechaInicio { get; set; }
    public DateTime? FechaFin { get; set; }
    public int? DiasVencimiento { get; set; }
    public DateTime? FechaVencimiento { get; set; }
    public string? ImagenPromocionalUrl { get; set; }
    public string? ImagenPromocionalWebUrl { get; set; }
}
