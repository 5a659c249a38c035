/*
 * Starts the gRPC server built by Valvidor.Creditos.Stubs.Servidor.Crear inside the test process.
 * It gives the tests one channel and one client wrapper per service over it. xUnit calls
 * InitializeAsync once for the whole Servidor collection before any test, and DisposeAsync after
 * the last one. Every property stays null until startup, and all tests share the server's data.
 * The static builders make commands with fixed defaults that tests rely on, and with fresh Guids
 * in ids and external references so that calls do not repeat them.
 */
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.Commands.Promocion;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.Promocion;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Creditos.ClienteGrpc.Factory;
using Valvidor.Creditos.ClienteGrpc.Wrapper;
using Valvidor.Creditos.ClienteGrpc.wrapper;
using Valvidor.Creditos.Stubs;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// El stand-in levantado en este proceso en un puerto libre de 127.0.0.1, y el canal hacia el.
/// </summary>
public sealed class Servidor : IAsyncLifetime
{
    /// <summary>
    /// Kept so DisposeAsync can stop the server.
    /// </summary>
    private WebApplication _app = null!;
    public GrpcChannel Canal { get; private set; } = null!;
    public CreditosClienteWrapper Creditos { get; private set; } = null!;
    public PromocionClienteWrapper Promociones { get; private set; } = null!;
    public ReporteAPCClienteWrapper ReporteAPC { get; private set; } = null!;
    public CargosClienteWrapper Cargos { get; private set; } = null!;
    public FacturacionCreditoClienteWrapper Facturacion { get; private set; } = null!;
    public DocumentoClienteWrapper Documentos { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        // Port 0 lets the system choose a free port, and the log setting limits server output to
        // warnings and above.
        _app = Valvidor.Creditos.Stubs.Servidor.Crear(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
        await _app.StartAsync();
        // The real address is only known after StartAsync has bound the port, so the channel can
        // only be created at this point.
        Canal = new GrpcChannelFactory().CreateChannel(_app.Urls.First());
        // All wrappers share this one channel, which is disposed once in DisposeAsync.
        Creditos = new CreditosClienteWrapper(new ServicioCredito.ServicioCreditoClient(Canal));
        Promociones = new PromocionClienteWrapper(new ServicioPromocion.ServicioPromocionClient(Canal));
        ReporteAPC = new ReporteAPCClienteWrapper(new ServicioReporteAPC.ServicioReporteAPCClient(Canal));
        Cargos = new CargosClienteWrapper(new ServicioCargos.ServicioCargosClient(Canal));
        Facturacion = new FacturacionCreditoClienteWrapper(new ServicioFacturacion.ServicioFacturacionClient(Canal));
        Documentos = new DocumentoClienteWrapper(new ServicioDocumento.ServicioDocumentoClient(Canal));
    }

    /// <summary>Crea la promocion y la encuentra en el listado, que es donde aparece su id.</summary>
    public async Task<DetallePromocionDTO> CrearPromocion(CrearPromocionCommand comando)
    {
        // Creation only reports success, so the listing is read in full and the promotion is
        // matched by name. Single throws if the name is not unique, which is why callers put a new
        // Guid in it.
        Assert.True(await Promociones.CrearPromocion(comando));
        var todas = await Promociones.ObtenerPromociones(0, int.MaxValue);
        return todas.Promociones.Single(p => p.Nombre == comando.Nombre);
    }

    public async Task DisposeAsync()
    {
        // The channel is closed before the server stops.
        Canal.Dispose();
        await _app.StopAsync();
    }

    /// <summary>
    /// Every call gets new sucursal, dispositivo and vendedor ids and a TransaccionIdExterno from a
    /// new Guid in N format. IdentificacionComprador takes the first six characters of the buyer's
    /// Guid, so repeated credits differ. Tests read back SaldoVencido as the penalty method and the
    /// given valor as the amount.
    /// </summary>
    public static NuevoCreditoComercioCommand NuevoCredito(Guid compradorId, Guid comercioId, decimal valor = 1000m, int plazo = 4, string clasificacion = "A") => new()
    {
        ComercioId = comercioId,
        NombreComercio = "Comercio",
        NombreComercioComercial = "Comercio SA",
        SucursalId = Guid.NewGuid(),
        NombreSucursal = "Centro",
        DispositivoId = Guid.NewGuid(),
        NombreDispositivo = "Caja 1",
        VendedorId = Guid.NewGuid(),
        NombreVendedor = "Vendedor",
        NumeroCelularVendedor = "60000001",
        IdentificacionComercio = "RUC-1",
        TipoIdentificacionComercio = "RUC",
        ClasificacionComercioAlMomentoDelCredito = "A",
        Valor = valor,
        Descripcion = "Televisor",
        Plazo = plazo,
        FrecuenciaDias = 15,
        Tasa = 2.5m,
        CompradorId = compradorId,
        NombreComprador = "Ana Perez",
        NumeroCelularComprador = "60000002",
        TipoIdentificacionComprador = "Cedula",
        IdentificacionComprador = $"8-{compradorId.ToString()[..6]}",
        ClasificacionComprador = clasificacion,
        AcuerdoCreditoId = "AC-1",
        CupoDisponibleComprador = 2500m,
        FechaCreacion = DateTime.UtcNow,
        VendedorIdExterno = "V-1",
        TipoTasa = "Fija",
        TipoCredito = "Comercio",
        TipoCreditoConfiguracion = "NormalComercio",
        MetodoCalculoPenalidad = MetodoCalculoPenalidadEnum.SaldoVencido,
        SucursalIdExterno = "S-1",
        TransaccionIdExterno = $"T-{Guid.NewGuid():N}",
        ResultadoConsultaRiesgo = new ResultadoConsultaRiesgoCredito { EjecucionId = "E-1", Motivo = "ok", NivelRiesgo = ResultadoConsultaRiesgoCreditoEnum.Aprobado },
    };

    /// <summary>
    /// The promotion starts now, ends in 30 days and expires in 60, so it stays in date until a
    /// test moves FechaVencimiento. PagoAlDia, AbonoCapital and Fijo are the values the promotion
    /// tests assert or compute with.
    /// </summary>
    public static CrearPromocionCommand NuevaPromocion(string nombre, decimal valor, TipoValorPromocionEnum tipo = TipoValorPromocionEnum.Fijo) => new()
    {
        Nombre = nombre,
        CondicionAplicacion = CondicionAplicacionPromocionEnum.PagoAlDia,
        FormaPago = FormaPagoPromocionEnum.AbonoCapital,
        TipoValor = tipo,
        ValorDefecto = valor,
        CanalContable = "Promociones",
        FechaInicio = DateTime.UtcNow,
        FechaFin = DateTime.UtcNow.AddDays(30),
        FechaVencimiento = DateTime.UtcNow.AddDays(60),
        UsuarioValvidor = "u",
    };
}

/// <summary>
/// Test classes marked [Collection("Servidor")] share the one Servidor this definition creates, and
/// xUnit runs the tests of one collection one at a time rather than in parallel.
/// </summary>
[CollectionDefinition("Servidor")]
public class ColeccionServidor : ICollectionFixture<Servidor>
{
}
