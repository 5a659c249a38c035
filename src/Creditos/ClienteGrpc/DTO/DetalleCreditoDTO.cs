/*
 * Detail view of one credit that holds amounts, dates, states and seller and buyer names, along
 * with the current amortization plan and the payments as lists. Both lists are required, so the
 * creator must assign each list reference. PuedeSolicitarAnulacion,
 * PuedeRevertirSolicitudAnulacion and PuedeRealizarPagos are also required.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class DetalleCreditoDTO
    {
        public Guid Id { get; set; }
        public required string CreditoId { get; set; }
        public decimal Capital { get; set; }
        public decimal ValorTotalDelCredito { get; set; }
        public decimal PagoTotal { get; set; }
        public decimal PagoAlDia { get; set; }
        public decimal ValorCuota { get; set; }
        public decimal ValorSiguienteCuota { get; set; }
        public decimal InteresesTotal { get; set; }
        public decimal InteresesMora { get; set; }
        public decimal InteresesDesvengados { get; set; }
        public decimal MoraDesvengados { get; set; }
        public int DiasMora { get; set; }
        /// <summary>
        /// VendedorId and CompradorId are Guids that stay Guid.Empty if not assigned, while the
        /// matching names below are required strings.
        /// </summary>
        public Guid VendedorId { get; set; }
        public Guid CompradorId { get; set; }
        public required string NombreVendedor { get; set; }
        public required string NombreComercio { get; set; }
        public required string NombreComercioComercial { get; set; }
        public required string NombreComprador { get; set; }
        public required string DescripcionProducto { get; set; }
        public required string EstadoCredito { get; set; }
        public required string EstadoMora { get; set; }
        public required string EstadoAnulacion { get; set; }
        public required string SubEstadoCredito { get; set; }
        public decimal CapitalPagado { get; set; }
        public decimal InteresesPagado { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaPrimerVencimiento { get; set; }
        public DateTime FechaSiguienteVencimiento { get; set; }
        public DateTime FechaUltimaTransaccion { get; set; }
        /// <summary>
        /// Required only guarantees that the list is assigned at construction, so it may still hold
        /// zero entries.
        /// </summary>
        public required List<PlanDeAmortizacionDTO> PlanDeAmortizacionActual { get; set; }
        public decimal TasaDeInteresPeriodo { get; set; }
        public int Plazos { get; set; }
        public int Frecuencia { get; set; }
        public decimal Tasa { get; set; }
        public required String ClasificacionPersonaAlMomentoDelCredito { get; set; }
        public required List<PagoDeCuotaDTO> Pagos { get; set; }
        public decimal ValorDescuentoActivo { get; set; }
        /// <summary>
        /// This is an int, like the same-named property in CreditoDTO, while ValorDescuentoActivo
        /// is a decimal.
        /// </summary>
        public int ValorReferenciaDescuento { get; set; }
        public required String TipoCredito { get; set; }
        public required String TipoCreditoConfiguracion { get; set; }
        /// <summary>
        /// Each of these three permission flags is required and must be set explicitly rather than
        /// defaulting to false.
        /// </summary>
        public required bool PuedeSolicitarAnulacion { get; set; }
        public required bool PuedeRevertirSolicitudAnulacion { get; set; }
        public required bool PuedeRealizarPagos { get; set; }
        public decimal ValorMora { get; set; }
        public decimal ValorCargos { get; set; }
    }
}
