namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>Información de la promoción aplicada en el crédito</summary>
public class DetallePromocionEnCreditoDTO
{
    /// <summary>URL de la imagen del descuento</summary>
    public required string DescuentoImageUrl { get; set; }

    /// <summary>Tipo de valor aplicado al crédito, pesos o porcentaje</summary>
    public required string TipoValorDescuento { get; set; }

    /// <summary>Id de la promoción</summary>
    public required string PromocionId { get; set; }

    /// <summary>Valor aplicado al crédito</summary>
    public required decimal Valor { get; set; }

    /// <summary>Fecha de aplicación de la promoción al crédito</summary>
    public required DateTime FechaVigenciaPromocion { get; set; }

    /// <summary>Fecha de vencimiento de la promoción aplicado al crédito</summary>
    public required DateTime FechaVencimientoPromocion { get; set; }
}
