/*
 * Turns APC report gRPC responses into DTOs: report entries become InformacionReporteAPCDTO items,
 * and client data becomes a paged result.
 */
using System.Diagnostics.CodeAnalysis;
using Valvidor.Credito;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

[ExcludeFromCodeCoverage]
public static class ReporteAPCResponseMapper
{
    /// <summary>
    /// Each entry's id and four dates are parsed, so any empty or malformed value throws
    /// FormatException; double amounts are cast to decimal, and the result is materialized with
    /// ToList.
    /// </summary>
    public static ICollection<InformacionReporteAPCDTO> Map<T>(ObtenerCreditoReporteAPCResponse response)
    {
        return response.InformeReporteAPC.Select(x => new InformacionReporteAPCDTO
        {
            ReporteAPCId = Guid.Parse(x.ReporteApcId),
            FechaReporte = DateTime.Parse(x.FechaReporte),
            SaldoReportado = (decimal)x.SaldoReportado,
            PagoReportado = (decimal)x.PagoReportado,
            FechaUltimoPago = DateTime.Parse(x.FechaUltimoPago),
            DiasMora = x.DiasMora,
            DiasMoraUltimoReporte = x.DiasMoraUltimoReporte,
            FechaInicio = DateTime.Parse(x.FechaInicio),
            FechaFinal = DateTime.Parse(x.FechaFinal),
            Plazos = x.Plazos,
            ImportePago = (decimal)x.ImportePago,
            MontoOriginal = (decimal)x.MontoOriginal
        }).ToList();
    }

    /// <summary>
    /// Keeps the server's total count and copies each client's id and credit ids as given.
    /// </summary>
    public static ResultadoPaginadoDTO<ObtenerClientesParaReporteAPCDTO> Map<T>(ObtenerClientesParaReporteAPCResponse response)
    {
        return new ResultadoPaginadoDTO<ObtenerClientesParaReporteAPCDTO>
        {
            CantidadTotal = response.CantidadTotal,
            Data = response.Data.Select(d => new ObtenerClientesParaReporteAPCDTO
            {
                ClienteId = d.ClienteId,
                CreditosIds = d.CreditoIds
            }).ToList()
        };
    }
}
