namespace Valvidor.Creditos.ClienteGrpc.DTO.Promocion;

/// <summary>
/// Una pagina de promociones y el total.
/// </summary>
public class ObtenerPromocionesDTO
{
    public long CantidadTotal { get; set; }
    public required List<DetallePromocionDTO> Promociones { get; set; }
}
