/*
 * Wraps a generated gRPC document client. It builds a request from a document id and awaits the
 * remote call with the caller's cancellation token. It then converts the response to a DTO through
 * a shared mapper.
 */
using Valvidor.Credito;
using static Valvidor.Credito.ServicioDocumento;
using Valvidor.Creditos.ClienteGrpc.DTO.Documento;
using Valvidor.Creditos.ClienteGrpc.Mappings;

namespace Valvidor.Creditos.ClienteGrpc.Wrapper
{
    public class DocumentoClienteWrapper : IDocumentoClienteWrapper
    {
        private readonly ServicioDocumentoClient _servicioDocumento;

        public DocumentoClienteWrapper(ServicioDocumentoClient servicioDocumento)
        {
            _servicioDocumento = servicioDocumento;
        }


        public async Task<DocumentoDTO> ObtenerDocumentoCertificado(string documentoId, CancellationToken cancellationToken = default)
        {
            ObtenerDocumentoCertificadoRequest request = new()
            {
                DocumentoId = documentoId
            };

            ObtenerDocumentoCertificadoResponse response = await _servicioDocumento.ObtenerDocumentoCertificadoAsync(request, cancellationToken: cancellationToken);


            // Mapping runs only after the await completes, so a failed or cancelled call throws
            // before any DTO is built. The DTO's shape is decided entirely by
            // DocumentoResponseMapper.
            return DocumentoResponseMapper.Map<DocumentoDTO>(response);
        }

    }
}
