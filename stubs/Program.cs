// Stand-in del back end de creditos: un servidor gRPC en memoria que reemplaza al real para
// las pruebas y el ejemplo. No es el back end: solo guarda lo que recibe y responde con ello.
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Valvidor.Creditos.Stubs;

Servidor.Crear(args).Run();

namespace Valvidor.Creditos.Stubs
{
    public static class Servidor
    {
        /// <summary>
        /// Arma el servidor con los servicios stand-in; escucha donde digan los argumentos (--urls).
        /// </summary>
        public static WebApplication Crear(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.WebHost.ConfigureKestrel(o => o.ConfigureEndpointDefaults(l => l.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            builder.Services.AddSingleton<Almacen>();
            var app = builder.Build();
            app.MapGrpcService<ServicioCreditoStub>();
            app.MapGrpcService<ServicioPromocionStub>();
            app.MapGrpcService<ServicioReporteAPCStub>();
            app.MapGrpcService<ServicioCargosStub>();
            app.MapGrpcService<ServicioFacturacionStub>();
            app.MapGrpcService<ServicioDocumentoStub>();
            return app;
        }
    }
}
