/*
 * Flat snapshot of one credit that mixes identifiers, money amounts, dates, state texts and nested
 * person, seller, risk and balance objects, with no behavior of its own. Required members force
 * the producer to supply every state string, the nested objects and PuedePagarCuota. Numbers,
 * Guids and dates that are left out keep their defaults of 0, Guid.Empty and DateTime.MinValue.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class CreditoDTO
    {
        /// <summary>
        /// Id is a Guid while CreditoId and AcuerdoCreditoId are strings, so these identifiers
        /// cannot be compared or swapped without conversion.
        /// </summary>
        public Guid Id { get; set; }
        public required String EstadoMora { get; set; }
        public required String EstadoCredito { get; set; }

        public required string CreditoId { get; set; }
        public required string AcuerdoCreditoId { get; set; }

        public decimal ValorCuota { get; set; }
        public decimal Capital { get; set; }
        public decimal Tasa { get; set; }
        public decimal TasaDeInteresDiaria { get; set; }

        public int FrecuenciaDias { get; set; }

        public int Plazos { get; set; }

        public required String DescripcionProducto { get; set; }

        public Guid UltimaTransaccionId { get; set; }
        public decimal SaldoCapital { get; set; }
        public decimal MayorValorPagado { get; set; }
        
        public required ConsultaRiesgoCreditoDTO ConsultaRiesgo { get; set; }
        public required String ContratoCreditoTransaccionId { get; set; }
        public required String ContratoCreditoId { get; set; }
        /// <summary>
        /// MensajeError is required, so every instance carries a string here, which may be empty.
        /// </summary>
        public required String MensajeError { get; set; }

        public DateTime FechaCreacion { get; set; }
        /// <summary>
        /// The transaction's date and its time are kept in two separate DateTime properties.
        /// </summary>
        public DateTime FechaTransaccion { get; set; }
        public DateTime HoraTransaccion { get; set; }
        public DateTime FechaActivacion { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public DateTime FechaSiguienteVencimiento { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public DateTime FechaUltimaTransaccion { get; set; }
        public DateTime FechaUltimaSolicitudAnulacion { get; set; }
        public required CreditoPersonaDTO Cliente { get; set; }
        public required CreditoVendedorDTO Vendedor { get; set; }
        
        public required String EstadoAnulacion { get; set; }
        public required SaldoCreditoCalculadoDTO SaldoCalculado { get; set; }
        public int DiasMora { get; set; }
        public decimal PagoAlDia { get; set; }
        public decimal PagoTotal { get; set; }
        /// <summary>
        /// Because it is marked required, the producer must set this bool explicitly instead of
        /// relying on the default false.
        /// </summary>
        public required bool PuedePagarCuota { get; set; }
        public decimal InteresesPagado { get; set; }
        public decimal CapitalPagado { get; set; }
        public decimal ValorDescuento { get; set; }
        public decimal SaldoIntereses { get; set; }
        public decimal ValorDescuentoActivo { get; set; }

        // El % con el que sale beneficiado el cliente si paga el total
        public int ValorReferenciaDescuento { get; set; }
        
        // El mínimo porcentaje que se puede ofrecer
        public decimal PorcentajeMenorAOfrecer { get; set; }
        
        // El máximo porcentaje que se puede ofrecer
        public decimal PorcentajeMayorAOfrecer { get; set; }
        public decimal TasaDeInteresPeriodo { get; set; }
        public decimal InteresesMora { get; set; }
        public decimal ValorSiguienteCuota { get; set; }
        /// <summary>
        /// Kept as nullable text rather than as a flag, so an absent value is null, not false.
        /// </summary>
        public String? RequiereAnulacion { get; set; }
        public decimal InteresesTotal { get; set; }
        public required String TipoCredito { get; set; }
        public required String TipoCreditoConfiguracion { get; set; }
        public bool CreditoParaPreCastigar { get; set; }
        public bool CreditoParaCastigar { get; set; }
        /// <summary>
        /// This property and the two below it are optional and stay null when not assigned.
        /// </summary>
        public String? DescuentoImageUrl { get; set; }
        
        public String? CodigoAutorizacion { get; set; }
        public AnulacionCreditoDTO? Anulacion { get; set; }
    }
}
