using System.Diagnostics.CodeAnalysis;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.DTO.Documento;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

/// <summary>
/// Static helper that turns a document gRPC response into its DTO.
/// </summary>
[ExcludeFromCodeCoverage]
public static class DocumentoResponseMapper
{
    public static DocumentoDTO Map<T>(ObtenerDocumentoCertificadoResponse response)
    {
        return new DocumentoDTO
        {
            File = response.File,
            Nombre = response.Nombre
        };
    }
}
