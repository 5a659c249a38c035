/*
 * Implicit values are Diario 0, Mensual 1 and Ninguno 2, so the default is Diario.
 */
namespace Valvidor.Creditos.ClienteGrpc.Commands;

public enum TipoReporteAPCEnum
{
    Diario,

    Mensual,

    Ninguno,
}
