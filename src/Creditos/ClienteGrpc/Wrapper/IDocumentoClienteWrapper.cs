/*
 * Declares one async lookup of a certified document by its id; the cancellation token is optional.
 */
using Valvidor.Creditos.ClienteGrpc.DTO.Documento;

namespace Valvidor.Creditos.ClienteGrpc.Wrapper
{
    public interface IDocumentoClienteWrapper
    {
        Task<DocumentoDTO> ObtenerDocumentoCertificado(string documentoId, CancellationToken cancellationToken = default);
    }
}
