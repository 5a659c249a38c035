/*
 * Immutable credit summary with init-only, required members. It holds overall and monthly credit
 * counts and amounts, the monthly payment, and whether the credit is in arrears.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class ResultadoReportedeCreditoDTO
{
    public required int TotalDeCreditos { get; init; }
    public required decimal MontoTotal { get; init; }
    public required int TotalCreditoMensual { get; init; }
    public required decimal MontoTotalMensual { get; init; }
    public required decimal MontoPagoMensual { get; init; }
    public required bool EstaEnMora { get; init; }  
}
