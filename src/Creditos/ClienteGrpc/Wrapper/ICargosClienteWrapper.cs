/*
 * Contract for the charges client. One call returns a page of credit Guids for a date, with
 * optional total-count detail. The other applies charges for a date over an offset and limit
 * window. Both default to offset 0 and limit 100.
 */
using System;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.Cargos;
using static Valvidor.Credito.ServicioCargos;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

public interface ICargosClienteWrapper
{
    public Task<ResultadoPaginadoDTO<Guid>> ObtenerCreditosParaAplicarCargosDelDia(
        DateTime fechaAplicacion,
        long  offset = 0,
        long limit = 100,
        bool detallePaginacion = false,
        CancellationToken cancellationToken = default);

    public Task<AplicarCargosDTO> AplicarCargosCreditoPorFecha(
        DateTime fechaAplicacion,
        long offset = 0,
        long limit = 100,
        CancellationToken cancellationToken = default);
}
