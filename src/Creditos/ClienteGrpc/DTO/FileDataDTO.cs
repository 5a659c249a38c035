/*
 * Pairs a file's content, held as a string, with its name.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO;

public class FileDataDTO
{
    public required string File { get; set; }
    public required string Nombre { get; set; }
}
