namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Credit found by authorization code; FechaSolicitud is kept as a string, not parsed.
/// </summary>
public class CreditoPorCodigoAutorizacionDTO
{
    /// <summary>
    /// Estado del crédito
    /// </summary>
    public required string EstadoCredito { get; set; }

    /// <summary>
    /// Valor del credito
    /// </summary>
    public required decimal Valor { get; set; }

    /// <summary>
    /// Id vendedor interno del tercero
    /// </summary>
    public required string VendedorIdExterno { get; set; }

    /// <summary>
    /// Id sucursal interno del tercero
    /// </summary>
    public required string SucursalIdExterno { get; set; }

    /// <summary>
    /// Código de autorización de la transacción
    /// </summary>
    public required string CodigoAutorizacion { get; set; }

    /// <summary>
    /// Id de la transacción del tercero
    /// </summary>
    public required string TransaccionIdExterno { get; set; }

    /// <summary>
    /// Fecha de solicitud del crédito
    /// </summary>
    public required string FechaSolicitud { get; set; }
}
