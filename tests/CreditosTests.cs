/*
 * Exercises the credit client wrapper group by group, from origination through annulment,
 * portfolio and write-off, over the Servidor fixture shared by the Servidor xUnit collection. Each
 * test makes its own buyers and merchants with fresh Guids, so it finds its credits by id. Sums
 * over a date window can include other tests' credits, so those are only checked as lower bounds.
 * Within a test the calls must keep their order, because each one moves the credit into the state
 * the next one needs.
 */
using System.Text;
using Grpc.Core;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Creditos.ClienteGrpc.wrapper;
using EstadoAnulacionEnum = Valvidor.Creditos.ClienteGrpc.Enums.EstadoAnulacionEnum;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// Cada grupo de trabajos del cliente de creditos, por el wrapper y un canal real al stand-in.
/// </summary>
[Collection("Servidor")]
public class CreditosTests
{
    private readonly CreditosClienteWrapper _creditos;

    public CreditosTests(Servidor servidor)
    {
        _creditos = servidor.Creditos;
    }

    /// <summary>Un credito originado y activado para un comprador nuevo.</summary>
    private async Task<CreditoBasicoDTO> CreditoActivo(Guid comprador, Guid comercio, decimal valor = 1000m)
    {
        var credito = await _creditos.NuevoCredito(Servidor.NuevoCredito(comprador, comercio, valor));
        await _creditos.ActivarCredito(credito.CreditoId, "ana@correo", "Calle 1");
        return credito;
    }

    [Fact]
    public async Task Originacion_LlevaElCreditoDeLaConsultaDeRiesgoHastaActivo()
    {
        var comprador = Guid.NewGuid();
        var comercio = Guid.NewGuid();
        // The risk check must approve 1000 for a buyer with no history before any credit exists.
        var riesgo = await _creditos.ConsultaRiesgo(comprador, 1000m);
        Assert.Equal(ResultadoConsultaRiesgoCreditoEnum.Aprobado, riesgo.Resultado);

        // Created with 4 installments, the credit starts as EnCurso, which is what
        // TieneCreditoEnCurso and ObtenerCreditoEnCurso report for this buyer.
        var credito = await _creditos.NuevoCredito(Servidor.NuevoCredito(comprador, comercio, 1000m, plazo: 4));
        Assert.Equal("EnCurso", credito.EstadoCredito);
        Assert.Equal(1000m, credito.Capital);
        Assert.Equal(comprador, credito.Cliente.Id);
        Assert.True(await _creditos.TieneCreditoEnCurso(comprador));
        Assert.Equal(credito.Id, (await _creditos.ObtenerCreditoEnCurso(comprador)).Id);

        var condiciones = await _creditos.AceptarCondicionesCredito(credito.Id, true);
        Assert.Equal("CondicionesAceptadas", condiciones.EstadoCredito);
        Assert.Equal("Aprobado", condiciones.ResultadoConsultaRiesgo);
        // Accepting with 6 installments instead of 4 spreads the same 1000 over more periods, so
        // each installment must be smaller than the one at creation.
        var aceptado = await _creditos.AceptarCredito(comprador, true, 6);
        Assert.Equal(credito.Id, aceptado.CreditoId);
        Assert.Equal(6, aceptado.Plazos);
        Assert.True(aceptado.ValorCuota < credito.ValorCuota);

        // Only the PIN returned by EnviarOTP signs. After a resend it still works, and a different
        // PIN makes FirmarCredito return false instead of throwing.
        var pin = await _creditos.EnviarOTP(comprador, MedioEnvioEnum.Sms);
        Assert.True(await _creditos.ReenviarOTP(comprador, pin));
        Assert.False(await _creditos.FirmarCredito(comprador, "p", 2500m, "otro-pin", "1234", "ana@correo", "Calle 1"));
        Assert.True(await _creditos.FirmarCredito(comprador, "p", 2500m, pin, "1234", "ana@correo", "Calle 1"));
        Assert.True(await _creditos.ActualizarEstadoValidacionConfirmada(comprador));
        Assert.True(await _creditos.ActivarCredito(credito.CreditoId, "ana@correo", "Calle 1"));

        // Once activated, the credit is Activo and no longer in course. Its signature image is
        // Base64 text that must contain the expected buyer name.
        var activo = await _creditos.ObtenerCreditoPorId(credito.Id);
        Assert.Equal("Activo", activo.EstadoCredito);
        Assert.False(await _creditos.TieneCreditoEnCurso(comprador));
        Assert.Contains("Ana Perez", Encoding.UTF8.GetString(Convert.FromBase64String(await _creditos.ObtenerImagenFirmaCredito(credito.Id))));
    }

    [Fact]
    public async Task Originacion_CancelaRechazaYBuscaPorCodigoDeAutorizacion()
    {
        var comercio = Guid.NewGuid();
        var primero = Guid.NewGuid();
        // The command is kept so that its TransaccionIdExterno can be passed together with the
        // authorization code. The lookup must return the 750 value and the branch S-1.
        var comando = Servidor.NuevoCredito(primero, comercio, 750m);
        var credito = await _creditos.NuevoCredito(comando);

        var porCodigo = await _creditos.ObtenerCreditoPorCodigoAutorizacion(comercio, credito.CodigoAutorizacion, comando.TransaccionIdExterno);
        Assert.Equal(750m, porCodigo.Valor);
        Assert.Equal("S-1", porCodigo.SucursalIdExterno);
        // Cancelling by authorization code returns a processed flag and the capital, here the full
        // 750.
        var (procesado, capital) = await _creditos.CancelarCreditoEnCursoConCodigoAutorizacion(comercio, credito.CodigoAutorizacion, motivo: "desistio");
        Assert.True(procesado);
        Assert.Equal(750m, capital);
        Assert.Equal("Cancelado", (await _creditos.ObtenerCreditoPorId(credito.Id)).EstadoCredito);

        var segundo = Guid.NewGuid();
        var otro = await _creditos.NuevoCredito(Servidor.NuevoCredito(segundo, comercio));
        // Cancelling with an unknown merchant id returns false, while the credit's own merchant
        // succeeds.
        Assert.False(await _creditos.CancelarCreditoEnCurso(Guid.NewGuid(), segundo));
        Assert.True(await _creditos.CancelarCreditoEnCurso(comercio, segundo));
        var tercero = Guid.NewGuid();
        await _creditos.NuevoCredito(Servidor.NuevoCredito(tercero, comercio));
        // A rejection by the buyer also ends the in-course state.
        Assert.True(await _creditos.RechazarCreditoEnCurso(tercero));
        Assert.False(await _creditos.TieneCreditoEnCurso(tercero));
        // The second credit, cancelled through its merchant, is checked last to show that this
        // path also ends in Cancelado.
        Assert.Equal("Cancelado", (await _creditos.ObtenerCreditoPorId(otro.Id)).EstadoCredito);
    }

    [Fact]
    public async Task Consultas_DevuelvenLoQueGuardoElServidor()
    {
        var comprador = Guid.NewGuid();
        var comercio = Guid.NewGuid();
        // Two active credits for the same buyer, 1200 and 800, so the totals below add up to 2000.
        var credito = await CreditoActivo(comprador, comercio, 1200m);
        await CreditoActivo(comprador, comercio, 800m);

        var detalle = await _creditos.ObtenerDetalleCredito(credito.CreditoId);
        Assert.Equal(credito.Id, detalle.Id);
        Assert.Equal(1200m, detalle.SaldoCalculado!.SaldoCapital);
        // Dates must come back as UTC, not as local or unspecified time.
        Assert.Equal(DateTimeKind.Utc, detalle.FechaCreacion.Kind);

        // Offset 1 with limit 5 over two credits returns only the second one. The count and total
        // debt still cover both: 1200 + 800 = 2000.
        var pagina = await _creditos.ObtenerCreditosActivos(comprador, "p", offset: 1, limit: 5);
        Assert.Equal(2, pagina.CantidadTotalCreditos);
        Assert.Single(pagina.Creditos);
        Assert.Equal(2000m, pagina.DeudaTotal.SaldoCapital);

        var datos = await _creditos.ObtenerDatosCredito(comprador);
        Assert.Equal(2, datos.NumeroCreditosRealizados);
        Assert.Equal(2000m, datos.CapitalConsumido);

        var vendedor = await _creditos.ObtenerDatosVendedorPorCreditoId(credito.Id);
        Assert.Equal(comercio, vendedor.ComercioId);

        // A freshly activated credit has only its disbursement transaction, whose extra values
        // carry the capital under the key Capital.
        var transacciones = await _creditos.ObtenerTransaccionesDePago(credito.CreditoId);
        var desembolso = Assert.Single(transacciones);
        Assert.Equal(TipoTransaccionCreditoEnum.Desembolso, desembolso.TipoTransaccionCredito);
        Assert.Equal(1200m, desembolso.ValoresComplementarios["Capital"]);

        // A window of one minute either side of now covers these credits and possibly those of
        // other tests, hence the >= checks.
        var desde = DateTime.UtcNow.AddMinutes(-1);
        var hasta = DateTime.UtcNow.AddMinutes(1);
        var verificacion = await _creditos.ObtenerVerificacionContable("Desembolso", desde, hasta);
        Assert.True(verificacion.ValorPagadoCapital >= 2000m);
        var resumen = await _creditos.ObtenerTotalCreditosActivos(desde, hasta);
        Assert.True(resumen.Cantidad >= 2 && resumen.Valor >= 2000m);
        // A page of one must still report the same total count as the summary for the same window.
        var porFecha = await _creditos.ObtenerCreditosActivosPorFecha(desde, hasta, 0, 1);
        Assert.Single(porFecha.Creditos);
        Assert.Equal(resumen.Cantidad, porFecha.CantidadTotalCreditos);

        // After closing, the first credit is the only closed credit of this buyer.
        await _creditos.ActualizarEstadoCreditoACerrado(credito.CreditoId);
        var cerrados = await _creditos.ObtenerCreditosCerrados(comprador);
        Assert.Equal(credito.Id, Assert.Single(cerrados.Creditos).Id);
    }

    [Fact]
    public async Task Amortizacion_CalculaElPlanFrancesDesdeValorPlazosYTasa()
    {
        var fecha = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // Arguments are value, days per period, number of installments, rate and start date. The
        // first period's interest is 100 on 1000, which shows that 10 is a percent per period.
        var plan = await _creditos.SimularPlanDeAmortizacion(1000m, 30, 2, 10m, fecha);
        // Cuota francesa de 1000 al 10% en 2 periodos: 576.19.
        Assert.Equal(new[] { 576.19m, 576.19m }, plan.Select(c => c.ValorCuota));
        // Worked example: the first installment pays 100 of interest and 476.19 of capital. The
        // second pays 52.38 of interest on the remaining 523.81 and repays that 523.81, so capital
        // sums to exactly 1000.
        Assert.Equal(1000m, plan.Sum(c => c.Capital));
        Assert.Equal(100m, plan[0].Intereses);
        // The first due date is one period, 30 days, after the start, compared in UTC.
        Assert.Equal(fecha.AddDays(30), plan[0].FechaVencimiento.ToUniversalTime());

        var tasas = await _creditos.ObtenerTasasConfiguracion();
        var tasaB = tasas.Single(t => t.ClasificacionPersona == "B").Tasa;
        // A classification letter must give the same installments as passing that letter's
        // configured rate directly.
        var porClasificacion = await _creditos.SimularPlanDeAmortizacion(1000m, 30, 2, "B", fecha);
        var porTasa = await _creditos.SimularPlanDeAmortizacion(1000m, 30, 2, tasaB, fecha);
        Assert.Equal(porTasa.Select(c => c.ValorCuota), porClasificacion.Select(c => c.ValorCuota));

        // For this range the offered terms are 3, 4 and 5. SimularPlanesDeAmortizacion returns one
        // plan per term, each with as many installments as its term.
        Assert.Equal(new[] { 3, 4, 5 }, await _creditos.ObtenerPlazosPorValorCredito(200m, 1000m, 3));
        var planes = await _creditos.SimularPlanesDeAmortizacion(200m, 1000m, 15, "A");
        Assert.Equal(3, planes.Cantidad);
        Assert.Equal(new[] { 3, 4, 5 }, planes.Planes.Select(p => p.Count));

        var comprador = Guid.NewGuid();
        var credito = await CreditoActivo(comprador, Guid.NewGuid(), 1000m);
        // For an existing buyer, asking for 3 plans gives plans of 1, 2 and 3 installments for
        // 2500 of capital, not for this credit's 1000.
        var delCliente = await _creditos.SimularPlanesDeAmortizacion(comprador, 3);
        Assert.Equal(3, delCliente.Cantidad);
        Assert.Equal(new[] { 1, 2, 3 }, delCliente.Planes.Select(p => p.Count));
        Assert.Equal(2500m, delCliente.Planes[0].Sum(c => c.Capital));
        // The credit's own schedule has 4 pending installments whose capital parts add up to the
        // 1000 lent.
        var cuotas = await _creditos.ObtenerPlanDeAmortizacion(credito.Id, credito.CreditoId);
        Assert.Equal(4, cuotas.Count);
        Assert.Equal(1000m, cuotas.Sum(c => c.Capital.Monto));
        Assert.All(cuotas, c => Assert.Equal("Pendiente", c.Estado));
    }

    [Fact]
    public async Task Documentos_SeArmanDelCreditoGuardado()
    {
        var comprador = Guid.NewGuid();
        // The command is built only to get a merchant id. The credit itself is created by
        // CreditoActivo with the same buyer and that merchant.
        var comando = Servidor.NuevoCredito(comprador, Guid.NewGuid());
        var credito = await CreditoActivo(comprador, comando.ComercioId);
        var identificacion = credito.Cliente.Identificacion;
        string Texto(FileDataDTO archivo) => Encoding.UTF8.GetString(Convert.FromBase64String(archivo.File));

        var pagare = await _creditos.ObtenerPagareBase64(identificacion, credito.CreditoId);
        Assert.Contains(credito.CreditoId, Texto(pagare));
        Assert.Equal($"Pagare-{credito.CreditoId}.txt", pagare.Nombre);
        // The one-argument overload takes the identification and the CreditoId joined by a
        // vertical bar and Base64-encoded. It must return the same file as the two-argument call.
        var cifrado = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{identificacion}|{credito.CreditoId}"));
        Assert.Equal(pagare.File, (await _creditos.ObtenerPagareBase64(cifrado)).File);
        Assert.Contains("Certificado pagare", Texto(await _creditos.ObtenerCertificadoPagareBase64(identificacion, credito.CreditoId)));
        Assert.Contains("Destinatario: Banco", Texto(await _creditos.ObtenerCartaDeSaldoBase64(credito.CreditoId, "Banco")));
        Assert.Contains("Carta de cancelacion", Texto(await _creditos.ObtenerCartaDeCancelacionBase64(credito.CreditoId, "Banco")));
        Assert.True(await _creditos.EnviarPagareCredito(new EnviarPagareCreditoCommand
        {
            CreditoIdExterno = credito.CreditoId,
            PersonaCorreoElectronico = "ana@correo",
            PersonaDireccion = "Calle 1",
        }));
        // An identification that does not match the credit's owner must fail with an RpcException.
        await Assert.ThrowsAsync<RpcException>(() => _creditos.ObtenerPagareBase64("otra", credito.CreditoId));
    }

    [Fact]
    public async Task Anulacion_PasaDelClienteAlVendedorYAlAgente()
    {
        var comprador = Guid.NewGuid();
        var comercio = Guid.NewGuid();
        var credito = await CreditoActivo(comprador, comercio);

        // While a request is open, a second one returns false. After reverting, a new request is
        // accepted and then shows in the merchant's list.
        Assert.True(await _creditos.NuevaSolicitudAnulacionCredito(comprador, credito.CreditoId, "no lo quiero"));
        Assert.False(await _creditos.NuevaSolicitudAnulacionCredito(comprador, credito.CreditoId, "otra vez"));
        Assert.True(await _creditos.RevertirSolicitudAnulacion(comprador, credito.CreditoId, "si lo quiero"));
        Assert.True(await _creditos.NuevaSolicitudAnulacionCredito(comprador, credito.CreditoId, "no lo quiero"));
        var enVendedor = await _creditos.ObtenerSolicitudesAnulacionCreditoEnVendedor(comercio);
        Assert.Equal(credito.Id, Assert.Single(enVendedor.Creditos).Id);

        var empleado = Guid.NewGuid();
        // Transferring to an agent and running the assignment workflow with a user id records that
        // id as the assigned user in the annulment detail, next to the buyer's reason.
        Assert.True(await _creditos.TransferirSolicitudAnulacionAgente(credito.CreditoId, comercio, "revisar", empleado, "Luis"));
        Assert.True(await _creditos.EjecutarWorkFlowAsignarAgente("60000009", credito.CreditoId));
        var detalle = await _creditos.ObtenerDetalleAnulacionCreditoIdExterno(credito.CreditoId);
        Assert.Equal("no lo quiero", detalle.MotivoAnulacionComprador);
        Assert.Equal("60000009", detalle.UsuarioValvidorAsignado);
        var enAgente = await _creditos.ObtenerAnulacionesEnAgente();
        Assert.Contains(enAgente.Anulaciones, a => a.CreditoId == credito.Id);

        // The agent's answer AnuladoAgente moves the credit to Anulado and records the agent user
        // as the one who processed it.
        Assert.True(await _creditos.GestionarRespuestaAnulacionAgente(new GestionarRespuestaAnulacionAgenteCommand
        {
            CreditoIdExterno = credito.CreditoId,
            EstadoAnulacion = EstadoAnulacionEnum.AnuladoAgente,
            Motivo = "procede",
            UsuarioValvidor = "agente1",
        }));
        var anulado = await _creditos.ObtenerCreditoPorId(credito.Id);
        Assert.Equal("Anulado", anulado.EstadoCredito);
        Assert.Equal("AnuladoAgente", anulado.Anulacion.EstadoAnulacion);
        Assert.Equal("agente1", anulado.Anulacion.Agente.ProcesadoPorAgente);

        var otro = await CreditoActivo(Guid.NewGuid(), comercio);
        // The second credit goes through the general transfer to agents and is then annulled by
        // the merchant's seller. That records AnuladoVendedor and the seller's id.
        await _creditos.NuevaSolicitudAnulacionCredito(otro.Cliente.Id, otro.CreditoId, "error");
        Assert.True(await _creditos.TransferirAnulacionAgente());
        Assert.True(await _creditos.AnularCredito(new AnularCreditoCommand
        {
            ComercioId = comercio,
            CreditoIdExterno = otro.CreditoId,
            MotivoAnulacion = "error de caja",
            EstadoAnulacion = EstadoAnulacionEnum.AnuladoVendedor,
            VendedorId = empleado,
            NombreVendedor = "Luis",
            UsuarioValvidor = "u",
        }));
        var anuladoVendedor = await _creditos.ObtenerCreditoPorId(otro.Id);
        Assert.Equal("AnuladoVendedor", anuladoVendedor.Anulacion.EstadoAnulacion);
        Assert.Equal(empleado, anuladoVendedor.Anulacion.VendedorId);
    }

    [Fact]
    public async Task Cartera_CambiaElEstadoDelCredito()
    {
        var comprador = Guid.NewGuid();
        var credito = await CreditoActivo(comprador, Guid.NewGuid());
        async Task<string> Estado() => (await _creditos.ObtenerCreditoPorId(credito.Id)).EstadoCredito;

        // The states follow in order: EnCartera, Mora, PreCastigado after both pre-write-off
        // calls, then Castigado. While the credit is in Mora, the buyer's risk check is denied
        // even for 10.
        Assert.True(await _creditos.ActualizarCreditoEnCartera(credito.Id, credito.CreditoId));
        Assert.Equal("EnCartera", await Estado());
        Assert.True(await _creditos.ActualizarEstadoCreditoAMora(credito.CreditoId));
        Assert.Equal("Mora", await Estado());
        Assert.Equal(ResultadoConsultaRiesgoCreditoEnum.Negado, (await _creditos.ConsultaRiesgo(comprador, 10m)).Resultado);
        Assert.True(await _creditos.ActualizarEstadoCreditoAPreCastigado(credito.CreditoId));
        Assert.True(await _creditos.PreCastigarCredito(credito.Id, "sin pago", "u"));
        Assert.Equal("PreCastigado", await Estado());
        Assert.True(await _creditos.CastigarCredito(credito.Id, "sin pago", "u"));
        Assert.Equal("Castigado", await Estado());
        // An agreement is attached through the client's identification and then shows on the
        // credit. An unknown identification returns false.
        Assert.True(await _creditos.ActualizarAcuerdoDeCredito(credito.Cliente.Identificacion, "AC-9", 300m));
        Assert.Equal("AC-9", (await _creditos.ObtenerCreditoPorId(credito.Id)).AcuerdoCreditoId);
        Assert.False(await _creditos.ActualizarAcuerdoDeCredito("nadie", "AC-9", 300m));
    }

    [Fact]
    public async Task IdDesconocido_LlegaComoRpcExceptionNotFound()
    {
        // An unknown credit id must come back as an RpcException with NotFound. An unknown buyer
        // and an unknown classification letter Z must also throw an RpcException.
        var error = await Assert.ThrowsAsync<RpcException>(() => _creditos.ObtenerCreditoPorId(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
        await Assert.ThrowsAsync<RpcException>(() => _creditos.ObtenerCreditoEnCurso(Guid.NewGuid()));
        await Assert.ThrowsAsync<RpcException>(() => _creditos.SimularPlanDeAmortizacion(100m, 30, 2, "Z", DateTime.UtcNow));
    }

    [Fact]
    public async Task DiaVistaPrevia_SoloViajaCuandoSeDa()
    {
        var comprador = Guid.NewGuid();
        await CreditoActivo(comprador, Guid.NewGuid());
        // A fixed UTC date far from today makes it plain whether the given day reached the server.
        // With the day, the debt's view date equals it; without it, the view date is close to now.
        var dia = new DateTimeOffset(2030, 5, 6, 7, 8, 9, TimeSpan.Zero);

        var conDia = await _creditos.ObtenerCreditosActivos(comprador, "p", dia);
        Assert.Equal(dia.DateTime, conDia.DeudaTotal.FechaVista);
        var sinDia = await _creditos.ObtenerCreditosActivos(comprador, "p");
        Assert.True(sinDia.DeudaTotal.FechaVista > DateTime.UtcNow.AddMinutes(-1));
    }
}
