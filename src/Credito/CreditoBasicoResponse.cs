/*
 * Defines a mutable protobuf message holding a credit record's basic data: text identifiers,
 * states and dates, amounts and rates as doubles, two int counts, one flag, and four nested
 * messages for risk check, client, seller and annulment. Writing goes WriteTo → WriteRawMessage →
 * InternalWriteTo, which emits each non-default field in ascending field-number order, and
 * CalculateSize must count exactly those bytes. Reading goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on the wire tag. Tags the
 * switch does not handle are kept in _unknownFields and written back after the known fields, so
 * they survive a round trip. The copy constructor, Equals, GetHashCode and both MergeFrom
 * overloads each walk the same field list, and empty string, zero, false and null all mean "not
 * set".
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Credito {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CreditoBasicoResponse : pb::IMessage<CreditoBasicoResponse>
#pragma warning disable CS0659, CS0661 // This type defines operator == and does not override Object.GetHashCode and Object.Equals(object o)
    , pb::IBufferMessage
#pragma warning restore CS0659, CS0661
{
    /// <summary>
    /// Single shared parser for the type. Calls such as Parser.ParseFrom build a fresh empty
    /// instance with this factory and then fill it through the same InternalMergeFrom path that
    /// MergeFrom(CodedInputStream) uses.
    /// </summary>
    private static readonly pb::MessageParser<CreditoBasicoResponse> _parser = new pb::MessageParser<CreditoBasicoResponse>(() => new CreditoBasicoResponse());
    /// <summary>
    /// Holds every field read from input whose tag the switch in InternalMergeFrom does not match.
    /// It stays null until the first such field arrives. It is cloned, compared, hashed, sized and
    /// written like a known field, so unrecognised data is kept rather than dropped.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CreditoBasicoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // The descriptor is looked up by position: entry 10 of the message types listed by
        // CreditoResponseReflection. Reflection-based tools, including the JSON formatter used by
        // ToString, rely on this entry describing this same message.
        get { return global::Valvidor.Credito.CreditoResponseReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        // The explicit IMessage member returns the same static descriptor, so code that reaches
        // the descriptor through the interface sees the same one as code that uses the type
        // directly.
        get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CreditoBasicoResponse() {
    }

    /// <summary>
    /// Copy constructor that Clone relies on. Scalars and strings are plain assignments; sharing
    /// string references is harmless because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CreditoBasicoResponse(CreditoBasicoResponse other) : this() {
        id_ = other.id_;
        estadoMora_ = other.estadoMora_;
        estadoCredito_ = other.estadoCredito_;
        creditoId_ = other.creditoId_;
        acuerdoCreditoId_ = other.acuerdoCreditoId_;
        valorCuota_ = other.valorCuota_;
        capital_ = other.capital_;
        tasa_ = other.tasa_;
        frecuenciaDias_ = other.frecuenciaDias_;
        plazos_ = other.plazos_;
        descripcionProducto_ = other.descripcionProducto_;
        ultimaTransaccionId_ = other.ultimaTransaccionId_;
        saldoCapital_ = other.saldoCapital_;
        mayorValorPagado_ = other.mayorValorPagado_;
        // Nested messages get the result of their own Clone rather than the same reference, so
        // later edits to the copy's ConsultaRiesgo do not reach the source. A null source stays
        // null, which keeps "absent" absent in the copy.
        consultaRiesgo_ = other.consultaRiesgo_ != null ? other.consultaRiesgo_.Clone() : null;
        contratoCreditoTransaccionId_ = other.contratoCreditoTransaccionId_;
        contratoCreditoId_ = other.contratoCreditoId_;
        mensajeError_ = other.mensajeError_;
        fechaCreacion_ = other.fechaCreacion_;
        fechaActivacion_ = other.fechaActivacion_;
        fechaActualizacion_ = other.fechaActualizacion_;
        fechaSiguienteVencimiento_ = other.fechaSiguienteVencimiento_;
        fechaUltimoPago_ = other.fechaUltimoPago_;
        fechaUltimaTransaccion_ = other.fechaUltimaTransaccion_;
        fechaUltimaSolicitudAnulacion_ = other.fechaUltimaSolicitudAnulacion_;
        // Cliente, Vendedor and Anulacion follow the same null-preserving Clone pattern as
        // ConsultaRiesgo above.
        cliente_ = other.cliente_ != null ? other.cliente_.Clone() : null;
        vendedor_ = other.vendedor_ != null ? other.vendedor_.Clone() : null;
        anulacion_ = other.anulacion_ != null ? other.anulacion_.Clone() : null;
        puedePagarCuota_ = other.puedePagarCuota_;
        tipoCredito_ = other.tipoCredito_;
        tipoCreditoConfiguracion_ = other.tipoCreditoConfiguracion_;
        codigoAutorizacion_ = other.codigoAutorizacion_;
        tasaDeInteresDiaria_ = other.tasaDeInteresDiaria_;
        tasaMoraDiaria_ = other.tasaMoraDiaria_;
        metodoCalculoMora_ = other.metodoCalculoMora_;
        // Unknown fields are copied through the library's UnknownFieldSet.Clone, so data the
        // switch did not recognise is carried into the copy too.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CreditoBasicoResponse Clone() {
        // Returns a new instance built by the copy constructor, so the result equals this one
        // under Equals but is a separate object.
        return new CreditoBasicoResponse(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every string field starts as "" and its setter passes the value through CheckNotNull, which
    /// throws ArgumentNullException on null. Because of this, the string fields are never null, and
    /// Equals, GetHashCode, CalculateSize and InternalWriteTo read .Length without null checks.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Id {
        get { return id_; }
        set {
            id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "estadoMora" field.</summary>
    public const int EstadoMoraFieldNumber = 2;
    /// <summary>
    /// Same string pattern as Id. The empty string is the "not set" value, so an empty EstadoMora
    /// is never written to the wire and never overwrites anything in MergeFrom.
    /// </summary>
    private string estadoMora_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string EstadoMora {
        get { return estadoMora_; }
        set {
            estadoMora_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "estadoCredito" field.</summary>
    public const int EstadoCreditoFieldNumber = 3;
    private string estadoCredito_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string EstadoCredito {
        get { return estadoCredito_; }
        set {
            estadoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "creditoId" field.</summary>
    public const int CreditoIdFieldNumber = 4;
    private string creditoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CreditoId {
        get { return creditoId_; }
        set {
            creditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "acuerdoCreditoId" field.</summary>
    public const int AcuerdoCreditoIdFieldNumber = 5;
    private string acuerdoCreditoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string AcuerdoCreditoId {
        get { return acuerdoCreditoId_; }
        set {
            acuerdoCreditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "valorCuota" field.</summary>
    public const int ValorCuotaFieldNumber = 6;
    /// <summary>
    /// Double fields default to 0 and their setters accept any value, including negatives, NaN and
    /// infinities. No range or rounding rule is applied here.
    /// </summary>
    private double valorCuota_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double ValorCuota {
        get { return valorCuota_; }
        set {
            valorCuota_ = value;
        }
    }

    /// <summary>Field number for the "capital" field.</summary>
    public const int CapitalFieldNumber = 7;
    /// <summary>
    /// Capital, Tasa, SaldoCapital, MayorValorPagado and the two daily rates share this pattern. A
    /// value of zero is treated as unset and leaves no bytes on the wire.
    /// </summary>
    private double capital_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Capital {
        get { return capital_; }
        set {
            capital_ = value;
        }
    }

    /// <summary>Field number for the "tasa" field.</summary>
    public const int TasaFieldNumber = 8;
    private double tasa_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Tasa {
        get { return tasa_; }
        set {
            tasa_ = value;
        }
    }

    /// <summary>Field number for the "frecuenciaDias" field.</summary>
    public const int FrecuenciaDiasFieldNumber = 9;
    /// <summary>
    /// Int fields default to 0 and accept any int. A negative value is still valid, but it is
    /// encoded as a ten-byte varint by the library.
    /// </summary>
    private int frecuenciaDias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int FrecuenciaDias {
        get { return frecuenciaDias_; }
        set {
            frecuenciaDias_ = value;
        }
    }

    /// <summary>Field number for the "plazos" field.</summary>
    public const int PlazosFieldNumber = 10;
    /// <summary>
    /// Plazos follows the same rules as FrecuenciaDias. Zero means unset, so a zero Plazos neither
    /// serialises nor overwrites a non-zero value during MergeFrom.
    /// </summary>
    private int plazos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Plazos {
        get { return plazos_; }
        set {
            plazos_ = value;
        }
    }

    /// <summary>Field number for the "descripcionProducto" field.</summary>
    public const int DescripcionProductoFieldNumber = 11;
    private string descripcionProducto_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string DescripcionProducto {
        get { return descripcionProducto_; }
        set {
            descripcionProducto_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "ultimaTransaccionId" field.</summary>
    public const int UltimaTransaccionIdFieldNumber = 12;
    private string ultimaTransaccionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string UltimaTransaccionId {
        get { return ultimaTransaccionId_; }
        set {
            ultimaTransaccionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "saldoCapital" field.</summary>
    public const int SaldoCapitalFieldNumber = 13;
    private double saldoCapital_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double SaldoCapital {
        get { return saldoCapital_; }
        set {
            saldoCapital_ = value;
        }
    }

    /// <summary>Field number for the "mayorValorPagado" field.</summary>
    public const int MayorValorPagadoFieldNumber = 14;
    private double mayorValorPagado_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double MayorValorPagado {
        get { return mayorValorPagado_; }
        set {
            mayorValorPagado_ = value;
        }
    }

    /// <summary>Field number for the "consultaRiesgo" field.</summary>
    public const int ConsultaRiesgoFieldNumber = 15;
    /// <summary>
    /// Message-typed fields use null for "absent". Unlike the string setters, this setter stores
    /// null without a check, and every method below tests the backing field for null before
    /// touching it.
    /// </summary>
    private global::Valvidor.Credito.ConsultaRiesgoCreditoResponse consultaRiesgo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Valvidor.Credito.ConsultaRiesgoCreditoResponse ConsultaRiesgo {
        get { return consultaRiesgo_; }
        set {
            consultaRiesgo_ = value;
        }
    }

    /// <summary>Field number for the "contratoCreditoTransaccionId" field.</summary>
    public const int ContratoCreditoTransaccionIdFieldNumber = 16;
    private string contratoCreditoTransaccionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ContratoCreditoTransaccionId {
        get { return contratoCreditoTransaccionId_; }
        set {
            contratoCreditoTransaccionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "contratoCreditoId" field.</summary>
    public const int ContratoCreditoIdFieldNumber = 17;
    private string contratoCreditoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ContratoCreditoId {
        get { return contratoCreditoId_; }
        set {
            contratoCreditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "mensajeError" field.</summary>
    public const int MensajeErrorFieldNumber = 18;
    private string mensajeError_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string MensajeError {
        get { return mensajeError_; }
        set {
            mensajeError_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaCreacion" field.</summary>
    public const int FechaCreacionFieldNumber = 19;
    /// <summary>
    /// Dates are plain strings here. Nothing in this type parses them, checks their format or
    /// compares them as dates; Equals compares them as ordinal text.
    /// </summary>
    private string fechaCreacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaCreacion {
        get { return fechaCreacion_; }
        set {
            fechaCreacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaActivacion" field.</summary>
    public const int FechaActivacionFieldNumber = 22;
    /// <summary>
    /// The field number jumps from 19 to 22. Input carrying numbers 20 or 21 falls to the default
    /// branch of InternalMergeFrom and lands in _unknownFields.
    /// </summary>
    private string fechaActivacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaActivacion {
        get { return fechaActivacion_; }
        set {
            fechaActivacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaActualizacion" field.</summary>
    public const int FechaActualizacionFieldNumber = 23;
    private string fechaActualizacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaActualizacion {
        get { return fechaActualizacion_; }
        set {
            fechaActualizacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaSiguienteVencimiento" field.</summary>
    public const int FechaSiguienteVencimientoFieldNumber = 24;
    private string fechaSiguienteVencimiento_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaSiguienteVencimiento {
        get { return fechaSiguienteVencimiento_; }
        set {
            fechaSiguienteVencimiento_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaUltimoPago" field.</summary>
    public const int FechaUltimoPagoFieldNumber = 25;
    private string fechaUltimoPago_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaUltimoPago {
        get { return fechaUltimoPago_; }
        set {
            fechaUltimoPago_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaUltimaTransaccion" field.</summary>
    public const int FechaUltimaTransaccionFieldNumber = 26;
    private string fechaUltimaTransaccion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaUltimaTransaccion {
        get { return fechaUltimaTransaccion_; }
        set {
            fechaUltimaTransaccion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "fechaUltimaSolicitudAnulacion" field.</summary>
    public const int FechaUltimaSolicitudAnulacionFieldNumber = 27;
    private string fechaUltimaSolicitudAnulacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string FechaUltimaSolicitudAnulacion {
        get { return fechaUltimaSolicitudAnulacion_; }
        set {
            fechaUltimaSolicitudAnulacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "cliente" field.</summary>
    public const int ClienteFieldNumber = 28;
    /// <summary>
    /// Cliente, Vendedor and Anulacion use field numbers 28 to 30. Each has a two-byte tag, which
    /// is why CalculateSize adds 2 for them instead of 1.
    /// </summary>
    private global::Valvidor.Credito.CreditoPersonaResponse cliente_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Valvidor.Credito.CreditoPersonaResponse Cliente {
        get { return cliente_; }
        set {
            cliente_ = value;
        }
    }

    /// <summary>Field number for the "vendedor" field.</summary>
    public const int VendedorFieldNumber = 29;
    private global::Valvidor.Credito.CreditoVendedorResponse vendedor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Valvidor.Credito.CreditoVendedorResponse Vendedor {
        get { return vendedor_; }
        set {
            vendedor_ = value;
        }
    }

    /// <summary>Field number for the "anulacion" field.</summary>
    public const int AnulacionFieldNumber = 30;
    private global::Valvidor.Credito.AnulacionCreditoResponse anulacion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Valvidor.Credito.AnulacionCreditoResponse Anulacion {
        get { return anulacion_; }
        set {
            anulacion_ = value;
        }
    }

    /// <summary>Field number for the "puedePagarCuota" field.</summary>
    public const int PuedePagarCuotaFieldNumber = 34;
    /// <summary>
    /// A bool is "set" only when true, so false is never written. Field numbers 31 to 33 have no
    /// property and are handled as unknown fields.
    /// </summary>
    private bool puedePagarCuota_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool PuedePagarCuota {
        get { return puedePagarCuota_; }
        set {
            puedePagarCuota_ = value;
        }
    }

    /// <summary>Field number for the "tipoCredito" field.</summary>
    public const int TipoCreditoFieldNumber = 38;
    /// <summary>
    /// Numbering resumes at 38 after 34. Numbers 35 to 37 go to _unknownFields when they appear in
    /// input.
    /// </summary>
    private string tipoCredito_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string TipoCredito {
        get { return tipoCredito_; }
        set {
            tipoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "tipoCreditoConfiguracion" field.</summary>
    public const int TipoCreditoConfiguracionFieldNumber = 39;
    private string tipoCreditoConfiguracion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string TipoCreditoConfiguracion {
        get { return tipoCreditoConfiguracion_; }
        set {
            tipoCreditoConfiguracion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "codigoAutorizacion" field.</summary>
    public const int CodigoAutorizacionFieldNumber = 40;
    private string codigoAutorizacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CodigoAutorizacion {
        get { return codigoAutorizacion_; }
        set {
            codigoAutorizacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "tasaDeInteresDiaria" field.</summary>
    public const int TasaDeInteresDiariaFieldNumber = 43;
    /// <summary>
    /// Field 43 follows 40. Numbers 41 and 42 are not mapped to any property.
    /// </summary>
    private double tasaDeInteresDiaria_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double TasaDeInteresDiaria {
        get { return tasaDeInteresDiaria_; }
        set {
            tasaDeInteresDiaria_ = value;
        }
    }

    /// <summary>Field number for the "tasaMoraDiaria" field.</summary>
    public const int TasaMoraDiariaFieldNumber = 56;
    /// <summary>
    /// Field 56 follows 43. Nothing maps numbers 44 to 55, so any such input is only preserved as
    /// unknown data.
    /// </summary>
    private double tasaMoraDiaria_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double TasaMoraDiaria {
        get { return tasaMoraDiaria_; }
        set {
            tasaMoraDiaria_ = value;
        }
    }

    /// <summary>Field number for the "metodoCalculoMora" field.</summary>
    public const int MetodoCalculoMoraFieldNumber = 57;
    private string metodoCalculoMora_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string MetodoCalculoMora {
        get { return metodoCalculoMora_; }
        set {
            metodoCalculoMora_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
        // The cast with 'as' turns any other type, or null, into null, and the typed overload then
        // returns false.
        return Equals(other as CreditoBasicoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(CreditoBasicoResponse other) {
        // Null never equals an instance. This check also keeps the field comparisons below from
        // dereferencing null.
        if (ReferenceEquals(other, null)) {
            return false;
        }
        // An instance compared with itself returns true at once, without walking roughly three
        // dozen fields.
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // String fields use the C# string operator, which compares ordinally and case-sensitively.
        // So "Activo" and "activo" differ.
        if (Id != other.Id) return false;
        if (EstadoMora != other.EstadoMora) return false;
        if (EstadoCredito != other.EstadoCredito) return false;
        if (CreditoId != other.CreditoId) return false;
        if (AcuerdoCreditoId != other.AcuerdoCreditoId) return false;
        // Doubles are compared by their bit patterns, not with ==. Two NaNs with the same bits
        // count as equal, while 0.0 and -0.0 count as different.
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValorCuota, other.ValorCuota)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Capital, other.Capital)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tasa, other.Tasa)) return false;
        if (FrecuenciaDias != other.FrecuenciaDias) return false;
        if (Plazos != other.Plazos) return false;
        if (DescripcionProducto != other.DescripcionProducto) return false;
        if (UltimaTransaccionId != other.UltimaTransaccionId) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoCapital, other.SaldoCapital)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MayorValorPagado, other.MayorValorPagado)) return false;
        // object.Equals handles null on both sides: two absent sub-messages are equal, and one
        // absent plus one present are not. Otherwise it defers to the nested type's own Equals.
        if (!object.Equals(ConsultaRiesgo, other.ConsultaRiesgo)) return false;
        if (ContratoCreditoTransaccionId != other.ContratoCreditoTransaccionId) return false;
        if (ContratoCreditoId != other.ContratoCreditoId) return false;
        if (MensajeError != other.MensajeError) return false;
        if (FechaCreacion != other.FechaCreacion) return false;
        if (FechaActivacion != other.FechaActivacion) return false;
        if (FechaActualizacion != other.FechaActualizacion) return false;
        if (FechaSiguienteVencimiento != other.FechaSiguienteVencimiento) return false;
        if (FechaUltimoPago != other.FechaUltimoPago) return false;
        if (FechaUltimaTransaccion != other.FechaUltimaTransaccion) return false;
        if (FechaUltimaSolicitudAnulacion != other.FechaUltimaSolicitudAnulacion) return false;
        if (!object.Equals(Cliente, other.Cliente)) return false;
        if (!object.Equals(Vendedor, other.Vendedor)) return false;
        if (!object.Equals(Anulacion, other.Anulacion)) return false;
        if (PuedePagarCuota != other.PuedePagarCuota) return false;
        if (TipoCredito != other.TipoCredito) return false;
        if (TipoCreditoConfiguracion != other.TipoCreditoConfiguracion) return false;
        if (CodigoAutorizacion != other.CodigoAutorizacion) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TasaDeInteresDiaria, other.TasaDeInteresDiaria)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TasaMoraDiaria, other.TasaMoraDiaria)) return false;
        if (MetodoCalculoMora != other.MetodoCalculoMora) return false;
        // Unknown fields take part in equality. Two messages that agree on every known field but
        // carried different unrecognised data are therefore unequal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each field that is not at its default. Skipping
        // defaults keeps the result consistent with Equals, since default fields are equal anyway.
        // String hashes in .NET are randomised per process, so this value must not be stored or
        // sent elsewhere.
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (EstadoMora.Length != 0) hash ^= EstadoMora.GetHashCode();
        if (EstadoCredito.Length != 0) hash ^= EstadoCredito.GetHashCode();
        if (CreditoId.Length != 0) hash ^= CreditoId.GetHashCode();
        if (AcuerdoCreditoId.Length != 0) hash ^= AcuerdoCreditoId.GetHashCode();
        // -0.0 passes the != 0D test as equal to zero, so it is skipped just like 0.0. Both values
        // therefore hash the same even though Equals tells them apart, which hash codes allow.
        if (ValorCuota != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValorCuota);
        if (Capital != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Capital);
        if (Tasa != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tasa);
        if (FrecuenciaDias != 0) hash ^= FrecuenciaDias.GetHashCode();
        if (Plazos != 0) hash ^= Plazos.GetHashCode();
        if (DescripcionProducto.Length != 0) hash ^= DescripcionProducto.GetHashCode();
        if (UltimaTransaccionId.Length != 0) hash ^= UltimaTransaccionId.GetHashCode();
        if (SaldoCapital != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoCapital);
        if (MayorValorPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MayorValorPagado);
        // The null test reads the backing field, and only a present sub-message contributes its
        // own GetHashCode to the result.
        if (consultaRiesgo_ != null) hash ^= ConsultaRiesgo.GetHashCode();
        if (ContratoCreditoTransaccionId.Length != 0) hash ^= ContratoCreditoTransaccionId.GetHashCode();
        if (ContratoCreditoId.Length != 0) hash ^= ContratoCreditoId.GetHashCode();
        if (MensajeError.Length != 0) hash ^= MensajeError.GetHashCode();
        if (FechaCreacion.Length != 0) hash ^= FechaCreacion.GetHashCode();
        if (FechaActivacion.Length != 0) hash ^= FechaActivacion.GetHashCode();
        if (FechaActualizacion.Length != 0) hash ^= FechaActualizacion.GetHashCode();
        if (FechaSiguienteVencimiento.Length != 0) hash ^= FechaSiguienteVencimiento.GetHashCode();
        if (FechaUltimoPago.Length != 0) hash ^= FechaUltimoPago.GetHashCode();
        if (FechaUltimaTransaccion.Length != 0) hash ^= FechaUltimaTransaccion.GetHashCode();
        if (FechaUltimaSolicitudAnulacion.Length != 0) hash ^= FechaUltimaSolicitudAnulacion.GetHashCode();
        if (cliente_ != null) hash ^= Cliente.GetHashCode();
        if (vendedor_ != null) hash ^= Vendedor.GetHashCode();
        if (anulacion_ != null) hash ^= Anulacion.GetHashCode();
        // Only a true value changes the hash, matching the rule that false is the unset default.
        if (PuedePagarCuota != false) hash ^= PuedePagarCuota.GetHashCode();
        if (TipoCredito.Length != 0) hash ^= TipoCredito.GetHashCode();
        if (TipoCreditoConfiguracion.Length != 0) hash ^= TipoCreditoConfiguracion.GetHashCode();
        if (CodigoAutorizacion.Length != 0) hash ^= CodigoAutorizacion.GetHashCode();
        if (TasaDeInteresDiaria != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TasaDeInteresDiaria);
        if (TasaMoraDiaria != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TasaMoraDiaria);
        if (MetodoCalculoMora.Length != 0) hash ^= MetodoCalculoMora.GetHashCode();
        // Unrecognised data contributes to the hash, mirroring its part in Equals.
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
        // Produces the library's JSON diagnostic text for the message. The debugger display
        // attribute on the class shows this same string.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        // Hands the stream to WriteRawMessage, which wraps it in a WriteContext and calls
        // InternalWriteTo below. Callers that need the byte count beforehand use CalculateSize.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Each field is written only when it is not at its default. The tag byte is the field
        // number shifted left three bits, OR'd with the wire type: Id is field 1 with type 2
        // (length-delimited), so 1<<3|2 = 10.
        if (Id.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Id);
        }
        // EstadoMora: 2<<3|2 = 18. The following string tags grow by 8 per field number in the
        // same way.
        if (EstadoMora.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(EstadoMora);
        }
        if (EstadoCredito.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(EstadoCredito);
        }
        if (CreditoId.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(CreditoId);
        }
        if (AcuerdoCreditoId.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(AcuerdoCreditoId);
        }
        // A zero value, including -0.0, is skipped, so a negative zero comes back as 0.0 after a
        // write and a read.
        if (ValorCuota != 0D) {
            // 49 = 6<<3|1, where wire type 1 marks a fixed 64-bit value. WriteDouble then emits
            // the eight little-endian bytes of the double.
            output.WriteRawTag(49);
            output.WriteDouble(ValorCuota);
        }
        if (Capital != 0D) {
            output.WriteRawTag(57);
            output.WriteDouble(Capital);
        }
        if (Tasa != 0D) {
            output.WriteRawTag(65);
            output.WriteDouble(Tasa);
        }
        if (FrecuenciaDias != 0) {
            // 72 = 9<<3|0, where wire type 0 marks a varint. WriteInt32 encodes negative numbers
            // in ten bytes.
            output.WriteRawTag(72);
            output.WriteInt32(FrecuenciaDias);
        }
        if (Plazos != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(Plazos);
        }
        if (DescripcionProducto.Length != 0) {
            output.WriteRawTag(90);
            output.WriteString(DescripcionProducto);
        }
        if (UltimaTransaccionId.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(UltimaTransaccionId);
        }
        if (SaldoCapital != 0D) {
            output.WriteRawTag(105);
            output.WriteDouble(SaldoCapital);
        }
        if (MayorValorPagado != 0D) {
            output.WriteRawTag(113);
            output.WriteDouble(MayorValorPagado);
        }
        if (consultaRiesgo_ != null) {
            // 122 = 15<<3|2. WriteMessage writes the nested message's length as a varint and then
            // its bytes.
            output.WriteRawTag(122);
            output.WriteMessage(ConsultaRiesgo);
        }
        if (ContratoCreditoTransaccionId.Length != 0) {
            // From field 16 on, the tag no longer fits one byte. 16<<3|2 = 130 is written as the
            // varint bytes 130 (low seven bits 2 plus the continuation bit) and 1 (130 >> 7).
            output.WriteRawTag(130, 1);
            output.WriteString(ContratoCreditoTransaccionId);
        }
        if (ContratoCreditoId.Length != 0) {
            output.WriteRawTag(138, 1);
            output.WriteString(ContratoCreditoId);
        }
        if (MensajeError.Length != 0) {
            output.WriteRawTag(146, 1);
            output.WriteString(MensajeError);
        }
        if (FechaCreacion.Length != 0) {
            output.WriteRawTag(154, 1);
            output.WriteString(FechaCreacion);
        }
        if (FechaActivacion.Length != 0) {
            // Field 22: 22<<3|2 = 178. The low seven bits are 50, which with the continuation bit
            // gives 178 again, and the second byte is 178 >> 7 = 1.
            output.WriteRawTag(178, 1);
            output.WriteString(FechaActivacion);
        }
        if (FechaActualizacion.Length != 0) {
            output.WriteRawTag(186, 1);
            output.WriteString(FechaActualizacion);
        }
        if (FechaSiguienteVencimiento.Length != 0) {
            output.WriteRawTag(194, 1);
            output.WriteString(FechaSiguienteVencimiento);
        }
        if (FechaUltimoPago.Length != 0) {
            output.WriteRawTag(202, 1);
            output.WriteString(FechaUltimoPago);
        }
        if (FechaUltimaTransaccion.Length != 0) {
            output.WriteRawTag(210, 1);
            output.WriteString(FechaUltimaTransaccion);
        }
        if (FechaUltimaSolicitudAnulacion.Length != 0) {
            output.WriteRawTag(218, 1);
            output.WriteString(FechaUltimaSolicitudAnulacion);
        }
        if (cliente_ != null) {
            // Field 28: 28<<3|2 = 226, written as the bytes 226 and 1.
            output.WriteRawTag(226, 1);
            output.WriteMessage(Cliente);
        }
        if (vendedor_ != null) {
            output.WriteRawTag(234, 1);
            output.WriteMessage(Vendedor);
        }
        if (anulacion_ != null) {
            output.WriteRawTag(242, 1);
            output.WriteMessage(Anulacion);
        }
        if (PuedePagarCuota != false) {
            // Field 34 as a varint: 34<<3|0 = 272. The low seven bits are 16, which plus 128 gives
            // 144, and 272 >> 7 = 2, so the bytes are 144 and 2.
            output.WriteRawTag(144, 2);
            output.WriteBool(PuedePagarCuota);
        }
        if (TipoCredito.Length != 0) {
            output.WriteRawTag(178, 2);
            output.WriteString(TipoCredito);
        }
        if (TipoCreditoConfiguracion.Length != 0) {
            output.WriteRawTag(186, 2);
            output.WriteString(TipoCreditoConfiguracion);
        }
        if (CodigoAutorizacion.Length != 0) {
            output.WriteRawTag(194, 2);
            output.WriteString(CodigoAutorizacion);
        }
        if (TasaDeInteresDiaria != 0D) {
            // Field 43 as a fixed 64-bit value: 43<<3|1 = 345, written as 89+128 = 217 followed by
            // 345 >> 7 = 2.
            output.WriteRawTag(217, 2);
            output.WriteDouble(TasaDeInteresDiaria);
        }
        if (TasaMoraDiaria != 0D) {
            // Field 56: 56<<3|1 = 449, written as 65+128 = 193 followed by 3.
            output.WriteRawTag(193, 3);
            output.WriteDouble(TasaMoraDiaria);
        }
        if (MetodoCalculoMora.Length != 0) {
            // Field 57: 57<<3|2 = 458, written as 74+128 = 202 followed by 3.
            output.WriteRawTag(202, 3);
            output.WriteString(MetodoCalculoMora);
        }
        if (_unknownFields != null) {
            // Unknown fields go last, after field 57, whatever their numbers. A field 20 read
            // earlier is therefore written after every known field; protobuf readers accept fields
            // in any order.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
        // Must return exactly the number of bytes InternalWriteTo writes, using the same skip
        // conditions. Adding or changing a field means updating both methods together.
        int size = 0;
        if (Id.Length != 0) {
            // 1 is the one-byte tag. ComputeStringSize adds the varint length prefix and the UTF-8
            // bytes. For example, Id "abc" costs 1 + 1 + 3 = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }
        if (EstadoMora.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoMora);
        }
        if (EstadoCredito.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoCredito);
        }
        if (CreditoId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CreditoId);
        }
        if (AcuerdoCreditoId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(AcuerdoCreditoId);
        }
        if (ValorCuota != 0D) {
            // A double is always the one-byte tag plus eight fixed bytes, whatever its value.
            size += 1 + 8;
        }
        if (Capital != 0D) {
            size += 1 + 8;
        }
        if (Tasa != 0D) {
            size += 1 + 8;
        }
        if (FrecuenciaDias != 0) {
            // The varint size depends on the value: FrecuenciaDias 30 takes 1 byte, for 2 in
            // total, while any negative value takes 10 bytes, for 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrecuenciaDias);
        }
        if (Plazos != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Plazos);
        }
        if (DescripcionProducto.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DescripcionProducto);
        }
        if (UltimaTransaccionId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UltimaTransaccionId);
        }
        if (SaldoCapital != 0D) {
            size += 1 + 8;
        }
        if (MayorValorPagado != 0D) {
            size += 1 + 8;
        }
        if (consultaRiesgo_ != null) {
            // ComputeMessageSize includes the nested message's length prefix as well as its body.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConsultaRiesgo);
        }
        if (ContratoCreditoTransaccionId.Length != 0) {
            // 2 accounts for the two-byte tag that every field numbered 16 or higher needs.
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratoCreditoTransaccionId);
        }
        if (ContratoCreditoId.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratoCreditoId);
        }
        if (MensajeError.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(MensajeError);
        }
        if (FechaCreacion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaCreacion);
        }
        if (FechaActivacion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaActivacion);
        }
        if (FechaActualizacion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaActualizacion);
        }
        if (FechaSiguienteVencimiento.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaSiguienteVencimiento);
        }
        if (FechaUltimoPago.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimoPago);
        }
        if (FechaUltimaTransaccion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimaTransaccion);
        }
        if (FechaUltimaSolicitudAnulacion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimaSolicitudAnulacion);
        }
        if (cliente_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Cliente);
        }
        if (vendedor_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Vendedor);
        }
        if (anulacion_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Anulacion);
        }
        if (PuedePagarCuota != false) {
            // A two-byte tag plus one byte for the bool value.
            size += 2 + 1;
        }
        if (TipoCredito.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(TipoCredito);
        }
        if (TipoCreditoConfiguracion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(TipoCreditoConfiguracion);
        }
        if (CodigoAutorizacion.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(CodigoAutorizacion);
        }
        if (TasaDeInteresDiaria != 0D) {
            // A two-byte tag plus the eight-byte double.
            size += 2 + 8;
        }
        if (TasaMoraDiaria != 0D) {
            size += 2 + 8;
        }
        if (MetodoCalculoMora.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(MetodoCalculoMora);
        }
        if (_unknownFields != null) {
            // Unknown fields report their own encoded size, tags included.
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(CreditoBasicoResponse other) {
        // Merging null changes nothing.
        if (other == null) {
            return;
        }
        // A scalar or string field is copied only when the other message has it at a non-default
        // value. If this Plazos is 12, merging a message whose Plazos is 0 leaves 12, and one
        // whose Plazos is 24 makes it 24. A merge can never reset a field to empty, zero or false.
        if (other.Id.Length != 0) {
            Id = other.Id;
        }
        if (other.EstadoMora.Length != 0) {
            EstadoMora = other.EstadoMora;
        }
        if (other.EstadoCredito.Length != 0) {
            EstadoCredito = other.EstadoCredito;
        }
        if (other.CreditoId.Length != 0) {
            CreditoId = other.CreditoId;
        }
        if (other.AcuerdoCreditoId.Length != 0) {
            AcuerdoCreditoId = other.AcuerdoCreditoId;
        }
        if (other.ValorCuota != 0D) {
            ValorCuota = other.ValorCuota;
        }
        if (other.Capital != 0D) {
            Capital = other.Capital;
        }
        if (other.Tasa != 0D) {
            Tasa = other.Tasa;
        }
        if (other.FrecuenciaDias != 0) {
            FrecuenciaDias = other.FrecuenciaDias;
        }
        if (other.Plazos != 0) {
            Plazos = other.Plazos;
        }
        if (other.DescripcionProducto.Length != 0) {
            DescripcionProducto = other.DescripcionProducto;
        }
        if (other.UltimaTransaccionId.Length != 0) {
            UltimaTransaccionId = other.UltimaTransaccionId;
        }
        if (other.SaldoCapital != 0D) {
            SaldoCapital = other.SaldoCapital;
        }
        if (other.MayorValorPagado != 0D) {
            MayorValorPagado = other.MayorValorPagado;
        }
        // A present nested message is merged field by field rather than replaced. An empty one is
        // created first if this side has none, so values already set here and not set in the other
        // message are kept.
        if (other.consultaRiesgo_ != null) {
            if (consultaRiesgo_ == null) {
                ConsultaRiesgo = new global::Valvidor.Credito.ConsultaRiesgoCreditoResponse();
            }
            ConsultaRiesgo.MergeFrom(other.ConsultaRiesgo);
        }
        if (other.ContratoCreditoTransaccionId.Length != 0) {
            ContratoCreditoTransaccionId = other.ContratoCreditoTransaccionId;
        }
        if (other.ContratoCreditoId.Length != 0) {
            ContratoCreditoId = other.ContratoCreditoId;
        }
        if (other.MensajeError.Length != 0) {
            MensajeError = other.MensajeError;
        }
        if (other.FechaCreacion.Length != 0) {
            FechaCreacion = other.FechaCreacion;
        }
        if (other.FechaActivacion.Length != 0) {
            FechaActivacion = other.FechaActivacion;
        }
        if (other.FechaActualizacion.Length != 0) {
            FechaActualizacion = other.FechaActualizacion;
        }
        if (other.FechaSiguienteVencimiento.Length != 0) {
            FechaSiguienteVencimiento = other.FechaSiguienteVencimiento;
        }
        if (other.FechaUltimoPago.Length != 0) {
            FechaUltimoPago = other.FechaUltimoPago;
        }
        if (other.FechaUltimaTransaccion.Length != 0) {
            FechaUltimaTransaccion = other.FechaUltimaTransaccion;
        }
        if (other.FechaUltimaSolicitudAnulacion.Length != 0) {
            FechaUltimaSolicitudAnulacion = other.FechaUltimaSolicitudAnulacion;
        }
        // Cliente is merged in the same way, so a client part of the other message combines with
        // this one's existing client fields.
        if (other.cliente_ != null) {
            if (cliente_ == null) {
                Cliente = new global::Valvidor.Credito.CreditoPersonaResponse();
            }
            Cliente.MergeFrom(other.Cliente);
        }
        if (other.vendedor_ != null) {
            if (vendedor_ == null) {
                Vendedor = new global::Valvidor.Credito.CreditoVendedorResponse();
            }
            Vendedor.MergeFrom(other.Vendedor);
        }
        if (other.anulacion_ != null) {
            if (anulacion_ == null) {
                Anulacion = new global::Valvidor.Credito.AnulacionCreditoResponse();
            }
            Anulacion.MergeFrom(other.Anulacion);
        }
        // Only true is copied, so merging can set PuedePagarCuota but can never turn it back to
        // false.
        if (other.PuedePagarCuota != false) {
            PuedePagarCuota = other.PuedePagarCuota;
        }
        if (other.TipoCredito.Length != 0) {
            TipoCredito = other.TipoCredito;
        }
        if (other.TipoCreditoConfiguracion.Length != 0) {
            TipoCreditoConfiguracion = other.TipoCreditoConfiguracion;
        }
        if (other.CodigoAutorizacion.Length != 0) {
            CodigoAutorizacion = other.CodigoAutorizacion;
        }
        if (other.TasaDeInteresDiaria != 0D) {
            TasaDeInteresDiaria = other.TasaDeInteresDiaria;
        }
        if (other.TasaMoraDiaria != 0D) {
            TasaMoraDiaria = other.TasaMoraDiaria;
        }
        if (other.MetodoCalculoMora.Length != 0) {
            MetodoCalculoMora = other.MetodoCalculoMora;
        }
        // Unknown fields from both sides are combined through the library helper, and the result
        // is stored back because the helper may return a new set.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        // Reads into this existing instance through ReadRawMessage, which calls InternalMergeFrom.
        // Data is merged on top of the current values rather than replacing the whole message.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, or at the end of a nested message's length
        // limit, which ends the loop. The tag value it returns is the decoded varint, not the raw
        // bytes.
        while ((tag = input.ReadTag()) != 0) {
            // The wire type is the low three bits of the tag. Type 4 marks the end of a group, so
            // control goes back to whoever is reading the enclosing group.
            if ((tag & 7) == 4) {
                // Abort on any end group tag.
                return;
            }
            switch(tag) {
                default:
                    // Any tag not listed below ends up here, including a known field number sent
                    // with a different wire type. For example, field 6 sent as a varint has tag
                    // 48, not 49, so it is kept as unknown data instead of becoming ValorCuota.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10: {
                    // Assigning through the property keeps the non-null rule. If the same field
                    // appears twice, the later value overwrites the earlier one.
                    Id = input.ReadString();
                    break;
                }
                case 18: {
                    EstadoMora = input.ReadString();
                    break;
                }
                case 26: {
                    EstadoCredito = input.ReadString();
                    break;
                }
                case 34: {
                    CreditoId = input.ReadString();
                    break;
                }
                case 42: {
                    AcuerdoCreditoId = input.ReadString();
                    break;
                }
                case 49: {
                    // Reads eight little-endian bytes as a double, matching WriteDouble on the
                    // write side.
                    ValorCuota = input.ReadDouble();
                    break;
                }
                case 57: {
                    Capital = input.ReadDouble();
                    break;
                }
                case 65: {
                    Tasa = input.ReadDouble();
                    break;
                }
                case 72: {
                    // Reads a varint and keeps its low 32 bits, so the ten-byte form of a negative
                    // number comes back as the original negative int.
                    FrecuenciaDias = input.ReadInt32();
                    break;
                }
                case 80: {
                    Plazos = input.ReadInt32();
                    break;
                }
                case 90: {
                    DescripcionProducto = input.ReadString();
                    break;
                }
                case 98: {
                    UltimaTransaccionId = input.ReadString();
                    break;
                }
                case 105: {
                    SaldoCapital = input.ReadDouble();
                    break;
                }
                case 113: {
                    MayorValorPagado = input.ReadDouble();
                    break;
                }
                case 122: {
                    // An existing nested message is reused, so ReadMessage merges into it. Two
                    // occurrences of field 15 in one input therefore combine instead of the second
                    // one replacing the first.
                    if (consultaRiesgo_ == null) {
                        ConsultaRiesgo = new global::Valvidor.Credito.ConsultaRiesgoCreditoResponse();
                    }
                    input.ReadMessage(ConsultaRiesgo);
                    break;
                }
                // The case label is the decoded tag value. The bytes 130 and 1 decode to 2 + 1×128
                // = 130, the same number as the first byte; that match does not hold for higher
                // fields.
                case 130: {
                    ContratoCreditoTransaccionId = input.ReadString();
                    break;
                }
                case 138: {
                    ContratoCreditoId = input.ReadString();
                    break;
                }
                case 146: {
                    MensajeError = input.ReadString();
                    break;
                }
                case 154: {
                    FechaCreacion = input.ReadString();
                    break;
                }
                // The bytes 178 and 1 decode to 50 + 128 = 178, which is field 22 with wire type
                // 2.
                case 178: {
                    FechaActivacion = input.ReadString();
                    break;
                }
                case 186: {
                    FechaActualizacion = input.ReadString();
                    break;
                }
                case 194: {
                    FechaSiguienteVencimiento = input.ReadString();
                    break;
                }
                case 202: {
                    FechaUltimoPago = input.ReadString();
                    break;
                }
                case 210: {
                    FechaUltimaTransaccion = input.ReadString();
                    break;
                }
                case 218: {
                    FechaUltimaSolicitudAnulacion = input.ReadString();
                    break;
                }
                case 226: {
                    // Cliente, Vendedor and Anulacion follow the same create-then-merge rule as
                    // ConsultaRiesgo, so repeated occurrences combine.
                    if (cliente_ == null) {
                        Cliente = new global::Valvidor.Credito.CreditoPersonaResponse();
                    }
                    input.ReadMessage(Cliente);
                    break;
                }
                case 234: {
                    if (vendedor_ == null) {
                        Vendedor = new global::Valvidor.Credito.CreditoVendedorResponse();
                    }
                    input.ReadMessage(Vendedor);
                    break;
                }
                case 242: {
                    if (anulacion_ == null) {
                        Anulacion = new global::Valvidor.Credito.AnulacionCreditoResponse();
                    }
                    input.ReadMessage(Anulacion);
                    break;
                }
                // The bytes 144 and 2 written by InternalWriteTo decode to 16 + 2×128 = 272, which
                // is why this label differs from the first written byte.
                case 272: {
                    PuedePagarCuota = input.ReadBool();
                    break;
                }
                // 306 = 38<<3|2, written as the bytes 178 and 2 (50 + 2×128).
                case 306: {
                    TipoCredito = input.ReadString();
                    break;
                }
                case 314: {
                    TipoCreditoConfiguracion = input.ReadString();
                    break;
                }
                case 322: {
                    CodigoAutorizacion = input.ReadString();
                    break;
                }
                // 345 = 89 + 2×128, the decoded form of the bytes 217 and 2 that carry field 43 as
                // a fixed 64-bit value.
                case 345: {
                    TasaDeInteresDiaria = input.ReadDouble();
                    break;
                }
                // 449 = 65 + 3×128, the decoded form of the bytes 193 and 3 for field 56.
                case 449: {
                    TasaMoraDiaria = input.ReadDouble();
                    break;
                }
                // 458 = 74 + 3×128, the decoded form of the bytes 202 and 3 for field 57, the
                // highest number this switch handles.
                case 458: {
                    MetodoCalculoMora = input.ReadString();
                    break;
                }
            }
        }
    }

}
#endregion

}

#endregion Designer generated code
