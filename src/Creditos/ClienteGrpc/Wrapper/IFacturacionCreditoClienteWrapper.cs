using Valvidor.Creditos.ClienteGrpc.Commands.Facturacion;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.Facturacion;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

/// <summary>
/// Client-side contract over the invoicing gRPC service. Callers page through credits with offset
/// and limit, so a full run means repeating calls with offset advanced by limit until a page comes
/// back short, e.g. offset 0, 100, 200 with the default limit of 100.
/// </summary>
public interface IFacturacionCreditoClienteWrapper
{
    /// <summary>
    /// Obtiene la lista de los creditos que se facturaran en una fecha especifica <br/>
    /// Esta se compone principalmente por el metodo GetCreditosParaFacturar del servicio grpc
    /// </summary>
    /// <param name="fechaFacturacion">la fecha para el calculo</param>
    /// <param name="offset">El numero de registros que se salta la paginacion, por defecto es 0</param>
    /// <param name="limit">El numero de registros que se obtiene por la paginacion, por defecto es 100</param>
    /// <param name="detallePaginacion">Para indicar se desea obtener la cantidad total de registros, menos eficiente</param>
    /// <param name="cancellationToken">token de cancelacion</param>
    /// <returns>lista con los registros para facturar</returns>
    Task<ResultadoPaginadoDTO<CreditosParaFacturarDTO>> ObtenerCreditosParaFacturar(DateTime fechaFacturacion, int offset = 0, int limit = 100, bool detallePaginacion = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// Actualiza los valores de los que estan pendientes por facturar para cada credito <br/>
    /// Esta se compone principalmente por el metodo ActualizarValoresPendientesFacturar del servicio grpc
    /// </summary>
    /// <param name="fechaFacturacion">la fecha para el calculo</param>
    /// <param name="offset">El numero de registros que se salta la paginacion, por defecto es 0</param>
    /// <param name="limit">El numero de registros que se obtiene por la paginacion, por defecto es 100</param>
    /// <param name="limitePaginacionTransacciones">El limite interno para el calculo de las transacciones</param>
    /// <param name="cancellationToken">token de cancelacion</param>
    /// <returns>true en caso de efectuar el calculo</returns>
    Task<bool> ActualizarValoresPendientesFacturar(DateTime fechaFacturacion, long offset = 0, long limit = 100, int limitePaginacionTransacciones = 200,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Envia el request para realizar la facturacion un cliente<br/>
    /// Esta se compone principalmente por el metodo CrearFactura del servicio grpc
    /// </summary>
    /// <param name="command">Informacion requerida para crear la facturacion</param>
    /// <param name="cancelationToken">token de cancelacion</param>
    /// <returns>true en caso de hacer la correcta solicitud</returns>
    Task<bool> CrearFactura(FacturarClienteCommand command, CancellationToken cancelationToken = default);
}
