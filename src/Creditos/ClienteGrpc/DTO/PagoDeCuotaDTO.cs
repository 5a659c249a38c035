namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// A single installment payment, with its date, amount and collector.
/// </summary>
public class PagoDeCuotaDTO
{
    /// <summary>
    /// Fecha de pago
    /// </summary>
    public DateTime Fecha { get; set; }

    /// <summary>
    /// Valor pagado
    /// </summary>
    public decimal ValorPagado { get; set; }

    /// <summary>
    /// Nombre del recaudador
    /// </summary>
    public required string NombreDelRecaudador { get; set; }
}
