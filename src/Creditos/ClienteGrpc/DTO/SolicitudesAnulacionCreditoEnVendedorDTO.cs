namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Una pagina de los creditos con solicitud de anulacion en el vendedor, y el total.
/// </summary>
public class SolicitudesAnulacionCreditoEnVendedorDTO
{
    public int Total { get; set; }
    public required List<CreditoBasicoDTO> Creditos { get; set; }
}
