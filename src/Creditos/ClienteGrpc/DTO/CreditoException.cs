/*
 * Raises a business exception whose error is looked up from a credit error enum value.
 */
using Valvidor.Excepciones;
using Valvidor.Excepciones.Dominios;

namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class CreditoException : ExcepcionNegocio
{
    public CreditoException(CreditoExcepcionEnum CreditoExcepcionEnum)
        : base(DiccionarioErrores.ObtenerError(CreditoExcepcionEnum))
    {

    }
}
