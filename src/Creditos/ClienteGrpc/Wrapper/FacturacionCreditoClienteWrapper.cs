/*
 * Wraps the generated gRPC billing client so callers pass plain .NET values and get plain results
 * back. Each method builds one request, formats dates in the round-trip "o" format, awaits the
 * async call with the caller's cancellation token, and unwraps the reply. Work is split into pages
 * through offset and limit, and the caller advances between them.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Valvidor.Creditos.ClienteGrpc.Commands.Facturacion;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.Facturacion;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

public class FacturacionCreditoClienteWrapper : IFacturacionCreditoClienteWrapper
{
    /// <summary>
    /// Injected generated client; every method goes through it, and the wrapper keeps no other
    /// state between calls.
    /// </summary>
    private readonly ServicioFacturacion.ServicioFacturacionClient _servicioFacturacion;

    public FacturacionCreditoClienteWrapper(ServicioFacturacion.ServicioFacturacionClient servicioFacturacion)
    {
        _servicioFacturacion = servicioFacturacion;
    }

    /// <summary>
    /// Sends one outer window (offset, limit) and passes limitePaginacionTransacciones as a
    /// separate page size to the service. Only the reply's Resultado flag is returned, so callers
    /// see success or failure and no details.
    /// </summary>
    public async Task<bool> ActualizarValoresPendientesFacturar(DateTime fechaFacturacion, long offset = 0, long limit = 100, int limitePaginacionTransacciones = 200,
        CancellationToken cancellationToken = default)
    {
        var resultado = await _servicioFacturacion.ActualizarValoresPendientesFacturarAsync(new ActualizarValoresPendientesFacturarRequest
        {
            FechaFacturacion = fechaFacturacion.ToString("o"),
            Offset = offset,
            Limit = limit,
            LimitePaginacionTransacciones = limitePaginacionTransacciones
        }, cancellationToken: cancellationToken);
        return resultado.Resultado;
    }

    public async Task<bool> CrearFactura(FacturarClienteCommand command, CancellationToken cancellationToken = default)
    {
        var resultado = await _servicioFacturacion.CrearFacturaAsync(new CrearFacturaRequest
        {
            FechaFacturacion = command.FechaFacturacion.ToString("o"),
            Offset = command.Offset,
            Limit = command.Limit
        }, cancellationToken: cancellationToken);

        return resultado.Resultado;
    }

    /// <summary>
    /// Forwards detallePaginacion unchanged and returns CantidadTotal with the page, which lets the
    /// caller step through the pages. For example, with limit 100 and CantidadTotal 250, offsets 0,
    /// 100 and 200 cover all items.
    /// </summary>
    public async Task<ResultadoPaginadoDTO<CreditosParaFacturarDTO>> ObtenerCreditosParaFacturar(DateTime fechaFacturacion, int offset = 0,
        int limit = 100, bool detallePaginacion = false, CancellationToken cancellationToken = default)
    {
        var resultado = await _servicioFacturacion.ObtenerCreditosParaFacturarAsync(new ObtenerCreditosParaFacturarRequest
        {
            FechaFacturacion = fechaFacturacion.ToString("o"),
            Offset = offset,
            Limit = limit,
            DetallePaginacion = detallePaginacion,
        }, cancellationToken: cancellationToken);

        // Each reply item becomes one DTO pairing a client id with its credit id collection,
        // assigned directly; the list keeps the reply's order.
        var data = resultado.Data.Select(i=> new CreditosParaFacturarDTO
        {
            ClienteId = i.ClienteId,
            Creditos = i.CreditoIds
        }).ToList();

        return new ResultadoPaginadoDTO<CreditosParaFacturarDTO>
        {
            CantidadTotal = resultado.CantidadTotal,
            Data = data
        };
    }
}
