/*
 * Status values for annulments, risk check outcomes, amortization methods and penalty bases. The
 * first two enums number their members implicitly from 0, so reordering members changes their
 * numeric values.
 */
namespace Valvidor.Creditos.ClienteGrpc.Enums;

public enum EstadoAnulacionEnum
{
    Ninguno,
    Pendiente,
    EnVendedor,
    EsperandoAgente,
    EsperandoRespuesta,
    AnuladoVendedor,
    AnuladoPorReversionVendedor,
    AnuladoAgente,
    AnuladoPropio,
    Negado,
}

public enum ResultadoConsultaRiesgoCreditoEnum
{
    Aprobado,
    Negado,
    VideoSelfie,
    PreguntaSeguridad
}
public enum MetodoAmortizacionCreditoEnum
{
    Frances = 0,
    Agregado = 1,
}

public enum MetodoCalculoPenalidadEnum
{
    Ninguno = 0,
    SaldoVencido = 1,
    SaldoVencidoYIntereses = 2,
    PrincipalPendiente = 3,
}
