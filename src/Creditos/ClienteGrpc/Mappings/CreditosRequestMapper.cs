/*
 * Converts client-layer command objects into the gRPC request messages of the credit service, with
 * one Map overload per command type; the compiler picks the overload from the argument's type.
 * Each overload copies fields across one to one. Only the types change: identifiers and state
 * values become strings through ToString, numeric amounts and rates are cast to double, and dates
 * become round-trip text, because those are the types the request fields take.
 */
using Valvidor.Creditos.ClienteGrpc.Commands;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.Mappings;

public static class CreditosRequestMapper
{

    /// <summary>
    /// Assigns the three values straight across, with no conversion, so whatever the command holds
    /// (including null strings) reaches the request as is.
    /// </summary>
    public static EnviarPagareCreditoRequest Map<T>(EnviarPagareCreditoCommand command)
    {
        return new EnviarPagareCreditoRequest
        {
            CreditoIdExterno = command.CreditoIdExterno,
            PersonaDireccion = command.PersonaDireccion,
            PersonaCorreoElectronico = command.PersonaCorreoElectronico
        };
    }

    /// <summary>
    /// EstadoAnulacion goes out as its ToString text, so the service receives and must parse that
    /// text rather than a typed value; the other three fields pass through unchanged.
    /// </summary>
    public static GestionarRespuestaAnulacionAgenteRequest Map<T>(GestionarRespuestaAnulacionAgenteCommand command)
    {
        return new GestionarRespuestaAnulacionAgenteRequest
        {
            CreditoIdExterno = command.CreditoIdExterno,
            EstadoAnulacion = command.EstadoAnulacion.ToString(),
            Motivo = command.Motivo,
            UsuarioValvidor = command.UsuarioValvidor
        };
    }
    
    /// <summary>
    /// Identifiers and MetodoCalculoPenalidad go out as ToString text, and each (double) cast turns
    /// the command's numeric value into the double the request field holds.
    /// ScoreRiesgoComercioAlMomentoDelCredito is read from the command's property ending in
    /// Comercio, and the request's ...Comprador score is read from the matching Comprador property.
    /// </summary>
    public static NuevoCreditoRequest Map<T>(NuevoCreditoComercioCommand command)
    {
        // FechaCreacion uses the "o" round-trip format, which keeps fractional seconds and time
        // zone information so the text can be parsed back to the same instant.
        // ResultadoConsultaRiesgo is read without a null check, so the command must carry it or
        // the mapping throws NullReferenceException.
        return new NuevoCreditoRequest
        {
            ComercioId = command.ComercioId.ToString(),
            NombreComercio = command.NombreComercio,
            NombreComercioComercial = command.NombreComercioComercial,
            SucursalId = command.SucursalId.ToString(),
            NombreSucursal = command.NombreSucursal,
            DispositivoId = command.DispositivoId.ToString(),
            NombreDispositivo = command.NombreDispositivo,
            VendedorId = command.VendedorId.ToString(),
            NombreVendedor = command.NombreVendedor,
            NumeroCelularVendedor = command.NumeroCelularVendedor,
            IdentificacionComercio = command.IdentificacionComercio,
            TipoIdentificacionComercio = command.TipoIdentificacionComercio,
            ClasificacionComercioAlMomentoDelCredito = command.ClasificacionComercioAlMomentoDelCredito,
            ScoreRiesgoComercioAlMomentoDelCredito = (double)command.ScoreRiesgoComercioAlMomentoDelCreditoComercio,
            ComisionComercioAlMomentoDelCredito = (double)command.ComisionComercioAlMomentoDelCredito,
            Valor = (double)command.Valor,
            Descripcion = command.Descripcion,
            Plazo = command.Plazo,
            FrecuenciaDias = command.FrecuenciaDias,
            Tasa = (double)command.Tasa,
            CompradorId = command.CompradorId.ToString(),
            NombreComprador = command.NombreComprador,
            NumeroCelularComprador = command.NumeroCelularComprador,
            TipoIdentificacionComprador = command.TipoIdentificacionComprador,
            IdentificacionComprador = command.IdentificacionComprador,
            ClasificacionComprador = command.ClasificacionComprador,
            AcuerdoCreditoId = command.AcuerdoCreditoId,
            CupoDisponibleComprador = (double)command.CupoDisponibleComprador,
            ScoreRiesgoComercioAlMomentoDelCreditoComprador = (double)command.ScoreRiesgoComercioAlMomentoDelCreditoComprador,
            FechaCreacion = command.FechaCreacion.ToString("o"),
            VendedorIdExterno = command.VendedorIdExterno,
            TipoTasa= command.TipoTasa,
            TipoCredito = command.TipoCredito,
            TipoCreditoConfiguracion = command.TipoCreditoConfiguracion,
            MetodoCalculoPenalidad = command.MetodoCalculoPenalidad.ToString(),
            SucursalIdExterno = command.SucursalIdExterno,
            TasaPenalidad = (double)command.TasaPenalidad,
            TransaccionIdExterno = command.TransaccionIdExterno,
            ResultadoConsultaRiesgo = new ResultadoConsultaRiesgoCreditoRequest
            {
                EjecucionId = command.ResultadoConsultaRiesgo.EjecucionId,
                Motivo = command.ResultadoConsultaRiesgo.Motivo,
                NivelRiesgo = command.ResultadoConsultaRiesgo.NivelRiesgo.ToString()
            }
        };
    }
}
