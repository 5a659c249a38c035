/*
 * Wraps the generated gRPC promotions client behind IPromocionClienteWrapper so callers work with
 * commands, Guids and DTOs. Each method builds a request, either through PromocionRequestMapper or
 * inline, awaits the matching async call, and then returns either the reply's Resultado flag or
 * the reply mapped by PromocionResponseMapper into a DTO. The injected client is the only shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands.Promocion;
using Valvidor.Creditos.ClienteGrpc.DTO.Promocion;
using Valvidor.Creditos.ClienteGrpc.Mappings;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

public class PromocionClienteWrapper : IPromocionClienteWrapper
{
    /// <summary>
    /// Injected generated client that carries every call.
    /// </summary>
    private readonly ServicioPromocion.ServicioPromocionClient _servicioPromocion;

    public PromocionClienteWrapper(ServicioPromocion.ServicioPromocionClient servicioPromocion)
    {
        _servicioPromocion = servicioPromocion;
    }


    public async Task<bool> ActualizarPromocion(ActualizarPromocionCommand command)
    {
        var req = PromocionRequestMapper.Map<ActualizarPromocionRequest>(command);
        var response = await _servicioPromocion.ActualizarPromocionAsync(req);

        return response.Resultado;
    }

    public async Task<PromocionAsignadoDTO> AsignarPromocionCreditos(Guid promocionId,
        ICollection<Guid> listaCreditos,
        string usuarioValvidor,
        decimal valor = 0,
        DateTime fechaVencimiento = default)
    {
        // Guids travel as strings and the decimal amount as a double. ListaCreditos is filled with
        // collection-initializer syntax, which adds each converted Guid to the existing repeated
        // field.
        var req = new AsignarPromocionCreditosRequest()
        {
            PromocionId = promocionId.ToString(),
            ListaCreditos = { listaCreditos.Select(c => c.ToString()) },
            UsuarioValvidor = usuarioValvidor,
            Valor = Convert.ToDouble(valor),
        };

        // The default parameter value equals DateTime.MinValue, so omitting the date leaves
        // FechaVencimiento unset. Any later date is sent in the round-trip "o" (ISO 8601) format.
        if (fechaVencimiento > DateTime.MinValue)
        {
            req.FechaVencimiento = fechaVencimiento.ToString("o");
        }

        var response = await _servicioPromocion.AsignarPromocionCreditosAsync(req);

        return PromocionResponseMapper.Map<PromocionAsignadoDTO>(response);
    }


    public async Task<bool> CrearPromocion(CrearPromocionCommand command)
    {
        var req = PromocionRequestMapper.Map<CrearPromocionRequest>(command);
        var response = await _servicioPromocion.CrearPromocionAsync(req);
        return response.Resultado;
    }

    public async Task<bool> ActivarPromocion(Guid promocionId, string usuarioValvidor)
    {
        var req = new ActivarPromocionRequest()
        {
            PromocionId = promocionId.ToString(),
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _servicioPromocion.ActivarPromocionAsync(req);

        return response.Resultado;
    }

    public async Task<DetallePromocionDTO> ObtenerPromocion(Guid promocionId)
    {
        var req = new ObtenerPromocionRequest()
        {
            PromocionId = promocionId.ToString()
        };
        var response = await _servicioPromocion.ObtenerPromocionAsync(req);

        return PromocionResponseMapper.Map<DetallePromocionDTO>(response);
    }

    /// <summary>
    /// Paging values are passed through unchanged; with the defaults the request asks for up to 50
    /// promotions starting at offset 0.
    /// </summary>
    public async Task<ObtenerPromocionesDTO> ObtenerPromociones(int offset = 0, int limit = 50)
    {
        var req = new ObtenerPromocionesRequest()
        {
            Limit = limit,
            Offset = offset
        };
        var response = await _servicioPromocion.ObtenerPromocionesAsync(req);
        return PromocionResponseMapper.Map<ObtenerPromocionesDTO>(response);
    }

    public async Task<bool> VencerPromociones()
    {
        // The call takes no parameters, so it sends the protobuf Empty message.
        var req = new Empty();
        var response = await _servicioPromocion.VencerPromocionesAsync(req);

        return response.Resultado;
    }
}
