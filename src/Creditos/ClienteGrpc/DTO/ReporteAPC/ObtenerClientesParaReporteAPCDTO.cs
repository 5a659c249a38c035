namespace Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;

/// <summary>
/// Un cliente con los ids de sus creditos que se reportan.
/// </summary>
public class ObtenerClientesParaReporteAPCDTO
{
    public required string ClienteId { get; set; }
    public required IEnumerable<string> CreditosIds { get; set; }
}
