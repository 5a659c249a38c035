/*
 * Pairs one transaction's amount, date and type with two required maps, keyed by name, for extra
 * amounts and extra text.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Una transaccion de pago de un credito.
/// </summary>
public class TransaccionCreditoDTO
{
    public Guid Id { get; set; }
    public DateTime FechaTransaccion { get; set; }
    public decimal Valor { get; set; }
    public TipoTransaccionCreditoEnum TipoTransaccionCredito { get; set; }
    public required Dictionary<string, decimal> ValoresComplementarios { get; set; }
    public required Dictionary<string, string> InformacionAdicional { get; set; }
}

/// <summary>
/// Desembolso is the zero value, so an unset type reads as Desembolso.
/// </summary>
public enum TipoTransaccionCreditoEnum
{
    Desembolso,
    Pago,
    Anulacion,
}
