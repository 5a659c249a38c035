/*
 * Checks the mappers between the protobuf credit messages and the client's DTOs and commands, with
 * no server involved. Detallado builds one fully filled detailed response that the response tests
 * reuse, either directly or reparsed as the basic message. Each test then either reads mapped
 * values or breaks a single field to see the mapper throw. The request test goes the other way,
 * from commands to request messages, and starts from the command that Servidor.NuevoCredito
 * builds.
 */
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Creditos.ClienteGrpc.Mappings;
using EstadoAnulacionEnum = Valvidor.Creditos.ClienteGrpc.Enums.EstadoAnulacionEnum;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// Las reglas de los mappers del cliente de creditos: lectura estricta de ids, fechas y enums.
/// </summary>
public class MapeoTests
{
    /// <summary>
    /// Every date field gets this one text with an explicit -05:00 offset, so a mapper that moves
    /// it to UTC must land five hours later, at 15:00.
    /// </summary>
    private const string Fecha = "2026-03-04T10:00:00-05:00";

    /// <summary>
    /// One id fills every id field and Fecha fills every date field, so no field is empty and any
    /// single field can be broken on its own to see which failure it causes.
    /// </summary>
    private static CreditoDetalladoResponse Detallado()
    {
        var id = Guid.NewGuid().ToString();
        return new CreditoDetalladoResponse
        {
            Id = id,
            UltimaTransaccionId = id,
            FechaCreacion = Fecha,
            FechaActivacion = Fecha,
            FechaActualizacion = Fecha,
            FechaSiguienteVencimiento = Fecha,
            FechaUltimoPago = Fecha,
            FechaUltimaTransaccion = Fecha,
            FechaUltimaSolicitudAnulacion = Fecha,
            ConsultaRiesgo = new ConsultaRiesgoCreditoResponse { Resultado = "VideoSelfie" },
            Cliente = new CreditoPersonaResponse { Id = id, ClasificacionAlMomento = "B", CupoAlMomento = 250.5 },
            Vendedor = new CreditoVendedorResponse { Id = id, ComercioId = id, SucursalId = id, DispositivoId = id },
            Anulacion = new AnulacionCreditoResponse
            {
                VendedorId = id,
                FechaSolicitud = Fecha,
                FechaProceso = Fecha,
                FechaReversionSolicitud = Fecha,
                Agente = new AnulacionCreditoAgenteResponse { FechaAsignacion = Fecha },
            },
        };
    }

    [Fact]
    public void Detallado_LlevaLasFechasAUtcYDejaNuloLoOpcional()
    {
        var dto = CreditosResponseMapper.Map<CreditoDetalladoDTO>(Detallado());

        // 10:00 at -05:00 plus five hours gives 15:00 UTC; Kind is asserted separately because
        // DateTime equality ignores Kind.
        Assert.Equal(new DateTime(2026, 3, 4, 15, 0, 0, DateTimeKind.Utc), dto.FechaCreacion);
        Assert.Equal(DateTimeKind.Utc, dto.FechaCreacion.Kind);
        Assert.Equal(ResultadoConsultaRiesgoCreditoEnum.VideoSelfie, dto.ConsultaRiesgo.Resultado);
        Assert.Equal("B", dto.Cliente.ClasificacionAlMomentoDelCredito);
        // The response carries 250.5 as a double, which is exactly representable, so the decimal
        // comes out as 250.5m.
        Assert.Equal(250.5m, dto.Cliente.CupoAlMomentoDelCredito);
        // SaldoCalculado and DetallePromocion are never set in Detallado, and the mapper is
        // expected to give null for them rather than an empty object.
        Assert.Null(dto.SaldoCalculado);
        Assert.Null(dto.DetallePromocion);
    }

    [Fact]
    public void Basico_FallaConIdFechaOEnumIlegibles()
    {
        // The basic response is read from the detailed one's bytes, so it gets values wherever the
        // two messages share field numbers. Reparsing on every call gives each case its own
        // message to break without touching the others.
        var bytes = Google.Protobuf.MessageExtensions.ToByteArray(Detallado());
        CreditoBasicoResponse Basico() => CreditoBasicoResponse.Parser.ParseFrom(bytes);
        Assert.NotNull(CreditosResponseMapper.Map<CreditoBasicoDTO>(Basico()));

        var idMalo = Basico();
        idMalo.Id = "no-es-guid";
        Assert.Throws<FormatException>(() => CreditosResponseMapper.Map<CreditoBasicoDTO>(idMalo));
        var fechaMala = Basico();
        // An empty string is not a readable date and must throw instead of becoming a default
        // date.
        fechaMala.FechaUltimoPago = "";
        Assert.Throws<FormatException>(() => CreditosResponseMapper.Map<CreditoBasicoDTO>(fechaMala));
        var enumMalo = Basico();
        // Only the exact enum name passes; lowercase text is expected to raise ArgumentException.
        enumMalo.ConsultaRiesgo.Resultado = "aprobado";
        Assert.Throws<ArgumentException>(() => CreditosResponseMapper.Map<CreditoBasicoDTO>(enumMalo));
    }

    [Fact]
    public void Paginacion_MapeaLaDeudaYCadaCredito()
    {
        var respuesta = new ObtenerCreditosConPaginacionResponse
        {
            Limit = 5,
            Offset = 10,
            CantidadTotalCreditos = 11,
            DeudaTotal = new SaldoCreditoCalculadoResponse { SaldoTotal = 9, SaldoCapital = 7, SaldoIntereses = 2, FechaVista = "2026-01-02" },
        };
        respuesta.Creditos.Add(Detallado());

        var dto = CreditosResponseMapper.Map<CreditosConPaginacionDTO>(respuesta);

        // Tuples compare item by item, so all three paging values are checked in one assert; 11L
        // matches the long count.
        Assert.Equal((5, 10, 11L), (dto.Limit, dto.Offset, dto.CantidadTotalCreditos));
        Assert.Equal((9m, 7m, 2m), (dto.DeudaTotal.SaldoTotal, dto.DeudaTotal.SaldoCapital, dto.DeudaTotal.SaldoIntereses));
        // A date-only text is expected to map to midnight of that day, and the comparison ignores
        // Kind.
        Assert.Equal(new DateTime(2026, 1, 2), dto.DeudaTotal.FechaVista);
        Assert.Single(dto.Creditos);
    }

    [Fact]
    public void NuevoCredito_EnviaEnumsPorNombreYIdsComoTexto()
    {
        var comando = Servidor.NuevoCredito(Guid.NewGuid(), Guid.NewGuid(), 99.5m);
        comando.ResultadoConsultaRiesgo.NivelRiesgo = ResultadoConsultaRiesgoCreditoEnum.PreguntaSeguridad;
        comando.FechaCreacion = new DateTime(2026, 3, 4, 15, 0, 0, DateTimeKind.Utc);
        // The current culture is switched to es-ES around the mapping and put back before the
        // asserts, so the expected texts show that the request does not take the thread's culture.
        var cultura = System.Globalization.CultureInfo.CurrentCulture;
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("es-ES");

        var request = CreditosRequestMapper.Map<NuevoCreditoRequest>(comando);
        System.Globalization.CultureInfo.CurrentCulture = cultura;

        // Seven fractional digits and a trailing Z are the shape of the round-trip "o" format of a
        // UTC DateTime.
        Assert.Equal("2026-03-04T15:00:00.0000000Z", request.FechaCreacion);

        Assert.Equal("PreguntaSeguridad", request.ResultadoConsultaRiesgo.NivelRiesgo);
        // This test never sets it: SaldoVencido comes from Servidor.NuevoCredito.
        Assert.Equal("SaldoVencido", request.MetodoCalculoPenalidad);
        Assert.Equal(comando.CompradorId.ToString(), request.CompradorId);
        // The decimal 99.5m becomes the double 99.5 in the request.
        Assert.Equal(99.5, request.Valor);

        // A second command type checks that the anulacion state is also sent by its enum name.
        var respuesta = CreditosRequestMapper.Map<GestionarRespuestaAnulacionAgenteRequest>(new GestionarRespuestaAnulacionAgenteCommand
        {
            CreditoIdExterno = "CR-1",
            EstadoAnulacion = EstadoAnulacionEnum.AnuladoPorReversionVendedor,
            Motivo = "m",
            UsuarioValvidor = "u",
        });
        Assert.Equal("AnuladoPorReversionVendedor", respuesta.EstadoAnulacion);
    }
}
