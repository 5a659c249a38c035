/*
 * Wraps the generated gRPC client for the APC report service, with one async method per remote
 * call. Each method builds a request, awaits the client and turns the response into plain values
 * or DTOs. Outgoing dates are sent as ISO 8601 round-trip strings and enum values as their names.
 * Incoming ids and dates arrive as strings and are parsed into Guid and DateTime. The injected
 * client is the only state, and only some methods forward a cancellation token.
 */
using Valvidor.Credito;
using static Valvidor.Credito.ServicioReporteAPC;
using Valvidor.Creditos.ClienteGrpc.Commands.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.Enums.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.Mappings;
using Valvidor.Creditos.ClienteGrpc.wrapper;

namespace Valvidor.Creditos.ClienteGrpc.Wrapper
{
    public class ReporteAPCClienteWrapper : IReporteAPCClienteWrapper
    {
        private readonly ServicioReporteAPCClient _servicioAPCClient;

        public ReporteAPCClienteWrapper(ServicioReporteAPCClient servicioAPCClient)
        {
            _servicioAPCClient = servicioAPCClient;
        }

        /// <summary>
        /// Returns only the service's CantidadTotal. Offset and limit default to the first page of
        /// 100 and pass through unchanged, and no cancellation token is forwarded.
        /// </summary>
        public async Task<int> ActualizarValorPorReportarAPC(int offset = 0, int limit = 100, bool detallePaginacion = false)
        {
            ActualizarValorPorReportarAPCResponse response = await _servicioAPCClient.ActualizarValorPorReportarAPCAsync(new ActualizarValorPorReportarAPCRequest
            {
                DetallePaginacion = detallePaginacion,
                Limit = limit,
                Offset = offset
            });
            return response.CantidadTotal;
        }
        public async Task<ICollection<InformacionReporteAPCDTO>> ObtenerInformeReporteAPC(string creditoIdExterno)
        {
            var request = new ObtenerCreditoReporteAPCRequest
            {
                CreditoIdExterno = creditoIdExterno
            };
            var response = await _servicioAPCClient.ObtenerCreditoReporteAPCAsync(request);
            return ReporteAPCResponseMapper.Map<ICollection<InformacionReporteAPCDTO>>(response);
        }
        public async Task<AgregarRefereReporteAPCDTO> AgregarRefereReporteAPC(AgregarRefereReporteAPCCommand command, CancellationToken cancellationToken = default)
        {
            var request = ReporteAPCRequestMapper.Map<AgregarRefereReporteAPCRequest>(command);
            AgregarRefereReporteAPCResponse response = await _servicioAPCClient.AgregarRefereReporteAPCAsync(request, cancellationToken: cancellationToken);

            // Guid.Parse and DateTime.Parse throw FormatException if the service returns text that
            // is not a valid id or date. DateTime.Parse reads the date using the current culture.
            return new AgregarRefereReporteAPCDTO
            {
                FechaReporte = DateTime.Parse(response.FechaReporte),
                ReporteAPCId = Guid.Parse(response.ReporteApcId),
                Resultado = response.Resultado,
                TipoReporte = response.TipoReporte,
                CantidadNoReportado = response.CantidadNoReportado

            };
        }

        public async Task<Guid> CrearReporteAPCInicial(DateTime fechaReporte, TipoReporteAPCEnum tipoReporte)
        {
            // The "o" format keeps the DateTime's Kind. A UTC value ends in Z, a local one carries
            // its offset, and an unspecified one has neither.
            CrearReporteAPCInicialRequest request = new CrearReporteAPCInicialRequest
            {
                FechaReporte = fechaReporte.ToString("o"),// Formato ISO 8601
                TipoReporte = tipoReporte.ToString()
            };
            CrearReporteAPCInicialResponse response = await _servicioAPCClient.CrearReporteAPCInicialAsync(request);
            // Text that is not a Guid throws FormatException here, after the report has already
            // been created on the service side.
            return Guid.Parse(response.ReporteApcId);
        }

        public async Task<bool> EnviarArchivoReporteAPC(Guid reporteAPCId)
        {
            EnviarArchivoReporteAPCRequest request = new EnviarArchivoReporteAPCRequest
            {
                ReporteApcId = reporteAPCId.ToString()
            };
            // Returns the service's Resultado flag unchanged. The id goes out in Guid's default
            // hyphenated format.
            ResultadoAPCResponse response = await _servicioAPCClient.EnviarArchivoReporteAPCAsync(request);
            return response.Resultado;
        }

        public async Task<ResultadoPaginadoDTO<ObtenerClientesParaReporteAPCDTO>> ObtenerClientesParaReporteAPC(DateTime fechaReporte, 
            TipoReporteAPCEnum tipoReporte, 
            long offset, 
            long limit, 
            bool detallePaginacion = false, 
            CancellationToken cancellationToken = default)
        {
            // Offset and limit are long here, unlike the int paging in
            // ActualizarValorPorReportarAPC. TipoReporte is sent as the enum member's name, so
            // renaming a member changes what the service receives.
            ObtenerClientesParaReporteAPCRequest request = new ObtenerClientesParaReporteAPCRequest
            {
                FechaReporte = fechaReporte.ToString("o"), // Formato ISO 8601
                Limit = limit,
                Offset = offset,
                DetallePaginacion = detallePaginacion,
                TipoReporte = tipoReporte.ToString()
            };

            ObtenerClientesParaReporteAPCResponse response = await _servicioAPCClient.ObtenerClientesParaReporteAPCAsync(request, cancellationToken: cancellationToken);

            return ReporteAPCResponseMapper.Map<ResultadoPaginadoDTO<ObtenerClientesParaReporteAPCDTO>>(response);
        }



    }
}
