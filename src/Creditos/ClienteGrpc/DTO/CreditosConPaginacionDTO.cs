namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// One page of detailed credits; CantidadTotalCreditos counts every match, not only this page.
/// </summary>
public class CreditosConPaginacionDTO
{
    /// <summary>Número de registros a consultar</summary>
    public int Limit { get; set; }

    /// <summary>
    /// Número de registros a omitir en la consulta.
    /// </summary>
    public int Offset { get; set; }

    /// <summary>
    /// Cantidad total de créditos en la busqueda.
    /// </summary>
    public long CantidadTotalCreditos { get; set; }

    /// <summary>
    /// Deuda total de los creditos encontrados en la búsqueda
    /// </summary>
    public required SaldoCreditoCalculadoDTO DeudaTotal { get; set; }

    /// <summary>
    /// Creditos encontrados
    /// </summary>
    public required List<CreditoDetalladoDTO> Creditos { get; set; }
}
