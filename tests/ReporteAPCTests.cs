/*
 * Checks the APC report flow through ReporteAPCClienteWrapper on the shared server, plus the
 * strictness of ReporteAPCResponseMapper. The flow test creates and activates a credit, then finds
 * its buyer among the clients to report. It then creates an initial report, adds entries to it and
 * reads the credit's report information. Only after that does it send the file, since sending an
 * empty report returns false. Other tests leave credits on the same server, so clients are found
 * by buyer id.
 */
using Grpc.Core;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Enums.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.Mappings;
using Valvidor.Creditos.ClienteGrpc.Wrapper;
using Valvidor.Creditos.ClienteGrpc.wrapper;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// El reporte APC por ReporteAPCClienteWrapper, con los creditos que guarda el stand-in.
/// </summary>
[Collection("Servidor")]
public class ReporteAPCTests
{
    private readonly ReporteAPCClienteWrapper _apc;
    private readonly CreditosClienteWrapper _creditos;

    public ReporteAPCTests(Servidor servidor)
    {
        _apc = servidor.ReporteAPC;
        _creditos = servidor.Creditos;
    }

    [Fact]
    public async Task ReporteMensual_ReportaLosCreditosDesembolsadosYArmaElArchivo()
    {
        var comprador = Guid.NewGuid();
        var credito = await _creditos.NuevoCredito(Servidor.NuevoCredito(comprador, Guid.NewGuid(), 1500m));
        await _creditos.ActivarCredito(credito.CreditoId, "ana@correo", "Calle 1");
        // The report date is set one minute ahead so that the credit activated just above falls
        // before it.
        var fecha = DateTime.UtcNow.AddMinutes(1);

        // With detallePaginacion and an unlimited page, CantidadTotal must equal the number of
        // rows returned.
        var clientes = await _apc.ObtenerClientesParaReporteAPC(fecha, TipoReporteAPCEnum.Mensual, 0, int.MaxValue, detallePaginacion: true);
        Assert.Equal(clientes.Data.Count, clientes.CantidadTotal);
        Assert.Equal(credito.Id.ToString(), Assert.Single(clientes.Data.Single(c => c.ClienteId == comprador.ToString()).CreditosIds));
        // Without detallePaginacion the limit still cuts the rows to one, but CantidadTotal comes
        // back as 0.
        var pagina = await _apc.ObtenerClientesParaReporteAPC(fecha, TipoReporteAPCEnum.Mensual, 0, 1);
        Assert.Single(pagina.Data);
        Assert.Equal(0, pagina.CantidadTotal);

        // The call returns a count, which includes at least the credit activated above.
        var vigentes = await _apc.ActualizarValorPorReportarAPC(0, int.MaxValue);
        Assert.True(vigentes >= 1);

        var reporteId = await _apc.CrearReporteAPCInicial(fecha, TipoReporteAPCEnum.Mensual);
        // Sending before anything has been added to the report returns false.
        Assert.False(await _apc.EnviarArchivoReporteAPC(reporteId));
        var agregado = await _apc.AgregarRefereReporteAPC(new AgregarRefereReporteAPCCommand { ReporteAPCId = reporteId, Offset = 0, Limit = int.MaxValue });
        Assert.True(agregado.Resultado);
        Assert.Equal(reporteId, agregado.ReporteAPCId);
        Assert.Equal("Mensual", agregado.TipoReporte);
        // Running the add again on the same report with limit 1 is expected to count one credit as
        // not reported.
        var otraVez = await _apc.AgregarRefereReporteAPC(new AgregarRefereReporteAPCCommand { ReporteAPCId = reporteId, Offset = 0, Limit = 1 });
        Assert.Equal(1, otraVez.CantidadNoReportado);

        var informe = Assert.Single(await _apc.ObtenerInformeReporteAPC(credito.CreditoId));
        Assert.Equal(reporteId, informe.ReporteAPCId);
        // No payment was made, so the reported balance still equals the original 1500.
        Assert.Equal(1500m, informe.MontoOriginal);
        Assert.Equal(1500m, informe.SaldoReportado);
        Assert.Equal(credito.Plazos, informe.Plazos);
        // After the add, sending succeeds. An unknown report id makes the send return false but
        // makes the add throw RpcException.
        Assert.True(await _apc.EnviarArchivoReporteAPC(reporteId));
        Assert.False(await _apc.EnviarArchivoReporteAPC(Guid.NewGuid()));
        await Assert.ThrowsAsync<RpcException>(() => _apc.AgregarRefereReporteAPC(new AgregarRefereReporteAPCCommand { ReporteAPCId = Guid.NewGuid(), Limit = 1 }));
    }

    [Fact]
    public void Mapper_FallaConIdOFechaIlegibles()
    {
        var informe = new InformeReporteAPCResponse
        {
            ReporteApcId = Guid.NewGuid().ToString(),
            FechaReporte = "2026-01-31",
            FechaUltimoPago = "2026-01-15",
            FechaInicio = "2025-12-01",
            FechaFinal = "2026-06-01",
            MontoOriginal = 10.5,
        };
        // The collection initializer adds this same informe object to the repeated field, so
        // changing informe afterwards changes what respuesta maps.
        var respuesta = new ObtenerCreditoReporteAPCResponse { InformeReporteAPC = { informe } };
        Assert.Equal(10.5m, Assert.Single(ReporteAPCResponseMapper.Map<InformacionReporteAPCDTO>(respuesta)).MontoOriginal);

        informe.FechaFinal = "";
        Assert.Throws<FormatException>(() => ReporteAPCResponseMapper.Map<InformacionReporteAPCDTO>(respuesta));
        // FechaFinal is restored so that only the id is unreadable in the last case.
        informe.FechaFinal = "2026-06-01";
        informe.ReporteApcId = "123";
        Assert.Throws<FormatException>(() => ReporteAPCResponseMapper.Map<InformacionReporteAPCDTO>(respuesta));
    }
}
