/*
 * Input for simulating one amortization plan. Every property is required, so the object
 * initializer always replaces the "NormalComercio" starting value.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class SimularPlanAmortizacionCommand
{
    public required decimal ValorSolicitado { get; set; }
    public required string TipoCreditoConfiguracion { get; set; } = "NormalComercio";
    public required int FrecuenciaDias { get; set; }
    public required int Plazos { get; set; }
    public required decimal ValorCargoAdministrativo { get; set; }
    public required DateTime FechaCredito { get; set; }
}
