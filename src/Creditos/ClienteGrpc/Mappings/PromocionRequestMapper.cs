/*
 * Turns promotion create and update commands into gRPC request messages. Enums become their member
 * names via ToString, DateTimes become round-trip "o" strings, and decimal amounts are cast to
 * double. The create mapping copies every field, while the update mapping copies only the fields
 * the command carries, leaving the rest at request defaults.
 */
using System.Diagnostics.CodeAnalysis;
using Valvidor.Creditos.ClienteGrpc.Commands.Promocion;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

[ExcludeFromCodeCoverage]
public static class PromocionRequestMapper
{
    public static CrearPromocionRequest Map<T>(CrearPromocionCommand command)
    {
        // Every field is copied whatever its value; enum fields arrive as member names, and
        // decimals keep only the precision a double can hold.
        var request = new CrearPromocionRequest
        {
            CanalContable = command.CanalContable,
            CondicionAplicacion = command.CondicionAplicacion.ToString(),
            DiasVencimiento = command.DiasVencimiento,
            FechaFin = command.FechaFin.ToString("o"),
            FechaInicio = command.FechaInicio.ToString("o"),
            FechaVencimiento = command.FechaVencimiento.ToString("o"),
            FormaPago = command.FormaPago.ToString(),
            ImagenPromocionalUrl = command.ImagenPromocionalUrl,
            ImagenPromocionalWebUrl = command.ImagenPromocionalWebUrl,
            Nombre = command.Nombre,
            TipoValor = command.TipoValor.ToString(),
            ValorDefecto = (double)command.ValorDefecto,
            ValorMaximo = (double)command.ValorMaximo,
            UsuarioValvidor = command.UsuarioValvidor
        };

        if (!string.IsNullOrEmpty(command.ImagenPromocionalUrl))
        {
            request.ImagenPromocionalUrl = command.ImagenPromocionalUrl;
        }

        if (!string.IsNullOrEmpty(command.ImagenPromocionalWebUrl))
        {
            request.ImagenPromocionalWebUrl = command.ImagenPromocionalWebUrl;
        }

        return request;
    }

    /// <summary>
    /// Builds a partial update: only PromocionId and UsuarioValvidor are always sent, and every
    /// other field is set only when the command carries a value, so unset fields stay at their
    /// protobuf defaults.
    /// </summary>
    public static ActualizarPromocionRequest Map<T>(ActualizarPromocionCommand command)
    {
        ActualizarPromocionRequest request = new()
        {
            PromocionId = command.PromocionId.ToString(),
            UsuarioValvidor = command.UsuarioValvidor,
        };

        // A null FormaPago leaves the request field at its default; a value is sent as the enum
        // member's name.
        if (command.FormaPago != null)
        {
            request.FormaPago = command.FormaPago.Value.ToString();
        }

        // Null and empty names are both skipped, so this path can never set Nombre to an empty
        // string.
        if (!string.IsNullOrEmpty(command.Nombre))
        {
            request.Nombre = command.Nombre;
        }

        // Only null is tested, so a value of zero is still sent and overwrites the stored amount.
        if (command.ValorDefecto != null)
        {
            request.ValorDefecto = (double)command.ValorDefecto.Value;
        }

        if (command.ValorMaximo != null)
        {
            request.ValorMaximo = (double)command.ValorMaximo.Value;
        }

        if (!string.IsNullOrEmpty(command.CanalContable))
        {
            request.CanalContable = command.CanalContable;
        }

        // Dates use the round-trip "o" format, which keeps fractional seconds and the DateTime
        // kind.
        if (command.FechaInicio.HasValue)
        {
            request.FechaInicio = command.FechaInicio.Value.ToString("o");
        }

        if (command.FechaFin.HasValue)
        {
            request.FechaFin = command.FechaFin.Value.ToString("o");
        }

        if (command.DiasVencimiento != null)
        {
            request.DiasVencimiento = command.DiasVencimiento.Value;
        }

        if (command.FechaVencimiento.HasValue)
        {
            request.FechaVencimiento = command.FechaVencimiento.Value.ToString("o");
        }

        // As with the name, empty URLs are treated as absent.
        if (!string.IsNullOrEmpty(command.ImagenPromocionalUrl))
        {
            request.ImagenPromocionalUrl = command.ImagenPromocionalUrl;
        }

        if (!string.IsNullOrEmpty(command.ImagenPromocionalWebUrl))
        {
            request.ImagenPromocionalWebUrl = command.ImagenPromocionalWebUrl;
        }

        return request;
    }
}
