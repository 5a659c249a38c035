/*
 * Result of applying charges: a count of affected records plus an error block. Each error entry
 * names the credit, its encoded id, the charge, the charge name and a message.
 */
using System;
using System.Collections.Generic;

namespace Valvidor.Creditos.ClienteGrpc.DTO.Cargos;

public class AplicarCargosDTO
{
    public required long Afectados { get; set; }
    public required ErrorDescripcion Errores { get; set; }

    public class ErrorDescripcion 
    {
        /// <summary>
        /// CargosClienteWrapper copies this count from the service reply rather than deriving it
        /// from Data, so it can differ from Data.Count.
        /// </summary>
        public required long  Cantidad { get; set; }
        public required List<Error> Data { get; set; }
    }


    public class Error
    {
        public required Guid CreditoId { get; set; }
        public required Guid CreditoIdCodificado { get; set; }
        public required Guid CargoId { get; set; }
        public required string NombreCargo { get; set; }
        public required string Mensaje { get; set; }
    }
}
