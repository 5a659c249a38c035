namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Daily-count and amount thresholds that a risk check compares against the requested value and the
/// day's credit count.
/// </summary>
public class ConsultaRiesgosCredito
{
    /// <summary>
    /// Cantidad de créditos para validar la cantidad diaria
    /// </summary>
    public int CantidadCreditosDiaParaNegar { get; set; }

    /// <summary>
    /// Cantidad de créditos diario para solicitar validacion mediante Selfie.
    /// </summary>
    public int CantidadCreditosDiaParaSelfie { get; set; }

    /// <summary>
    /// Cantidad de creditos diario para permitir solicitar preguntas de seguridad para que el comprador responda.
    /// </summary>
    public int CantidadCreditosDiaParaPreguntaSeguridad { get; set; }

    /// <summary>
    /// Valor del crédito para validar las preguntas de seguridad
    /// </summary>
    public decimal ValorCreditoParaPreguntaSeguridad { get; set; }

    /// <summary>
    /// Valor del crédito para validar el Selfie
    /// </summary>
    public decimal ValorCreditoParaSelfie { get; set; }

    /// <summary>
    /// Valor del crédito para negar
    /// </summary>
    public decimal ValorCreditoParaNegar { get; set; }

    /// <summary>
    /// Valor solicitado
    /// </summary>
    public decimal ValorSolicitado { get; set; }

    /// <summary>
    /// Número de créditos en el día
    /// </summary>
    public int NumeroCreditosDia { get; set; }
}
