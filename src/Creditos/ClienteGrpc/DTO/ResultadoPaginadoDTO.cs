namespace Valvidor.Creditos.ClienteGrpc.DTO;

/// <summary>
/// Una pagina de resultados; CantidadTotal es el total de todas las paginas.
/// </summary>
public class ResultadoPaginadoDTO<T>
{
    public long CantidadTotal { get; set; }
    public required List<T> Data { get; set; }
}
