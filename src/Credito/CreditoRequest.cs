/*
 * Defines two protobuf request messages for credit data: one for a filtered, paginated credit
 * listing and one for a credit report over a date range. Each class keeps its values in private
 * backing fields that start at the proto3 defaults: empty string, zero or false. WriteTo and
 * MergeFrom(CodedInputStream) hand off to the stream, which calls back into InternalWriteTo and
 * InternalMergeFrom. A field holding its default is left out of serialization, hashing and
 * merging, so CalculateSize must count exactly the bytes InternalWriteTo emits.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Valvidor.Credito;

/// <summary>
/// Mensaje para obtener los creditos paginados y filtrados de un cliente
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class ObtenerCreditosUnificadosRequest :
    IMessage<ObtenerCreditosUnificadosRequest>,
    IEquatable<ObtenerCreditosUnificadosRequest>,
    IDeepCloneable<ObtenerCreditosUnificadosRequest>,
    IBufferMessage
{
    /// <summary>
    /// Wire field numbers for each property. They must match the tags used in InternalWriteTo and
    /// InternalMergeFrom, where the tag is the field number shifted left by three, OR'ed with the
    /// wire type.
    /// </summary>
    public const int ClienteIdFieldNumber = 1;
    public const int OffsetFieldNumber = 2;
    public const int LimitFieldNumber = 3;
    public const int DetallePaginacionFieldNumber = 4;
    public const int EstadoCreditoFieldNumber = 5;
    public const int FechaDesdeFieldNumber = 6;
    public const int FechaHastaFieldNumber = 7;
    public const int MontoMinimoFieldNumber = 8;
    public const int MontoMaximoFieldNumber = 9;
    public const int NombreComercioFieldNumber = 10;

    /// <summary>
    /// Shared parser whose factory yields an empty message, which is then filled through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly MessageParser<ObtenerCreditosUnificadosRequest> _parser =
        new MessageParser<ObtenerCreditosUnificadosRequest>(() => new ObtenerCreditosUnificadosRequest());

    /// <summary>
    /// Holds fields read from the wire whose tags this class does not know; it stays null until one
    /// arrives, and it is written back out on serialization so round trips keep them.
    /// </summary>
    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// String fields start as empty rather than null, so the Length checks below never meet a null.
    /// </summary>
    private string clienteId_ = "";
    private int offset_;
    private int limit_;
    private bool detallePaginacion_;
    private string estadoCredito_ = "";
    private string fechaDesde_ = "";
    private string fechaHasta_ = "";
    private double montoMinimo_;
    private double montoMaximo_;
    private string nombreComercio_ = "";

    public static MessageParser<ObtenerCreditosUnificadosRequest> Parser => _parser;

    public static MessageDescriptor Descriptor => CreditoRequestReflection.Descriptor.MessageTypes[63];

    MessageDescriptor IMessage.Descriptor => Descriptor;

    public ObtenerCreditosUnificadosRequest()
    {
    }

    /// <summary>
    /// Copies every field of other; a null other throws when its fields are read. Strings are
    /// immutable, so sharing their references is enough, while unknown fields get their own clone.
    /// </summary>
    public ObtenerCreditosUnificadosRequest(ObtenerCreditosUnificadosRequest other) : this()
    {
        clienteId_ = other.clienteId_;
        offset_ = other.offset_;
        limit_ = other.limit_;
        detallePaginacion_ = other.detallePaginacion_;
        estadoCredito_ = other.estadoCredito_;
        fechaDesde_ = other.fechaDesde_;
        fechaHasta_ = other.fechaHasta_;
        montoMinimo_ = other.montoMinimo_;
        montoMaximo_ = other.montoMaximo_;
        nombreComercio_ = other.nombreComercio_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public ObtenerCreditosUnificadosRequest Clone() => new ObtenerCreditosUnificadosRequest(this);

    public string ClienteId
    {
        get => clienteId_;
        // ProtoPreconditions.CheckNotNull rejects null with an ArgumentNullException, which keeps
        // the non-null invariant the Length checks rely on; callers pass string.Empty to mean
        // unset.
        set => clienteId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public int Offset
    {
        get => offset_;
        set => offset_ = value;
    }

    public int Limit
    {
        get => limit_;
        set => limit_ = value;
    }

    public bool DetallePaginacion
    {
        get => detallePaginacion_;
        set => detallePaginacion_ = value;
    }

    public string EstadoCredito
    {
        get => estadoCredito_;
        set => estadoCredito_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public string FechaDesde
    {
        get => fechaDesde_;
        set => fechaDesde_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public string FechaHasta
    {
        get => fechaHasta_;
        set => fechaHasta_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public double MontoMinimo
    {
        get => montoMinimo_;
        set => montoMinimo_ = value;
    }

    public double MontoMaximo
    {
        get => montoMaximo_;
        set => montoMaximo_ = value;
    }

    public string NombreComercio
    {
        get => nombreComercio_;
        set => nombreComercio_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    /// <summary>
    /// Any object that is not this type becomes null through the cast, so the typed overload
    /// returns false for it.
    /// </summary>
    public override bool Equals(object? other) => Equals(other as ObtenerCreditosUnificadosRequest);

    public bool Equals(ObtenerCreditosUnificadosRequest? other)
    {
        if (other is null)
            return false;
        if (ReferenceEquals(other, this))
            return true;
        if (ClienteId != other.ClienteId)
            return false;
        if (Offset != other.Offset)
            return false;
        if (Limit != other.Limit)
            return false;
        if (DetallePaginacion != other.DetallePaginacion)
            return false;
        if (EstadoCredito != other.EstadoCredito)
            return false;
        if (FechaDesde != other.FechaDesde)
            return false;
        if (FechaHasta != other.FechaHasta)
            return false;
        // Doubles are compared by bit pattern, so two NaN values with the same bits count as
        // equal, while 0.0 and -0.0 do not.
        if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MontoMinimo, other.MontoMinimo))
            return false;
        if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MontoMaximo, other.MontoMaximo))
            return false;
        if (NombreComercio != other.NombreComercio)
            return false;
        // Two null unknown-field sets compare equal, so messages with no unknown data compare on
        // their declared fields alone.
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        // Only fields that differ from their default are folded in with XOR. An empty message
        // therefore hashes to 1, and DetallePaginacion contributes only when it is true.
        int hash = 1;
        if (ClienteId.Length != 0)
            hash ^= ClienteId.GetHashCode();
        if (Offset != 0)
            hash ^= Offset.GetHashCode();
        if (Limit != 0)
            hash ^= Limit.GetHashCode();
        if (DetallePaginacion)
            hash ^= DetallePaginacion.GetHashCode();
        if (EstadoCredito.Length != 0)
            hash ^= EstadoCredito.GetHashCode();
        if (FechaDesde.Length != 0)
            hash ^= FechaDesde.GetHashCode();
        if (FechaHasta.Length != 0)
            hash ^= FechaHasta.GetHashCode();
        if (MontoMinimo != 0d)
            hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MontoMinimo);
        if (MontoMaximo != 0d)
            hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MontoMaximo);
        if (NombreComercio.Length != 0)
            hash ^= NombreComercio.GetHashCode();
        if (_unknownFields != null)
            hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON; the DebuggerDisplay attribute on the class uses
    /// this.
    /// </summary>
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(CodedOutputStream output)
    {
        // The stream calls back into IBufferMessage.InternalWriteTo, which does the actual
        // encoding.
        output.WriteRawMessage(this);
    }

    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (ClienteId.Length != 0)
        {
            // Tag 10 is field 1 with wire type 2 (length-delimited), so the string is written with
            // a length prefix.
            output.WriteRawTag(10);
            output.WriteString(ClienteId);
        }
        if (Offset != 0)
        {
            // Tag 16 is field 2 as a varint. A negative Offset is sign-extended and takes ten
            // bytes.
            output.WriteRawTag(16);
            output.WriteInt32(Offset);
        }
        if (Limit != 0)
        {
            output.WriteRawTag(24);
            output.WriteInt32(Limit);
        }
        if (DetallePaginacion)
        {
            output.WriteRawTag(32);
            output.WriteBool(DetallePaginacion);
        }
        if (EstadoCredito.Length != 0)
        {
            output.WriteRawTag(42);
            output.WriteString(EstadoCredito);
        }
        if (FechaDesde.Length != 0)
        {
            output.WriteRawTag(50);
            output.WriteString(FechaDesde);
        }
        if (FechaHasta.Length != 0)
        {
            output.WriteRawTag(58);
            output.WriteString(FechaHasta);
        }
        if (MontoMinimo != 0d)
        {
            // Tag 65 is field 8 with wire type 1, a fixed 64-bit value. A value of 0.0 is skipped,
            // so it reads back as the default.
            output.WriteRawTag(65);
            output.WriteDouble(MontoMinimo);
        }
        if (MontoMaximo != 0d)
        {
            output.WriteRawTag(73);
            output.WriteDouble(MontoMaximo);
        }
        if (NombreComercio.Length != 0)
        {
            output.WriteRawTag(82);
            output.WriteString(NombreComercio);
        }
        // Unknown fields are written after the known ones and keep the order they had on input.
        if (_unknownFields != null)
            _unknownFields.WriteTo(ref output);
    }

    /// <summary>
    /// Returns the encoded byte count without writing anything. Each branch mirrors a branch in
    /// InternalWriteTo, adding one byte for the single-byte tag plus the value's encoded size.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (ClienteId.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(ClienteId);
        // Example: an Offset of 20 needs a one-byte tag and a one-byte varint, adding 2. An Offset
        // of -1 adds 1 + 10 = 11.
        if (Offset != 0)
            size += 1 + CodedOutputStream.ComputeInt32Size(Offset);
        if (Limit != 0)
            size += 1 + CodedOutputStream.ComputeInt32Size(Limit);
        // A true bool always encodes as one tag byte plus one value byte.
        if (DetallePaginacion)
            size += 2;
        if (EstadoCredito.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(EstadoCredito);
        if (FechaDesde.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(FechaDesde);
        if (FechaHasta.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(FechaHasta);
        // A double always takes one tag byte plus eight fixed bytes.
        if (MontoMinimo != 0d)
            size += 9;
        if (MontoMaximo != 0d)
            size += 9;
        if (NombreComercio.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(NombreComercio);
        if (_unknownFields != null)
            size += _unknownFields.CalculateSize();
        return size;
    }

    /// <summary>
    /// Copies only the fields of other that are set to non-default values, so a merge can set
    /// fields but never clear one back to empty, zero or false. A null other leaves this message
    /// unchanged.
    /// </summary>
    public void MergeFrom(ObtenerCreditosUnificadosRequest other)
    {
        if (other == null)
            return;
        // Going through the property setter keeps the non-null check in force, although other's
        // strings are already non-null.
        if (other.ClienteId.Length != 0)
            ClienteId = other.ClienteId;
        if (other.Offset != 0)
            Offset = other.Offset;
        if (other.Limit != 0)
            Limit = other.Limit;
        if (other.DetallePaginacion)
            DetallePaginacion = other.DetallePaginacion;
        if (other.EstadoCredito.Length != 0)
            EstadoCredito = other.EstadoCredito;
        if (other.FechaDesde.Length != 0)
            FechaDesde = other.FechaDesde;
        if (other.FechaHasta.Length != 0)
            FechaHasta = other.FechaHasta;
        if (other.MontoMinimo != 0d)
            MontoMinimo = other.MontoMinimo;
        if (other.MontoMaximo != 0d)
            MontoMaximo = other.MontoMaximo;
        if (other.NombreComercio.Length != 0)
            NombreComercio = other.NombreComercio;
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input)
    {
        // The stream calls back into IBufferMessage.InternalMergeFrom to decode the fields.
        input.ReadRawMessage(this);
    }

    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. When a field appears
        // more than once, the last value read wins.
        while ((tag = input.ReadTag()) != 0)
        {
            // Wire type 4 marks the end of a group, so reading stops and the enclosing parser
            // takes over from there.
            if ((tag & 7) == 4)
                return;

            switch (tag)
            {
                case 10:
                    // Each case decodes one known tag and stores it through the setter.
                    ClienteId = input.ReadString();
                    break;
                case 16:
                    Offset = input.ReadInt32();
                    break;
                case 24:
                    Limit = input.ReadInt32();
                    break;
                case 32:
                    DetallePaginacion = input.ReadBool();
                    break;
                case 42:
                    EstadoCredito = input.ReadString();
                    break;
                case 50:
                    FechaDesde = input.ReadString();
                    break;
                case 58:
                    FechaHasta = input.ReadString();
                    break;
                // Tags 65 and 73 read eight fixed bytes each for MontoMinimo and MontoMaximo.
                case 65:
                    MontoMinimo = input.ReadDouble();
                    break;
                case 73:
                    MontoMaximo = input.ReadDouble();
                    break;
                case 82:
                    NombreComercio = input.ReadString();
                    break;
                default:
                    // Any tag not matched above, including a known field number arriving with an
                    // unexpected wire type, is kept in _unknownFields instead of being thrown
                    // away.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Mensaje para obtener el reporte de creditos de un cliente en un rango de fechas
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class ObtenerReportedeCreditoRequest :
    IMessage<ObtenerReportedeCreditoRequest>,
    IEquatable<ObtenerReportedeCreditoRequest>,
    IDeepCloneable<ObtenerReportedeCreditoRequest>,
    IBufferMessage
{
    /// <summary>
    /// The field numbers give the wire tags 10, 18 and 26: field numbers 1 to 3, each with wire
    /// type 2.
    /// </summary>
    public const int ClienteIdFieldNumber = 1;
    public const int FechaDesdeFieldNumber = 2;
    public const int FechaHastaFieldNumber = 3;

    private static readonly MessageParser<ObtenerReportedeCreditoRequest> _parser =
        new MessageParser<ObtenerReportedeCreditoRequest>(() => new ObtenerReportedeCreditoRequest());

    /// <summary>
    /// Same role as in the other request: it stays null until an unrecognized field is read, then
    /// holds it for re-serialization.
    /// </summary>
    private UnknownFieldSet _unknownFields;
    private string clienteId_ = "";
    private string fechaDesde_ = "";
    private string fechaHasta_ = "";

    public static MessageParser<ObtenerReportedeCreditoRequest> Parser => _parser;

    public static MessageDescriptor Descriptor => CreditoRequestReflection.Descriptor.MessageTypes[64];

    MessageDescriptor IMessage.Descriptor => Descriptor;

    public ObtenerReportedeCreditoRequest()
    {
    }

    /// <summary>
    /// Copies the three strings by reference and deep-clones the unknown fields; a null other
    /// throws when its fields are read.
    /// </summary>
    public ObtenerReportedeCreditoRequest(ObtenerReportedeCreditoRequest other) : this()
    {
        clienteId_ = other.clienteId_;
        fechaDesde_ = other.fechaDesde_;
        fechaHasta_ = other.fechaHasta_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public ObtenerReportedeCreditoRequest Clone() => new ObtenerReportedeCreditoRequest(this);

    public string ClienteId
    {
        get => clienteId_;
        set => clienteId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public string FechaDesde
    {
        get => fechaDesde_;
        set => fechaDesde_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public string FechaHasta
    {
        get => fechaHasta_;
        set => fechaHasta_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public override bool Equals(object? other) => Equals(other as ObtenerReportedeCreditoRequest);

    /// <summary>
    /// Ordinal string comparison field by field, then comparison of the unknown-field sets, where
    /// two nulls count as equal.
    /// </summary>
    public bool Equals(ObtenerReportedeCreditoRequest? other)
    {
        if (other is null)
            return false;
        if (ReferenceEquals(other, this))
            return true;
        if (ClienteId != other.ClienteId)
            return false;
        if (FechaDesde != other.FechaDesde)
            return false;
        if (FechaHasta != other.FechaHasta)
            return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        // Starts at 1 and XORs in only non-empty strings, so a request with all three strings
        // empty hashes to 1.
        int hash = 1;
        if (ClienteId.Length != 0)
            hash ^= ClienteId.GetHashCode();
        if (FechaDesde.Length != 0)
            hash ^= FechaDesde.GetHashCode();
        if (FechaHasta.Length != 0)
            hash ^= FechaHasta.GetHashCode();
        if (_unknownFields != null)
            hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in field-number order and omits empty strings entirely. A request with
    /// only ClienteId set therefore encodes as tag 10, a length and the UTF-8 bytes.
    /// </summary>
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (ClienteId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(ClienteId);
        }
        if (FechaDesde.Length != 0)
        {
            // Tag 18 is field 2 with wire type 2.
            output.WriteRawTag(18);
            output.WriteString(FechaDesde);
        }
        if (FechaHasta.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(FechaHasta);
        }
        if (_unknownFields != null)
            _unknownFields.WriteTo(ref output);
    }

    /// <summary>
    /// Mirrors InternalWriteTo. Example: ClienteId "ab" counts 1 tag byte + 1 length byte + 2 data
    /// bytes, which is 4.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (ClienteId.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(ClienteId);
        if (FechaDesde.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(FechaDesde);
        if (FechaHasta.Length != 0)
            size += 1 + CodedOutputStream.ComputeStringSize(FechaHasta);
        if (_unknownFields != null)
            size += _unknownFields.CalculateSize();
        return size;
    }

    /// <summary>
    /// Copies only non-empty strings from other, so a report request cannot clear a date through a
    /// merge; a null other is ignored.
    /// </summary>
    public void MergeFrom(ObtenerReportedeCreditoRequest other)
    {
        if (other == null)
            return;
        if (other.ClienteId.Length != 0)
            ClienteId = other.ClienteId;
        if (other.FechaDesde.Length != 0)
            FechaDesde = other.FechaDesde;
        if (other.FechaHasta.Length != 0)
            FechaHasta = other.FechaHasta;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the input ends or an end-group tag appears, and assigns each recognized
    /// string through its setter.
    /// </summary>
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            // Wire type 4 marks the end of a group and hands control back to the caller.
            if ((tag & 7) == 4)
                return;

            switch (tag)
            {
                case 10:
                    ClienteId = input.ReadString();
                    break;
                // Tag 18 is FechaDesde and tag 26 is FechaHasta, matching the tags written in
                // InternalWriteTo.
                case 18:
                    FechaDesde = input.ReadString();
                    break;
                case 26:
                    FechaHasta = input.ReadString();
                    break;
                default:
                    // Any other tag is stored as an unknown field so that it is written back out
                    // unchanged.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
