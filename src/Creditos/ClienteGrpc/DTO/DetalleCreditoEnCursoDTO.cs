namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// An in-progress credit with its buyer, seller and merchant data.
/// </summary>
public class DetalleCreditoEnCursoDTO
{
    /// <summary>
    /// Id del crédito
    /// </summary>
    public required Guid CreditoId { get; set; }
    /// <summary>
    /// Id del crédito que lo reconoce fuera del sistema.
    /// </summary>
    public required string CreditoIdExterno { get; set; }

    ///<summary>
    ///Estado del crédito.
    /// <para>"Simulacion".</para>
    ///<para>"Revisando_Cupo_Cliente",</para>
    ///<para>"Negado_Cupo_Cliente",</para>
    ///<para>"Pendiente_Confirmacion_Comprador",</para>
    ///<para>"Pendiente_Confirmacion_Vendedor",</para>
    ///<para>"Negado_Vendedor",</para>
    ///<para>"Negado",</para>
    ///<para>"Activo",</para>
    ///<para>"Pagado",</para>
    ///<para>"Anulado",</para>
    ///</summary>
    public required string EstadoCredito { get; set; }

    /// <summary>
    /// Id del comprador
    /// </summary>
    public required Guid CompradoId { get; set; }

    /// <summary>
    /// Nombre del comprador
    /// </summary>
    public required string NombreComprador { get; set; }

    /// <summary>
    /// Id del vendedor
    /// </summary>
    public required Guid VendedorId { get; set; }

    /// <summary>
    /// Nombre del vendedor
    /// </summary>
    public required string NombreVendedor { get; set; }

    /// <summary>
    /// Id del locatario
    /// </summary>
    public required Guid ComercioId { get; set; }

    /// <summary>
    /// Nombre del locatario
    /// </summary>
    public required string NombreComercio { get; set; }

    /// <summary>
    /// Nombre del local
    /// </summary>
    public required string NombreComercioComercial { get; set; }

    /// <summary>
    /// Id de la sucursal
    /// </summary>
    public required Guid SucursalId { get; set; }

    /// <summary>
    /// Nombre de la sucursal
    /// </summary>
    public required string NombreSucursal { get; set; }

    /// <summary>
    /// Valor del préstamo
    /// </summary>
    public required decimal Capital { get; set; }

    /// <summary>
    /// Descripción de producto
    /// </summary>
    public required string DescripcionProducto { get; set; }

    /// <summary>
    /// Tasa de interés
    /// </summary>
    public required decimal Tasa { get; set; }

    /// <summary>
    /// Número de plazos
    /// </summary>
    public required int Plazos { get; set; }

    /// <summary>
    /// Frecuencia de pago en días
    /// </summary>
    public required int FrecuenciaDias { get; set; }

    /// <summary>
    /// Valor de la siguiente cuota
    /// </summary>
    public required decimal ValorCuota { get; set; }

    /// <summary>
    /// Resultado de la consulta de riesgo
    /// </summary>
    public required string ResultadoConsultaRiesgo { get; set; }

    /// <summary>
    /// Clasificacion que tenia la persona o comercio al momento de realizar el crédito
    /// </summary>
    public required string ClasificacionPersonaAlMomentoDelCredito { get; set; }

    /// <summary>
    /// Fecha de creación
    /// </summary>
    public required DateTime FechaCreacion { get; set; }
}
