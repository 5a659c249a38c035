/*
 * Defines two protobuf message types that carry the results of accepting credit conditions and
 * accepting a credit. Each class can parse itself, serialize itself, compare, clone and merge.
 * Parsing goes MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom, which dispatches
 * on wire tags. Writing goes WriteTo → WriteRawMessage → InternalWriteTo, and CalculateSize must
 * predict exactly the bytes that InternalWriteTo emits. Both types take their schema from the
 * shared CreditoResponseReflection descriptor, indexed by their position in it. Tags that are not
 * recognised are kept in a per-instance UnknownFieldSet, so re-serializing a parsed message does
 * not lose them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Credito;

/// <summary>
/// Holds two string fields, numbered 1 and 2 and both length-delimited. Under proto3 rules an empty
/// string counts as "not set": it is never written, never merged and never hashed. That means a
/// reader cannot tell an explicit empty value from a missing one.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class AceptarCondicionesCreditoResponse : pb::IMessage<AceptarCondicionesCreditoResponse>
    , pb::IBufferMessage
    , global::System.IEquatable<AceptarCondicionesCreditoResponse>
    , pb::IDeepCloneable<AceptarCondicionesCreditoResponse>
{
    /// <summary>
    /// One shared parser whose factory yields empty instances for ParseFrom calls to fill.
    /// </summary>
    private static readonly pb::MessageParser<AceptarCondicionesCreditoResponse> _parser = new pb::MessageParser<AceptarCondicionesCreditoResponse>(() => new AceptarCondicionesCreditoResponse());
    /// <summary>
    /// Stays null until a tag with no matching case is read or merged in. The hash, write and size
    /// code therefore test it for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AceptarCondicionesCreditoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // Index 12 must match this message's position in the reflection descriptor's message list;
        // a wrong index would bind this class to another message's schema.
        get { return global::Valvidor.Credito.CreditoResponseReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers are part of the wire format; changing one breaks compatibility with data
    /// already serialized.
    /// </summary>
    public const int EstadoCreditoFieldNumber = 1;
    private string estadoCredito_ = "";

    public const int ResultadoConsultaRiesgoFieldNumber = 2;
    private string resultadoConsultaRiesgo_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCondicionesCreditoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCondicionesCreditoResponse(AceptarCondicionesCreditoResponse other) : this() {
        // Strings are immutable, so copying references is enough; only the unknown-field set needs
        // a deep clone, since parsing can still change it.
        estadoCredito_ = other.estadoCredito_;
        resultadoConsultaRiesgo_ = other.resultadoConsultaRiesgo_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCondicionesCreditoResponse Clone() {
        return new AceptarCondicionesCreditoResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EstadoCredito {
        get { return estadoCredito_; }
        set {
            // Assigning null throws ArgumentNullException, so the backing field is never null and
            // other code can call .Length without a null check.
            estadoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ResultadoConsultaRiesgo {
        get { return resultadoConsultaRiesgo_; }
        set {
            resultadoConsultaRiesgo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        // An object of another type becomes null through 'as', so the typed overload returns false
        // for it.
        return Equals(other as AceptarCondicionesCreditoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AceptarCondicionesCreditoResponse other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Ordinal string comparison, field by field; the first difference settles the result.
        if (EstadoCredito != other.EstadoCredito) return false;
        if (ResultadoConsultaRiesgo != other.ResultadoConsultaRiesgo) return false;
        // Unknown fields take part in equality, so two messages with the same known values but
        // different unrecognised data are not equal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        // Empty strings are skipped, which is consistent with Equals because equal messages have
        // the same non-empty fields. For example, two messages with only EstadoCredito "x" both
        // hash to 1 ^ "x".GetHashCode().
        if (EstadoCredito.Length != 0) hash ^= EstadoCredito.GetHashCode();
        if (ResultadoConsultaRiesgo.Length != 0) hash ^= ResultadoConsultaRiesgo.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        // Produces a JSON rendering for diagnostics; the DebuggerDisplay attribute also shows it.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (EstadoCredito.Length != 0) {
            // Tag 10 = (field 1 << 3) | wire type 2, length-delimited; the string follows as a
            // length prefix plus UTF-8 bytes.
            output.WriteRawTag(10);
            output.WriteString(EstadoCredito);
        }
        if (ResultadoConsultaRiesgo.Length != 0) {
            // Tag 18 = (2 << 3) | 2, the same layout for field 2.
            output.WriteRawTag(18);
            output.WriteString(ResultadoConsultaRiesgo);
        }
        if (_unknownFields != null) {
            // Unknown fields are written after the known ones, which keeps data the parser did not
            // recognise when the message is written back out.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        int size = 0;
        if (EstadoCredito.Length != 0) {
            // One byte for the tag, because any field number up to 15 fits in a single-byte tag,
            // plus the length varint and the UTF-8 bytes. For "abc", that is 1 + (1 + 3) = 5
            // bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoCredito);
        }
        if (ResultadoConsultaRiesgo.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ResultadoConsultaRiesgo);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AceptarCondicionesCreditoResponse other) {
        // A null source leaves this message unchanged.
        if (other == null) {
            return;
        }
        // Only non-empty values overwrite, so merging cannot reset a field to empty; to clear a
        // field, assign "" directly.
        if (other.EstadoCredito.Length != 0) {
            EstadoCredito = other.EstadoCredito;
        }
        if (other.ResultadoConsultaRiesgo.Length != 0) {
            ResultadoConsultaRiesgo = other.ResultadoConsultaRiesgo;
        }
        // Unknown fields from both sides are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of input, which ends the loop; a field that repeats simply
        // overwrites the earlier value.
        while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 marks an end-group; on reaching one, stop and let the enclosing reader
            // handle it.
            if ((tag & 7) == 4) {
                // Abort on any end group tag.
                return;
            }
            switch(tag) {
                default:
                    // Any tag not listed below, including a known field number sent with an
                    // unexpected wire type, is kept in the unknown set instead of failing.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10: {
                    EstadoCredito = input.ReadString();
                    break;
                }
                case 18: {
                    ResultadoConsultaRiesgo = input.ReadString();
                    break;
                }
            }
        }
    }
}

/// <summary>
/// Holds eleven fields: string identifiers and names, the amounts Capital, Tasa and ValorCuota as
/// doubles, and Plazos and FrecuenciaDias as int32. The same proto3 default rules apply: "" and 0
/// are treated as unset.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class AceptarCreditoResponse : pb::IMessage<AceptarCreditoResponse>
    , pb::IBufferMessage
    , global::System.IEquatable<AceptarCreditoResponse>
    , pb::IDeepCloneable<AceptarCreditoResponse>
{
    /// <summary>
    /// Shared parser; the factory gives ParseFrom a fresh empty instance each time.
    /// </summary>
    private static readonly pb::MessageParser<AceptarCreditoResponse> _parser = new pb::MessageParser<AceptarCreditoResponse>(() => new AceptarCreditoResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AceptarCreditoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
        // Index 13 places this message right after the one at index 12 in the descriptor's message
        // list.
        get { return global::Valvidor.Credito.CreditoResponseReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public const int CreditoIdFieldNumber = 1;
    private string creditoId_ = "";

    public const int EstadoCreditoFieldNumber = 2;
    private string estadoCredito_ = "";

    public const int ResultadoConsultaRiesgoFieldNumber = 3;
    private string resultadoConsultaRiesgo_ = "";

    public const int NombreCompradorFieldNumber = 4;
    private string nombreComprador_ = "";

    public const int NombreComercioFieldNumber = 5;
    private string nombreComercio_ = "";

    /// <summary>
    /// Capital is a double written as a fixed 8-byte little-endian value, wire type 1.
    /// </summary>
    public const int CapitalFieldNumber = 6;
    private double capital_;

    public const int DescripcionProductoFieldNumber = 7;
    private string descripcionProducto_ = "";

    public const int TasaFieldNumber = 8;
    private double tasa_;

    /// <summary>
    /// Plazos and FrecuenciaDias are varint-encoded int32 values, wire type 0.
    /// </summary>
    public const int PlazosFieldNumber = 9;
    private int plazos_;

    public const int FrecuenciaDiasFieldNumber = 10;
    private int frecuenciaDias_;

    public const int ValorCuotaFieldNumber = 11;
    private double valorCuota_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCreditoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCreditoResponse(AceptarCreditoResponse other) : this() {
        creditoId_ = other.creditoId_;
        estadoCredito_ = other.estadoCredito_;
        resultadoConsultaRiesgo_ = other.resultadoConsultaRiesgo_;
        nombreComprador_ = other.nombreComprador_;
        nombreComercio_ = other.nombreComercio_;
        // Doubles and ints are value types, so plain assignment copies them.
        capital_ = other.capital_;
        descripcionProducto_ = other.descripcionProducto_;
        tasa_ = other.tasa_;
        plazos_ = other.plazos_;
        frecuenciaDias_ = other.frecuenciaDias_;
        valorCuota_ = other.valorCuota_;
        // Only the unknown-field set is deep-cloned, so the copy and the original can later
        // diverge independently.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AceptarCreditoResponse Clone() {
        return new AceptarCreditoResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CreditoId {
        get { return creditoId_; }
        set {
            // Assigning null throws; every string field keeps the invariant of never being null.
            creditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EstadoCredito {
        get { return estadoCredito_; }
        set {
            estadoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ResultadoConsultaRiesgo {
        get { return resultadoConsultaRiesgo_; }
        set {
            resultadoConsultaRiesgo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NombreComprador {
        get { return nombreComprador_; }
        set {
            nombreComprador_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NombreComercio {
        get { return nombreComercio_; }
        set {
            nombreComercio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Capital {
        get { return capital_; }
        set {
            // Numeric setters accept any value, including negatives and NaN; the code enforces no
            // range.
            capital_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DescripcionProducto {
        get { return descripcionProducto_; }
        set {
            descripcionProducto_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Tasa {
        get { return tasa_; }
        set {
            tasa_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Plazos {
        get { return plazos_; }
        set {
            plazos_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FrecuenciaDias {
        get { return frecuenciaDias_; }
        set {
            frecuenciaDias_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ValorCuota {
        get { return valorCuota_; }
        set {
            valorCuota_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as AceptarCreditoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AceptarCreditoResponse other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (CreditoId != other.CreditoId) return false;
        if (EstadoCredito != other.EstadoCredito) return false;
        if (ResultadoConsultaRiesgo != other.ResultadoConsultaRiesgo) return false;
        if (NombreComprador != other.NombreComprador) return false;
        if (NombreComercio != other.NombreComercio) return false;
        // Doubles are compared by their bit patterns, not with ==, so a NaN equals a NaN with
        // identical bits, which keeps Equals reflexive.
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Capital, other.Capital)) return false;
        if (DescripcionProducto != other.DescripcionProducto) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tasa, other.Tasa)) return false;
        if (Plazos != other.Plazos) return false;
        if (FrecuenciaDias != other.FrecuenciaDias) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValorCuota, other.ValorCuota)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        // Each non-default field XORs its hash into the seed of 1; the doubles use the same
        // bitwise comparer as Equals so that equal messages hash alike.
        int hash = 1;
        if (CreditoId.Length != 0) hash ^= CreditoId.GetHashCode();
        if (EstadoCredito.Length != 0) hash ^= EstadoCredito.GetHashCode();
        if (ResultadoConsultaRiesgo.Length != 0) hash ^= ResultadoConsultaRiesgo.GetHashCode();
        if (NombreComprador.Length != 0) hash ^= NombreComprador.GetHashCode();
        if (NombreComercio.Length != 0) hash ^= NombreComercio.GetHashCode();
        if (Capital != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Capital);
        if (DescripcionProducto.Length != 0) hash ^= DescripcionProducto.GetHashCode();
        if (Tasa != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tasa);
        // Int32.GetHashCode returns the value itself, so Plazos 12 contributes 12 to the XOR.
        if (Plazos != 0) hash ^= Plazos.GetHashCode();
        if (FrecuenciaDias != 0) hash ^= FrecuenciaDias.GetHashCode();
        if (ValorCuota != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValorCuota);
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Fields are written in ascending field-number order, each guarded by a default-value
        // check that matches CalculateSize.
        if (CreditoId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(CreditoId);
        }
        if (EstadoCredito.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(EstadoCredito);
        }
        if (ResultadoConsultaRiesgo.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(ResultadoConsultaRiesgo);
        }
        if (NombreComprador.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(NombreComprador);
        }
        if (NombreComercio.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(NombreComercio);
        }
        if (Capital != 0D) {
            // Tag 49 = (6 << 3) | 1: field 6, 64-bit fixed wire type.
            output.WriteRawTag(49);
            output.WriteDouble(Capital);
        }
        if (DescripcionProducto.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(DescripcionProducto);
        }
        if (Tasa != 0D) {
            // Tag 65 = (8 << 3) | 1, a fixed 64-bit double.
            output.WriteRawTag(65);
            output.WriteDouble(Tasa);
        }
        if (Plazos != 0) {
            // Tag 72 = (9 << 3) | 0, a varint.
            output.WriteRawTag(72);
            output.WriteInt32(Plazos);
        }
        if (FrecuenciaDias != 0) {
            // Tag 80 = (10 << 3) | 0, a varint.
            output.WriteRawTag(80);
            output.WriteInt32(FrecuenciaDias);
        }
        if (ValorCuota != 0D) {
            // Tag 89 = (11 << 3) | 1, a fixed 64-bit double.
            output.WriteRawTag(89);
            output.WriteDouble(ValorCuota);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        // The total must equal the bytes that InternalWriteTo produces; callers use it for length
        // prefixes and buffer sizing.
        int size = 0;
        if (CreditoId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CreditoId);
        }
        if (EstadoCredito.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoCredito);
        }
        if (ResultadoConsultaRiesgo.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ResultadoConsultaRiesgo);
        }
        if (NombreComprador.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NombreComprador);
        }
        if (NombreComercio.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NombreComercio);
        }
        if (Capital != 0D) {
            // Tag byte plus exactly 8 bytes, whatever the value is.
            size += 1 + 8;
        }
        if (DescripcionProducto.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DescripcionProducto);
        }
        if (Tasa != 0D) {
            size += 1 + 8;
        }
        if (Plazos != 0) {
            // Varint size depends on the value: 12 gives 1 + 1 = 2 bytes, 200 gives 1 + 2 = 3, and
            // a negative int32 is sign-extended to 10 bytes, giving 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Plazos);
        }
        if (FrecuenciaDias != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrecuenciaDias);
        }
        if (ValorCuota != 0D) {
            size += 1 + 8;
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AceptarCreditoResponse other) {
        // A null source is ignored.
        if (other == null) {
            return;
        }
        // Only non-empty strings and non-zero numbers are copied, so a source field at its default
        // leaves the target field as it is.
        if (other.CreditoId.Length != 0) {
            CreditoId = other.CreditoId;
        }
        if (other.EstadoCredito.Length != 0) {
            EstadoCredito = other.EstadoCredito;
        }
        if (other.ResultadoConsultaRiesgo.Length != 0) {
            ResultadoConsultaRiesgo = other.ResultadoConsultaRiesgo;
        }
        if (other.NombreComprador.Length != 0) {
            NombreComprador = other.NombreComprador;
        }
        if (other.NombreComercio.Length != 0) {
            NombreComercio = other.NombreComercio;
        }
        // Zero counts as unset, so a Capital of 0 cannot overwrite a non-zero value through a
        // merge.
        if (other.Capital != 0D) {
            Capital = other.Capital;
        }
        if (other.DescripcionProducto.Length != 0) {
            DescripcionProducto = other.DescripcionProducto;
        }
        if (other.Tasa != 0D) {
            Tasa = other.Tasa;
        }
        if (other.Plazos != 0) {
            Plazos = other.Plazos;
        }
        if (other.FrecuenciaDias != 0) {
            FrecuenciaDias = other.FrecuenciaDias;
        }
        if (other.ValorCuota != 0D) {
            ValorCuota = other.ValorCuota;
        }
        // Unrecognised fields accumulate from both messages.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reads until ReadTag returns 0 at end of input; a duplicate tag replaces the value read
        // earlier.
        while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 ends a group, so return to the caller at that point.
            if ((tag & 7) == 4) {
                // Abort on any end group tag.
                return;
            }
            switch(tag) {
                default:
                    // Tags with no case, including known fields with a different wire type, are
                    // kept in the unknown set so they survive re-serialization.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10: {
                    CreditoId = input.ReadString();
                    break;
                }
                case 18: {
                    EstadoCredito = input.ReadString();
                    break;
                }
                case 26: {
                    ResultadoConsultaRiesgo = input.ReadString();
                    break;
                }
                case 34: {
                    NombreComprador = input.ReadString();
                    break;
                }
                case 42: {
                    NombreComercio = input.ReadString();
                    break;
                }
                // Tag 49, field 6: reads 8 fixed bytes as a double.
                case 49: {
                    Capital = input.ReadDouble();
                    break;
                }
                case 58: {
                    DescripcionProducto = input.ReadString();
                    break;
                }
                case 65: {
                    Tasa = input.ReadDouble();
                    break;
                }
                // Tag 72, field 9: reads a varint and truncates it to int32.
                case 72: {
                    Plazos = input.ReadInt32();
                    break;
                }
                case 80: {
                    FrecuenciaDias = input.ReadInt32();
                    break;
                }
                // Tag 89, field 11: the last known field; anything beyond it falls to the default
                // case.
                case 89: {
                    ValorCuota = input.ReadDouble();
                    break;
                }
            }
        }
    }
}
