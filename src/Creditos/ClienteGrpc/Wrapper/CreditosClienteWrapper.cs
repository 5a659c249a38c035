/*
 * Adapts the generated gRPC credit-service client into calls that take and return plain values and
 * DTOs. Every public method follows the same path: it copies its arguments into a new protobuf
 * request message, awaits the matching *Async call on the one injected client, and turns the reply
 * into a DTO, a bool, a string or a tuple, either inline or through CreditosResponseMapper. Guids
 * are sent through ToString(), DateTimes through the round-trip "o" format, and decimals are cast
 * to double, with doubles in replies cast back to decimal. The only state is that read-only
 * client, so the methods share nothing else and need no call order. Exceptions from the RPC, the
 * mappers or the conversions are not caught here and reach the caller.
 */
using Google.Protobuf;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Creditos.ClienteGrpc.Mappings;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

/// <summary>
/// Each member forwards exactly one RPC; none retries, caches or validates input beyond what the
/// protobuf setters and the type conversions themselves enforce.
/// </summary>
public class CreditosClienteWrapper : ICreditosClienteWrapper
{
    /// <summary>
    /// Generated gRPC client; every method in the class goes through this one instance, and it is
    /// never replaced after construction.
    /// </summary>
    private readonly ServicioCredito.ServicioCreditoClient _servicioCredito;

    public CreditosClienteWrapper(ServicioCredito.ServicioCreditoClient servicioCredito)
    {
        // The client is stored as given, with no null check, so a null here only surfaces as a
        // NullReferenceException on the first RPC.
        this._servicioCredito = servicioCredito;
    }

    public async Task<AceptarCondicionesCreditoDTO> AceptarCondicionesCredito(Guid id, bool acepta)
    {
        // Guid.ToString() yields the default "D" form: 32 lowercase hex digits with hyphens. Every
        // Guid this class sends uses that same form.
        var request = new AceptarCondicionesCreditoRequest
        {
            Id = id.ToString(),
            Acepta = acepta
        };
        
        // Awaiting the call throws RpcException when the server answers with a non-OK status.
        var response = await _servicioCredito.AceptarCondicionesCreditoAsync(request);

        // Only the two status fields are copied, each with the type the response declares.
        return new AceptarCondicionesCreditoDTO
        {
            EstadoCredito = response.EstadoCredito,
            ResultadoConsultaRiesgo = response.ResultadoConsultaRiesgo
        };
    }

    public async Task<AceptarCreditoDTO> AceptarCredito(Guid clienteId, bool acepta, int plazos)
    {
        var request = new AceptarCreditoRequest
        {
            Acepta = acepta,
            ClienteId = clienteId.ToString(),
            Plazos = plazos
        };
        
        // The request carries no credit id; the server's reply supplies it, and it is parsed
        // below.
        var response = await _servicioCredito.AceptarCreditoAsync(request);

        // Capital, Tasa and ValorCuota arrive as doubles and are cast to decimal. That explicit
        // cast throws OverflowException for NaN, infinities or magnitudes beyond decimal's range,
        // and it keeps about 15 significant digits. CreditoId must be a well-formed Guid string,
        // or Guid.Parse throws FormatException after the RPC has already returned.
        return new AceptarCreditoDTO
        {
            Capital = (decimal)response.Capital,
            CreditoId = Guid.Parse(response.CreditoId),
            DescripcionProducto = response.DescripcionProducto,
            EstadoCredito = response.EstadoCredito,
            FrecuenciaDias = response.FrecuenciaDias,
            ResultadoConsultaRiesgo = response.ResultadoConsultaRiesgo,
            NombreComprador = response.NombreComprador,
            NombreComercio = response.NombreComercio,
            Tasa = (decimal)response.Tasa,
            Plazos = response.Plazos,
            ValorCuota = (decimal)response.ValorCuota
        };
    }

    public async Task<bool> ActivarCredito(string creditoIdExterno, string correoElectronico,
        string direccionCompletaComprador)
    {
        // Every string assigned here must be non-null, because protobuf-generated setters reject
        // null with ArgumentNullException before the RPC is sent. The same holds for every string
        // field set in this class.
        var request = new ActivarCreditoRequest
        {
            CreditoIdExterno = creditoIdExterno,
            CorreoElectronico = correoElectronico,
            DireccionComprador = direccionCompletaComprador
        };
        
        var response = await _servicioCredito.ActivarCreditoAsync(request);

        // Procesado is returned as-is; a false result carries no reason, so callers only learn
        // whether the server reported the operation as processed.
        return response.Procesado;
    }

    public async Task<bool> ActualizarCreditoEnCartera(Guid id, string creditoIdExterno)
    {
        var request = new ActualizarCreditoEnCarteraRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ActualizarCreditoEnCarteraAsync(request);

        return response.Procesado;
    }

    /// <summary>
    /// The three ActualizarEstadoCreditoA* methods differ only in request type and RPC: the
    /// external credit id is the sole input and Procesado the sole output.
    /// </summary>
    public async Task<bool> ActualizarEstadoCreditoACerrado(string creditoIdExterno)
    {
        var request = new ActualizarEstadoCreditoACerradoRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ActualizarEstadoCreditoACerradoAsync(request);

        return response.Procesado;
    }

    public async Task<bool> ActualizarEstadoCreditoAMora(string creditoIdExterno)
    {
        var request = new ActualizarEstadoCreditoAMoraRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ActualizarEstadoCreditoAMoraAsync(request);

        return response.Procesado; 
    }

    public async Task<bool> ActualizarEstadoCreditoAPreCastigado(string creditoIdExterno)
    {
        var request = new ActualizarEstadoCreditoAPreCastigadoRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ActualizarEstadoCreditoAPreCastigadoAsync(request);

        return response.Procesado;
    }

    /// <summary>
    /// usuarioValvidor defaults to "" because a null assigned to the request field throws before
    /// any call is made.
    /// </summary>
    public async Task<bool> AplicarPagoPromocion(Guid creditoId, DateTime fecha, string usuarioValvidor = "")
    {
        // The "o" round-trip format's suffix depends on DateTime.Kind: "Z" for Utc, a "+hh:mm" or
        // "-hh:mm" offset for Local, and nothing for Unspecified. The same clock time can
        // therefore reach the server in three forms.
        var request = new AplicarPagoPromocionRequest
        {
            CreditoId = creditoId.ToString(),
            Fecha = fecha.ToString("o"),
            UsuarioValvidor = usuarioValvidor
        };
        
        var response = await _servicioCredito.AplicarPagoPromocionAsync(request);

        return response.Procesado;
    }

    /// <summary>
    /// The in-progress credit is identified by the merchant and buyer pair, not by a credit id.
    /// CancelarCreditoEnCursoConCodigoAutorizacion uses an authorization code instead.
    /// </summary>
    public async Task<bool> CancelarCreditoEnCurso(Guid comercioId, Guid compradorId)
    {
        var request = new CancelarCreditoEnCursoRequest
        {
            ComercioId = comercioId.ToString(),
            CompradorId = compradorId.ToString()
        };
        
        var response = await _servicioCredito.CancelarCreditoEnCursoAsync(request);

        return response.Procesado;
    }

    /// <summary>
    /// Returns ValueTask rather than Task, as several methods here do. Such a result must be
    /// awaited, or converted with AsTask, only once.
    /// </summary>
    public async ValueTask<bool> CastigarCredito(Guid creditoId, string notas, string usuarioValvidor)
    {
        var request = new CastigarCreditoRequest
        {
            CreditoId = creditoId.ToString(),
            Notas = notas,
            UsuarioValvidor = usuarioValvidor
        };
        
        var response = await _servicioCredito.CastigarCreditoAsync(request);

        return response.Procesado;
    }

    public async ValueTask<bool> EjecutarWorkFlowAsignarAgente(string numeroCelular, string creditoIdExterno)
    {
        var request = new EjecutarWorkFlowAsignarAgenteRequest
        {
            NumeroCelular = numeroCelular,
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.EjecutarWorkFlowAsignarAgenteAsync(request);

        return response.Procesado;
    }

    public async Task<bool> EnviarPagareCredito(EnviarPagareCreditoCommand command)
    {
        // Which command fields reach the request is decided by CreditosRequestMapper, not here.
        // The same holds for the other command-based methods that use it.
        var request = CreditosRequestMapper.Map<Credito.EnviarPagareCreditoRequest>(command);
        
        var response = await _servicioCredito.EnviarPagareCreditoAsync(request);

        return response.Procesado;
    }

    public async Task<bool> FirmarCredito(Guid clienteId, string personaClienteCreditoId, decimal cupoProductoCredito, string tokenId, string token, string correoElectronico, string direccionCompleta)
    {
        // CupoDisponible takes cupoProductoCredito cast to double, the nearest double to the
        // decimal. For example, 1500.10m becomes the double closest to 1500.1, which is not
        // exactly that value.
        var request = new FirmarCreditoRequest
        {
            ClienteId = clienteId.ToString(),
            PersonaClienteCreditoId = personaClienteCreditoId,
            CupoDisponible = (double)cupoProductoCredito,
            TokenId = tokenId,
            Token = token,
            DireccionComprador = direccionCompleta,
            PersonaCorreoElectronico = correoElectronico
        };
        
        var response = await _servicioCredito.FirmarCreditoAsync(request);

        return response.Procesado;
    }

    public async ValueTask<bool> GestionarRespuestaAnulacionAgente(GestionarRespuestaAnulacionAgenteCommand command)
    {
        var request = CreditosRequestMapper.Map<Credito.GestionarRespuestaAnulacionAgenteRequest>(command);
        
        var response = await _servicioCredito.GestionarRespuestaAnulacionAgenteAsync(request);

        return response.Procesado;
    }

    public async Task<bool> NuevaSolicitudAnulacionCredito(Guid clienteId, string creditoIdExterno, string motivoAnulacionCliente)
    {
        var request = new NuevaSolicitudAnulacionCreditoRequest
        {
            ClienteId = clienteId.ToString(),
            CreditoIdExterno = creditoIdExterno,
            MotivoAnulacionCliente = motivoAnulacionCliente
        };
        
        var response = await _servicioCredito.NuevaSolicitudAnulacionCreditoAsync(request);

        return response.Procesado;
    }

    public async Task<InformacionAnulacionesCreditoPaginadoDTO> ObtenerAnulacionesEnAgente(int offset = 0, int limit = 50)
    {
        // Paging defaults to offset 0 and limit 50, the first 50 items. Both values pass through
        // without range checks, so negative numbers reach the server unchanged.
        var request = new ObtenerAnulacionesEnAgenteRequest()
        {
            Limit = limit,
            Offset = offset
        };
        
        var response = await _servicioCredito.ObtenerAnulacionesEnAgenteAsync(request);
        
        // Response-to-DTO conversion lives in CreditosResponseMapper, as it does for most of the
        // list and detail queries below.
        return CreditosResponseMapper.Map<InformacionAnulacionesCreditoPaginadoDTO>(response);
    }

    public async Task<FileDataDTO> ObtenerCartaDeCancelacionBase64(string creditoIdExterno, string destinatario)
    {
        var request = new ObtenerCartaDeCancelacionBase64Request
        {
            CreditoIdExterno = creditoIdExterno,
            Destinatario = destinatario
        };
        
        var response = await _servicioCredito.ObtenerCartaDeCancelacionBase64Async(request);

        // Only Nombre and File are copied. Every method here that returns FileDataDTO builds this
        // same two-field shape.
        return new FileDataDTO
            {
                Nombre = response.Nombre,                        
                File = response.File,
            }
            ;
    }

    public async Task<FileDataDTO> ObtenerCartaDeSaldoBase64(string creditoIdExterno, string destinatario)
    {
        var request = new ObtenerCartaDeSaldoBase64Request
        {
            CreditoIdExterno = creditoIdExterno,
            Destinatario = destinatario
        };
        
        var response = await _servicioCredito.ObtenerCartaDeSaldoBase64Async(request);

        return new FileDataDTO
            {
                Nombre = response.Nombre,                        
                File = response.File,
            }
            ;
    }

    public async Task<FileDataDTO> ObtenerCertificadoPagareBase64(string identificacionPersona, string creditoIdExterno)
    {
        var request = new ObtenerCertificadoPagareBase64Request
        {
            IdentificacionPersona = identificacionPersona,
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ObtenerCertificadoPagareBase64Async(request);

        return new FileDataDTO
        {
            Nombre = response.Nombre,                        
            File = response.File,
        };
    }

    /// <summary>
    /// Keyed by client id alone. The mapper builds the same CreditoBasicoDTO that
    /// ObtenerCreditoPorId and NuevoCredito return.
    /// </summary>
    public async Task<CreditoBasicoDTO> ObtenerCreditoEnCurso(Guid clienteId)
    {
        var request = new ObtenerCreditoEnCursoRequest
        {
            ClienteId = clienteId.ToString()
        };
        
        var response = await _servicioCredito.ObtenerCreditoEnCursoAsync(request);

        return CreditosResponseMapper.Map<CreditoBasicoDTO>(response);
    }

    /// <summary>
    /// The default, new DateTimeOffset(), equals DateTimeOffset.MinValue and serves as the marker
    /// for "no preview day"; see the check below.
    /// </summary>
    public async Task<CreditosConPaginacionDTO> ObtenerCreditosActivos(Guid clienteId, string personaClienteCreditoId, DateTimeOffset diaVistaPrevia = new DateTimeOffset(), int offset = 0, int limit = 50, bool detallePaginacion = false)
    {
        var request = new ObtenerCreditosActivosRequest
        {
            ClienteId = clienteId.ToString(),
            PersonaClienteCreditoId = personaClienteCreditoId,
            Offset = offset,
            Limit = limit,
            DetallePaginacion = detallePaginacion
        };
        
        // Only a non-default date is sent; otherwise DiaVistaPrevia is left unset on the request.
        // A caller who passes DateTimeOffset.MinValue explicitly cannot be told apart from one who
        // omits the argument.
        if (diaVistaPrevia != new DateTimeOffset())
        {
            // DateTimeOffset.DateTime drops the offset and has Kind Unspecified, so the "o" string
            // carries the wall-clock time with no zone suffix. A value at 09:00 with offset -05:00
            // is sent as 09:00, not as 14:00 UTC.
            request.DiaVistaPrevia = diaVistaPrevia.DateTime.ToString("o");
        }
        
        var response = await _servicioCredito.ObtenerCreditosActivosAsync(request);

        return CreditosResponseMapper.Map<CreditosConPaginacionDTO>(response);
    }

    public async Task<CreditosConPaginacionDTO> ObtenerCreditosCerrados(Guid clienteId, int offset = 0, int limit = 50)
    {
        var request = new ObtenerCreditosCerradosRequest
        {
            ClienteId = clienteId.ToString(),
            Offset = offset,
            Limit = limit
        };
        
        var response = await _servicioCredito.ObtenerCreditosCerradosAsync(request);

        return CreditosResponseMapper.Map<CreditosConPaginacionDTO>(response);
    }

    public async Task<DatosCreditosDTO> ObtenerDatosCredito(Guid clienteId)
    {
        var request = new ObtenerDatosCreditosRequest
        {
            ClienteId = clienteId.ToString()
        };
        
        var response = await _servicioCredito.ObtenerDatosCreditosAsync(request);

        return CreditosResponseMapper.Map<DatosCreditosDTO>(response);
    }

    public async Task<InformacionAnulacionCreditoDTO> ObtenerDetalleAnulacionCreditoIdExterno(string creditoIdExterno)
    {
        var request = new ObtenerDetalleAnulacionCreditoIdExternoRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ObtenerDetalleAnulacionCreditoIdExternoAsync(request);

        return CreditosResponseMapper.Map<InformacionAnulacionCreditoDTO>(response);
    }

    public async Task<CreditoDetalladoDTO> ObtenerDetalleCredito(string creditoIdExterno)
    {
        var request = new ObtenerDetalleCreditoRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ObtenerDetalleCreditoAsync(request);

        return CreditosResponseMapper.Map<CreditoDetalladoDTO>(response);
    }

    public async Task<string> ObtenerImagenFirmaCredito(Guid creditoId)
    {
        var request = new ObtenerImagenFirmaCreditoRequest
        {
            CreditoId = creditoId.ToString()
        };
        
        var response = await _servicioCredito.ObtenerImagenFirmaCreditoAsync(request);

        return response.ImagenFirma;
    }

    /// <summary>
    /// There are two ObtenerPagareBase64 overloads. This one identifies the document by person
    /// identification and external credit id; the next one takes a single encrypted string. Each
    /// calls a different RPC, but both return the same FileDataDTO shape.
    /// </summary>
    public async Task<FileDataDTO> ObtenerPagareBase64(string identificacionPersona, string creditoIdExterno)
    {
        var request = new ObtenerPagareBase64Request
        {
            IdentificacionPersona = identificacionPersona,
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ObtenerPagareBase64Async(request);

        return new FileDataDTO
        {
            Nombre = response.Nombre,                        
            File = response.File,
        };
    }

    public async Task<FileDataDTO> ObtenerPagareBase64(string datosEncriptados)
    {
        var request = new ObtenerPagareBase64ConDatosEncriptadosRequest
        {
            DatosEncriptados = datosEncriptados
        };
        
        var response = await _servicioCredito.ObtenerPagareBase64ConDatosEncriptadosAsync(request);

        return new FileDataDTO
        {
            Nombre = response.Nombre,                        
            File = response.File,
        };
    }

    /// <summary>
    /// The Guid is sent as Id and the creditoId string as CreditoId; the two are separate fields of
    /// the request.
    /// </summary>
    public async Task<List<PlanDeAmortizacionDTO>> ObtenerPlanDeAmortizacion(Guid id, string creditoId)
    {
        var request = new ObtenerPlanDeAmortizacionRequest
        {
            Id = id.ToString(),
            CreditoId = creditoId
        };
        
        var response = await _servicioCredito.ObtenerPlanDeAmortizacionAsync(request);

        return CreditosResponseMapper.Map<List<PlanDeAmortizacionDTO>>(response);
    }

    public async Task<IEnumerable<int>> ObtenerPlazosPorValorCredito(decimal comercioConfiguracionTipoCreditoValorMinimo, decimal valorCredito, int cantidadDeseada)
    {
        var request = new ObtenerPlazosPorValorCreditoRequest
        {
            ComercioConfiguracionTipoCreditoValorMinimo = (double)comercioConfiguracionTipoCreditoValorMinimo,
            ValorCredito = (double)valorCredito,
            CantidadDeseada = cantidadDeseada
        };
        
        var response = await _servicioCredito.ObtenerPlazosPorValorCreditoAsync(request);

        // response.Plazos is the message's repeated field, returned without copying, so the caller
        // holds the live collection inside the response object.
        return response.Plazos;
    }

    public async Task<VerificacionContableDTO> ObtenerVerificacionContable(string tipoTransaccion, DateTime fechaInicio, DateTime fechaFin)
    {
        // Both range bounds use "o", so the Kind of each DateTime decides whether it carries Z, an
        // offset or nothing. Passing values of different Kind sends differently qualified bounds.
        var request = new ObtenerVerificacionContableRequest
        {
            TipoTransaccion = tipoTransaccion,
            FechaInicio = fechaInicio.ToString("o"),
            FechaFin = fechaFin.ToString("o")
        };
        
        var response = await _servicioCredito.ObtenerVerificacionContableAsync(request);

        return CreditosResponseMapper.Map<VerificacionContableDTO>(response);
    }

    public async ValueTask<bool> PreCastigarCredito(Guid creditoId, string notas, string usuarioValvidor)
    {
        var request = new PreCastigarCreditoRequest
        {
            CreditoId = creditoId.ToString(),
            Notas = notas,
            UsuarioValvidor = usuarioValvidor
        };
        
        var response = await _servicioCredito.PreCastigarCreditoAsync(request);

        return response.Procesado;
    }

    public async Task<bool> ReenviarOTP(Guid id, string tokenId)
    {
        var request = new ReEnviarOTPResquest
        {
            ClienteId = id.ToString(),
            TokenId = tokenId
        };
        
        var response = await _servicioCredito.ReEnviarOTPAsync(request);

        return response.Procesado;
    }

    public async ValueTask<bool> RevertirSolicitudAnulacion(Guid clienteId, string creditoIdExterno, string motivo)
    {
        var request = new RevertirSolicitudAnulacionRequest
        {
            ClienteId = clienteId.ToString(),
            CreditoIdExterno = creditoIdExterno,
            Motivo = motivo
        };
        
        var response = await _servicioCredito.RevertirSolicitudAnulacionAsync(request);

        return response.Procesado;
    }

    /// <summary>
    /// There are two SimularPlanDeAmortizacion overloads, differing in the fourth argument. This
    /// one takes a classification string and calls the ConClasificacionPersona RPC; the next takes
    /// a decimal rate and calls the plain RPC. Both default tipoCreditoConfiguracion to
    /// "NormalComercio".
    /// </summary>
    public async Task<List<SimularPlanDeAmortizacionDTO>> SimularPlanDeAmortizacion(decimal valorSolicitado, int frecuencia,
        int plazos, string clasificacionPersonaAlMomentoDelCredito, DateTime fechaCredito,
        string tipoCreditoConfiguracion = "NormalComercio")
    {
        var request = new SimularPlanDeAmortizacionConClasificacionPersonaRequest
        {
            ClasificacionPersonaAlMomentoDelCredito = clasificacionPersonaAlMomentoDelCredito,
            FechaCredito = fechaCredito.ToString("o"),
            Frecuencia = frecuencia,
            Plazos = plazos,
            TipoCreditoConfiguracion = tipoCreditoConfiguracion,
            ValorSolicitado = (double)valorSolicitado
        };
        
        var response = await _servicioCredito.SimularPlanDeAmortizacionConClasificacionPersonaAsync(request);

        return CreditosResponseMapper.Map<List<SimularPlanDeAmortizacionDTO>>(response);
    }

    public async Task<List<SimularPlanDeAmortizacionDTO>> SimularPlanDeAmortizacion(decimal valorSolicitado, int frecuencia,
        int plazos, decimal tasa, DateTime fechaCredito, string tipoCreditoConfiguracion = "NormalComercio")
    {
        var request = new SimularPlanDeAmortizacionRequest
        {
            Tasa = (double)tasa,
            FechaCredito = fechaCredito.ToString("o"),
            Frecuencia = frecuencia,
            Plazos = plazos,
            TipoCreditoConfiguracion = tipoCreditoConfiguracion,
            ValorSolicitado = (double)valorSolicitado
        };
        
        var response = await _servicioCredito.SimularPlanDeAmortizacionAsync(request);

        return CreditosResponseMapper.Map<List<SimularPlanDeAmortizacionDTO>>(response);
    }

    /// <summary>
    /// There are two SimularPlanesDeAmortizacion overloads. This one sends only the client id and
    /// the plan count; the next sends minimum value, credit value, frequency and classification
    /// directly. Both ask for 3 plans unless told otherwise.
    /// </summary>
    public async Task<SimularPlanesDeAmortizacionDTO> SimularPlanesDeAmortizacion(Guid clienteId, int cantidadDeseadaPlanes = 3)
    {
        var request = new SimularPlanesDeAmortizacionrequest
        {
            ClienteId = clienteId.ToString(),
            CantidadDeseadaPlanes = cantidadDeseadaPlanes
        };
        
        var response = await _servicioCredito.SimularPlanesDeAmortizacionAsync(request);

        return CreditosResponseMapper.Map<SimularPlanesDeAmortizacionDTO>(response);
    }

    public async Task<SimularPlanesDeAmortizacionDTO> SimularPlanesDeAmortizacion(decimal valorMinimoComercioConfiguracionDefecto,
        decimal valorCredito, int frecuenciaDias, string clasificacion,
        string tipoCreditoConfiguracion = "NormalComercio",
        int cantidadDeseadaPlanes = 3)
    {
        var request = new SimularPlanesDeAmortizacionPorValorCreditorequest
        {
            ValorMinimoComercioConfiguracionDefecto = (double)valorMinimoComercioConfiguracionDefecto,
            ValorCredito = (double)valorCredito,
            FrecuenciaDias = frecuenciaDias,
            Clasificacion = clasificacion,
            TipoCreditoConfiguracion = tipoCreditoConfiguracion,
            CantidadDeseadaPlanes = cantidadDeseadaPlanes
        };
        
        var response = await _servicioCredito.SimularPlanesDeAmortizacionPorValorCreditoAsync(request);

        return CreditosResponseMapper.Map<SimularPlanesDeAmortizacionDTO>(response);
    }

    public async Task<bool> TransferirAnulacionAgente()
    {
        // TransferirAnulacionAgente, VencerPromocionesEnCredito and ObtenerTasasConfiguracion take
        // no input, so each sends the well-known Empty message.
        var request = new Google.Protobuf.WellKnownTypes.Empty();
        
        var response = await _servicioCredito.TransferirAnulacionAgenteAsync(request);

        return response.Procesado;
    }

    public async ValueTask<bool> VencerPromocionesEnCredito()
    {
        var request = new Google.Protobuf.WellKnownTypes.Empty();
        
        var response = await _servicioCredito.VencerPromocionesEnCreditoAsync(request);

        return response.Procesado;
    }

    #region Nuevas implementaciones para referidos

    public async Task<ConsultaRiesgoCreditoDTO> ConsultaRiesgo(Guid compradorId, decimal valorSolicitado)
    {
        var request = new ConsultaRiesgoRequest
        {
            CompradorId = compradorId.ToString(),
            ValorSolicitado = (double)valorSolicitado
        };
        
        var response = await _servicioCredito.ConsultaRiesgoAsync(request);

        // NivelRiesgo must match a ResultadoConsultaRiesgoCreditoEnum member name exactly, since
        // this Enum.Parse overload is case-sensitive, or be a number string. Any other text,
        // including an empty string, throws ArgumentException after the RPC has returned.
        return new ConsultaRiesgoCreditoDTO
        {
            EjecucionId = response.EjecucionId,
            Motivo = response.Motivo,
            Resultado = Enum.Parse<ResultadoConsultaRiesgoCreditoEnum>(response.NivelRiesgo)
        };
    }

    public async Task<string> EnviarOTP(Guid clienteId, MedioEnvioEnum medioEnvio, string correoElectronico = "")
    {
        // medioEnvio.ToString() sends the enum member name; a value not defined in MedioEnvioEnum
        // would go out as its number. correoElectronico defaults to "" so the null rule of the
        // protobuf setter is met when it is omitted.
        var request = new EnviarOTPRequest
        {
            ClienteId = clienteId.ToString(),
            MedioEnvio = medioEnvio.ToString(),
            CorreoElectronico = correoElectronico,
        };
        
        var response = await _servicioCredito.EnviarOTPAsync(request);

        return response.PinId;
    }

    public async Task<CreditoBasicoDTO> ObtenerCreditoPorId(Guid creditoId)
    {
        var request = new ObtenerCreditoPorIdRequest 
        {
            CreditoId = creditoId.ToString(),
        };
        
        var response = await _servicioCredito.ObtenerCreditoPorIdAsync(request);

        return CreditosResponseMapper.Map<CreditoBasicoDTO>(response);
    }

    public async Task<ICollection<TransaccionCreditoDTO>> ObtenerTransaccionesDePago(string creditoIdExterno)
    {
        var request = new ObtenerTransaccionesDePagoRequest
        {
            CreditoIdExterno = creditoIdExterno
        };
        
        var response = await _servicioCredito.ObtenerTransaccionesDePagoAsync(request);

        return CreditosResponseMapper.Map<ICollection<TransaccionCreditoDTO>>(response);
    }

    public async Task<PromocionEnCreditoDTO?> ObtenerPromocionCredito(Guid idCredito)
    {
        var request = new ObtenerPromocionCreditoRequest
        {
            IdCredito = idCredito.ToString(),
        };
        
        var response = await _servicioCredito.ObtenerPromocionCreditoAsync(request);
        
        // The declared result is nullable, so callers must be ready for a null DTO.
        return CreditosResponseMapper.Map<PromocionEnCreditoDTO?>(response);
    }

    public async Task<CreditoVendedorDTO> ObtenerDatosVendedorPorCreditoId(Guid creditoId)
    {
        var request = new ObtenerDatosVendedorPorCreditoIdRequest
        {
            CreditoId = creditoId.ToString(),
        };
        
        var response = await _servicioCredito.ObtenerDatosVendedorPorCreditoIdAsync(request);
        
        return CreditosResponseMapper.Map<CreditoVendedorDTO>(response);
    }

    public async ValueTask<bool> ActualizarEstadoValidacionConfirmada(Guid creditoId)
    {
        var request = new ActualizarEstadoValidacionConfirmadaRequest
        {
            ClienteId = creditoId.ToString(),
        };
        
        var response = await _servicioCredito.ActualizarEstadoValidacionConfirmadaAsync(request);
        
        return response.Procesado;
    }

    public async ValueTask<bool> RechazarCreditoEnCurso(Guid creditoId)
    {
        var request = new RechazarCreditoEnCursoRequest 
        {
            ClienteId = creditoId.ToString(),
        };
        
        var response = await _servicioCredito.RechazarCreditoEnCursoAsync(request);
        
        return response.Procesado;
    }

    public async Task<CreditoBasicoDTO> NuevoCredito(NuevoCreditoComercioCommand command)
    {
        // Both conversions go through the mappers, so this method adds nothing beyond the RPC
        // itself.
        var request = CreditosRequestMapper.Map<Credito.NuevoCreditoRequest>(command);
        var response = await _servicioCredito.NuevoCreditoAsync(request);
        
        return CreditosResponseMapper.Map<CreditoBasicoDTO>(response);
    }

    public async ValueTask<bool> AnularCredito(AnularCreditoCommand command)
    {
        // The request is built inline rather than through CreditosRequestMapper. EstadoAnulacion
        // is sent as the enum member name and both Guids in "D" form. The string properties of the
        // command must be non-null.
        var request = new Credito.AnularCreditoRequest
        {
            ComercioId = command.ComercioId.ToString(),
            CreditoIdExterno = command.CreditoIdExterno,
            MotivoAnulacion = command.MotivoAnulacion,
            EstadoAnulacion = command.EstadoAnulacion.ToString(), 
            VendedorId = command.VendedorId.ToString(),
            NombreVendedor = command.NombreVendedor,
            UsuarioValvidor = command.UsuarioValvidor
        };
        
        var response = await _servicioCredito.AnularCreditoAsync(request);
        
        return response.Procesado;
    }

    public async Task<SolicitudesAnulacionCreditoEnVendedorDTO> ObtenerSolicitudesAnulacionCreditoEnVendedor(Guid comercioId, int offset = 0, int limit = 50)
    {
        // Same 0/50 paging defaults as ObtenerAnulacionesEnAgente, scoped to one merchant.
        var request = new ObtenerSolicitudesAnulacionCreditoEnVendedorRequest
        {
            ComercioId = comercioId.ToString(), 
            Limit = limit,
            Offset = offset
        };

        var response = await _servicioCredito.ObtenerSolicitudesAnulacionCreditoEnVendedorAsync(request);
        
        return CreditosResponseMapper.Map<SolicitudesAnulacionCreditoEnVendedorDTO>(response);
    }

    /// <summary>
    /// Reads the dedicated TieneCreditoEnCurso field of the reply rather than Procesado.
    /// </summary>
    public async Task<bool> TieneCreditoEnCurso(Guid clienteId)
    {
        var request = new TieneCreditoEnCursoRequest
        {
            ClienteId = clienteId.ToString(),
        };
        
        var response = await _servicioCredito.TieneCreditoEnCursoAsync(request);
        
        return response.TieneCreditoEnCurso;
    }

    public async ValueTask<bool> TransferirSolicitudAnulacionAgente(string creditoIdExterno, Guid comercioId, string motivo, Guid empleadoId, string empleadoNombreCompleto)
    {
        var request = new TransferirSolicitudAnulacionAgenteRequest
        {
            CreditoIdExterno = creditoIdExterno,
            ComercioId = comercioId.ToString(),
            Motivo = motivo,
            EmpleadoId = empleadoId.ToString(),
            EmpleadoNombreCompleto = empleadoNombreCompleto,
        };

        var response = await _servicioCredito.TransferirSolicitudAnulacionAgenteAsync(request);
        
        return response.Procesado;
    }

    /// <summary>
    /// transaccionIdExterno and motivo default to "" so they can be omitted without tripping the
    /// null rule of the protobuf setters.
    /// </summary>
    public async Task<(bool Procesado, decimal Capital)> CancelarCreditoEnCursoConCodigoAutorizacion(Guid comercioId, string codigoAutorizacion, string transaccionIdExterno = "", string motivo = "")
    {
        var request = new CancelarCreditoEnCursoPorCodigoAutorizacionRequest
        {
            CodigoAutorizacion = codigoAutorizacion,
            ComercioId = comercioId.ToString(),
            Motivo = motivo,
            TransaccionIdExterno = transaccionIdExterno
        };
        
        var response = await _servicioCredito.CancelarCreditoEnCursoPorCodigoAutorizacionAsync(request);
        
        // Returns a named tuple so callers get both the flag and the amount. Capital is cast from
        // double to decimal, which throws OverflowException for NaN or out-of-range values.
        return (response.Procesado, (decimal)response.Capital);
    }


    /// <summary>
    /// Unlike the cancel method above, transaccionIdExterno has no default here, so callers must
    /// always supply it, and it must be non-null.
    /// </summary>
    public async Task<CreditoPorCodigoAutorizacionDTO> ObtenerCreditoPorCodigoAutorizacion(Guid comercioId, string codigoAutorizacion, string transaccionIdExterno)
    {
        var request = new ObtenerCreditoPorCodigoAutorizacionRequest
        {
            CodigoAutorizacion = codigoAutorizacion,
            ComercioId = comercioId.ToString(),
            TransaccionIdExterno = transaccionIdExterno
        };

        var response = await _servicioCredito.ObtenerCreditoPorCodigoAutorizacionAsync(request);

        return CreditosResponseMapper.Map<CreditoPorCodigoAutorizacionDTO>(response);
    }

    public async Task<List<TasaConfiguracionDTO>> ObtenerTasasConfiguracion()
    {
        var request = new Google.Protobuf.WellKnownTypes.Empty();

        var response = await _servicioCredito.ObtenerTasaConfiguracionAsync(request);

        return CreditosResponseMapper.Map<List<TasaConfiguracionDTO>>(response);
    }

    public async Task<bool> ActualizarAcuerdoDeCredito(string personaIdentificacion, string acuerdoCreditoId, decimal personaCupo)
    {
        var request = new ActualizarAcuerdoDeCreditoRequest
        {
            PersonaIdentificacion = personaIdentificacion,
            AcuerdoCreditoId = acuerdoCreditoId,
            PersonaCupo = (double)personaCupo
        };

        var response = await _servicioCredito.ActualizarAcuerdoDeCreditoAsync(request);

        // Success is read from response.Resultado rather than the Procesado field the other
        // bool-returning methods use.
        return response.Resultado;
    }

    #endregion

    public async Task<ResumenCreditoDTO> ObtenerTotalCreditosActivos(DateTime fechaInicio, DateTime fechaFin)
    {
        var request = new ObtenerTotalCreditosActivosRequest
        {
            FechaInicio = fechaInicio.ToString("o"),
            FechaFin = fechaFin.ToString("o")
        };

        var response = await _servicioCredito.ObtenerTotalCreditosActivosAsync(request);
        
        // Cantidad is copied as received. Valor is cast from double to decimal under the same
        // overflow and 15-digit precision rules as the other double fields.
        return new ResumenCreditoDTO
        {
            Cantidad = response.Cantidad,
            Valor = (decimal)response.Valor
        };
    }

    /// <summary>
    /// Offset and limit have no defaults here, unlike the other paged queries. The date bounds
    /// follow the same "o" Kind rules as ObtenerVerificacionContable.
    /// </summary>
    public async Task<CreditosConPaginacionDTO> ObtenerCreditosActivosPorFecha(DateTime fechaInicio, DateTime fechaFin, int offset, int limit)
    {
        var request = new ObtenerCreditosActivosPorFechaRequest
        {
            FechaInicio = fechaInicio.ToString("o"),
            FechaFin = fechaFin.ToString("o"),
            Offset = offset,
            Limit = limit
        };

        var response = await _servicioCredito.ObtenerCreditosActivosPorFechaAsync(request);

        return CreditosResponseMapper.Map<CreditosConPaginacionDTO>(response);
    }
}
