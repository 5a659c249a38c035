namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Full credit view, including arrears, payoff amounts and paid and outstanding breakdowns;
/// DetallePromocion and SaldoCalculado may be null.
/// </summary>
public class CreditoDetalladoDTO
{
    /// <summary>
    /// Id del crédito
    /// </summary>
    public required Guid Id { get; set; }
    /// <summary>
    /// Estado de mora del crédito.
    /// </summary>
    public required string EstadoMora { get; set; }

    ///<summary>
    ///Estado del crédito.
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
    /// Id del acuerdo que lo reconoce fuera del sistema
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
    /// Id de la transaccion de Openware del credito de contrato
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
    /// Indica los días de mora del cliente
    /// </summary>
    public required int DiasMora { get; set; }

    /// <summary>
    /// Valor necesario para dejar en estado pagado al dia el cliente
    /// </summary>
    public required decimal PagoAlDia { get; set; }

    /// <summary>
    /// Valor total para realizar el pago del credito
    /// </summary>
    public required decimal PagoTotal { get; set; }

    /// <summary>
    /// Puede pagar cuota
    /// </summary>
    public required bool PuedePagarCuota { get; set; }

    /// <summary>
    /// Intereses pagados
    /// </summary>
    public required decimal InteresesPagado { get; set; }

    /// <summary>
    /// Capital pagado
    /// </summary>
    public required decimal CapitalPagado { get; set; }

    /// <summary>
    /// Mora pagadoS
    /// </summary>
    public required decimal MoraPagado { get; set; }

    /// <summary>
    /// Cargos pagados
    /// </summary>
    public required decimal CargosPagado { get; set; }

    /// <summary>
    /// Saldo de intereses ordinarios
    /// </summary>
    public required decimal SaldoIntereses { get; set; }
    
    /// <summary>Tipo de crédito  (Normal)</summary>
    public required string TipoCredito { get; set; }

    /// <summary>Descripción tipo crédito</summary>
    public required string TipoCreditoConfiguracion { get; set; }

    /// <summary>
    /// Código de autorización de transacción
    /// </summary>
    public required string CodigoAutorizacion { get; set; }

    /// <summary>
    /// Saldo de mora
    /// </summary>
    public required decimal SaldoMora { get; set; }

    /// <summary>
    /// Saldo de cargos
    /// </summary>
    public required decimal SaldoCargos { get; set; }

    /// <summary>
    /// Saldo Intereses total ( ordinario + mora )
    /// </summary>
    public required decimal SaldoTotalIntereses { get; set; }

    /// <summary>Tasa de interés diaria del crédito.</summary>
    public required decimal TasaDeInteresDiaria { get; set; }

    /// <summary>
    /// información de la promoción aplicada
    ///</summary>
    public DetallePromocionEnCreditoDTO? DetallePromocion { get; set; }

    /// <summary>
    /// El valor que respecto al cual se calcula el porcentaje a descontar.
    /// </summary>
    public required decimal ValorReferenciaDescuento { get; set; }

    /// <summary>Porcentaje del menor valor a ofrecer</summary>
    public required decimal PorcentajeMenorAOfrecer { get; set; }

    /// <summary>Porcentaje del mayor valor a ofrecer</summary>
    public required decimal PorcentajeMayorAOfrecer { get; set; }

    /// <summary>Tasa de interés del período del credito.</summary>
    public required decimal TasaDeInteresPeriodo { get; set; }

    /// <summary>
    /// Indica el valor de la siguiente cuota a pagar
    /// </summary>
    public required decimal ValorSiguienteCuota { get; set; }

    /// <summary>
    /// Indica si el crédito puede ser puesto en estado pre castigado.
    /// </summary>
    public required bool CreditoParaPreCastigar { get; set; }

    /// <summary>
    /// Indica si el crédito puede ser puesto en estado castigado.
    /// </summary>
    public required bool CreditoParaCastigar { get; set; }

    /// <summary>
    /// Respuesta con el detalle del saldo calculado del crédito
    /// </summary>
    public SaldoCreditoCalculadoDTO? SaldoCalculado { get; set; }
}
