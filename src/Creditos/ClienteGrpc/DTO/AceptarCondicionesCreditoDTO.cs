/*
 * Holds a credit's state and risk-check result as plain strings.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class AceptarCondicionesCreditoDTO
{
    public required string EstadoCredito { get; set; }
    public required string ResultadoConsultaRiesgo { get; set; }
}
