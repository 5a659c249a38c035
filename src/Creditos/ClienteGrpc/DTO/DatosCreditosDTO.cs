namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// DTO con informacion de datos de creditos
/// </summary>
public class DatosCreditosDTO
{
    /// <summary>
    /// Número de días del último crédito pagado
    /// </summary>
    public int DiasUltimoCreditoPagado { get; set; }

    /// <summary>
    /// Número de creditos realizados
    /// </summary>
    public int NumeroCreditosRealizados { get; set; }

    /// <summary>
    /// Número de créditos al dia
    /// </summary>
    public int NumeroCreditosAlDia { get; set; }

    /// <summary>
    /// Número de creditos en mora
    /// </summary>
    public int NumeroCreditosMora { get; set; }

    /// <summary>
    /// Número de creditos en juridico
    /// </summary>
    public int NumeroCreditosJuridico { get; set; }

    /// <summary>
    /// Número de creditos castigado
    /// </summary>
    public int NumeroCreditosCastigado { get; set; }

    /// <summary>
    /// Número de creditos morosos
    /// </summary>
    public int NumeroCreditosMorosos { get; set; }

    /// <summary>
    /// Número de creditos pagados
    /// </summary>
    public int NumeroCreditosPagados { get; set; }

    /// <summary>
    /// Número de poagos realizados
    /// </summary>
    public int NumeroPagosRealizados { get; set; }

    /// <summary>
    /// Número de creditos anulados
    /// </summary>
    public int NumeroCreditosAnulados { get; set; }

    /// <summary>
    /// Número de pagos anulados
    /// </summary>
    public int NumeroPagosAnulados { get; set; }

    /// <summary>
    /// Número de créditos en cartera
    /// </summary>
    public int NumeroCreditosEnCartera { get; set; }

    /// <summary>
    /// La fecha del próximo vencimiento en cartera
    /// </summary>
    public DateTime FechaSiguienteVencimiento { get; set; }

    /// <summary>
    /// La fecha del ultimo pago en cartera
    /// </summary>
    public DateTime FechaUltimoPago { get; set; }

    /// <summary>
    /// La fecha de actualización de cartera
    /// </summary>
    public DateTime FechaUltimaActualizacion { get; set; }

    /// <summary>
    /// Indica si la persona tiene algún credito activo
    /// </summary>
    public bool TieneCreditoEnCurso { get; set; }

    /// <summary>
    /// Indica el capital utilizado por la persona para crear creditos
    /// </summary>
    public decimal CapitalConsumido { get; set; }
}
