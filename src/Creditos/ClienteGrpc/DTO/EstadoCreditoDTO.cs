/*
 * Summary of one credit, used as the element type by EstadoCreditosConPaginacionDTO and
 * EstadoDeCuentaDTO. The state texts, the names, DescuentoImageUrl and TipoValorDescuento are
 * required, and everything else defaults when left out.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO
{
    public class EstadoCreditoDTO
    {
        public Guid Id { get; set; }
        public required string CreditoId { get; set; }
        public decimal Capital { get; set; }
        public decimal PagoTotal { get; set; }
        public decimal PagoAlDia { get; set; }
        public decimal ValorCuota { get; set; }
        public decimal SaldoCapital { get; set; }
        public decimal SaldoIntereses { get; set; }
        public decimal SaldoDesvengado { get; set; }
        public decimal InteresesPagado { get; set; }
        public decimal CapitalPagado { get; set; }
        public decimal Tasa { get; set; }
        public int DiasMora { get; set; }
        public Guid VendedorId { get; set; }
        public required string NombreVendedor { get; set; }
        public required string NombreComercio { get; set; }
        public required string NombreComercioComercial { get; set; }
        public required string DescripcionProducto { get; set; }
        public required string EstadoCredito { get; set; }
        public required string EstadoMora { get; set; }
        public required string EstadoAnulacion { get; set; }
        public required string SubEstadoCredito { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaSiguienteVencimiento { get; set; }
        public DateTime FechaUltimaTransaccion { get; set; }

        public decimal ValorDescuento { get; set; }
        /// <summary>
        /// Unlike in CreditoDTO, PuedePagarCuota is not required here, so an unassigned value reads
        /// as false.
        /// </summary>
        public bool PuedePagarCuota { get; set; }
        public int Plazos { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        /// <summary>
        /// This property is non-nullable and required here, whereas CreditoDTO declares
        /// DescuentoImageUrl as an optional string?.
        /// </summary>
        public required string DescuentoImageUrl { get; set; }
        public required string TipoValorDescuento { get; set; }
        /// <summary>
        /// Stays Guid.Empty when no promotion id is assigned.
        /// </summary>
        public Guid PromocionId { get; set; }
    }
}
