/*
 * Input for simulating several amortization plans at once. Every member is required, so the
 * starting values of TipoCreditoConfiguracion ("NormalComercio") and CantidadDeseadaPlanes (3)
 * never outlive object creation.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public class SimularPlanesAmortizacionCommand
{
    public required decimal ValorSolicitado { get; set; }
    public required string TipoCreditoConfiguracion { get; set; } = "NormalComercio";
    public required int FrecuenciaDias { get; set; }
    public required decimal ValorCargoAdministrativo { get; set; }
    public required decimal ValorMinimoComercioConfiguracionDefecto { get; set; }
    public required int CantidadDeseadaPlanes { get; set; } = 3;
    public required string Clasificacion { get; set; }
}
