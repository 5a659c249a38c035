// Stand-in del back end de creditos: el servicio ServicioDocumento en memoria. Certifica los
// documentos que armo el stand-in de creditos, cuyo id es su nombre.
using System.Security.Cryptography;
using System.Text;
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

public class ServicioDocumentoStub : ServicioDocumento.ServicioDocumentoBase
{
    private readonly Almacen _almacen;

    public ServicioDocumentoStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    /// <summary>El documento con una linea de certificacion: la fecha y el SHA-256 de su contenido.</summary>
    public override Task<ObtenerDocumentoCertificadoResponse> ObtenerDocumentoCertificado(ObtenerDocumentoCertificadoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        if (!_almacen.Documentos.TryGetValue(request.DocumentoId, out var file))
        {
            throw Almacen.NoEncontrado($"El documento {request.DocumentoId}");
        }
        var contenido = Convert.FromBase64String(file);
        var certificado = Encoding.UTF8.GetString(contenido)
            + $"Certificado: {Almacen.Fecha(DateTime.UtcNow)} SHA-256 {Convert.ToHexString(SHA256.HashData(contenido))}\n";
        return new ObtenerDocumentoCertificadoResponse
        {
            File = Convert.ToBase64String(Encoding.UTF8.GetBytes(certificado)),
            Nombre = $"Certificado-{request.DocumentoId}",
        };
    });
}
