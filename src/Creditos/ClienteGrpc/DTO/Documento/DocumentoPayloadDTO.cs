namespace Valvidor.Creditos.ClienteGrpc.DTO.Documento;

/// <summary>
/// Base de los datos con que se arma un documento.
/// </summary>
public abstract class DocumentoPayloadDTO
{
}
