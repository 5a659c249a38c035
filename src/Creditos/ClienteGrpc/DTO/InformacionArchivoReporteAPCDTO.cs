/*
 * Holds a file name, its content and a count, and both strings may stay null.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class InformacionArchivoReporteAPCDTO
{
    public String? NombreArchivo { get; set; }
    public String? Contenido { get; set; }
    public int Cantidad { get; set; }
}
