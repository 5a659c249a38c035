using Valvidor.Creditos.ClienteGrpc.Commands.Promocion;
using Valvidor.Creditos.ClienteGrpc.DTO.Promocion;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

/// <summary>
/// Client-side contract for managing promotions. Unlike the invoicing and report contracts, none of
/// these methods accepts a cancellation token, so a caller cannot abort a pending call through this
/// interface.
/// </summary>
public interface IPromocionClienteWrapper
{
    /// <summary>
    /// Método que obtiene la lista paginada de promociones registradas en Valvidor
    /// </summary>
    Task<ObtenerPromocionesDTO> ObtenerPromociones(int offset = 0, int limit = 50);

    /// <summary>
    /// Método que obtiene la promoción registrada en Valvidor
    /// </summary>
    Task<DetallePromocionDTO> ObtenerPromocion(Guid promocionId);

    /// <summary>
    /// Método que crea la promoción en Valvidor
    /// </summary>
    Task<bool> CrearPromocion(CrearPromocionCommand command);

    /// <summary>
    /// Método que actualiza una promoción en Valvidor
    /// </summary>
    Task<bool> ActualizarPromocion(ActualizarPromocionCommand command);

    /// <summary>
    /// Método que activa la promoción en Valvidor
    /// </summary>
    Task<bool> ActivarPromocion(Guid promocionId, string usuarioValvidor);

    /// <summary>
    /// Método que asigna la promoción a los créditos en Valvidor
    /// </summary>
    Task<PromocionAsignadoDTO> AsignarPromocionCreditos(Guid promocionId, ICollection<Guid> listaCreditos, string usuarioValvidor, decimal valor = 0, DateTime fechaVencimiento = default);

    /// <summary>
    /// Método que vence las promociones en Valvidor
    /// </summary>
    Task<bool> VencerPromociones();
}
