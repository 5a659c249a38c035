// Stand-in del back end de creditos: el servicio ServicioReporteAPC en memoria. Los reportes se
// arman con los creditos que guarda el stand-in de creditos; el archivo se arma en memoria.
using System.Globalization;
using System.Text;
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

/// <summary>Un reporte APC: sus entradas, una por credito, y el archivo una vez enviado.</summary>
public class ReporteAPC
{
    public required string Id { get; init; }
    public required string FechaReporte { get; init; }
    public required string TipoReporte { get; init; }
    public List<(string CreditoId, InformeReporteAPCResponse Informe)> Entradas { get; } = new();
    public string? Archivo { get; set; }
}

public class ServicioReporteAPCStub : ServicioReporteAPC.ServicioReporteAPCBase
{
    private readonly Almacen _almacen;
    private List<ReporteAPC> Reportes => _almacen.ReportesAPC;

    public ServicioReporteAPCStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    private ReporteAPC Buscar(string id) =>
        Reportes.FirstOrDefault(r => r.Id == id) ?? throw Almacen.NoEncontrado($"El reporte APC {id}");

    /// <summary>Los creditos desembolsados hasta la fecha del reporte, en el orden en que se crearon.</summary>
    private List<CreditoGuardado> ParaReportar(string fechaReporte)
    {
        var fecha = Almacen.Leer(fechaReporte);
        return _almacen.Creditos
            .Where(c => c.Credito.FechaActivacion != Almacen.Nunca && Almacen.Leer(c.Credito.FechaActivacion) <= fecha)
            .ToList();
    }

    public override Task<CrearReporteAPCInicialResponse> CrearReporteAPCInicial(CrearReporteAPCInicialRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var reporte = new ReporteAPC { Id = Guid.NewGuid().ToString(), FechaReporte = request.FechaReporte, TipoReporte = request.TipoReporte };
        Reportes.Add(reporte);
        return new CrearReporteAPCInicialResponse { ReporteApcId = reporte.Id };
    });

    public override Task<ObtenerClientesParaReporteAPCResponse> ObtenerClientesParaReporteAPC(ObtenerClientesParaReporteAPCRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var clientes = ParaReportar(request.FechaReporte).GroupBy(c => c.Credito.Cliente.Id).ToList();
        var respuesta = new ObtenerClientesParaReporteAPCResponse { CantidadTotal = request.DetallePaginacion ? clientes.Count : 0 };
        foreach (var cliente in clientes.Skip((int)request.Offset).Take((int)request.Limit))
        {
            var dato = new ClienteParaReporteAPCResponse { ClienteId = cliente.Key };
            dato.CreditoIds.AddRange(cliente.Select(c => c.Credito.Id));
            respuesta.Data.Add(dato);
        }
        return respuesta;
    });

    /// <summary>Fija el saldo por reportar de cada credito vigente o en mora de la pagina.</summary>
    public override Task<ActualizarValorPorReportarAPCResponse> ActualizarValorPorReportarAPC(ActualizarValorPorReportarAPCRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var vigentes = _almacen.Creditos.Where(c => Almacen.EstadosActivos.Contains(c.Credito.EstadoCredito)).ToList();
        foreach (var guardado in vigentes.Skip(request.Offset).Take(request.Limit))
        {
            guardado.ValorPorReportarAPC = guardado.Credito.SaldoCapital;
        }
        return new ActualizarValorPorReportarAPCResponse { CantidadTotal = vigentes.Count };
    });

    /// <summary>
    /// Agrega al reporte la pagina de creditos por reportar; los anulados y los que ya estan en el
    /// reporte no se reportan y se cuentan.
    /// </summary>
    public override Task<AgregarRefereReporteAPCResponse> AgregarRefereReporteAPC(AgregarRefereReporteAPCRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var reporte = Buscar(request.ReporteApcId);
        var noReportados = 0;
        foreach (var guardado in ParaReportar(reporte.FechaReporte).Skip((int)request.Offset).Take((int)request.Limit))
        {
            var credito = guardado.Credito;
            if (credito.EstadoCredito == "Anulado" || reporte.Entradas.Any(e => e.CreditoId == credito.Id))
            {
                noReportados++;
                continue;
            }
            var anterior = Reportes.Where(r => r != reporte).SelectMany(r => r.Entradas).LastOrDefault(e => e.CreditoId == credito.Id).Informe;
            var inicio = Almacen.Leer(credito.FechaActivacion);
            reporte.Entradas.Add((credito.Id, new InformeReporteAPCResponse
            {
                ReporteApcId = reporte.Id,
                FechaReporte = reporte.FechaReporte,
                SaldoReportado = guardado.ValorPorReportarAPC ?? credito.SaldoCapital,
                PagoReportado = credito.Capital - credito.SaldoCapital,
                FechaUltimoPago = credito.FechaUltimoPago,
                DiasMora = credito.EstadoCredito == "Mora" ? Math.Max(0, (int)(Almacen.Leer(reporte.FechaReporte) - Almacen.Leer(credito.FechaSiguienteVencimiento)).TotalDays) : 0,
                DiasMoraUltimoReporte = anterior?.DiasMora ?? 0,
                FechaInicio = credito.FechaActivacion,
                FechaFinal = Almacen.Fecha(inicio.AddDays(credito.FrecuenciaDias * credito.Plazos)),
                Plazos = credito.Plazos,
                ImportePago = credito.ValorCuota,
                MontoOriginal = credito.Capital,
            }));
        }
        return new AgregarRefereReporteAPCResponse
        {
            ReporteApcId = reporte.Id,
            FechaReporte = reporte.FechaReporte,
            TipoReporte = reporte.TipoReporte,
            Resultado = true,
            CantidadNoReportado = noReportados,
        };
    });

    /// <summary>Arma el archivo line sequential del reporte: una linea de ancho fijo por entrada.</summary>
    public override Task<ResultadoAPCResponse> EnviarArchivoReporteAPC(EnviarArchivoReporteAPCRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var reporte = Reportes.FirstOrDefault(r => r.Id == request.ReporteApcId);
        if (reporte == null || reporte.Entradas.Count == 0)
        {
            return new ResultadoAPCResponse { Resultado = false };
        }
        var archivo = new StringBuilder();
        foreach (var (creditoId, informe) in reporte.Entradas)
        {
            archivo.Append(creditoId.PadRight(36))
                .Append(informe.MontoOriginal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(15))
                .Append(informe.SaldoReportado.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(15))
                .Append(informe.ImportePago.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(15))
                .Append(informe.Plazos.ToString().PadLeft(4))
                .Append(informe.DiasMora.ToString().PadLeft(5))
                .Append('\n');
        }
        reporte.Archivo = archivo.ToString();
        return new ResultadoAPCResponse { Resultado = true };
    });

    /// <summary>Las entradas de los reportes mensuales de un credito.</summary>
    public override Task<ObtenerCreditoReporteAPCResponse> ObtenerCreditoReporteAPC(ObtenerCreditoReporteAPCRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var credito = _almacen.Buscar(request.CreditoIdExterno).Credito;
        var respuesta = new ObtenerCreditoReporteAPCResponse();
        respuesta.InformeReporteAPC.AddRange(Reportes.Where(r => r.TipoReporte == "Mensual")
            .SelectMany(r => r.Entradas).Where(e => e.CreditoId == credito.Id).Select(e => e.Informe.Clone()));
        return respuesta;
    });
}
