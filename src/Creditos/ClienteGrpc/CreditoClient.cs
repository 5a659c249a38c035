using Grpc.Net.Client;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc;

/// <summary>
/// Cliente GRPC para el servicio de creditos
/// </summary>
public class CreditoClient
{
    /// <summary>
    /// The channel is created once per client and shared by every call made through it.
    /// </summary>
    private readonly GrpcChannel _channel;
    private readonly CreditoService.CreditoServiceClient _client;

    /// <summary>
    /// A malformed uri fails here, when the channel is built, rather than on the first call.
    /// </summary>
    public CreditoClient(string uri)
    {
        _channel = GrpcChannel.ForAddress(uri);
        _client = new CreditoService.CreditoServiceClient(_channel);
    }

    /// <summary>
    /// Obtiene los creditos paginados de un cliente
    /// </summary>
    /// <param name="clienteId">Id del cliente</param>
    /// <param name="offset">Comienzo de los datos de acuerdo al limite</param>
    /// <param name="limit">Limite de resultados a obtener desde el offset</param>
    /// <param name="detallePaginacion">Indica si se desea obtener el detalle de la paginacion</param>
    /// <param name="estadoCredito">Estado del credito</param>
    /// <param name="fechaDesde">Usado para filtrar los datos por fecha de venta</param>
    /// <param name="fechaHasta">Usado para filtrar los datos por fecha de venta</param>
    /// <param name="montoMinimo">Usado para filtrar los datos por monto</param>
    /// <param name="montoMaximo">Usado para filtrar los datos por monto</param>
    /// <param name="nombreComercio">Usado para filtrar el comercio al que el cliente le realizó la compra</param>
    /// <returns>Creditos paginados</returns>
    public async Task<DatosPaginados<ObtenerCreditoResponse>> ObtenerCreditosUnificadosAsync(
        string clienteId,
        int? offset,
        int? limit,
        bool? detallePaginacion = false,
        string? estadoCredito = null,
        string? fechaDesde = null,
        string? fechaHasta = null,
        decimal? montoMinimo = null,
        decimal? montoMaximo = null,
        string? nombreComercio = null)
    {
        var request = new ObtenerCreditosUnificadosRequest
        {
            ClienteId = clienteId,
            DetallePaginacion = detallePaginacion ?? false,
            EstadoCredito = estadoCredito ?? string.Empty,
            FechaDesde = fechaDesde ?? string.Empty,
            FechaHasta = fechaHasta ?? string.Empty,
            MontoMinimo = montoMinimo.HasValue ? decimal.ToDouble(montoMinimo.Value) : default,
            MontoMaximo = montoMaximo.HasValue ? decimal.ToDouble(montoMaximo.Value) : default,
            NombreComercio = nombreComercio ?? string.Empty,
        };

        // Offset and Limit stay 0 when not given and are then not sent; passing 0 explicitly has
        // the same effect.
        if (offset.HasValue)
            request.Offset = offset.Value;

        if (limit.HasValue)
            request.Limit = limit.Value;

        var call = _client.ObtenerCreditosUnificadosAsync(request);

        return await GRPCHelper.HacerRequest<DatosPaginados<ObtenerCreditoResponse>>(call);
    }

    /// <summary>
    /// Obtiene todos los creditos realizados por un cliente
    /// </summary>
    /// <param name="clienteId">Id del cliente</param>
    /// <returns>Lista de creditos del cliente</returns>
    public async Task<List<ObtenerCreditoResponse>> ObtenerCreditosClientesAsync(
        string clienteId)
    {
        // Only the client id is sent, with no paging or filters, so the server's handling of a
        // zero offset and limit decides how many credits come back.
        var request = new ObtenerCreditosUnificadosRequest
        {
            ClienteId = clienteId,
        };

        var call = _client.ObtenerCreditosUnificadosAsync(request);
        var response = await GRPCHelper.HacerRequest<DatosPaginados<ObtenerCreditoResponse>>(call);
        // A null or empty page yields an empty list, never null.
        if (response.Data == null || response.Data.Count == 0)
            return new List<ObtenerCreditoResponse>();

        // Each item is copied field by field; any field not listed here keeps its default in the
        // copy.
        return response.Data.Select(x => new ObtenerCreditoResponse
        {
            Id = x.Id,
            Monto = x.Monto,
            CuotasTotales = x.CuotasTotales,
            CuotasPagas = x.CuotasPagas,
            FechaVencimiento = x.FechaVencimiento,
            FechaPago = x.FechaPago,
            FechaCreacion = x.FechaCreacion,
            TotalAPagar = x.TotalAPagar,
            ClienteId = x.ClienteId,
            Estado = x.Estado,
            FechaActualizacion = x.FechaActualizacion,
            NombreComercio = x.NombreComercio,
            MontoCuota = x.MontoCuota,
            SaldoRestante = x.SaldoRestante
        }).ToList();
    }

    /// <summary>
    /// Obtiene los creditos de un cliente en un rango de fechas
    /// </summary>
    /// <param name="clienteId">Id del cliente</param>
    /// <param name="fechaDesde">Fecha de inicio</param>
    /// <param name="fechaHasta">Fecha de fin</param>
    /// <returns>Reporte de creditos del cliente</returns>
    public async Task<ObtenerReportedeCreditoResponse> ObtenerReporteCredito(
        string clienteId,
        string fechaDesde,
        string fechaHasta)
    {
        // These setters reject null, so a null argument throws ArgumentNullException before any
        // call is made.
        var request = new ObtenerReportedeCreditoRequest
        {
            ClienteId = clienteId,
            FechaDesde = fechaDesde,
            FechaHasta = fechaHasta,
        };

        var call = _client.ObtenerReportedeCreditoAsync(request);

        return await GRPCHelper.HacerRequest<ObtenerReportedeCreditoResponse>(call);
    }
}
