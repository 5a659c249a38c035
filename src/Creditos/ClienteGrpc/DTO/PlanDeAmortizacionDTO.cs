namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Una cuota del plan de amortizacion de un credito, con lo esperado y lo pagado de capital e intereses.
/// </summary>
public class PlanDeAmortizacionDTO
{
    public required string NumeroCuota { get; set; }
    public DateTime FechaVencimiento { get; set; }
    public DateTime FechaDePago { get; set; }
    public required string Estado { get; set; }
    public required Capital Capital { get; set; }
    public required Intereses Intereses { get; set; }
    public decimal ValorCuota { get; set; }
    public decimal Monto { get; set; }
    public decimal MontoPromesa { get; set; }
    public decimal Diferencia { get; set; }
}
