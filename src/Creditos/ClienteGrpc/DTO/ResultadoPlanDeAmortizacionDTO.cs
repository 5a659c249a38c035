/*
 * Shapes for amortization plans. Charge rows and value triples track expected, paid and amount
 * figures, and charge rows add a date, state and description. There is also a simulated instalment
 * row, and a calculation result that pairs the current plan with its charges and calculation time.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;


public class PlanDeAmortizacionCargosDTO
{
    public required DateTime FechaCargo { get; set; }
    public required decimal Pagado { get; set; }
    public required decimal  Monto { get; set; }
    public required decimal  Esperado { get; set; }
    public required string Estado { get; set; }
    public required string Descripcion { get; set; }
}

public class PlanDeAmortizacionValorDTO
{
    public required decimal Esperado {  get; set; }
    public required decimal  Pagado {  get; set; }
    public required decimal Monto { get; set; }
}

public class SimularPlanDeAmortizacionDTO
{
    /// <summary>
    /// NumeroCuota is required text, but the date and amounts are optional. Left unset, they stay
    /// at DateTime.MinValue and 0.
    /// </summary>
    public required string NumeroCuota { get; set; }
    public DateTime FechaVencimiento { get; set; }
    public decimal Capital { get; set; }
    public decimal Intereses { get; set; }
    public decimal ValorCuota { get; set; }
}

public class ResultadoPlanDeAmortizacionDTO
{
    public required IReadOnlyList<PlanDeAmortizacionDTO> PlanActual { get; set; }
    public required IReadOnlyList<PlanDeAmortizacionCargosDTO> Cargos { get; set; }
    public required DateTime FechaCalculo { get; set; }
}
