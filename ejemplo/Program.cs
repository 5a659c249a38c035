// Ejemplo corto de la libreria: crea el canal, el cliente y el wrapper de creditos, origina un
// credito y muestra lo que devolvio el servidor. Uso: dotnet run --project ejemplo -- http://127.0.0.1:5080
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Creditos.ClienteGrpc.Factory;
using Valvidor.Creditos.ClienteGrpc.wrapper;

// The server address comes from the first command-line argument; with none given it falls back to
// the local address on port 5080.
var direccion = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
// Because of using var, the channel is disposed when the program ends, so every call below shares
// this one connection.
using var canal = new GrpcChannelFactory().CreateChannel(direccion);
// The wrapper sits over the generated gRPC client, and every later call goes through it.
var creditos = new CreditosClienteWrapper(new ServicioCredito.ServicioCreditoClient(canal));

// The same new buyer id goes to the risk check and to the credit, so both refer to one buyer.
var compradorId = Guid.NewGuid();
// The risk result is kept because its EjecucionId, Motivo and Resultado are copied into the
// credit's ResultadoConsultaRiesgo below.
var riesgo = await creditos.ConsultaRiesgo(compradorId, 1000m);
Console.WriteLine($"Consulta de riesgo {riesgo.EjecucionId}: {riesgo.Resultado} ({riesgo.Motivo})");

// Every required member must be set or this initializer does not compile; the decimals left out
// (scores, commission, TasaPenalidad) are sent as zero.
var credito = await creditos.NuevoCredito(new NuevoCreditoComercioCommand
{
    ComercioId = Guid.NewGuid(),
    NombreComercio = "Comercio de ejemplo",
    NombreComercioComercial = "Comercio de ejemplo SA",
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
    Valor = 1000m,
    Descripcion = "Televisor",
    Plazo = 4,
    FrecuenciaDias = 15,
    Tasa = 2.5m,
    CompradorId = compradorId,
    NombreComprador = "Ana Perez",
    NumeroCelularComprador = "60000002",
    TipoIdentificacionComprador = "Cedula",
    IdentificacionComprador = "8-123-456",
    ClasificacionComprador = "A",
    AcuerdoCreditoId = "AC-1",
    CupoDisponibleComprador = 2500m,
    FechaCreacion = DateTime.UtcNow,
    VendedorIdExterno = "V-1",
    TipoTasa = "Fija",
    TipoCredito = "Comercio",
    TipoCreditoConfiguracion = "NormalComercio",
    MetodoCalculoPenalidad = MetodoCalculoPenalidadEnum.SaldoVencido,
    SucursalIdExterno = "S-1",
    TransaccionIdExterno = "T-1",
    ResultadoConsultaRiesgo = new ResultadoConsultaRiesgoCredito { EjecucionId = riesgo.EjecucionId, Motivo = riesgo.Motivo, NivelRiesgo = riesgo.Resultado },
});

// The credit is read back by its Id, not by CreditoId, and the printout shows the stored values.
var guardado = await creditos.ObtenerCreditoPorId(credito.Id);
Console.WriteLine($"Credito {guardado.CreditoId} ({guardado.Id}): {guardado.EstadoCredito}, capital {guardado.Capital}, "
    + $"{guardado.Plazos} cuotas de {guardado.ValorCuota} cada {guardado.FrecuenciaDias} dias, codigo {guardado.CodigoAutorizacion}");

// The plan is simulated from the stored capital, frequency, term count and rate, starting today,
// rather than read from the saved credit.
var plan = await creditos.SimularPlanDeAmortizacion(guardado.Capital, guardado.FrecuenciaDias, guardado.Plazos, guardado.Tasa, DateTime.UtcNow);
foreach (var cuota in plan)
{
    Console.WriteLine($"  Cuota {cuota.NumeroCuota} {cuota.FechaVencimiento:yyyy-MM-dd}: capital {cuota.Capital}, intereses {cuota.Intereses}, total {cuota.ValorCuota}");
}
