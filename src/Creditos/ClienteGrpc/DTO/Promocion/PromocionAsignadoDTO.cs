namespace Valvidor.Creditos.ClienteGrpc.DTO.Promocion;

/// <summary>
/// Cuantos creditos recibieron la promocion, y el error de cada uno que no.
/// </summary>
public class PromocionAsignadoDTO
{
    public int Afectados { get; set; }
    public required ErrorDescripcion Errores { get; set; }

    public class ErrorDescripcion
    {
        public int Cantidad { get; set; }
        public required List<Error> Data { get; set; }
    }

    public class Error
    {
        public required string Id { get; set; }
        public required string Mensaje { get; set; }
    }
}
