// Stand-in del back end de creditos: el servicio ServicioCredito en memoria. Cada respuesta sale de
// la peticion y de lo que guardaron las llamadas anteriores; un id desconocido responde NotFound.
using System.Text;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

/// <summary>
/// Serves the credit gRPC service from the credits kept in the shared Almacen: each call runs its
/// work inside Almacen.Con, under one lock, so it reads and changes that state in turn with the
/// other stub services. A credit is born in NuevoCredito as "EnCurso" and moves by state strings
/// through condition acceptance, acceptance, OTP signing with a pin issued by EnviarOTP, validation
/// and ActivarCredito to "Activo", then on to the portfolio, annulment and promotion calls. Calls
/// keyed by client find the latest credit still in an in-progress state through EnCursoDe. Calls
/// keyed by id use Almacen.Buscar, and an unknown id ends the call with a NotFound RpcException.
/// Reads hand back Clone copies of the stored messages, while payments, disbursements and promotion
/// payments are recorded as transactions through Registrar.
/// </summary>
public class ServicioCreditoStub : ServicioCredito.ServicioCreditoBase
{
    private static readonly string[] EstadosEnCurso = { "EnCurso", "CondicionesAceptadas", "Aceptado", "Firmado", "ValidacionConfirmada" };

    private readonly Almacen _almacen;

    public ServicioCreditoStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    private CreditoGuardado EnCursoDe(string clienteId) =>
        _almacen.Creditos.LastOrDefault(c => c.Credito.Cliente.Id == clienteId && EstadosEnCurso.Contains(c.Credito.EstadoCredito))
        ?? throw Almacen.NoEncontrado($"Un credito en curso del cliente {clienteId}");

    private static void Cambiar(CreditoGuardado guardado, string estado)
    {
        guardado.Credito.EstadoCredito = estado;
        guardado.Credito.FechaActualizacion = Almacen.Fecha(DateTime.UtcNow);
    }

    private bool CambiarEstado(string id, string estado, Action<CreditoBasicoResponse>? cambio = null)
    {
        var guardado = _almacen.Buscar(id);
        cambio?.Invoke(guardado.Credito);
        Cambiar(guardado, estado);
        return true;
    }

    #region Originacion

    public override Task<ConsultaRiesgoResponse> ConsultaRiesgo(ConsultaRiesgoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        // Se niega a quien tiene un credito en mora o castigado.
        var enMora = _almacen.Creditos.Where(c => c.Credito.Cliente.Id == request.CompradorId)
            .FirstOrDefault(c => c.Credito.EstadoCredito is "Mora" or "PreCastigado" or "Castigado");
        return new ConsultaRiesgoResponse
        {
            EjecucionId = Guid.NewGuid().ToString(),
            NivelRiesgo = enMora == null ? "Aprobado" : "Negado",
            Motivo = enMora == null ? $"Sin creditos en mora; valor solicitado {request.ValorSolicitado}" : $"Credito {enMora.Credito.CreditoId} en {enMora.Credito.EstadoCredito}",
        };
    });

    public override Task<CreditoBasicoResponse> NuevoCredito(NuevoCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var ahora = DateTime.UtcNow;
        var plan = Almacen.Plan(request.Valor, request.Plazo, request.Tasa, request.FrecuenciaDias, ahora);
        var credito = new CreditoBasicoResponse
        {
            Id = Guid.NewGuid().ToString(),
            CreditoId = $"CR-{_almacen.Creditos.Count + 1:D6}",
            EstadoCredito = "EnCurso",
            EstadoMora = "AlDia",
            AcuerdoCreditoId = request.AcuerdoCreditoId,
            ValorCuota = plan.Count > 0 ? plan[0].ValorCuota : 0,
            Capital = request.Valor,
            Tasa = request.Tasa,
            FrecuenciaDias = request.FrecuenciaDias,
            Plazos = request.Plazo,
            DescripcionProducto = request.Descripcion,
            UltimaTransaccionId = Guid.Empty.ToString(),
            SaldoCapital = request.Valor,
            ConsultaRiesgo = new ConsultaRiesgoCreditoResponse
            {
                EjecucionId = request.ResultadoConsultaRiesgo.EjecucionId,
                Resultado = request.ResultadoConsultaRiesgo.NivelRiesgo,
                Motivo = request.ResultadoConsultaRiesgo.Motivo,
                FechaConsulta = Almacen.Fecha(ahora),
            },
            FechaCreacion = Almacen.Fecha(ahora),
            FechaActivacion = Almacen.Nunca,
            FechaActualizacion = Almacen.Fecha(ahora),
            FechaSiguienteVencimiento = plan.Count > 0 ? plan[0].FechaVencimiento : Almacen.Nunca,
            FechaUltimoPago = Almacen.Nunca,
            FechaUltimaTransaccion = Almacen.Nunca,
            FechaUltimaSolicitudAnulacion = Almacen.Nunca,
            Cliente = new CreditoPersonaResponse
            {
                Id = request.CompradorId,
                Nombre = request.NombreComprador,
                Celular = request.NumeroCelularComprador,
                Identificacion = request.IdentificacionComprador,
                TipoIdentificacion = request.TipoIdentificacionComprador,
                ClasificacionAlMomento = request.ClasificacionComprador,
                CupoAlMomento = request.CupoDisponibleComprador,
                ScoreRiesgoAlMomentoDelCredito = request.ScoreRiesgoComercioAlMomentoDelCreditoComprador,
            },
            Vendedor = new CreditoVendedorResponse
            {
                Id = request.VendedorId,
                ComercioId = request.ComercioId,
                NombreComercio = request.NombreComercio,
                NombreComercioComercial = request.NombreComercioComercial,
                SucursalId = request.SucursalId,
                NombreSucursal = request.NombreSucursal,
                DispositivoId = request.DispositivoId,
                NombreDispositivo = request.NombreDispositivo,
                Nombre = request.NombreVendedor,
                Celular = request.NumeroCelularVendedor,
                Identificacion = request.IdentificacionComercio,
                TipoIdentificacion = request.TipoIdentificacionComercio,
                ClasificacionAlMomentoDelCredito = request.ClasificacionComercioAlMomentoDelCredito,
                VendedorIdExterno = request.VendedorIdExterno,
                ScoreRiesgoAlMomentoDelCredito = request.ScoreRiesgoComercioAlMomentoDelCredito,
                ComisionAlMomentoDelCredito = request.ComisionComercioAlMomentoDelCredito,
            },
            Anulacion = new AnulacionCreditoResponse
            {
                EstadoAnulacion = "Ninguno",
                VendedorId = Guid.Empty.ToString(),
                FechaSolicitud = Almacen.Nunca,
                FechaReversionSolicitud = Almacen.Nunca,
                FechaProceso = Almacen.Nunca,
                Agente = new AnulacionCreditoAgenteResponse { FechaAsignacion = Almacen.Nunca },
                PuedeSolicitarAnulacion = true,
            },
            TipoCredito = request.TipoCredito,
            TipoCreditoConfiguracion = request.TipoCreditoConfiguracion,
            CodigoAutorizacion = (_almacen.Creditos.Count + 100001).ToString(),
            TasaDeInteresDiaria = request.FrecuenciaDias > 0 ? request.Tasa / request.FrecuenciaDias : 0,
            MetodoCalculoMora = request.MetodoCalculoPenalidad,
            TasaMoraDiaria = request.TasaPenalidad,
        };
        _almacen.Creditos.Add(new CreditoGuardado
        {
            Credito = credito,
            TransaccionIdExterno = request.TransaccionIdExterno,
            SucursalIdExterno = request.SucursalIdExterno,
        });
        return credito.Clone();
    });

    public override Task<TieneCreditoEnCursoResponse> TieneCreditoEnCurso(TieneCreditoEnCursoRequest request, ServerCallContext context) => _almacen.Con(() =>
        new TieneCreditoEnCursoResponse
        {
            TieneCreditoEnCurso = _almacen.Creditos.Any(c => c.Credito.Cliente.Id == request.ClienteId && EstadosEnCurso.Contains(c.Credito.EstadoCredito))
        });

    public override Task<CreditoBasicoResponse> ObtenerCreditoEnCurso(ObtenerCreditoEnCursoRequest request, ServerCallContext context) =>
        _almacen.Con(() => EnCursoDe(request.ClienteId).Credito.Clone());

    public override Task<AceptarCondicionesCreditoResponse> AceptarCondicionesCredito(AceptarCondicionesCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.Id);
        Cambiar(guardado, request.Acepta ? "CondicionesAceptadas" : "Rechazado");
        return new AceptarCondicionesCreditoResponse
        {
            EstadoCredito = guardado.Credito.EstadoCredito,
            ResultadoConsultaRiesgo = guardado.Credito.ConsultaRiesgo.Resultado,
        };
    });

    public override Task<AceptarCreditoResponse> AceptarCredito(AceptarCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = EnCursoDe(request.ClienteId);
        var credito = guardado.Credito;
        if (request.Acepta)
        {
            credito.Plazos = request.Plazos;
            var plan = Almacen.Plan(credito.Capital, credito.Plazos, credito.Tasa, credito.FrecuenciaDias, DateTime.UtcNow);
            credito.ValorCuota = plan[0].ValorCuota;
            credito.FechaSiguienteVencimiento = plan[0].FechaVencimiento;
        }
        Cambiar(guardado, request.Acepta ? "Aceptado" : "Rechazado");
        return new AceptarCreditoResponse
        {
            CreditoId = credito.Id,
            EstadoCredito = credito.EstadoCredito,
            ResultadoConsultaRiesgo = credito.ConsultaRiesgo.Resultado,
            NombreComprador = credito.Cliente.Nombre,
            NombreComercio = credito.Vendedor.NombreComercio,
            Capital = credito.Capital,
            DescripcionProducto = credito.DescripcionProducto,
            Tasa = credito.Tasa,
            Plazos = credito.Plazos,
            FrecuenciaDias = credito.FrecuenciaDias,
            ValorCuota = credito.ValorCuota,
        };
    });

    public override Task<EnviarOTPResponse> EnviarOTP(EnviarOTPRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var pinId = Guid.NewGuid().ToString();
        _almacen.Pines[pinId] = request.ClienteId;
        return new EnviarOTPResponse { PinId = pinId };
    });

    public override Task<ReEnviarOTPResponse> ReEnviarOTP(ReEnviarOTPResquest request, ServerCallContext context) => _almacen.Con(() =>
        new ReEnviarOTPResponse
        {
            Procesado = _almacen.Pines.TryGetValue(request.TokenId, out var cliente) && cliente == request.ClienteId
        });

    public override Task<FirmarCreditoResponse> FirmarCredito(FirmarCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        // Solo firma con un pin emitido para ese cliente.
        if (!_almacen.Pines.TryGetValue(request.TokenId, out var cliente) || cliente != request.ClienteId || request.Token.Length == 0)
        {
            return new FirmarCreditoResponse { Procesado = false };
        }
        var guardado = EnCursoDe(request.ClienteId);
        guardado.ImagenFirma = Convert.ToBase64String(Encoding.UTF8.GetBytes(
            $"Firma de {guardado.Credito.Cliente.Nombre} ({request.PersonaCorreoElectronico}, {request.DireccionComprador}) para {guardado.Credito.CreditoId}"));
        _almacen.Pines.Remove(request.TokenId);
        Cambiar(guardado, "Firmado");
        return new FirmarCreditoResponse { Procesado = true };
    });

    public override Task<ActualizarEstadoValidacionConfirmadaResponse> ActualizarEstadoValidacionConfirmada(ActualizarEstadoValidacionConfirmadaRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        Cambiar(EnCursoDe(request.ClienteId), "ValidacionConfirmada");
        return new ActualizarEstadoValidacionConfirmadaResponse { Procesado = true };
    });

    public override Task<ActivarCreditoResponse> ActivarCredito(ActivarCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        var credito = guardado.Credito;
        var ahora = DateTime.UtcNow;
        credito.FechaActivacion = Almacen.Fecha(ahora);
        credito.FechaSiguienteVencimiento = Almacen.Fecha(ahora.AddDays(credito.FrecuenciaDias));
        Registrar(guardado, "Desembolso", credito.Capital, ahora, new() { ["Capital"] = credito.Capital });
        Cambiar(guardado, "Activo");
        return new ActivarCreditoResponse { Procesado = true };
    });

    public override Task<CancelarCreditoEnCursoResponse> CancelarCreditoEnCurso(CancelarCreditoEnCursoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = EnCursoDe(request.CompradorId);
        var procesado = guardado.Credito.Vendedor.ComercioId == request.ComercioId;
        if (procesado)
        {
            Cambiar(guardado, "Cancelado");
        }
        return new CancelarCreditoEnCursoResponse { Procesado = procesado };
    });

    public override Task<RechazarCreditoEnCursoResponse> RechazarCreditoEnCurso(RechazarCreditoEnCursoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        Cambiar(EnCursoDe(request.ClienteId), "Rechazado");
        return new RechazarCreditoEnCursoResponse { Procesado = true };
    });

    private CreditoGuardado PorCodigo(string comercioId, string codigoAutorizacion, string transaccionIdExterno) =>
        _almacen.Creditos.FirstOrDefault(c => c.Credito.Vendedor.ComercioId == comercioId
            && c.Credito.CodigoAutorizacion == codigoAutorizacion
            && (transaccionIdExterno.Length == 0 || c.TransaccionIdExterno == transaccionIdExterno))
        ?? throw Almacen.NoEncontrado($"El credito con codigo {codigoAutorizacion}");

    public override Task<ObtenerCreditoPorCodigoAutorizacionResponse> ObtenerCreditoPorCodigoAutorizacion(ObtenerCreditoPorCodigoAutorizacionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = PorCodigo(request.ComercioId, request.CodigoAutorizacion, request.TransaccionIdExterno);
        return new ObtenerCreditoPorCodigoAutorizacionResponse
        {
            EstadoCredito = guardado.Credito.EstadoCredito,
            Valor = guardado.Credito.Capital,
            VendedorIdExterno = guardado.Credito.Vendedor.VendedorIdExterno,
            SucursalIdExterno = guardado.SucursalIdExterno,
            CodigoAutorizacion = guardado.Credito.CodigoAutorizacion,
            TransaccionIdExterno = guardado.TransaccionIdExterno,
            FechaSolicitud = guardado.Credito.FechaCreacion,
        };
    });

    public override Task<CancelarCreditoEnCursoPorCodigoAutorizacionResponse> CancelarCreditoEnCursoPorCodigoAutorizacion(CancelarCreditoEnCursoPorCodigoAutorizacionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = PorCodigo(request.ComercioId, request.CodigoAutorizacion, request.TransaccionIdExterno);
        var procesado = EstadosEnCurso.Contains(guardado.Credito.EstadoCredito);
        if (procesado)
        {
            guardado.Credito.MensajeError = request.Motivo;
            Cambiar(guardado, "Cancelado");
        }
        return new CancelarCreditoEnCursoPorCodigoAutorizacionResponse { Procesado = procesado, Capital = guardado.Credito.Capital };
    });

    #endregion

    #region Consultas

    public override Task<CreditoBasicoResponse> ObtenerCreditoPorId(ObtenerCreditoPorIdRequest request, ServerCallContext context) =>
        _almacen.Con(() => _almacen.Buscar(request.CreditoId).Credito.Clone());

    /// <summary>
    /// El detalle comparte los numeros de campo del credito basico, asi que se lee de sus bytes y se
    /// completan los saldos.
    /// </summary>
    private CreditoDetalladoResponse Detalle(CreditoGuardado guardado, string fechaVista)
    {
        var credito = guardado.Credito;
        var detalle = CreditoDetalladoResponse.Parser.ParseFrom(credito.ToByteString());
        var pagado = credito.Capital - credito.SaldoCapital;
        detalle.CapitalPagado = pagado;
        detalle.PagoTotal = credito.SaldoCapital;
        detalle.PagoAlDia = credito.EstadoCredito == "Mora" ? credito.ValorCuota : 0;
        detalle.ValorSiguienteCuota = credito.ValorCuota;
        detalle.TasaDeInteresPeriodo = credito.Tasa;
        detalle.CreditoParaPreCastigar = credito.EstadoCredito == "Mora";
        detalle.CreditoParaCastigar = credito.EstadoCredito == "PreCastigado";
        detalle.SaldoCargos = guardado.Cargos.Sum(c => c.Valor);
        detalle.SaldoCalculado = new SaldoCreditoCalculadoResponse
        {
            SaldoTotal = credito.SaldoCapital,
            SaldoCapital = credito.SaldoCapital,
            FechaVista = fechaVista,
        };
        if (guardado.Promocion != null)
        {
            var promocion = _almacen.BuscarPromocion(guardado.Promocion.PromocionId);
            detalle.DetallePromocion = new DetallePromocionCreditoResponse
            {
                DescuentoImagenUrl = promocion.ImagenPromocionalUrl,
                PromocionId = guardado.Promocion.PromocionId,
                TipoValorDescuento = promocion.TipoValor,
                Valor = guardado.Promocion.Valor,
                FechaVigenciaPromocion = guardado.Promocion.FechaCreacion,
                FechaVencimientoPromocion = guardado.Promocion.FechaVencimiento,
            };
        }
        return detalle;
    }

    public override Task<CreditoDetalladoResponse> ObtenerDetalleCredito(ObtenerDetalleCreditoRequest request, ServerCallContext context) =>
        _almacen.Con(() => Detalle(_almacen.Buscar(request.CreditoIdExterno), Almacen.Fecha(DateTime.UtcNow)));

    private ObtenerCreditosConPaginacionResponse Pagina(List<CreditoGuardado> creditos, int offset, int limit, string fechaVista)
    {
        var respuesta = new ObtenerCreditosConPaginacionResponse
        {
            Offset = offset,
            Limit = limit,
            CantidadTotalCreditos = creditos.Count,
            DeudaTotal = new SaldoCreditoCalculadoResponse
            {
                SaldoTotal = creditos.Sum(c => c.Credito.SaldoCapital),
                SaldoCapital = creditos.Sum(c => c.Credito.SaldoCapital),
                FechaVista = fechaVista,
            },
        };
        respuesta.Creditos.AddRange(creditos.Skip(offset).Take(limit).Select(c => Detalle(c, fechaVista)));
        return respuesta;
    }

    public override Task<ObtenerCreditosConPaginacionResponse> ObtenerCreditosActivos(ObtenerCreditosActivosRequest request, ServerCallContext context) => _almacen.Con(() =>
        Pagina(_almacen.Creditos.Where(c => c.Credito.Cliente.Id == request.ClienteId && Almacen.EstadosActivos.Contains(c.Credito.EstadoCredito)).ToList(),
            request.Offset, request.Limit, request.HasDiaVistaPrevia ? request.DiaVistaPrevia : Almacen.Fecha(DateTime.UtcNow)));

    public override Task<ObtenerCreditosConPaginacionResponse> ObtenerCreditosCerrados(ObtenerCreditosCerradosRequest request, ServerCallContext context) => _almacen.Con(() =>
        Pagina(_almacen.Creditos.Where(c => c.Credito.Cliente.Id == request.ClienteId && c.Credito.EstadoCredito == "Cerrado").ToList(),
            request.Offset, request.Limit, Almacen.Fecha(DateTime.UtcNow)));

    private List<CreditoGuardado> ActivosEntre(string fechaInicio, string fechaFin)
    {
        var inicio = Almacen.Leer(fechaInicio);
        var fin = Almacen.Leer(fechaFin);
        return _almacen.Creditos.Where(c => Almacen.EstadosActivos.Contains(c.Credito.EstadoCredito))
            .Where(c => Almacen.Leer(c.Credito.FechaCreacion) is var f && f >= inicio && f <= fin)
            .ToList();
    }

    public override Task<ObtenerCreditosConPaginacionResponse> ObtenerCreditosActivosPorFecha(ObtenerCreditosActivosPorFechaRequest request, ServerCallContext context) => _almacen.Con(() =>
        Pagina(ActivosEntre(request.FechaInicio, request.FechaFin), request.Offset, request.Limit, Almacen.Fecha(DateTime.UtcNow)));

    public override Task<ObtenerTotalCreditosActivosResponse> ObtenerTotalCreditosActivos(ObtenerTotalCreditosActivosRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = ActivosEntre(request.FechaInicio, request.FechaFin);
        return new ObtenerTotalCreditosActivosResponse { Cantidad = creditos.Count, Valor = creditos.Sum(c => c.Credito.Capital) };
    });

    public override Task<ObtenerDatosCreditosResponse> ObtenerDatosCreditos(ObtenerDatosCreditosRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = _almacen.Creditos.Where(c => c.Credito.Cliente.Id == request.ClienteId).Select(c => c.Credito).ToList();
        int Cuantos(params string[] estados) => creditos.Count(c => estados.Contains(c.EstadoCredito));
        var activos = creditos.Where(c => Almacen.EstadosActivos.Contains(c.EstadoCredito)).ToList();
        var pagos = _almacen.Creditos.Where(c => c.Credito.Cliente.Id == request.ClienteId).SelectMany(c => c.Transacciones).Where(t => t.TipoTransaccionCredito == "Pago").ToList();
        return new ObtenerDatosCreditosResponse
        {
            NumeroCreditosRealizados = creditos.Count,
            NumeroCreditosAlDia = Cuantos("Activo", "EnCartera"),
            NumeroCreditosMora = Cuantos("Mora"),
            NumeroCreditosMorosos = Cuantos("Mora", "PreCastigado"),
            NumeroCreditosCastigado = Cuantos("Castigado"),
            NumeroCreditosPagados = Cuantos("Cerrado"),
            NumeroCreditosAnulados = Cuantos("Anulado"),
            NumeroCreditosEnCartera = Cuantos("EnCartera"),
            NumeroPagosRealizados = pagos.Count,
            FechaSiguienteVencimiento = activos.Select(c => c.FechaSiguienteVencimiento).OrderBy(f => f).FirstOrDefault() ?? Almacen.Nunca,
            FechaUltimoPago = pagos.Select(p => p.FechaTransaccion).OrderBy(f => f).LastOrDefault() ?? Almacen.Nunca,
            FechaUltimaActualizacion = creditos.Select(c => c.FechaActualizacion).OrderBy(f => f).LastOrDefault() ?? Almacen.Nunca,
            TieneCreditoEnCurso = creditos.Any(c => EstadosEnCurso.Contains(c.EstadoCredito)),
            CapitalConsumido = activos.Sum(c => c.SaldoCapital),
        };
    });

    public override Task<CreditoVendedorResponse> ObtenerDatosVendedorPorCreditoId(ObtenerDatosVendedorPorCreditoIdRequest request, ServerCallContext context) =>
        _almacen.Con(() => _almacen.Buscar(request.CreditoId).Credito.Vendedor.Clone());

    private static void Registrar(CreditoGuardado guardado, string tipo, double valor, DateTime fecha, Dictionary<string, double> complementarios)
    {
        var transaccion = new TransaccionPago
        {
            TransaccionId = Guid.NewGuid().ToString(),
            TipoTransaccionCredito = tipo,
            Valor = valor,
            FechaTransaccion = Almacen.Fecha(fecha),
        };
        transaccion.ValoresComplementarios.Add(complementarios);
        transaccion.InformacionAdicional.Add("CreditoIdExterno", guardado.Credito.CreditoId);
        guardado.Transacciones.Add(transaccion);
        guardado.Credito.UltimaTransaccionId = transaccion.TransaccionId;
        guardado.Credito.FechaUltimaTransaccion = transaccion.FechaTransaccion;
    }

    public override Task<ObtenerTransaccionesDePagoResponse> ObtenerTransaccionesDePago(ObtenerTransaccionesDePagoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var respuesta = new ObtenerTransaccionesDePagoResponse();
        respuesta.Transacciones.AddRange(_almacen.Buscar(request.CreditoIdExterno).Transacciones.Select(t => t.Clone()));
        return respuesta;
    });

    public override Task<ObtenerVerificacionContableResponse> ObtenerVerificacionContable(ObtenerVerificacionContableRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var inicio = Almacen.Leer(request.FechaInicio);
        var fin = Almacen.Leer(request.FechaFin);
        var transacciones = _almacen.Creditos.SelectMany(c => c.Transacciones)
            .Where(t => t.TipoTransaccionCredito == request.TipoTransaccion)
            .Where(t => Almacen.Leer(t.FechaTransaccion) is var f && f >= inicio && f <= fin)
            .ToList();
        double Suma(string concepto) => transacciones.Sum(t => t.ValoresComplementarios.TryGetValue(concepto, out var v) ? v : 0);
        return new ObtenerVerificacionContableResponse
        {
            ValorPagado = transacciones.Sum(t => t.Valor),
            ValorPagadoCapital = Suma("Capital"),
            ValorPagadoIntereses = Suma("Intereses"),
            ValorPagadoInteresesSinCausar = Suma("InteresesSinCausar"),
            MayorValorPagado = Suma("MayorValorPagado"),
        };
    });

    #endregion

    #region Amortizacion

    private static SimularPlanDeAmortizacionResponse Simulacion(double valor, int plazos, double tasa, int frecuencia, string fecha)
    {
        var respuesta = new SimularPlanDeAmortizacionResponse();
        respuesta.PlanDeAmortizacion.AddRange(Almacen.Plan(valor, plazos, tasa, frecuencia, Almacen.Leer(fecha)));
        return respuesta;
    }

    public override Task<SimularPlanDeAmortizacionResponse> SimularPlanDeAmortizacion(SimularPlanDeAmortizacionRequest request, ServerCallContext context) =>
        _almacen.Con(() => Simulacion(request.ValorSolicitado, request.Plazos, request.Tasa, request.Frecuencia, request.FechaCredito));

    public override Task<SimularPlanDeAmortizacionResponse> SimularPlanDeAmortizacionConClasificacionPersona(SimularPlanDeAmortizacionConClasificacionPersonaRequest request, ServerCallContext context) =>
        _almacen.Con(() => Simulacion(request.ValorSolicitado, request.Plazos, _almacen.TasaDe(request.ClasificacionPersonaAlMomentoDelCredito), request.Frecuencia, request.FechaCredito));

    private SimularPlanesDeAmortizacionResponse Planes(double valorMinimo, double valor, int frecuencia, string clasificacion, int cantidad)
    {
        var tasa = _almacen.TasaDe(clasificacion);
        var ahora = DateTime.UtcNow;
        var respuesta = new SimularPlanesDeAmortizacionResponse { FrecuenciaDias = frecuencia, Fecha = Almacen.Fecha(ahora) };
        foreach (var plazos in Almacen.Plazos(valorMinimo, valor, cantidad))
        {
            var plan = new PlanesDeAmortizacionListResponse();
            plan.Planes.AddRange(Almacen.Plan(valor, plazos, tasa, frecuencia, ahora));
            respuesta.Planes.Add(plan);
        }
        respuesta.Cantidad = respuesta.Planes.Count;
        return respuesta;
    }

    /// <summary>
    /// Por cliente: el valor es su cupo, y la clasificacion y la frecuencia las de su ultimo credito.
    /// </summary>
    public override Task<SimularPlanesDeAmortizacionResponse> SimularPlanesDeAmortizacion(SimularPlanesDeAmortizacionrequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var ultimo = _almacen.Creditos.LastOrDefault(c => c.Credito.Cliente.Id == request.ClienteId)?.Credito
            ?? throw Almacen.NoEncontrado($"El cliente {request.ClienteId}");
        return Planes(0, ultimo.Cliente.CupoAlMomento, ultimo.FrecuenciaDias, ultimo.Cliente.ClasificacionAlMomento, request.CantidadDeseadaPlanes);
    });

    public override Task<SimularPlanesDeAmortizacionResponse> SimularPlanesDeAmortizacionPorValorCredito(SimularPlanesDeAmortizacionPorValorCreditorequest request, ServerCallContext context) =>
        _almacen.Con(() => Planes(request.ValorMinimoComercioConfiguracionDefecto, request.ValorCredito, request.FrecuenciaDias, request.Clasificacion, request.CantidadDeseadaPlanes));

    public override Task<ObtenerPlanDeAmortizacionResponse> ObtenerPlanDeAmortizacion(ObtenerPlanDeAmortizacionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.Id);
        var credito = guardado.Credito;
        var inicio = credito.FechaActivacion == Almacen.Nunca ? credito.FechaCreacion : credito.FechaActivacion;
        var pagado = credito.Capital - credito.SaldoCapital;
        var respuesta = new ObtenerPlanDeAmortizacionResponse();
        foreach (var cuota in Almacen.Plan(credito.Capital, credito.Plazos, credito.Tasa, credito.FrecuenciaDias, Almacen.Leer(inicio)))
        {
            // Lo pagado de capital cubre las cuotas en orden.
            var capitalPagado = Math.Min(pagado, cuota.Capital);
            pagado -= capitalPagado;
            respuesta.PlanDeAmortizacion.Add(new PlanDeAmortizacionDTOResponse
            {
                NumeroCuota = cuota.NumeroCuota,
                FechaVencimiento = cuota.FechaVencimiento,
                FechaDePago = Almacen.Nunca,
                Estado = capitalPagado >= cuota.Capital ? "Pagada" : "Pendiente",
                Capital = new PlanDetalleResponse { Esperado = cuota.Capital - capitalPagado, Pagado = capitalPagado, Monto = cuota.Capital },
                Intereses = new PlanDetalleResponse { Esperado = cuota.Interes, Monto = cuota.Interes },
                ValorCuota = cuota.ValorCuota,
                Monto = cuota.ValorCuota,
                Diferencia = cuota.ValorCuota - capitalPagado,
            });
        }
        return respuesta;
    });

    public override Task<ObtenerPlazosPorValorCreditoResponse> ObtenerPlazosPorValorCredito(ObtenerPlazosPorValorCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var respuesta = new ObtenerPlazosPorValorCreditoResponse();
        respuesta.Plazos.AddRange(Almacen.Plazos(request.ComercioConfiguracionTipoCreditoValorMinimo, request.ValorCredito, request.CantidadDeseada));
        return respuesta;
    });

    public override Task<ObtenerTasaConfiguracionResponse> ObtenerTasaConfiguracion(Empty request, ServerCallContext context) => _almacen.Con(() =>
    {
        var respuesta = new ObtenerTasaConfiguracionResponse();
        respuesta.Tasas.AddRange(_almacen.Tasas.Select(t => t.Clone()));
        return respuesta;
    });

    #endregion

    #region Documentos

    /// <summary>Arma el documento del credito y lo guarda por su nombre, que es su id de documento.</summary>
    private (string File, string Nombre) Documento(string tipo, CreditoBasicoResponse credito, string destinatario)
    {
        var texto = $"{tipo}\nCredito: {credito.CreditoId}\nCliente: {credito.Cliente.Nombre} ({credito.Cliente.Identificacion})\n"
            + $"Destinatario: {destinatario}\nCapital: {credito.Capital}\nSaldo: {credito.SaldoCapital}\nEstado: {credito.EstadoCredito}\n";
        var documento = (File: Convert.ToBase64String(Encoding.UTF8.GetBytes(texto)), Nombre: $"{tipo.Replace(' ', '-')}-{credito.CreditoId}.txt");
        _almacen.Documentos[documento.Nombre] = documento.File;
        return documento;
    }

    private CreditoBasicoResponse DePersona(string identificacion, string creditoIdExterno)
    {
        var credito = _almacen.Buscar(creditoIdExterno).Credito;
        return credito.Cliente.Identificacion == identificacion ? credito : throw Almacen.NoEncontrado($"El credito {creditoIdExterno} de {identificacion}");
    }

    public override Task<ObtenerPagareBase64Response> ObtenerPagareBase64(ObtenerPagareBase64Request request, ServerCallContext context) => _almacen.Con(() =>
    {
        var (file, nombre) = Documento("Pagare", DePersona(request.IdentificacionPersona, request.CreditoIdExterno), request.IdentificacionPersona);
        return new ObtenerPagareBase64Response { File = file, Nombre = nombre };
    });

    /// <summary>
    /// El stand-in no conoce el cifrado del back end: toma los datos como base64 de
    /// "identificacion|creditoIdExterno".
    /// </summary>
    public override Task<ObtenerPagareBase64Response> ObtenerPagareBase64ConDatosEncriptados(ObtenerPagareBase64ConDatosEncriptadosRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var datos = Encoding.UTF8.GetString(Convert.FromBase64String(request.DatosEncriptados)).Split('|');
        var (file, nombre) = Documento("Pagare", DePersona(datos[0], datos[^1]), datos[0]);
        return new ObtenerPagareBase64Response { File = file, Nombre = nombre };
    });

    public override Task<ObtenerCertificadoPagareBase64Response> ObtenerCertificadoPagareBase64(ObtenerCertificadoPagareBase64Request request, ServerCallContext context) => _almacen.Con(() =>
    {
        var (file, nombre) = Documento("Certificado pagare", DePersona(request.IdentificacionPersona, request.CreditoIdExterno), request.IdentificacionPersona);
        return new ObtenerCertificadoPagareBase64Response { File = file, Nombre = nombre };
    });

    public override Task<ObtenerCartaDeSaldoBase64Response> ObtenerCartaDeSaldoBase64(ObtenerCartaDeSaldoBase64Request request, ServerCallContext context) => _almacen.Con(() =>
    {
        var (file, nombre) = Documento("Carta de saldo", _almacen.Buscar(request.CreditoIdExterno).Credito, request.Destinatario);
        return new ObtenerCartaDeSaldoBase64Response { File = file, Nombre = nombre };
    });

    public override Task<ObtenerCartaDeCancelacionBase64Response> ObtenerCartaDeCancelacionBase64(ObtenerCartaDeCancelacionBase64Request request, ServerCallContext context) => _almacen.Con(() =>
    {
        var (file, nombre) = Documento("Carta de cancelacion", _almacen.Buscar(request.CreditoIdExterno).Credito, request.Destinatario);
        return new ObtenerCartaDeCancelacionBase64Response { File = file, Nombre = nombre };
    });

    public override Task<ObtenerImagenFirmaCreditoResponse> ObtenerImagenFirmaCredito(ObtenerImagenFirmaCreditoRequest request, ServerCallContext context) =>
        _almacen.Con(() => new ObtenerImagenFirmaCreditoResponse { ImagenFirma = _almacen.Buscar(request.CreditoId).ImagenFirma });

    public override Task<EnviarPagareCreditoResponse> EnviarPagareCredito(EnviarPagareCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        guardado.PagareEnviado = request.PersonaCorreoElectronico.Length > 0;
        return new EnviarPagareCreditoResponse { Procesado = guardado.PagareEnviado };
    });

    #endregion

    #region Anulacion

    private static void Anulacion(CreditoGuardado guardado, string estado, Action<AnulacionCreditoResponse> cambio)
    {
        var anulacion = guardado.Credito.Anulacion;
        anulacion.EstadoAnulacion = estado;
        cambio(anulacion);
        anulacion.PuedeSolicitarAnulacion = estado == "Ninguno";
        anulacion.PuedeRevertirSolicitudAnulacion = estado == "EnVendedor";
        guardado.Credito.FechaActualizacion = Almacen.Fecha(DateTime.UtcNow);
    }

    private CreditoGuardado DelCliente(string clienteId, string creditoIdExterno)
    {
        var guardado = _almacen.Buscar(creditoIdExterno);
        return guardado.Credito.Cliente.Id == clienteId ? guardado : throw Almacen.NoEncontrado($"El credito {creditoIdExterno} del cliente {clienteId}");
    }

    public override Task<NuevaSolicitudAnulacionCreditoResponse> NuevaSolicitudAnulacionCredito(NuevaSolicitudAnulacionCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = DelCliente(request.ClienteId, request.CreditoIdExterno);
        var procesado = guardado.Credito.Anulacion.PuedeSolicitarAnulacion;
        if (procesado)
        {
            var ahora = Almacen.Fecha(DateTime.UtcNow);
            Anulacion(guardado, "EnVendedor", a => { a.MotivoCliente = request.MotivoAnulacionCliente; a.FechaSolicitud = ahora; });
            guardado.Credito.FechaUltimaSolicitudAnulacion = ahora;
        }
        return new NuevaSolicitudAnulacionCreditoResponse { Procesado = procesado };
    });

    public override Task<RevertirSolicitudAnulacionResponse> RevertirSolicitudAnulacion(RevertirSolicitudAnulacionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = DelCliente(request.ClienteId, request.CreditoIdExterno);
        var procesado = guardado.Credito.Anulacion.PuedeRevertirSolicitudAnulacion;
        if (procesado)
        {
            Anulacion(guardado, "Ninguno", a => { a.MotivoReversionSolicitud = request.Motivo; a.FechaReversionSolicitud = Almacen.Fecha(DateTime.UtcNow); });
        }
        return new RevertirSolicitudAnulacionResponse { Procesado = procesado };
    });

    public override Task<ObtenerSolicitudesAnulacionCreditoEnVendedorResponse> ObtenerSolicitudesAnulacionCreditoEnVendedor(ObtenerSolicitudesAnulacionCreditoEnVendedorRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = _almacen.Creditos.Select(c => c.Credito)
            .Where(c => c.Vendedor.ComercioId == request.ComercioId && c.Anulacion.EstadoAnulacion == "EnVendedor").ToList();
        var respuesta = new ObtenerSolicitudesAnulacionCreditoEnVendedorResponse { Total = creditos.Count };
        respuesta.Creditos.AddRange(creditos.Skip(request.Offset).Take(request.Limit).Select(c => c.Clone()));
        return respuesta;
    });

    public override Task<AnularCreditoResponse> AnularCredito(AnularCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        var procesado = guardado.Credito.Vendedor.ComercioId == request.ComercioId;
        if (procesado)
        {
            Anulacion(guardado, request.EstadoAnulacion, a =>
            {
                a.MotivoVendedor = request.MotivoAnulacion;
                a.VendedorId = request.VendedorId;
                a.NombreVendedor = request.NombreVendedor;
                a.FechaProceso = Almacen.Fecha(DateTime.UtcNow);
            });
            Cambiar(guardado, "Anulado");
        }
        return new AnularCreditoResponse { Procesado = procesado };
    });

    public override Task<TransferirSolicitudAnulacionAgenteResponse> TransferirSolicitudAnulacionAgente(TransferirSolicitudAnulacionAgenteRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        var procesado = guardado.Credito.Vendedor.ComercioId == request.ComercioId;
        if (procesado)
        {
            Anulacion(guardado, "EsperandoAgente", a =>
            {
                a.MotivoVendedor = request.Motivo;
                a.VendedorId = request.EmpleadoId;
                a.NombreVendedor = request.EmpleadoNombreCompleto;
                a.RequiereAnulacionPorAgente = true;
            });
        }
        return new TransferirSolicitudAnulacionAgenteResponse { Procesado = procesado };
    });

    /// <summary>Pasa a los agentes toda solicitud que sigue en el vendedor.</summary>
    public override Task<TransferirAnulacionAgenteResponse> TransferirAnulacionAgente(Empty request, ServerCallContext context) => _almacen.Con(() =>
    {
        foreach (var guardado in _almacen.Creditos.Where(c => c.Credito.Anulacion.EstadoAnulacion == "EnVendedor"))
        {
            Anulacion(guardado, "EsperandoAgente", a => a.RequiereAnulacionPorAgente = true);
        }
        return new TransferirAnulacionAgenteResponse { Procesado = true };
    });

    /// <summary>Asigna la anulacion al agente de ese numero de celular.</summary>
    public override Task<EjecutarWorkFlowAsignarAgenteResponse> EjecutarWorkFlowAsignarAgente(EjecutarWorkFlowAsignarAgenteRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        var procesado = guardado.Credito.Anulacion.EstadoAnulacion == "EsperandoAgente";
        if (procesado)
        {
            Anulacion(guardado, "EsperandoRespuesta", a =>
            {
                a.Agente.AgenteAsignado = request.NumeroCelular;
                a.Agente.FechaAsignacion = Almacen.Fecha(DateTime.UtcNow);
            });
        }
        return new EjecutarWorkFlowAsignarAgenteResponse { Procesado = procesado };
    });

    private static AnulacionAgenteResponse EnAgente(CreditoBasicoResponse credito) => new()
    {
        CreditoId = credito.Id,
        CreditoIdExterno = credito.CreditoId,
        MotivoAnulacionComprador = credito.Anulacion.MotivoCliente,
        NombreComprador = credito.Cliente.Nombre,
        MotivoAnulacionVendedor = credito.Anulacion.MotivoVendedor,
        NombreVendedor = credito.Anulacion.NombreVendedor,
        CompradorId = credito.Cliente.Id,
        UsuarioValvidorAsignado = credito.Anulacion.Agente.AgenteAsignado,
        FechaAsignacionAgente = credito.Anulacion.Agente.FechaAsignacion,
        FechaSolicitud = credito.Anulacion.FechaSolicitud,
    };

    public override Task<ObtenerAnulacionesEnAgenteResponse> ObtenerAnulacionesEnAgente(ObtenerAnulacionesEnAgenteRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = _almacen.Creditos.Select(c => c.Credito)
            .Where(c => c.Anulacion.EstadoAnulacion is "EsperandoAgente" or "EsperandoRespuesta").ToList();
        var respuesta = new ObtenerAnulacionesEnAgenteResponse { CantidadTotal = creditos.Count };
        respuesta.Anulaciones.AddRange(creditos.Skip(request.Offset).Take(request.Limit).Select(c =>
        {
            var anulacion = EnAgente(c);
            anulacion.CantidadTotal = creditos.Count;
            return anulacion;
        }));
        return respuesta;
    });

    public override Task<ObtenerDetalleAnulacionCreditoIdExternoResponse> ObtenerDetalleAnulacionCreditoIdExterno(ObtenerDetalleAnulacionCreditoIdExternoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        // Ambos mensajes comparten los numeros de campo 1 a 10.
        var anulacion = EnAgente(_almacen.Buscar(request.CreditoIdExterno).Credito);
        return ObtenerDetalleAnulacionCreditoIdExternoResponse.Parser.ParseFrom(anulacion.ToByteString());
    });

    public override Task<GestionarRespuestaAnulacionAgenteResponse> GestionarRespuestaAnulacionAgente(GestionarRespuestaAnulacionAgenteRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoIdExterno);
        Anulacion(guardado, request.EstadoAnulacion, a =>
        {
            a.MotivoAgente = request.Motivo;
            a.Agente.ProcesadoPorAgente = request.UsuarioValvidor;
            a.FechaProceso = Almacen.Fecha(DateTime.UtcNow);
        });
        if (request.EstadoAnulacion.StartsWith("Anulado"))
        {
            Cambiar(guardado, "Anulado");
        }
        return new GestionarRespuestaAnulacionAgenteResponse { Procesado = true };
    });

    #endregion

    #region Cartera

    public override Task<ActualizarCreditoEnCarteraResponse> ActualizarCreditoEnCartera(ActualizarCreditoEnCarteraRequest request, ServerCallContext context) =>
        _almacen.Con(() => new ActualizarCreditoEnCarteraResponse { Procesado = CambiarEstado(request.CreditoIdExterno, "EnCartera") });

    public override Task<ActualizarEstadoCreditoACerradoResponse> ActualizarEstadoCreditoACerrado(ActualizarEstadoCreditoACerradoRequest request, ServerCallContext context) =>
        _almacen.Con(() => new ActualizarEstadoCreditoACerradoResponse { Procesado = CambiarEstado(request.CreditoIdExterno, "Cerrado") });

    public override Task<ActualizarEstadoCreditoAMoraResponse> ActualizarEstadoCreditoAMora(ActualizarEstadoCreditoAMoraRequest request, ServerCallContext context) =>
        _almacen.Con(() => new ActualizarEstadoCreditoAMoraResponse { Procesado = CambiarEstado(request.CreditoIdExterno, "Mora", c => c.EstadoMora = "EnMora") });

    public override Task<ActualizarEstadoCreditoAPreCastigadoResponse> ActualizarEstadoCreditoAPreCastigado(ActualizarEstadoCreditoAPreCastigadoRequest request, ServerCallContext context) =>
        _almacen.Con(() => new ActualizarEstadoCreditoAPreCastigadoResponse { Procesado = CambiarEstado(request.CreditoIdExterno, "PreCastigado") });

    public override Task<PreCastigarCreditoResponse> PreCastigarCredito(PreCastigarCreditoRequest request, ServerCallContext context) =>
        _almacen.Con(() => new PreCastigarCreditoResponse { Procesado = CambiarEstado(request.CreditoId, "PreCastigado", c => c.MensajeError = request.Notas) });

    public override Task<CastigarCreditoResponse> CastigarCredito(CastigarCreditoRequest request, ServerCallContext context) =>
        _almacen.Con(() => new CastigarCreditoResponse { Procesado = CambiarEstado(request.CreditoId, "Castigado", c => c.MensajeError = request.Notas) });

    public override Task<ActualizarAcuerdoDeCreditoResponse> ActualizarAcuerdoDeCredito(ActualizarAcuerdoDeCreditoRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = _almacen.Creditos.Select(c => c.Credito).Where(c => c.Cliente.Identificacion == request.PersonaIdentificacion).ToList();
        foreach (var credito in creditos)
        {
            credito.AcuerdoCreditoId = request.AcuerdoCreditoId;
            credito.Cliente.CupoAlMomento = request.PersonaCupo;
        }
        return new ActualizarAcuerdoDeCreditoResponse { Resultado = creditos.Count > 0 };
    });

    #endregion

    #region Promociones en un credito

    public override Task<ObtenerPromocionCreditoResponse> ObtenerPromocionCredito(ObtenerPromocionCreditoRequest request, ServerCallContext context) =>
        _almacen.Con(() => _almacen.Buscar(request.IdCredito).Promocion?.Clone() ?? throw Almacen.NoEncontrado($"Una promocion del credito {request.IdCredito}"));

    /// <summary>Aplica la promocion pendiente y vigente del credito como un pago a capital.</summary>
    public override Task<AplicarPagoPromocionResponse> AplicarPagoPromocion(AplicarPagoPromocionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var guardado = _almacen.Buscar(request.CreditoId);
        var promocion = guardado.Promocion;
        var fecha = Almacen.Leer(request.Fecha);
        if (promocion == null || promocion.EstadoPromocion != "Pendiente" || fecha > Almacen.Leer(promocion.FechaVencimiento))
        {
            return new AplicarPagoPromocionResponse { Procesado = false };
        }
        var credito = guardado.Credito;
        var valor = Math.Min(promocion.Valor, credito.SaldoCapital);
        credito.SaldoCapital -= valor;
        credito.FechaUltimoPago = Almacen.Fecha(fecha);
        Registrar(guardado, "Pago", valor, fecha, new() { ["Capital"] = valor });
        guardado.Transacciones[^1].InformacionAdicional.Add("UsuarioValvidor", request.UsuarioValvidor);
        promocion.EstadoPromocion = "Aplicada";
        promocion.ValorAplicado = valor;
        promocion.FechaAplicado = Almacen.Fecha(fecha);
        return new AplicarPagoPromocionResponse
        {
            Procesado = true,
            Id = credito.UltimaTransaccionId,
            BalanceTotal = credito.SaldoCapital,
            CapitalPagado = valor,
            TotalPagado = valor,
        };
    });

    public override Task<VencerPromocionesEnCreditoResponse> VencerPromocionesEnCredito(Empty request, ServerCallContext context) => _almacen.Con(() =>
    {
        var ahora = DateTime.UtcNow;
        foreach (var promocion in _almacen.Creditos.Select(c => c.Promocion)
            .Where(p => p != null && p.EstadoPromocion == "Pendiente" && Almacen.Leer(p.FechaVencimiento) < ahora))
        {
            promocion!.EstadoPromocion = "Vencida";
        }
        return new VencerPromocionesEnCreditoResponse { Procesado = true };
    });

    #endregion
}
