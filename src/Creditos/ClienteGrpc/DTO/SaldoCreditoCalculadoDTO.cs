namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Representa el saldo actual del crédito en diferentes conceptos 
/// </summary>
public class SaldoCreditoCalculadoDTO
{
    public decimal SaldoTotal { get; set; }
    public decimal SaldoCapital { get; set; }
    public decimal SaldoIntereses { get; set; }
    public int DiasMora { get; set; }
    public DateTime FechaVista { get; set; }

    /// <summary>
    /// Capital con cantidades esperadas, monto y pago
    /// </summary>
    public Capital Capital { get; set; } = new Capital();

    /// <summary>
    /// Intereses con cantidades esperadas, monto y pago
    /// </summary>
    public Intereses Intereses { get; set; } = new Intereses();
}

/// <summary>
/// Concepto de capital
/// </summary>
public class Capital
{
    /// <summary>
    /// Monto del capital esperado, aún por pagar
    /// </summary>
    public decimal Esperado { get; set; }

    /// <summary>
    /// Monto del capital ya pagado
    /// </summary>
    public decimal Pagado { get; set; }

    /// <summary>
    /// Total de capital, es la suma de la Esperado y Pagado
    /// </summary>
    public decimal Monto { get; set; }
}

/// <summary>
/// Concepto de intereses
/// </summary>
public class Intereses
{
    /// <summary>
    /// Monto de los intereses esperados, aún por pagar
    /// </summary>
    public decimal Esperado { get; set; }

    /// <summary>
    /// Monto de los intereses ya pagados
    /// </summary>
    public decimal Pagado { get; set; }

    /// <summary>
    /// Total de los intereses, es la suma de los Esperado y Pagado
    /// </summary>
    public decimal Monto { get; set; }
}
