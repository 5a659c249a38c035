/*
 * Converts promotion gRPC responses into client DTOs. Ids go through Guid.Parse and dates through
 * DateTime.Parse, so an empty or malformed string in the response throws FormatException rather
 * than yielding a default. Doubles are cast back to decimal. The list mapping reuses the
 * single-promotion mapping for each item.
 */
using System.Diagnostics.CodeAnalysis;
using Valvidor.Creditos.ClienteGrpc.DTO.Promocion;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

[ExcludeFromCodeCoverage]
public static class PromocionResponseMapper
{
    public static DetallePromocionDTO Map<T>(DetallePromocionResponse response)
    {
        return new DetallePromocionDTO
        {
            PromocionId = Guid.Parse(response.PromocionId),
            EstadoPromocion = response.EstadoPromocion,
            CondicionAplicacion = response.CondicionAplicacion,
            TipoValor = response.TipoValor,
            FormaPago = response.FormaPago,
            Nombre = response.Nombre,
            ValorDefecto = (decimal)response.ValorDefecto,
            ValorMaximo = (decimal)response.ValorMaximo,
            CanalContable = response.CanalContable,
            FechaInicio = DateTime.Parse(response.FechaInicio),
            FechaFin = DateTime.Parse(response.FechaFin),
            DiasVencimiento = response.DiasVencimiento,
            FechaVencimiento = DateTime.Parse(response.FechaVencimiento),
            ImagenPromocionalUrl = response.ImagenPromocionalUrl,
            ImagenPromocionalWebUrl = response.ImagenPromocionalWebUrl
        };
    }

    /// <summary>
    /// Copies the total count and maps each list entry through the DetallePromocionResponse
    /// overload; an empty list yields an empty Promociones.
    /// </summary>
    public static ObtenerPromocionesDTO Map<T>(ObtenerPromocionesResponse response)
    {
        return new ObtenerPromocionesDTO
        {
            CantidadTotal = response.CantidadTotal,
            Promociones = [.. response.Lista.Select(p => Map<DetallePromocionDTO>(p))]
        };
    }

    /// <summary>
    /// Flattens each error entry into an id and message pair, keeping the reported error count as
    /// sent rather than recounting it.
    /// </summary>
    public static PromocionAsignadoDTO Map<T>(AsignarPromocionCreditosResponse response)
    {
        return new PromocionAsignadoDTO
        {
            Afectados = response.Afectados,
            Errores = new PromocionAsignadoDTO.ErrorDescripcion
            {
                Cantidad = response.Errores.Cantidad,
                Data = [.. response.Errores.Data.Select(e => new PromocionAsignadoDTO.Error { Id = e.Id, Mensaje = e.Mensaje })]
            }
        };
    }
}
