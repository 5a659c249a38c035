/*
 * Adapts the generated gRPC charges client to local DTOs. Each method builds a request from a
 * date, offset and limit, then awaits the async call with the caller's cancellation token and maps
 * the reply. Reply ids arrive as strings and are converted with Guid.Parse. A malformed id
 * therefore throws FormatException while mapping, after the remote call has already completed. For
 * AplicarCargosCreditoPorFecha, that means the charges were already applied on the server.
 */
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.Cargos;
using static Valvidor.Credito.ServicioCargos;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;
    public class CargosClienteWrapper : ICargosClienteWrapper
    {
        /// <summary>
        /// Supplied through the constructor; both methods send their requests through this client.
        /// </summary>
        private readonly ServicioCargosClient _servicioCargos;
        
        public CargosClienteWrapper(ServicioCargosClient servicioCargos)
        {
            _servicioCargos = servicioCargos;
        }

        public async Task<ResultadoPaginadoDTO<Guid>> ObtenerCreditosParaAplicarCargosDelDia(DateTime fechaAplicacion, long offset = 0, long limit = 100, bool detallePaginacion = false, CancellationToken cancellationToken = default)
        {
            // The "o" format keeps the DateTime Kind. A Utc value ends in Z, a Local value carries
            // its offset, and an Unspecified value carries neither, so the server receives exactly
            // what the caller passed.
            var respuesta = await _servicioCargos.ObtenerCreditosParaCargosDelDiaAsync(new ObtenerCreditosParaCargosDelDiaRequest { 
                DetallePaginacion = detallePaginacion,
                Fecha = fechaAplicacion.ToString("o"),
                Limit = limit,
                Offset = offset,
            }, cancellationToken: cancellationToken);
            // CantidadTotal is passed through as the server reports it. Data keeps the reply's
            // order, with each CreditoId string parsed into a Guid.
            return new ResultadoPaginadoDTO<Guid> { 
                CantidadTotal = respuesta.CantidadTotal,
                Data = respuesta.Data.Select(c => Guid.Parse(c.CreditoId)).ToList(),
            };
        }

        public async Task<AplicarCargosDTO> AplicarCargosCreditoPorFecha(
            DateTime fechaAplicacion, 
            long offset = 0, 
            long limit = 100,
            CancellationToken cancellationToken = default)
        {
            var respuesta = await _servicioCargos.AplicarCargosPorFechaAsync(new AplicarCargosPorFechaRequest
            {
                Fecha = fechaAplicacion.ToString("o"),
                Limit = limit,
                Offset = offset,
            }, cancellationToken: cancellationToken);
            // Errores.Cantidad is copied from the reply rather than counted from Data. CargoId,
            // CreditoId and CreditoIdCodificado are each parsed with Guid.Parse, so one bad entry
            // fails the whole mapping.
            return new AplicarCargosDTO
            {
                Afectados = respuesta.Afectados,
                Errores = new AplicarCargosDTO.ErrorDescripcion
                {
                    Cantidad = respuesta.Errores.Cantidad,
                    Data = respuesta.Errores.Data.Select(c => new AplicarCargosDTO.Error
                    {
                        CargoId = Guid.Parse(c.CargoId),
                        CreditoId = Guid.Parse(c.CreditoId),
                        CreditoIdCodificado = Guid.Parse(c.CreditoIdCodificado),
                        Mensaje = c.Mensaje,
                        NombreCargo = c.NombreCargo,
                    }).ToList()
                }
            };
        }
    }
