/*
 * Declares an asynchronous contract, with no state or behavior of its own, for acting on and
 * querying credits and the records tied to them. Every member returns a Task or ValueTask, so each
 * call is awaited and yields a bool flag, a DTO, a string, a tuple or a collection. Members pick
 * their target through Guid parameters (client, merchant, buyer or credit) or through a string
 * parameter named creditoIdExterno. Most paged listings default offset to 0 and limit to 50, so an
 * omitted pair requests the first 50 items. The interface imposes no call order, so any sequencing
 * between members is up to callers and implementations.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Creditos.ClienteGrpc.DTO;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

/// <summary>
/// An implementation must supply every member, including both overloads each of
/// ObtenerPagareBase64, SimularPlanDeAmortizacion and SimularPlanesDeAmortizacion, which share
/// names and differ only in their parameter lists.
/// </summary>
public interface ICreditosClienteWrapper
{
    Task<AceptarCondicionesCreditoDTO> AceptarCondicionesCredito(Guid id, bool acepta);
    Task<AceptarCreditoDTO> AceptarCredito(Guid clienteId, bool acepta, int plazos);
    Task<bool> ActivarCredito(string creditoIdExterno, string correoElectronico, string direccionCompletaComprador);
    Task<bool> ActualizarCreditoEnCartera(Guid id, string creditoIdExterno);
    Task<bool> ActualizarEstadoCreditoACerrado(string creditoIdExterno);
    Task<bool> ActualizarEstadoCreditoAMora(string creditoIdExterno);
    Task<bool> ActualizarEstadoCreditoAPreCastigado(string creditoIdExterno);
    /// <summary>
    /// usuarioValvidor is optional, so callers may pass only the credit id and the date.
    /// </summary>
    Task<bool> AplicarPagoPromocion(Guid creditoId, DateTime fecha, string usuarioValvidor = "");
    Task<bool> CancelarCreditoEnCurso(Guid comercioId, Guid compradorId);
    /// <summary>
    /// Returns a named tuple, so callers read both the Procesado flag and a decimal Capital from
    /// one await; transaccionIdExterno and motivo are optional and may be left out.
    /// </summary>
    Task<(bool Procesado, decimal Capital)> CancelarCreditoEnCursoConCodigoAutorizacion(Guid comercioId, string codigoAutorizacion, string transaccionIdExterno = "", string motivo = "");
    /// <summary>
    /// ValueTask results, here and on the other members that use them, must be awaited only once
    /// and not stored for reuse, unlike a Task, which may be awaited repeatedly.
    /// </summary>
    ValueTask<bool> CastigarCredito(Guid creditoId, string notas, string usuarioValvidor);
    ValueTask<bool> EjecutarWorkFlowAsignarAgente(string numeroCelular, string creditoIdExterno);
    /// <summary>
    /// Returns a string rather than a success flag; correoElectronico is optional.
    /// </summary>
    Task<string> EnviarOTP(Guid clienteId, MedioEnvioEnum medioEnvio, string correoElectronico = "");
    Task<bool> EnviarPagareCredito(EnviarPagareCreditoCommand command);
    Task<bool> FirmarCredito(Guid clienteId, string personaClienteCreditoId, decimal cupoProductoCredito, string tokenId, string token, string correoElectronico, string direccionCompleta);
    ValueTask<bool> GestionarRespuestaAnulacionAgente(GestionarRespuestaAnulacionAgenteCommand command);
    Task<bool> NuevaSolicitudAnulacionCredito(Guid clienteId, string creditoIdExterno, string motivoAnulacionCliente);
    Task<InformacionAnulacionesCreditoPaginadoDTO> ObtenerAnulacionesEnAgente(int offset = 0, int limit = 50);
    Task<FileDataDTO> ObtenerCartaDeCancelacionBase64(string creditoIdExterno, string destinatario);
    Task<FileDataDTO> ObtenerCartaDeSaldoBase64(string creditoIdExterno, string destinatario);
    Task<FileDataDTO> ObtenerCertificadoPagareBase64(string identificacionPersona, string creditoIdExterno);
    Task<CreditoBasicoDTO> ObtenerCreditoEnCurso(Guid clienteId);
    Task<CreditoBasicoDTO> ObtenerCreditoPorId(Guid creditoId);
    Task<CreditoPorCodigoAutorizacionDTO> ObtenerCreditoPorCodigoAutorizacion(Guid comercioId, string codigoAutorizacion, string transaccionIdExterno);
    /// <summary>
    /// When omitted, diaVistaPrevia equals default(DateTimeOffset), the minimum representable
    /// value; detallePaginacion defaults to false.
    /// </summary>
    Task<CreditosConPaginacionDTO> ObtenerCreditosActivos(Guid clienteId, string personaClienteCreditoId, DateTimeOffset diaVistaPrevia = default, int offset = 0, int limit = 50, bool detallePaginacion = false);
    Task<CreditosConPaginacionDTO> ObtenerCreditosCerrados(Guid clienteId, int offset = 0, int limit = 50);
    Task<DatosCreditosDTO> ObtenerDatosCredito(Guid clienteId);
    Task<InformacionAnulacionCreditoDTO> ObtenerDetalleAnulacionCreditoIdExterno(string creditoIdExterno);
    Task<CreditoDetalladoDTO> ObtenerDetalleCredito(string creditoIdExterno);
    Task<string> ObtenerImagenFirmaCredito(Guid creditoId);
    Task<FileDataDTO> ObtenerPagareBase64(string identificacionPersona, string creditoIdExterno);
    /// <summary>
    /// A call with a single string argument binds to this overload, while two strings bind to the
    /// one above.
    /// </summary>
    Task<FileDataDTO> ObtenerPagareBase64(string datosEncriptados);
    Task<List<PlanDeAmortizacionDTO>> ObtenerPlanDeAmortizacion(Guid id, string creditoId);
    Task<IEnumerable<int>> ObtenerPlazosPorValorCredito(decimal ComercioConfiguracionTipoCreditoValorMinimo, decimal valorCredito, int cantidadDeseada);
    Task<PromocionEnCreditoDTO> ObtenerPromocionCredito(Guid idCredito);
    Task<ICollection<TransaccionCreditoDTO>> ObtenerTransaccionesDePago(string creditoIdExterno);
    Task<VerificacionContableDTO> ObtenerVerificacionContable(string tipoTransaccion, DateTime fechaInicio, DateTime fechaFin);
    ValueTask<bool> PreCastigarCredito(Guid creditoId, string notas, string usuarioValvidor);
    Task<bool> ReenviarOTP(Guid id, string tokenId);
    ValueTask<bool> RevertirSolicitudAnulacion(Guid clienteId, string creditoIdExterno, string motivo);
    /// <summary>
    /// This overload and the next differ only in the fourth parameter: a string here, a decimal
    /// there, so passing a decimal such as 0.02m selects the next one; both default
    /// tipoCreditoConfiguracion to "NormalComercio".
    /// </summary>
    Task<List<SimularPlanDeAmortizacionDTO>> SimularPlanDeAmortizacion(decimal valorSolicitado, int frecuencia, int plazos, string clasificacionPersonaAlMomentoDelCredito, DateTime fechaCredito, string tipoCreditoConfiguracion = "NormalComercio");
    Task<List<SimularPlanDeAmortizacionDTO>> SimularPlanDeAmortizacion(decimal valorSolicitado, int frecuencia, int plazos, decimal tasa, DateTime fechaCredito, string tipoCreditoConfiguracion = "NormalComercio");
    /// <summary>
    /// With only a Guid argument this overload is chosen and cantidadDeseadaPlanes defaults to 3;
    /// the next overload takes explicit amounts, frequency and classification instead, with the
    /// same default of 3.
    /// </summary>
    Task<SimularPlanesDeAmortizacionDTO> SimularPlanesDeAmortizacion(Guid clienteId, int cantidadDeseadaPlanes = 3);
    Task<SimularPlanesDeAmortizacionDTO> SimularPlanesDeAmortizacion(decimal valorMinimoComercioConfiguracionDefecto, decimal valorCredito, int frecuenciaDias, string clasificacion, string tipoCreditoConfiguracion = "NormalComercio", int cantidadDeseadaPlanes = 3);
    Task<bool> TransferirAnulacionAgente();
    ValueTask<bool> VencerPromocionesEnCredito();
    
    Task<ConsultaRiesgoCreditoDTO> ConsultaRiesgo(Guid compradorId, decimal valorSolicitado);
    Task<CreditoVendedorDTO> ObtenerDatosVendedorPorCreditoId(Guid creditoId);
    ValueTask<bool> ActualizarEstadoValidacionConfirmada(Guid clienteId);
    ValueTask<bool> RechazarCreditoEnCurso(Guid clienteId);
    Task<CreditoBasicoDTO> NuevoCredito(NuevoCreditoComercioCommand command);
    ValueTask<bool> AnularCredito(AnularCreditoCommand command);
    Task<SolicitudesAnulacionCreditoEnVendedorDTO> ObtenerSolicitudesAnulacionCreditoEnVendedor(Guid comercioId, int offset = 0, int limit = 50);
    Task<bool> TieneCreditoEnCurso(Guid clienteId);
    ValueTask<bool> TransferirSolicitudAnulacionAgente(string creditoIdExterno, Guid comercioId, string motivo, Guid empleadoId, string empleadoNombreCompleto);
    Task<List<TasaConfiguracionDTO>> ObtenerTasasConfiguracion();
    Task<bool> ActualizarAcuerdoDeCredito(string personaIdentificacion, string acuerdoCreditoId, decimal personaCupo);
    Task<ResumenCreditoDTO> ObtenerTotalCreditosActivos(DateTime fechaInicio, DateTime fechaFin);
    /// <summary>
    /// Unlike the other paged listings, offset and limit have no defaults here, so every caller
    /// must pass both explicitly.
    /// </summary>
    Task<CreditosConPaginacionDTO> ObtenerCreditosActivosPorFecha(DateTime fechaInicio, DateTime fechaFin, int offset, int limit);
}
