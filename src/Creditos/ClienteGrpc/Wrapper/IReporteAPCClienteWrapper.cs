using Valvidor.Creditos.ClienteGrpc.Commands.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.DTO;
using Valvidor.Creditos.ClienteGrpc.DTO.ReporteAPC;
using Valvidor.Creditos.ClienteGrpc.Enums.ReporteAPC;

namespace Valvidor.Creditos.ClienteGrpc.wrapper;

/// <summary>
/// Client-side contract for credit bureau reports. CrearReporteAPCInicial returns the Guid that
/// EnviarArchivoReporteAPC later takes, so a report must be created before it can be sent.
/// </summary>
public interface IReporteAPCClienteWrapper
{
    /// <summary>
    /// Obtiene la lista de los clientes que se deben reportar en la fecha indicada y se compone por el metodo ObtenerClientesParaReporteAPC del servicio grpc
    /// </summary>
    /// <param name="fechaReporte">Fecha del reporte</param>     
    /// <param name="offset">El numero de registros que se salta la paginación, por defecto es 0</param>
    /// <param name="limit">El numero de registros que se obtiene por la paginación, por defecto es 0</param>
    /// <param name="detallePaginacion">Para indicar se desea obtener la cantidad total de registros, menos eficiente</param>
    /// <param name="cancellationToken">token de cancelación</param>
    /// <returns>lista con los registros para reportar</returns>
    Task<ResultadoPaginadoDTO<ObtenerClientesParaReporteAPCDTO>> ObtenerClientesParaReporteAPC(DateTime fechaReporte,
                TipoReporteAPCEnum tipoReporte, long offset = 0, long limit = 0, bool detallePaginacion = false, 
                CancellationToken cancellationToken = default);

    /// <summary>
    /// Crear reporte Inicial asociado al tipo de reporte
    /// </summary>
    /// <param name="fechaReporte">Fecha del reporte</param>
    /// <param name="tipoReporte">Tipo de reporte a enviar</param>
    Task<Guid> CrearReporteAPCInicial(DateTime fechaReporte, TipoReporteAPCEnum tipoReporte);

    /// <summary>
    /// Actualiza campo ValorPorReportarAPC para cada uno de los creditos vigentes reportados o que estan en mora
    /// </summary>
    /// <param name="offset">El numero de registros que se salta la paginación, por defecto es 0</param>        
    /// <param name="limit">El numero de registros que se obtiene por la paginación, por defecto es 100</param>
    /// <param name="detallePaginacion">Para indicar se desea obtener la cantidad total de registros, menos eficiente</param>
    Task<int> ActualizarValorPorReportarAPC(int offset = 0, int limit = 100, bool detallePaginacion = false);

    /// <summary>
    /// Agregar un referente al reporte
    /// </summary>
    /// <param name="command">Datos del referente</param>
    Task<AgregarRefereReporteAPCDTO> AgregarRefereReporteAPC(AgregarRefereReporteAPCCommand command, CancellationToken cancellationToken = default);

    /// <summary>
    /// Se envía el reporte en formato LINE SEQUENTIAL
    /// </summary>
    Task<bool> EnviarArchivoReporteAPC(Guid reporteAPCId);

    /// <summary>
    /// Obtiene la información del reporte por mes generado para el credito indicado
    /// </summary>        
    Task<ICollection<InformacionReporteAPCDTO>> ObtenerInformeReporteAPC(string creditoIdExterno);
}
