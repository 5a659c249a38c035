/*
 * Holds two decimal amounts, Cupo and CupoDisponible, which are both zero unless set.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class ObtenerCupoDisponibleDTO
{
    public decimal Cupo { get; set; }
    public decimal CupoDisponible { get; set; }
}
