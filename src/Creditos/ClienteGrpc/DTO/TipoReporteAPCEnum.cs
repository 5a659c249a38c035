namespace Valvidor.Creditos.ClienteGrpc.Enums.ReporteAPC;

/// <summary>
/// There is no explicit value, so Diario is 0 and is what an unset property holds.
/// </summary>
public enum TipoReporteAPCEnum
{
    /// <summary>
    /// Reporte que se genera a diario, toma los creditos que estan pendientes de reportar.
    /// </summary>
    Diario,

    /// <summary>
    /// Reporte que se genera a diario y al ultimo dia del mes, toma los creditos que estan pendientes de reportar.
    /// </summary>
    Mensual,

    Ninguno,
}
