namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// DTO para informacion de la anulacion de un credito
/// </summary>
public class AnulacionCreditoDTO
{
    /// <summary>
    /// Estado actual de la anulación
    /// </summary>
    public required string EstadoAnulacion { get; set; }

    /// <summary>
    /// Motivo de anulación enviado por el cliente
    /// </summary>
    public required string MotivoCliente { get; set; }

    /// <summary>
    /// Motivo de la reversión de la solicitud de anulación
    /// </summary>
    public required string MotivoReversionSolicitud { get; set; }

    /// <summary>
    /// Motivo de anulación enviado por el vendedor
    /// </summary>
    public required string MotivoVendedor { get; set; }

    /// <summary>
    /// Motivo indicado por el agente
    /// </summary>
    public required string MotivoAgente { get; set; }

    /// <summary>
    /// Id del vendedor que solicitó la anulación
    /// </summary>
    public required Guid VendedorId { get; set; }

    /// <summary>
    /// Nombre del vendedor que solicitó la anulación
    /// </summary>
    public required string NombreVendedor { get; set; }

    /// <summary>
    /// Fecha cuando se solicitó la anulación
    /// </summary>
    public required DateTime FechaSolicitud { get; set; }

    /// <summary>
    /// Fecha cuando se revierte la solicitud
    /// </summary>
    public required DateTime FechaReversionSolicitud { get; set; }

    /// <summary>
    /// Fecha cuando se procesa la solicitud
    /// </summary>
    public required DateTime FechaProceso { get; set; }

    /// <summary>
    /// Indica si se puede solicitar una anulación para el crédito
    /// </summary>
    public required bool PuedeSolicitarAnulacion { get; set; }

    /// <summary>
    /// Indica si se puede revertir la solicitud de anulación
    /// </summary>
    public required bool PuedeRevertirSolicitudAnulacion { get; set; }

    /// <summary>
    /// Indica si el motivo de rechazo o reversión se debe procesar y
    /// validar mediante agentes de IA 
    /// </summary>
    public required bool RequiereAnulacionPorAgente { get; set; }

    /// <summary>
    /// Informacion de la anulacion del agente IA
    /// </summary>
    public required AnulacionCreditoAgenteDTO Agente { get; set; }
}
