/*
 * Shapes for generated documents. One is a per-person balance letter payload that extends
 * DocumentoPayloadDTO with a date, recipient, client data, loan and balance pairs, and a total.
 * The other is the file-and-name result.
 */
namespace Valvidor.Creditos.ClienteGrpc.DTO.Documento;

public class DocumentoCartaSaldoPorPersonaDTO: DocumentoPayloadDTO
{
    public required string Fecha { get; set; } 
    public required string Destinatario { get; set; } 
    public required string NombreDelCliente { get; set; } 
    public required string Identificacion { get; set; } 
    public required List<CreditoSaldoDTO> Creditos { get; set; } 
    /// <summary>
    /// This is a string, not a decimal, so nothing here ties it to the sum of the Saldo values in
    /// Creditos.
    /// </summary>
    public required string SaldoTotal { get; set; } 
}

public class CreditoSaldoDTO
{
    public required string Prestamo { get; set; }
    public required string Saldo { get; set; } 
}

/// <summary>
/// Un documento certificado: su contenido en base64 y su nombre.
/// </summary>
public class DocumentoDTO
{
    public required string File { get; set; }
    public required string Nombre { get; set; }
}
