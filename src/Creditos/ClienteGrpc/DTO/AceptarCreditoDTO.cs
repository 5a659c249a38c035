/*
 * Groups a credit's id, state and risk-check result with the buyer and merchant names and the loan
 * terms. All eleven properties are required, so every initializer must set each one.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class AceptarCreditoDTO
{
    public required Guid CreditoId { get; set; }
    public required string EstadoCredito { get; set; }
    public required string ResultadoConsultaRiesgo { get; set; }
    public required string NombreComprador { get; set; }
    public required string NombreComercio { get; set; }
    public required decimal Capital { get; set; }
    public required string DescripcionProducto { get; set; }
    public required decimal Tasa { get; set; }
    public required int Plazos { get; set; }
    public required int FrecuenciaDias { get; set; }
    public required decimal ValorCuota { get; set; }
}
