/*
 * Sends a new-credit request to a remote gRPC credit service and turns a non-"Ok" reply into an
 * exception. NuevoCreditoTask copies the incoming message field by field into a fresh request,
 * including a new copy of the nested risk-result message. It then awaits the unary call through
 * the injected client and, on success, returns the encrypted credit id from the reply. The class
 * keeps no state besides that client, which every call reuses.
 */
using Grpc.Core;
using Grpc.Net.Client;
using Valvidor.Creditos.Models.DTOs.Output;
using Valvidor.Excepciones;
using static Valvidor.Credito.CreditoService;

namespace Valvidor.Creditos.ClienteGrpc
{
    public class CreditoGrpcServiceClienteGprc : ICreditoGrpcServiceClienteGprc
    {
        /// <summary>
        /// Set once in the constructor and reused for every call.
        /// </summary>
        private readonly CreditoServiceClient _grpcClient;

        /// <summary>
        /// Stores the given client without checking it, so a null client only fails when
        /// NuevoCreditoTask first uses it.
        /// </summary>
        public CreditoGrpcServiceClienteGprc(
            CreditoServiceClient grpcClient)
        {
            _grpcClient = grpcClient;
        }

        public async Task<string> NuevoCreditoTask(Valvidor.Credito.NuevoCreditoRequest request)
        {
            // If the request has no risk result set, this is null, and reading EjecucionId below
            // throws before any remote call is made.
            Valvidor.Credito.ResultadoConsultaRiesgoCreditoRequest resultadoConsultaRiesgo = request.ResultadoConsultaRiesgo;
            // Only the fields listed here reach the service. A field added to the message but not
            // copied here is sent with its default value.
            Valvidor.Credito.NuevoCreditoRequest nuevoCreditoRequest = new Valvidor.Credito.NuevoCreditoRequest
            {
                ComercioId = request.ComercioId,
                NombreComercio = request.NombreComercio,
                SucursalId = request.SucursalId,
                NombreSucursal = request.NombreSucursal,
                DispositivoId = request.DispositivoId,
                NombreDispositivo = request.NombreDispositivo,
                VendedorId = request.VendedorId,
                NombreVendedor = request.NombreVendedor,
                NumeroCelularVendedor = request.NumeroCelularVendedor,
                IdentificacionComercio = request.IdentificacionComercio,
                TipoIdentificacionComercio = request.TipoIdentificacionComercio,
                ClasificacionComercioAlMomentoDelCredito = request.ClasificacionComercioAlMomentoDelCredito,
                ScoreRiesgoComercioAlMomentoDelCredito = request.ScoreRiesgoComercioAlMomentoDelCredito,
                ComisionComercioAlMomentoDelCredito = request.ComisionComercioAlMomentoDelCredito,
                Valor = request.Valor,
                Descripcion = request.Descripcion,
                Plazo = request.Plazo,
                FrecuenciaDias = request.FrecuenciaDias,
                Tasa = request.Tasa,
                CompradorId = request.CompradorId,
                NombreComprador = request.NombreComprador,
                NumeroCelularComprador = request.NumeroCelularComprador,
                TipoIdentificacionComprador = request.TipoIdentificacionComprador,
                IdentificacionComprador = request.IdentificacionComprador,
                ClasificacionComprador = request.ClasificacionComprador,
                AcuerdoCreditoId = request.AcuerdoCreditoId,
                CupoDisponibleComprador = request.CupoDisponibleComprador,
                ScoreRiesgoComercioAlMomentoDelCreditoComprador = request.ScoreRiesgoComercioAlMomentoDelCreditoComprador,
                FechaCreacion = request.FechaCreacion,
                VendedorIdExterno = request.VendedorIdExterno,
                SucursalIdExterno = request.SucursalIdExterno,
                TransaccionIdExterno = request.TransaccionIdExterno,
                TasaPenalidad = request.TasaPenalidad,
                MetodoCalculoPenalidad = request.MetodoCalculoPenalidad,
                TipoTasa = request.TipoTasa,
                TipoCredito = request.TipoCredito,
                TipoCreditoConfiguracion = request.TipoCreditoConfiguracion,
                NombreComercioComercial = request.NombreComercioComercial,
                ResultadoConsultaRiesgo = new Credito.ResultadoConsultaRiesgoCreditoRequest()
                {
                    EjecucionId = resultadoConsultaRiesgo.EjecucionId,
                    Motivo = resultadoConsultaRiesgo.Motivo,
                    NivelRiesgo = resultadoConsultaRiesgo.NivelRiesgo
                }
            };


            // Any RpcException raised by the call propagates unchanged, because nothing here
            // catches it.
            var response = await _grpcClient.NuevoCreditoAsync(nuevoCreditoRequest);

            // The check is exact and case-sensitive, so a code of "OK" or "ok" counts as a
            // failure.
            if (response?.Codigo != "Ok")
            {
                // A non-empty exception message from the server takes priority over the bare
                // status code.
                if (!string.IsNullOrEmpty(response.MensajeExcepcion))
                {
                    throw new ExcepcionServidor(response.MensajeExcepcion);
                }
                else
                {
                    // Example: Codigo "Error" with an empty MensajeExcepcion gives "Ha ocurrido un
                    // error al guardar el crédito: Error".
                    throw new ExcepcionPeticionInvalida($"Ha ocurrido un error al guardar el crédito: {response.Codigo}");
                }
            }

            // Reached only when Codigo is exactly "Ok".
            return response.CreditoIdEncriptado;
        }
    }
}
