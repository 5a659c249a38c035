namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Core credit data without the calculated balances.
/// </summary>
public class CreditoBasicoDTO
{
    /// <summary>
    /// Id del crédito
    /// </summary>
    public required Guid Id { get; set; }

    /// <summary>
    /// Estado de mora del crédito
    /// </summary>
    public required string EstadoMora { get; set; }

    ///<summary>
    ///Estado actual del crédito.
    /// <para>"Simulacion".</para>
    ///<para>"Revisando_Cupo_Cliente",</para>
    ///<para>"Negado_Cupo_Cliente",</para>
    ///<para>"Pendiente_Confirmacion_Comprador",</para>
    ///<para>"Pendiente_Confirmacion_Vendedor",</para>
    ///<para>"Negado_Vendedor",</para>
    ///<para>"Negado",</para>
    ///<para>"Activo",</para>
    ///<para>"Pagado",</para>
    ///<para>"Anulado",</para>
    ///</summary>
    public required string EstadoCredito { get; set; }

    /// <summary>
    /// Id del crédito que lo reconoce fuera del sistema
    /// </summary>
    public required string CreditoId { get; set; }

    /// <summary>
    /// Id que lo reconoce fuera del sistema
    /// </summary>
    public required string AcuerdoCreditoId { get; set; }

    /// <summary>
    /// Valor de la cuota de este crédito
    /// </summary>
    public required decimal ValorCuota { get; set; }

    /// <summary>
    /// Valor del préstamo
    /// </summary>
    public required decimal Capital { get; set; }

    /// <summary>
    /// Tasa de interés
    /// </summary>
    public required decimal Tasa { get; set; }

    /// <summary>
    /// Frecuencia de pago en días
    /// </summary>
    public required int FrecuenciaDias { get; set; }

    /// <summary>
    /// Número de plazos
    /// </summary>
    public required int Plazos { get; set; }

    /// <summary>
    /// Descripción de producto
    /// </summary>
    public required string DescripcionProducto { get; set; }

    /// <summary>
    /// Id interno de la última transaccion
    /// </summary>
    public required Guid UltimaTransaccionId { get; set; }

    /// <summary>
    /// Saldo del capital
    /// </summary>
    public required decimal SaldoCapital { get; set; }

    /// <summary>
    /// Valor mayor pagado
    /// </summary>
    public required decimal MayorValorPagado { get; set; }

    /// <summary>
    /// Detall de consulta de riesgo
    /// </summary>
    public required ConsultaRiesgoCreditoDTO ConsultaRiesgo { get; set; }

    /// <summary>
    /// Id de la transaccion de Openware del credito de contrato.
    /// </summary>
    public required string ContratoCreditoTransaccionId { get; set; }

    /// <summary>
    /// Id del credito Y2000 para obligaciones
    /// </summary>
    public required string ContratoCreditoId { get; set; }

    /// <summary>
    /// Error del credito
    /// </summary>
    public required string MensajeError { get; set; }

    /// <summary>
    /// Fecha de creación
    /// </summary>
    public required DateTime FechaCreacion { get; set; }

    /// <summary>
    /// Fecha de activacion
    /// </summary>
    public required DateTime FechaActivacion { get; set; }

    /// <summary>
    /// Fecha de la ultima actualización 
    /// </summary>
    public required DateTime FechaActualizacion { get; set; }

    /// <summary>
    /// Ultima Fecha siguiente vencimiento
    /// </summary>
    public required DateTime FechaSiguienteVencimiento { get; set; }

    /// <summary>
    /// Ultima Fecha del ultimo pago
    /// </summary>
    public required DateTime FechaUltimoPago { get; set; }

    /// <summary>
    /// Fecha última transacción
    /// </summary>
    public required DateTime FechaUltimaTransaccion { get; set; }

    /// <summary>
    /// Fecha ultima solicitud de anulacion
    /// </summary>
    public required DateTime FechaUltimaSolicitudAnulacion { get; set; }

    /// <summary>
    /// Cliente que toma el credito
    /// </summary>
    public required CreditoPersonaDTO Cliente { get; set; }

    /// <summary>
    /// Vendedor del credito
    /// </summary>
    public required CreditoVendedorDTO Vendedor { get; set; }

    /// <summary>
    /// Informacion de la anulacion del credito
    /// </summary>
    public required AnulacionCreditoDTO Anulacion { get; set; }

    /// <summary>
    /// Puede pagar cuota
    /// </summary>
    public required bool PuedePagarCuota { get; set; }
    
    /// <summary>Tipo de crédito (Normal)</summary>
    public required string TipoCredito { get; set; }

    /// <summary>Descripción tipo de crédito</summary>
    public required string TipoCreditoConfiguracion { get; set; }

    /// <summary>
    /// Codigo de autorizacion
    /// </summary>
    public required string CodigoAutorizacion { get; set; }
    
    /// <summary>Tasa de interés diaria del crédito.</summary>
    public required decimal TasaDeInteresDiaria { get; set; }
}
