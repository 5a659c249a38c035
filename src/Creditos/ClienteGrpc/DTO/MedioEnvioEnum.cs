namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Por donde se envia el OTP al cliente.
/// </summary>
public enum MedioEnvioEnum
{
    Sms,
    CorreoElectronico,
}
