/*
 * Drives PromocionClienteWrapper and CreditosClienteWrapper against the shared in-process server
 * to check the promotion lifecycle and how promotions sit on credits. Every test gets the same
 * Servidor fixture through the collection, so data from other tests stays on the server. For that
 * reason, names carry a new Guid and lookups go by id or unique name. Credits are created and
 * activated through the Credito helper before a promotion is assigned. Promotions are made through
 * Servidor.CrearPromocion because creation only reports success.
 */
using Grpc.Core;
using Valvidor.Creditos.ClienteGrpc.Commands.Promocion;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.wrapper;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// Las promociones, por PromocionClienteWrapper, y las promociones ya asignadas a un credito.
/// </summary>
[Collection("Servidor")]
public class PromocionesTests
{
    private readonly PromocionClienteWrapper _promociones;
    private readonly CreditosClienteWrapper _creditos;
    private readonly Servidor _servidor;

    /// <summary>
    /// xUnit passes in the one Servidor of the collection, and the wrappers are taken from it, so
    /// all tests talk over the same channel.
    /// </summary>
    public PromocionesTests(Servidor servidor)
    {
        _servidor = servidor;
        _promociones = servidor.Promociones;
        _creditos = servidor.Creditos;
    }

    /// <summary>
    /// Each credit is activated right after creation. The returned DTO carries both Id and
    /// CreditoId, and the wrapper calls below take one or the other.
    /// </summary>
    private async Task<CreditoBasicoDTO> Credito(decimal valor = 1000m)
    {
        var credito = await _creditos.NuevoCredito(Servidor.NuevoCredito(Guid.NewGuid(), Guid.NewGuid(), valor));
        await _creditos.ActivarCredito(credito.CreditoId, "ana@correo", "Calle 1");
        return credito;
    }

    [Fact]
    public async Task Promocion_SeCreaActualizaSoloLoEnviadoYSeActiva()
    {
        // The state is not part of the command; a created promotion is expected to start as
        // Inactiva, with the condition and payment form NuevaPromocion sets.
        var creada = await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Navidad {Guid.NewGuid()}", 50m));
        Assert.Equal("Inactiva", creada.EstadoPromocion);
        Assert.Equal("PagoAlDia", creada.CondicionAplicacion);
        Assert.Equal("AbonoCapital", creada.FormaPago);

        // Only ValorMaximo and FormaPago are sent. The asserts below expect Nombre and
        // ValorDefecto to keep their created values, so unset fields must not overwrite anything.
        Assert.True(await _promociones.ActualizarPromocion(new ActualizarPromocionCommand
        {
            PromocionId = creada.PromocionId,
            UsuarioValvidor = "u",
            ValorMaximo = 40m,
            FormaPago = FormaPagoPromocionEnum.AbonoCuota,
        }));
        var actualizada = await _promociones.ObtenerPromocion(creada.PromocionId);
        Assert.Equal(40m, actualizada.ValorMaximo);
        Assert.Equal("AbonoCuota", actualizada.FormaPago);
        Assert.Equal(creada.Nombre, actualizada.Nombre);
        Assert.Equal(50m, actualizada.ValorDefecto);

        // Activation returns true once and false on a promotion that is already active.
        Assert.True(await _promociones.ActivarPromocion(creada.PromocionId, "u"));
        Assert.False(await _promociones.ActivarPromocion(creada.PromocionId, "u"));
        Assert.Equal("Activa", (await _promociones.ObtenerPromocion(creada.PromocionId)).EstadoPromocion);
        // An unknown id surfaces as an RpcException with NotFound, not as a null result.
        var error = await Assert.ThrowsAsync<RpcException>(() => _promociones.ObtenerPromocion(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task ObtenerPromociones_AplicaOffsetYLimit()
    {
        // Two are added so that at least two exist and index 1 of the full list is there even on a
        // fresh server.
        await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Pagina {Guid.NewGuid()}", 1m));
        await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Pagina {Guid.NewGuid()}", 1m));
        var todas = await _promociones.ObtenerPromociones(0, int.MaxValue);

        // Offset 1 with limit 1 must return the same single item as position 1 of the full list,
        // while CantidadTotal still counts everything.
        var pagina = await _promociones.ObtenerPromociones(1, 1);

        Assert.Equal(todas.CantidadTotal, pagina.CantidadTotal);
        Assert.Equal(todas.Promociones[1].PromocionId, Assert.Single(pagina.Promociones).PromocionId);
    }

    [Fact]
    public async Task Asignar_DaLaPromocionAlCreditoYReportaElDesconocido()
    {
        var promocion = await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Porcentaje {Guid.NewGuid()}", 10m, TipoValorPromocionEnum.Porcentaje));
        var credito = await Credito(800m);
        var desconocido = Guid.NewGuid();

        // While the promotion is still Inactiva, assignment affects no credit.
        var inactiva = await _promociones.AsignarPromocionCreditos(promocion.PromocionId, new[] { credito.Id }, "u");
        Assert.Equal(0, inactiva.Afectados);
        await _promociones.ActivarPromocion(promocion.PromocionId, "u");
        // The known credit is counted in Afectados, and the random id comes back in Errores with
        // its id, without failing the call.
        var asignado = await _promociones.AsignarPromocionCreditos(promocion.PromocionId, new[] { credito.Id, desconocido }, "u");

        Assert.Equal(1, asignado.Afectados);
        Assert.Equal(1, asignado.Errores.Cantidad);
        Assert.Equal(desconocido.ToString(), Assert.Single(asignado.Errores.Data).Id);
        var enCredito = await _creditos.ObtenerPromocionCredito(credito.Id);
        Assert.Equal(promocion.PromocionId, enCredito!.PromocionId);
        // A 10 percent promotion on a credit of 800 gives 800 * 10 / 100 = 80.
        Assert.Equal(80m, enCredito.Valor);
        Assert.Equal(EstadoPromocionEnCreditoEnum.Pendiente, enCredito.EstadoPromocion);
        Assert.Equal(CondicionAplicacionPromocionEnum.PagoAlDia, enCredito.CondicionAplicacion);
        var detalle = await _creditos.ObtenerDetalleCredito(credito.CreditoId);
        // The detail exposes the value type as the enum name, hence nameof.
        Assert.Equal(nameof(TipoValorPromocionEnum.Porcentaje), detalle.DetallePromocion!.TipoValorDescuento);
    }

    [Fact]
    public async Task PromocionEnCredito_SeAplicaComoPagoOVence()
    {
        var promocion = await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Abono {Guid.NewGuid()}", 100m));
        await _promociones.ActivarPromocion(promocion.PromocionId, "u");
        var pagado = await Credito(1000m);
        var vencido = await Credito(1000m);
        await _promociones.AsignarPromocionCreditos(promocion.PromocionId, new[] { pagado.Id }, "u");
        // This assignment expires one minute before now, so the same promotion is already past due
        // on the second credit.
        await _promociones.AsignarPromocionCreditos(promocion.PromocionId, new[] { vencido.Id }, "u", fechaVencimiento: DateTime.UtcNow.AddMinutes(-1));

        // The first application succeeds. A second one on the same credit, and one on the expired
        // assignment, both return false.
        Assert.True(await _creditos.AplicarPagoPromocion(pagado.Id, DateTime.UtcNow, "u"));
        Assert.False(await _creditos.AplicarPagoPromocion(pagado.Id, DateTime.UtcNow, "u"));
        Assert.False(await _creditos.AplicarPagoPromocion(vencido.Id, DateTime.UtcNow, "u"));
        var aplicada = await _creditos.ObtenerPromocionCredito(pagado.Id);
        Assert.Equal(EstadoPromocionEnCreditoEnum.Aplicada, aplicada!.EstadoPromocion);
        Assert.Equal(100m, aplicada.ValorAplicado);
        // FormaPago is AbonoCapital from NuevaPromocion, so the fixed 100 comes off capital: 1000
        // - 100 = 900.
        Assert.Equal(900m, (await _creditos.ObtenerCreditoPorId(pagado.Id)).SaldoCapital);
        Assert.Contains(await _creditos.ObtenerTransaccionesDePago(pagado.CreditoId), t => t.TipoTransaccionCredito == TipoTransaccionCreditoEnum.Pago && t.Valor == 100m);

        // Only the pending assignment whose date has passed turns Vencida; the one already
        // Aplicada keeps its state.
        Assert.True(await _creditos.VencerPromocionesEnCredito());
        Assert.Equal(EstadoPromocionEnCreditoEnum.Vencida, (await _creditos.ObtenerPromocionCredito(vencido.Id))!.EstadoPromocion);
        Assert.Equal(EstadoPromocionEnCreditoEnum.Aplicada, (await _creditos.ObtenerPromocionCredito(pagado.Id))!.EstadoPromocion);
    }

    [Fact]
    public async Task VencerPromociones_VenceLasQueYaPasaron()
    {
        var pasada = Servidor.NuevaPromocion($"Pasada {Guid.NewGuid()}", 1m);
        // Moving FechaVencimiento a day back makes this promotion due; the other keeps the 60 days
        // from NuevaPromocion.
        pasada.FechaVencimiento = DateTime.UtcNow.AddDays(-1);
        var vieja = await _servidor.CrearPromocion(pasada);
        var vigente = await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Vigente {Guid.NewGuid()}", 1m));

        Assert.True(await _promociones.VencerPromociones());

        Assert.Equal("Vencida", (await _promociones.ObtenerPromocion(vieja.PromocionId)).EstadoPromocion);
        // Expiring leaves a promotion still in date untouched, and it stays Inactiva because it
        // was never activated.
        Assert.Equal("Inactiva", (await _promociones.ObtenerPromocion(vigente.PromocionId)).EstadoPromocion);
    }
}
