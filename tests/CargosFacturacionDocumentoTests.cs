/*
 * Drives the charges, billing and certified-document wrappers against the Servidor fixture, which
 * xUnit injects into every class in the Servidor collection, so these tests share one server with
 * the others. Each test builds its own active credit through CreditoActivo and then looks for that
 * credit in lists, not at exact totals, because other tests add credits to the same server. The
 * only totals checked exactly are those returned together with their own unlimited page.
 */
using System.Text;
using Grpc.Core;
using Valvidor.Creditos.ClienteGrpc.Commands.Facturacion;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Wrapper;
using Valvidor.Creditos.ClienteGrpc.wrapper;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// Cargos, facturacion y documentos certificados, cada uno por su wrapper.
/// </summary>
[Collection("Servidor")]
public class CargosFacturacionDocumentoTests
{
    private readonly Servidor _servidor;

    public CargosFacturacionDocumentoTests(Servidor servidor)
    {
        _servidor = servidor;
    }

    /// <summary>
    /// Creates a 1000 credit for a fresh buyer and merchant, activates it by its external
    /// CreditoId, and then reads it back by its internal Id. The result is the server's view after
    /// activation, not the creation response.
    /// </summary>
    private async Task<CreditoBasicoDTO> CreditoActivo(decimal tasaPenalidad = 0m)
    {
        var comando = Servidor.NuevoCredito(Guid.NewGuid(), Guid.NewGuid(), 1000m);
        comando.TasaPenalidad = tasaPenalidad;
        var credito = await _servidor.Creditos.NuevoCredito(comando);
        await _servidor.Creditos.ActivarCredito(credito.CreditoId, "ana@correo", "Calle 1");
        return await _servidor.Creditos.ObtenerCreditoPorId(credito.Id);
    }

    [Fact]
    public async Task Cargos_SeAplicanUnaVezPorDiaALosCreditosVencidos()
    {
        var credito = await CreditoActivo(tasaPenalidad: 10m);
        var cargos = _servidor.Cargos;
        // Dates one day either side of the next due date: the day before must not list the credit,
        // and the day after must.
        var antes = credito.FechaSiguienteVencimiento.AddDays(-1);
        var despues = credito.FechaSiguienteVencimiento.AddDays(1);

        // Offset 0 with int.MaxValue as the limit takes the whole list, so only this credit's
        // presence is checked.
        Assert.DoesNotContain(credito.Id, (await cargos.ObtenerCreditosParaAplicarCargosDelDia(antes, 0, int.MaxValue)).Data);
        var delDia = await cargos.ObtenerCreditosParaAplicarCargosDelDia(despues, 0, int.MaxValue, detallePaginacion: true);
        Assert.Contains(credito.Id, delDia.Data);
        // With detallePaginacion true the total is filled in, and because the page has no limit,
        // the total must equal the items returned.
        Assert.Equal(delDia.Data.Count, delDia.CantidadTotal);

        var aplicados = await cargos.AplicarCargosCreditoPorFecha(despues, 0, int.MaxValue);
        Assert.Equal(delDia.CantidadTotal, aplicados.Afectados);
        Assert.Equal(0, aplicados.Errores.Cantidad);
        // A second run for the same date affects nothing and reports this credit as an error
        // naming the charge, which is how the once-per-day rule shows.
        var repetidos = await cargos.AplicarCargosCreditoPorFecha(despues, 0, int.MaxValue);
        Assert.Equal(0, repetidos.Afectados);
        var error = repetidos.Errores.Data.Single(e => e.CreditoId == credito.Id);
        Assert.Equal("Cargo por mora", error.NombreCargo);
        // A penalty rate of 10 is read as a percent of one installment. For example, an
        // installment of 250.00 gives a charge balance of 25.00, which means exactly one charge
        // was applied.
        Assert.Equal(Math.Round(credito.ValorCuota * 0.1m, 2), (await _servidor.Creditos.ObtenerDetalleCredito(credito.CreditoId)).SaldoCargos);
    }

    [Fact]
    public async Task Facturacion_FacturaLosPagosPendientes()
    {
        // The promotion name carries a fresh Guid so it cannot clash with other tests' promotions.
        // Activating and assigning it comes before the promotion payment.
        var promocionId = (await _servidor.CrearPromocion(Servidor.NuevaPromocion($"Factura {Guid.NewGuid()}", 100m))).PromocionId;
        await _servidor.Promociones.ActivarPromocion(promocionId, "u");
        var credito = await CreditoActivo();
        await _servidor.Promociones.AsignarPromocionCreditos(promocionId, new[] { credito.Id }, "u");
        await _servidor.Creditos.AplicarPagoPromocion(credito.Id, DateTime.UtcNow, "u");
        var facturacion = _servidor.Facturacion;
        // The billing date is a minute ahead so that the payment just stamped with DateTime.UtcNow
        // falls before it.
        var fecha = DateTime.UtcNow.AddMinutes(1);

        Assert.True(await facturacion.ActualizarValoresPendientesFacturar(fecha, 0, int.MaxValue));
        var porFacturar = await facturacion.ObtenerCreditosParaFacturar(fecha, 0, int.MaxValue, detallePaginacion: true);
        var cliente = porFacturar.Data.Single(c => c.ClienteId == credito.Cliente.Id.ToString());
        Assert.Equal(credito.Id.ToString(), Assert.Single(cliente.Creditos));
        Assert.Equal(porFacturar.Data.Count, porFacturar.CantidadTotal);

        // Billing with no limit clears every pending credit, so the next listing is empty and a
        // second billing run returns false.
        Assert.True(await facturacion.CrearFactura(new FacturarClienteCommand { FechaFacturacion = fecha, Offset = 0, Limit = int.MaxValue }));
        Assert.Empty((await facturacion.ObtenerCreditosParaFacturar(fecha)).Data);
        Assert.False(await facturacion.CrearFactura(new FacturarClienteCommand { FechaFacturacion = fecha, Offset = 0, Limit = int.MaxValue }));
        // Refreshing the pending values again must not bring the billed credit back.
        await facturacion.ActualizarValoresPendientesFacturar(fecha, 0, int.MaxValue);
        Assert.DoesNotContain((await facturacion.ObtenerCreditosParaFacturar(fecha)).Data, c => c.ClienteId == credito.Cliente.Id.ToString());
    }

    [Fact]
    public async Task Documento_CertificaUnDocumentoGuardado()
    {
        var credito = await CreditoActivo();
        var pagare = await _servidor.Creditos.ObtenerPagareBase64(credito.Cliente.Identificacion, credito.CreditoId);

        var certificado = await _servidor.Documentos.ObtenerDocumentoCertificado(pagare.Nombre);

        // Both files are Base64-encoded UTF-8 text. The certified one must start with the note's
        // full text and add a Certificado: mark.
        var texto = Encoding.UTF8.GetString(Convert.FromBase64String(certificado.File));
        Assert.StartsWith(Encoding.UTF8.GetString(Convert.FromBase64String(pagare.File)), texto);
        Assert.Contains("Certificado:", texto);
        Assert.Equal($"Certificado-{pagare.Nombre}", certificado.Nombre);
        // An unknown name must surface as an RpcException with NotFound, not as an empty file.
        var error = await Assert.ThrowsAsync<RpcException>(() => _servidor.Documentos.ObtenerDocumentoCertificado("no-existe"));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }
}
