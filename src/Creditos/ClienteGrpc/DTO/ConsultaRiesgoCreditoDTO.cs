/*
 * Holds a risk check's execution id, outcome and reason; only the enum outcome may be left unset.
 */
using Valvidor.Creditos.ClienteGrpc.Enums;

namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class ConsultaRiesgoCreditoDTO
{
    public required string EjecucionId { get; set; }
    public ResultadoConsultaRiesgoCreditoEnum Resultado { get; set; }
    public required string Motivo { get; set; }
}
