/*
 * Converts credit-service gRPC response messages into the client's DTOs using a set of static Map
 * overloads, one per response type. Callers pick an overload by passing a response. Composite
 * mappers, such as the page mapper and the detailed-loan mapper, call the private overloads for
 * nested messages like client, seller, cancellation, risk check, promotion and computed balance.
 * Numbers go through explicit decimal casts, identifiers through Guid.Parse, text dates through
 * DateTime.Parse or DateTimeOffset.Parse, and enum names through Enum.Parse. Any malformed field
 * therefore throws and aborts the whole mapping instead of producing a partial DTO. No state is
 * kept between calls.
 */
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.Enums;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.Mappings
{
    /// <summary>
    /// The overloads differ only in parameter type, so the compiler picks one from the argument's
    /// static type. The type argument written at call sites, such as
    /// Map&lt;CreditoDetalladoDTO&gt;(x), matches the result type, but no body here reads it.
    /// </summary>
    public static class CreditosResponseMapper
    {
        /// <summary>
        /// Maps one page of loans together with its paging values and the aggregate debt across the
        /// page's loans.
        /// </summary>
        public static CreditosConPaginacionDTO Map<T>(
            ObtenerCreditosConPaginacionResponse response
        )
        {
            // Each loan goes through the detailed-loan overload, so one unparseable id, date or
            // enum name in any loan fails the entire page. ToList runs the mapping now, so those
            // exceptions surface here and not later in the caller.
            var creditos = response
                .Creditos.Select(x => Map<CreditoDetalladoDTO>(x))
                .ToList();

            // The aggregate debt is built inline rather than through the private
            // SaldoCreditoCalculadoDTO mapper, so its DiasMora is not assigned here. Its
            // FechaVista uses DateTime.Parse and is not converted to UTC.
            return new CreditosConPaginacionDTO
            {
                Limit = response.Limit,
                Offset = response.Offset,
                CantidadTotalCreditos = response.CantidadTotalCreditos,
                DeudaTotal = new SaldoCreditoCalculadoDTO
                {
                    SaldoTotal = (decimal)response.DeudaTotal.SaldoTotal,
                    SaldoCapital = (decimal)response.DeudaTotal.SaldoCapital,
                    SaldoIntereses = (decimal)response.DeudaTotal.SaldoIntereses,
                    FechaVista = DateTime.Parse(response.DeudaTotal.FechaVista),
                },
                Creditos = creditos,
            };
        }

        /// <summary>
        /// This maps one loan with every nested part. The dates are normalized to UTC.
        /// </summary>
        public static CreditoDetalladoDTO Map<T>(CreditoDetalladoResponse response)
        {
            // Only SaldoCalculado and DetallePromocion are checked for null before mapping.
            // ConsultaRiesgo, Cliente, Vendedor and Anulacion go straight to their private
            // mappers, which read their fields directly. Each date is parsed with its offset and
            // then shifted to UTC: "10:00:00-05:00" becomes 15:00 with Kind Utc. A string without
            // an offset is read as local time before the shift.
            return new CreditoDetalladoDTO
            {
                Id = Guid.Parse(response.Id),
                EstadoMora = response.EstadoMora,
                EstadoCredito = response.EstadoCredito,
                CreditoId = response.CreditoId,
                AcuerdoCreditoId = response.AcuerdoCreditoId,
                ValorCuota = (decimal)response.ValorCuota,
                Capital = (decimal)response.Capital,
                Tasa = (decimal)response.Tasa,
                TasaDeInteresDiaria = (decimal)response.TasaDeInteresDiaria,
                FrecuenciaDias = response.FrecuenciaDias,
                Plazos = response.Plazos,
                DescripcionProducto = response.DescripcionProducto,
                UltimaTransaccionId = Guid.Parse(response.UltimaTransaccionId),
                SaldoCapital = (decimal)response.SaldoCapital,
                MayorValorPagado = (decimal)response.MayorValorPagado,
                ConsultaRiesgo = Map<ConsultaRiesgoCreditoDTO>(response.ConsultaRiesgo),
                ContratoCreditoTransaccionId = response.ContratoCreditoTransaccionId,
                ContratoCreditoId = response.ContratoCreditoId,
                MensajeError = response.MensajeError,
                FechaCreacion = DateTimeOffset.Parse(response.FechaCreacion).ToUniversalTime().UtcDateTime,
                FechaActivacion = DateTimeOffset.Parse(response.FechaActivacion).ToUniversalTime().UtcDateTime,
                FechaActualizacion = DateTimeOffset.Parse(response.FechaActualizacion).ToUniversalTime().UtcDateTime,
                FechaSiguienteVencimiento = DateTimeOffset.Parse(response.FechaSiguienteVencimiento).ToUniversalTime().UtcDateTime,
                FechaUltimoPago = DateTimeOffset.Parse(response.FechaUltimoPago).ToUniversalTime().UtcDateTime,
                FechaUltimaTransaccion = DateTimeOffset.Parse(response.FechaUltimaTransaccion).ToUniversalTime().UtcDateTime,
                FechaUltimaSolicitudAnulacion = DateTimeOffset.Parse(response.FechaUltimaSolicitudAnulacion).ToUniversalTime().UtcDateTime,
                Cliente = Map<CreditoPersonaDTO>(response.Cliente),
                Vendedor = Map<CreditoVendedorDTO>(response.Vendedor),
                SaldoIntereses = (decimal)response.SaldoIntereses,
                SaldoCalculado =
                    response.SaldoCalculado != null
                        ? Map<SaldoCreditoCalculadoDTO>(response.SaldoCalculado)
                        : null,
                DiasMora = response.DiasMora,
                PagoAlDia = (decimal)response.PagoAlDia,
                PagoTotal = (decimal)response.PagoTotal,
                PuedePagarCuota = response.PuedePagarCuota,
                InteresesPagado = (decimal)response.InteresesPagado,
                CapitalPagado = (decimal)response.CapitalPagado,
                ValorReferenciaDescuento = (decimal)response.ValorReferenciaDescuento,
                PorcentajeMenorAOfrecer = (decimal)response.PorcentajeMenorAOfrecer,
                PorcentajeMayorAOfrecer = (decimal)response.PorcentajeMayorAOfrecer,
                TasaDeInteresPeriodo = (decimal)response.TasaDeInteresPeriodo,
                ValorSiguienteCuota = (decimal)response.ValorSiguienteCuota,
                TipoCredito = response.TipoCredito,
                TipoCreditoConfiguracion = response.TipoCreditoConfiguracion,
                Anulacion = Map<AnulacionCreditoDTO>(response.Anulacion),
                CodigoAutorizacion = response.CodigoAutorizacion,
                CreditoParaPreCastigar = response.CreditoParaPreCastigar,
                CreditoParaCastigar = response.CreditoParaCastigar,
                SaldoMora = (decimal)response.SaldoMora,
                SaldoTotalIntereses = (decimal)response.SaldoTotalIntereses,
                DetallePromocion = response.DetallePromocion == null ? null : Map<DetallePromocionEnCreditoDTO>(response.DetallePromocion),
                CargosPagado = (decimal)response.CargosPagado,
                MoraPagado = (decimal)response.MoraPagado,
                SaldoCargos = (decimal)response.SaldoCargos,
            };
        }

        /// <summary>
        /// Maps the reduced loan view. It is also used for each loan in the seller's
        /// cancellation-request list.
        /// </summary>
        public static CreditoBasicoDTO Map<T>(CreditoBasicoResponse response)
        {
            // Unlike the detailed mapper, these dates use plain DateTime.Parse. An offset string
            // comes back converted to local time with Kind Local, and one without an offset comes
            // back with Kind Unspecified. The same instant can therefore differ between a
            // CreditoBasicoDTO and a CreditoDetalladoDTO. ConsultaRiesgo is built inline with the
            // same Enum.Parse rule as the private risk-check mapper, so a Resultado name that does
            // not match throws ArgumentException here too.
            return new CreditoBasicoDTO
            {
                Id = Guid.Parse(response.Id),
                EstadoMora = response.EstadoMora,
                EstadoCredito = response.EstadoCredito,
                CreditoId = response.CreditoId,
                AcuerdoCreditoId = response.AcuerdoCreditoId,
                ValorCuota = (decimal)response.ValorCuota,
                Capital = (decimal)response.Capital,
                Tasa = (decimal)response.Tasa,
                FrecuenciaDias = response.FrecuenciaDias,
                Plazos = response.Plazos,
                DescripcionProducto = response.DescripcionProducto,
                UltimaTransaccionId = Guid.Parse(response.UltimaTransaccionId),
                SaldoCapital = (decimal)response.SaldoCapital,
                MayorValorPagado = (decimal)response.MayorValorPagado,
                ContratoCreditoTransaccionId = response.ContratoCreditoTransaccionId,
                ContratoCreditoId = response.ContratoCreditoId,
                MensajeError = response.MensajeError,
                FechaCreacion = DateTime.Parse(response.FechaCreacion),
                FechaActivacion = DateTime.Parse(response.FechaActivacion),
                FechaActualizacion = DateTime.Parse(response.FechaActualizacion),
                FechaSiguienteVencimiento = DateTime.Parse(
                    response.FechaSiguienteVencimiento
                ),
                FechaUltimoPago = DateTime.Parse(response.FechaUltimoPago),
                FechaUltimaTransaccion = DateTime.Parse(response.FechaUltimaTransaccion),
                FechaUltimaSolicitudAnulacion = DateTime.Parse(
                    response.FechaUltimaSolicitudAnulacion
                ),
                Cliente = Map<CreditoPersonaDTO>(response.Cliente),
                Vendedor = Map<CreditoVendedorDTO>(response.Vendedor),
                Anulacion = Map<AnulacionCreditoDTO>(response.Anulacion),
                TipoCredito = response.TipoCredito,
                TipoCreditoConfiguracion = response.TipoCreditoConfiguracion,
                CodigoAutorizacion = response.CodigoAutorizacion,
                PuedePagarCuota = response.PuedePagarCuota,
                TasaDeInteresDiaria = (decimal)response.TasaDeInteresDiaria,
                ConsultaRiesgo = new ConsultaRiesgoCreditoDTO
                {
                    EjecucionId = response.ConsultaRiesgo.EjecucionId,
                    Motivo = response.ConsultaRiesgo.Motivo,
                    Resultado = Enum.Parse<ResultadoConsultaRiesgoCreditoEnum>(
                        response.ConsultaRiesgo.Resultado
                    ),
                },
            };
        }

        /// <summary>
        /// Maps the per-customer loan statistics. The counters are copied as they are, and no check
        /// ties them to each other.
        /// </summary>
        public static DatosCreditosDTO Map<T>(ObtenerDatosCreditosResponse response)
        {
            // The three dates are parsed with DateTime.Parse, which reads the string under the
            // current culture. An unparseable value throws FormatException and no DTO is returned.
            return new DatosCreditosDTO
            {
                DiasUltimoCreditoPagado = response.DiasUltimoCreditoPagado,
                NumeroCreditosRealizados = response.NumeroCreditosRealizados,
                NumeroCreditosAlDia = response.NumeroCreditosAlDia,
                NumeroCreditosMora = response.NumeroCreditosMora,
                NumeroCreditosJuridico = response.NumeroCreditosJuridico,
                NumeroCreditosMorosos = response.NumeroCreditosMorosos,
                NumeroCreditosCastigado = response.NumeroCreditosCastigado,
                NumeroCreditosPagados = response.NumeroCreditosPagados,
                NumeroPagosRealizados = response.NumeroPagosRealizados,
                NumeroCreditosAnulados = response.NumeroCreditosAnulados,
                NumeroPagosAnulados = response.NumeroPagosAnulados,
                NumeroCreditosEnCartera = response.NumeroCreditosEnCartera,
                FechaSiguienteVencimiento = DateTime.Parse(
                    response.FechaSiguienteVencimiento
                ),
                FechaUltimoPago = DateTime.Parse(response.FechaUltimoPago),
                FechaUltimaActualizacion = DateTime.Parse(
                    response.FechaUltimaActualizacion
                ),
                TieneCreditoEnCurso = response.TieneCreditoEnCurso,
                CapitalConsumido = (decimal)response.CapitalConsumido,
            };
        }

        /// <summary>
        /// Maps one page of cancellation requests assigned to agents, plus the total count across
        /// all pages.
        /// </summary>
        public static InformacionAnulacionesCreditoPaginadoDTO Map<T>(
            ObtenerAnulacionesEnAgenteResponse response
        )
        {
            // Select without ToList is lazy. The Guid.Parse and DateTime.Parse calls run only when
            // the caller enumerates Anulaciones, and they run again on every enumeration, so a bad
            // id surfaces at the consumer rather than inside this method.
            var informacionAnulaciones = response.Anulaciones.Select(x =>
                new InformacionAnulacionCreditoDTO
                {
                    CreditoId = Guid.Parse(x.CreditoId),
                    CreditoIdExterno = x.CreditoIdExterno,
                    NombreComprador = x.NombreComprador,
                    MotivoAnulacionComprador = x.MotivoAnulacionComprador,
                    MotivoAnulacionVendedor = x.MotivoAnulacionVendedor,
                    NombreVendedor = x.NombreVendedor,
                    UsuarioValvidorAsignado = x.UsuarioValvidorAsignado,
                    CompradorId = Guid.Parse(x.CompradorId),
                    FechaSolicitud = DateTime.Parse(x.FechaSolicitud),
                    FechaAsignacionAgente = DateTime.Parse(x.FechaAsignacionAgente),
                }
            );

            // CantidadTotalAnulaciones comes from the response's CantidadTotal, not from counting
            // the mapped items, so it can exceed the page length.
            return new InformacionAnulacionesCreditoPaginadoDTO
            {
                Anulaciones = informacionAnulaciones,
                CantidadTotalAnulaciones = response.CantidadTotal,
            };
        }

        /// <summary>
        /// Maps the cancellation details of a single loan into the same DTO shape used for each
        /// list item in the paged version.
        /// </summary>
        public static InformacionAnulacionCreditoDTO Map<T>(
            ObtenerDetalleAnulacionCreditoIdExternoResponse response
        )
        {
            // CreditoId and CompradorId must be valid GUID text, or Guid.Parse throws
            // FormatException.
            return new InformacionAnulacionCreditoDTO
            {
                CreditoId = Guid.Parse(response.CreditoId),
                CreditoIdExterno = response.CreditoIdExterno,
                MotivoAnulacionComprador = response.MotivoAnulacionComprador,
                NombreComprador = response.NombreComprador,
                MotivoAnulacionVendedor = response.MotivoAnulacionVendedor,
                NombreVendedor = response.NombreVendedor,
                CompradorId = Guid.Parse(response.CompradorId),
                UsuarioValvidorAsignado = response.UsuarioValvidorAsignado,
                FechaAsignacionAgente = DateTime.Parse(response.FechaAsignacionAgente),
                FechaSolicitud = DateTime.Parse(response.FechaSolicitud),
            };
        }

        /// <summary>
        /// Maps the stored amortization schedule, one DTO per installment, in the order the
        /// response lists them.
        /// </summary>
        public static List<PlanDeAmortizacionDTO> Map<T>(
            ObtenerPlanDeAmortizacionResponse response
        )
        {
            // This call resolves to the private PlanDeAmortizacionDTOResponse overload, which also
            // parses the payment date and the capital and interest breakdowns.
            return response
                .PlanDeAmortizacion.Select(p => Map<PlanDeAmortizacionDTO>(p))
                .ToList();
        }

        /// <summary>
        /// Maps one simulated schedule. Simulated rows carry only the installment number, due date,
        /// capital, interest and installment value, with no payment state.
        /// </summary>
        public static List<SimularPlanDeAmortizacionDTO> Map<T>(
            SimularPlanDeAmortizacionResponse response
        )
        {
            // The wire field Interes fills the DTO's Intereses. The rows keep the response order,
            // and ToList makes the result independent of later enumeration.
            return response
                .PlanDeAmortizacion.Select(x => new SimularPlanDeAmortizacionDTO
                {
                    NumeroCuota = x.NumeroCuota,
                    FechaVencimiento = DateTime.Parse(x.FechaVencimiento),
                    Capital = (decimal)x.Capital,
                    Intereses = (decimal)x.Interes,
                    ValorCuota = (decimal)x.ValorCuota,
                })
                .ToList();
        }

        /// <summary>
        /// Maps several simulated schedules returned together. The shared Cantidad, FrecuenciaDias
        /// and Fecha describe the whole request.
        /// </summary>
        public static SimularPlanesDeAmortizacionDTO Map<T>(
            SimularPlanesDeAmortizacionResponse response
        )
        {
            // This yields a list of lists: the outer index follows response.Planes and each inner
            // list holds that plan's rows in order. For two plans of 3 and 6 installments,
            // Planes[0].Count is 3 and Planes[1].Count is 6. The inner ToList is needed so every
            // plan is built before the outer list is returned.
            var planes = response
                .Planes.Select(p =>
                    p.Planes.Select(x => new SimularPlanDeAmortizacionDTO
                    {
                        NumeroCuota = x.NumeroCuota,
                        FechaVencimiento = DateTime.Parse(x.FechaVencimiento),
                        Capital = (decimal)x.Capital,
                        Intereses = (decimal)x.Interes,
                        ValorCuota = (decimal)x.ValorCuota,
                    }).ToList()
                )
                .ToList();

            // Fecha is parsed once for the whole set. An unparseable value throws FormatException
            // after all rows have already been built.
            return new SimularPlanesDeAmortizacionDTO
            {
                Cantidad = response.Cantidad,
                FrecuenciaDias = response.FrecuenciaDias,
                Fecha = DateTime.Parse(response.Fecha),
                Planes = planes,
            };
        }

        /// <summary>
        /// Copies the accounting check amounts, converting each to decimal. No field is parsed, so
        /// only the numeric casts can fail here.
        /// </summary>
        public static VerificacionContableDTO Map<T>(
            ObtenerVerificacionContableResponse response
        )
        {
            // If a source value is floating-point, the decimal cast throws OverflowException for
            // NaN, infinity or magnitudes beyond decimal's range.
            return new VerificacionContableDTO
            {
                ValorPagado = (decimal)response.ValorPagado,
                ValorPagadoCapital = (decimal)response.ValorPagadoCapital,
                ValorPagadoInteresesSinCausar = (decimal)response.ValorPagadoInteresesSinCausar,
                ValorPagadoIntereses = (decimal)response.ValorPagadoIntereses,
                MayorValorPagado = (decimal)response.MayorValorPagado,
            };
        }


        /// <summary>
        /// Maps payment transactions into a list typed as ICollection. Each entry's extra amounts
        /// and extra information become new dictionaries.
        /// </summary>
        public static ICollection<TransaccionCreditoDTO> Map<T>(ObtenerTransaccionesDePagoResponse response)
        {
            // Enum.Parse is case-sensitive, so TipoTransaccionCredito must spell a
            // TipoTransaccionCreditoEnum member exactly. ToDictionary builds a separate dictionary
            // per transaction and throws ArgumentException if the source ever yields the same key
            // twice. ValoresComplementarios values are cast to decimal, while InformacionAdicional
            // values are copied unchanged.
            return response
                .Transacciones.Select(x => new TransaccionCreditoDTO
                {
                    Id = Guid.Parse(x.TransaccionId),
                    FechaTransaccion = DateTime.Parse(x.FechaTransaccion),
                    Valor = (decimal)x.Valor,
                    TipoTransaccionCredito = Enum.Parse<TipoTransaccionCreditoEnum>(x.TipoTransaccionCredito),
                    ValoresComplementarios = x.ValoresComplementarios.ToDictionary(kvp => kvp.Key, kvp => (decimal)kvp.Value),
                    InformacionAdicional = x.InformacionAdicional.ToDictionary(kvp => kvp.Key, kvp => kvp.Value),
                })
                .ToList();
        }

        /// <summary>
        /// Maps one promotion attached to a loan. Both of its enums are matched by exact member
        /// name.
        /// </summary>
        public static PromocionEnCreditoDTO Map<T>(ObtenerPromocionCreditoResponse response)
        {
            // FechaAplicado is parsed like the other dates, so the response must carry parseable
            // text for it even before the promotion is applied, or FormatException is thrown.
            return new PromocionEnCreditoDTO
            {
                Id = Guid.Parse(response.Id),
                PromocionId = Guid.Parse(response.PromocionId),
                Nombre = response.Nombre,
                EstadoPromocion = Enum.Parse<EstadoPromocionEnCreditoEnum>(response.EstadoPromocion),
                CondicionAplicacion = Enum.Parse<CondicionAplicacionPromocionEnum>(response.CondicionAplicacion),
                Valor = (decimal)response.Valor,
                FechaCreacion = DateTime.Parse(response.FechaCreacion),
                FechaVencimiento = DateTime.Parse(response.FechaVencimiento),
                ValorAplicado = (decimal)response.ValorAplicado,
                FechaAplicado = DateTime.Parse(response.FechaAplicado),
            };
        }

        /// <summary>
        /// Maps the seller snapshot stored on a loan. It is used by both the detailed and the basic
        /// loan mappers.
        /// </summary>
        public static CreditoVendedorDTO Map<T>(CreditoVendedorResponse response)
        {
            // Four identifiers (Id, ComercioId, DispositivoId, SucursalId) go through Guid.Parse,
            // and any invalid one aborts the mapping of the enclosing loan.
            return new CreditoVendedorDTO
            {
                Id = Guid.Parse(response.Id),
                ComercioId = Guid.Parse(response.ComercioId),
                NombreComercio = response.NombreComercio,
                DispositivoId = Guid.Parse(response.DispositivoId),
                NombreDispositivo = response.NombreDispositivo,
                SucursalId = Guid.Parse(response.SucursalId),
                NombreSucursal = response.NombreSucursal,
                Nombre = response.Nombre,
                Celular = response.Celular,
                Identificacion = response.Identificacion,
                VendedorIdExterno = response.VendedorIdExterno,
                TipoIdentificacion = response.TipoIdentificacion,
                ClasificacionAlMomentoDelCredito = response.ClasificacionAlMomentoDelCredito,
                ScoreRiesgoAlMomentoDelCredito = (decimal)response.ScoreRiesgoAlMomentoDelCredito,
                ComisionAlMomentoDelCredito = (decimal)response.ComisionAlMomentoDelCredito,
                NombreComercioComercial = response.NombreComercioComercial,
            };
        }

        /// <summary>
        /// Maps the seller's pending cancellation requests, reusing the basic-loan mapper for each
        /// loan.
        /// </summary>
        public static SolicitudesAnulacionCreditoEnVendedorDTO Map<T>(ObtenerSolicitudesAnulacionCreditoEnVendedorResponse response)
        {
            // Total is taken from the response and not computed from Creditos. The list is
            // materialized immediately, so a malformed loan throws here.
            return new SolicitudesAnulacionCreditoEnVendedorDTO
            {
                Total = response.Total,
                Creditos = response.Creditos.Select(c => Map<CreditoBasicoDTO>(c)).ToList(),
            };
        }

        /// <summary>
        /// Maps a lookup by authorization code into a flat DTO.
        /// </summary>
        public static CreditoPorCodigoAutorizacionDTO Map<T>(ObtenerCreditoPorCodigoAutorizacionResponse response)
        {
            // FechaSolicitud is assigned directly without any parse step, unlike every other date
            // in this class. Only Valor is converted.
            return new CreditoPorCodigoAutorizacionDTO
            {
                CodigoAutorizacion = response.CodigoAutorizacion,
                EstadoCredito = response.EstadoCredito,
                FechaSolicitud = response.FechaSolicitud,
                SucursalIdExterno = response.SucursalIdExterno,
                TransaccionIdExterno = response.TransaccionIdExterno,
                Valor = (decimal)response.Valor,
                VendedorIdExterno = response.VendedorIdExterno,
            };
        }

        /// <summary>
        /// Private, so it is reached only from the stored-schedule overload above.
        /// </summary>
        private static PlanDeAmortizacionDTO Map<T>(PlanDeAmortizacionDTOResponse dto)
        {
            // Capital and Intereses each carry expected, paid and amount values, and each is
            // copied into its own nested object. FechaDePago is parsed just like FechaVencimiento,
            // so both must be parseable text.
            return new PlanDeAmortizacionDTO
            {
                NumeroCuota = dto.NumeroCuota,
                FechaVencimiento = DateTime.Parse(dto.FechaVencimiento),
                FechaDePago = DateTime.Parse(dto.FechaDePago),
                Estado = dto.Estado,
                Capital = new Capital
                {
                    Esperado = (decimal)dto.Capital.Esperado,
                    Pagado = (decimal)dto.Capital.Pagado,
                    Monto = (decimal)dto.Capital.Monto,
                },
                Intereses = new Intereses
                {
                    Esperado = (decimal)dto.Intereses.Esperado,
                    Pagado = (decimal)dto.Intereses.Pagado,
                    Monto = (decimal)dto.Intereses.Monto,
                },
                ValorCuota = (decimal)dto.ValorCuota,
                Monto = (decimal)dto.Monto,
                MontoPromesa = (decimal)dto.MontoPromesa,
                Diferencia = (decimal)dto.Diferencia,
            };
        }

        /// <summary>
        /// Private mapper for a loan's cancellation state, shared by the detailed and basic loan
        /// mappers.
        /// </summary>
        private static AnulacionCreditoDTO Map<T>(AnulacionCreditoResponse response)
        {
            // Agente is dereferenced without a check, and four values are parsed: the agent's
            // FechaAsignacion, FechaProceso, FechaReversionSolicitud and FechaSolicitud, along
            // with the GUID VendedorId. A failure in any of them aborts the enclosing loan
            // mapping.
            return new AnulacionCreditoDTO
            {
                Agente = new AnulacionCreditoAgenteDTO
                {
                    AgenteAsignado = response.Agente.AgenteAsignado,
                    FechaAsignacion = DateTime.Parse(response.Agente.FechaAsignacion),
                    ProcesadoPorAgente = response.Agente.ProcesadoPorAgente,
                },
                EstadoAnulacion = response.EstadoAnulacion,
                FechaProceso = DateTime.Parse(response.FechaProceso),
                FechaReversionSolicitud = DateTime.Parse(
                    response.FechaReversionSolicitud
                ),
                FechaSolicitud = DateTime.Parse(response.FechaSolicitud),
                MotivoAgente = response.MotivoAgente,
                MotivoCliente = response.MotivoCliente,
                MotivoReversionSolicitud = response.MotivoReversionSolicitud,
                MotivoVendedor = response.MotivoVendedor,
                NombreVendedor = response.NombreVendedor,
                VendedorId = Guid.Parse(response.VendedorId),
                PuedeRevertirSolicitudAnulacion = response.PuedeRevertirSolicitudAnulacion,
                PuedeSolicitarAnulacion = response.PuedeSolicitarAnulacion,
                RequiereAnulacionPorAgente = response.RequiereAnulacionPorAgente,
            };
        }

        /// <summary>
        /// Resultado is matched by name. Enum.Parse is case-sensitive,
        /// so the wire name must spell a member of ResultadoConsultaRiesgoCreditoEnum exactly, or
        /// ArgumentException is thrown. A numeric string is also accepted, even when no member has
        /// that value.
        /// </summary>
        private static ConsultaRiesgoCreditoDTO Map<T>(ConsultaRiesgoCreditoResponse dto)
        {
            // Called from the detailed-loan mapper. The basic-loan mapper builds the same three
            // fields inline instead of calling this overload.
            return new ConsultaRiesgoCreditoDTO
            {
                EjecucionId = dto.EjecucionId,
                Resultado = Enum.Parse<ResultadoConsultaRiesgoCreditoEnum>(
                    dto.Resultado
                ),
                Motivo = dto.Motivo,
            };
        }

        /// <summary>
        /// Private balance mapper, reached only through the detailed-loan mapper when
        /// SaldoCalculado is present.
        /// </summary>
        private static SaldoCreditoCalculadoDTO Map<T>(
            SaldoCreditoCalculadoResponse dto
        )
        {
            // Unlike the page-level debt, this mapping carries DiasMora. FechaVista uses
            // DateTime.Parse, so it is not shifted to UTC the way the detailed loan's own dates
            // are.
            return new SaldoCreditoCalculadoDTO
            {
                SaldoTotal = (decimal)dto.SaldoTotal,
                SaldoCapital = (decimal)dto.SaldoCapital,
                SaldoIntereses = (decimal)dto.SaldoIntereses,
                DiasMora = dto.DiasMora,
                FechaVista = DateTime.Parse(dto.FechaVista),
            };
        }

        /// <summary>
        /// Private mapper for the customer snapshot on a loan, shared by the detailed and basic
        /// loan mappers.
        /// </summary>
        private static CreditoPersonaDTO Map<T>(CreditoPersonaResponse dto)
        {
            // The wire names ClasificacionAlMomento and CupoAlMomento map to the DTO's
            // ...AlMomentoDelCredito properties. Only Id is parsed, and CupoAlMomento and the
            // score are converted to decimal.
            return new CreditoPersonaDTO
            {
                Id = Guid.Parse(dto.Id),
                Nombre = dto.Nombre,
                Celular = dto.Celular,
                Identificacion = dto.Identificacion,
                TipoIdentificacion = dto.TipoIdentificacion,
                ClasificacionAlMomentoDelCredito = dto.ClasificacionAlMomento,
                CupoAlMomentoDelCredito = (decimal)dto.CupoAlMomento,
                ScoreRiesgoAlMomentoDelCredito = (decimal)dto.ScoreRiesgoAlMomentoDelCredito,
            };
        }

        /// <summary>
        /// Private mapper for a loan's promotion detail, reached only when the detailed loan's
        /// DetallePromocion is not null.
        /// </summary>
        private static DetallePromocionEnCreditoDTO Map<T>(DetallePromocionCreditoResponse dto)
        {
            // The wire field DescuentoImagenUrl fills the DTO's DescuentoImageUrl. PromocionId is
            // copied as it is, with no Guid.Parse. Both promotion dates are parsed with
            // DateTime.Parse.
            return new DetallePromocionEnCreditoDTO
            {
                DescuentoImageUrl = dto.DescuentoImagenUrl,
                FechaVencimientoPromocion = DateTime.Parse(dto.FechaVencimientoPromocion),
                FechaVigenciaPromocion = DateTime.Parse(dto.FechaVigenciaPromocion),
                PromocionId = dto.PromocionId,
                TipoValorDescuento = dto.TipoValorDescuento,
                Valor = (decimal)dto.Valor,
            };
        }

        /// <summary>
        /// Maps the rate table, with one row per customer classification and credit limit.
        /// </summary>
        public static List<TasaConfiguracionDTO> Map<T>(ObtenerTasaConfiguracionResponse response)
        {
            // Cupo and Tasa are converted to decimal, and rows keep their response order. The list
            // is built immediately, so an empty Tasas simply yields an empty list.
            return response
            .Tasas.Select(p =>
                new TasaConfiguracionDTO {
                    ClasificacionPersona = p.ClasificacionPersona,
                    Cupo = (decimal)p.Cupo,
                    Tasa = (decimal)p.Tasa
                }
            )
            .ToList();
        }
    }
}
