/*
 * Defines the full input for creating a promotion and declares the FormaPago and TipoValor enums;
 * the update command reuses the FormaPago enum.
 */
using Valvidor.Creditos.ClienteGrpc.DTO;

namespace Valvidor.Creditos.ClienteGrpc.Commands.Promocion;

public class CrearPromocionCommand
{
    public required string Nombre { get; set; }
    public CondicionAplicacionPromocionEnum CondicionAplicacion { get; set; }
    public FormaPagoPromocionEnum FormaPago { get; set; }
    public TipoValorPromocionEnum TipoValor { get; set; }
    public decimal ValorDefecto { get; set; }
    public decimal ValorMaximo { get; set; }
    public required string CanalContable { get; set; }
    public DateTime FechaInicio { get; set; }
    public DateTime FechaFin { get; set; }
    public int DiasVencimiento { get; set; }
    public DateTime FechaVencimiento { get; set; }
    /// <summary>
    /// Both image URLs default to empty, so unlike the required strings they may be left out.
    /// </summary>
    public string ImagenPromocionalUrl { get; set; } = "";
    public string ImagenPromocionalWebUrl { get; set; } = "";
    public required string UsuarioValvidor { get; set; }
}

/// <summary>
/// AbonoCapital is the zero value, so an unset FormaPago reads as AbonoCapital; likewise Fijo for
/// TipoValor.
/// </summary>
public enum FormaPagoPromocionEnum
{
    AbonoCapital,
    AbonoCuota,
}

public enum TipoValorPromocionEnum
{
    Fijo,
    Porcentaje,
}
