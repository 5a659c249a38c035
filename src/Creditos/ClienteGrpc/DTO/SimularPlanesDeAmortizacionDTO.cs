namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Planes simulados: una lista de cuotas por cada plan.
/// </summary>
public class SimularPlanesDeAmortizacionDTO
{
    public int Cantidad { get; set; }
    public int FrecuenciaDias { get; set; }
    public DateTime Fecha { get; set; }
    public required List<List<SimularPlanDeAmortizacionDTO>> Planes { get; set; }
}
