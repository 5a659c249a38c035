/*
 * Builds the paged request for adding references to an APC report, sending the report id as a
 * string with the given offset and limit.
 */
using System.Diagnostics.CodeAnalysis;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands.ReporteAPC;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

[ExcludeFromCodeCoverage]
public static class ReporteAPCRequestMapper
{
    public static AgregarRefereReporteAPCRequest Map<T>(AgregarRefereReporteAPCCommand command)
    {
        return new AgregarRefereReporteAPCRequest
        {
            ReporteApcId = command.ReporteAPCId.ToString(),
            Offset = command.Offset,
            Limit = command.Limit
        };
    }
}
