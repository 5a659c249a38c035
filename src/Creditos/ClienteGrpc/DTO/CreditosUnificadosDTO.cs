/*
 * Defines two data shapes. One is a page of detailed credits with its Limit, Offset and total
 * count. The other is a single movement with its merchant names, transaction type, date, amount
 * and extra named amounts.
 */
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class CreditosUnificadosDTO
{
    public required List<CreditoDetalladoDTO> CreditosUnificados { get; set; }
    public int Limit { get; set; }
    public int Offset { get; set; }
    public int CantidadTotal { get; set; }
}

public class DetallesMovimientoDTO
{
    public required Guid Id { get; set; }
    public required string CreditoIdExterno { get; set; }
    public required string NombreComercio { get; set; }
    public required string NombreComercial { get; set; }
    public required string TipoTransaccion { get; set; }
    public required DateTime FechaTransaccion { get; set; }
    public required decimal Valor { get; set; }
    /// <summary>
    /// Starts as an empty dictionary rather than null, so readers can enumerate it or add to it
    /// without a null check.
    /// </summary>
    public Dictionary<string, decimal> ValoresComplementarios { get; set; } = new Dictionary<string, decimal>();
}
