namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Cantidad y valor de los creditos activos de un periodo.
/// </summary>
public class ResumenCreditoDTO
{
    public long Cantidad { get; set; }
    public decimal Valor { get; set; }
}
