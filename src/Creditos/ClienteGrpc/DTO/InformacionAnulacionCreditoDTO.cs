namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// A cancellation request waiting for validation by an assigned user.
/// </summary>
public class InformacionAnulacionCreditoDTO
{
    /// <summary>
    /// ID del credito
    /// </summary>
    public Guid CreditoId { get; set; }
    /// <summary>
    /// ID externo del credito
    /// </summary>
    public required string CreditoIdExterno { get; set; }
    /// <summary>
    /// NombreComprador
    /// </summary>
    public required string NombreComprador { get; set; }
    /// <summary>
    /// ID del comprador
    /// </summary>
    public Guid CompradorId { get; set; }
    /// <summary>
    /// Motivo de la anulación compradot
    /// </summary>
    public required string MotivoAnulacionComprador { get; set; }
    /// <summary>
    /// Motivo de la anulación del vendedor
    /// </summary>
    public required string MotivoAnulacionVendedor { get; set; }
    /// <summary>
    /// Nombre del vendedor
    /// </summary>
    public required string NombreVendedor { get; set; }
    /// <summary>
    /// Fecha de la solicitud de anulación
    /// </summary>
    public DateTime FechaSolicitud { get; set; }
    /// <summary>
    /// Usuario VALVIDOR que fue asignado para realizar el proceso de validación de la anulación
    /// </summary>
    public required string UsuarioValvidorAsignado { get; set; }
    /// <summary>
    /// Fecha de asignación del procesamiento de la anulación del agente asignado
    /// </summary>
    public DateTime FechaAsignacionAgente { get; set; }
}
