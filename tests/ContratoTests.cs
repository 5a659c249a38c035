/*
 * Checks the gRPC contract in two ways, plus a display check. The first theory walks every method
 * of the credito, promocion and apc service descriptors, collects each distinct request and
 * response message, finds the class with that name in CreditoBasicoResponse's assembly and
 * compares fields by number. The second theory fills every field of a few messages, serializes
 * them, reads the raw tags back and checks field numbers, wire types and a round trip. A last test
 * checks that ToString shows message contents as JSON.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Valvidor.Credito;

namespace Valvidor.Creditos.ClienteGrpc.Tests;

/// <summary>
/// El contrato de src/Credito/Protos frente a los descriptores del primer commit: cada mensaje que
/// sus servicios nombran existe como clase, con los mismos numeros y tipos de campo.
/// </summary>
public class ContratoTests
{
    public static TheoryData<string> Servicios => new() { "credito", "promocion", "apc" };

    /// <summary>
    /// Any name other than credito or promocion, not only apc, falls through to the apc descriptor.
    /// </summary>
    private static FileDescriptor Descriptor(string servicio) => servicio switch
    {
        "credito" => CreditoServiceReflection.Descriptor,
        "promocion" => PromocionServiceReflection.Descriptor,
        _ => ApcServiceReflection.Descriptor,
    };

    [Theory]
    [MemberData(nameof(Servicios))]
    public void CadaMensajeDelServicioTieneSuClaseConLosMismosCampos(string servicio)
    {
        var ensamblado = typeof(CreditoBasicoResponse).Assembly;
        // Several methods share messages, so input and output types are merged and de-duplicated
        // by full name. Types from google.protobuf, such as Empty, are skipped because they have
        // no class under Valvidor.Credito.
        var mensajes = Descriptor(servicio).Services.SelectMany(s => s.Methods)
            .SelectMany(m => new[] { m.InputType, m.OutputType })
            .Where(m => m.File.Package != "google.protobuf")
            .DistinctBy(m => m.FullName);

        foreach (var esperado in mensajes)
        {
            var clase = ensamblado.GetType($"Valvidor.Credito.{esperado.Name}") ?? throw new Xunit.Sdk.XunitException($"Falta la clase {esperado.Name}");
            // The Descriptor property is static, which is why it is read with null as the target.
            var real = (MessageDescriptor)clase.GetProperty("Descriptor")!.GetValue(null)!;
            Assert.Equal(esperado.FullName, real.FullName);
            // Only the expected fields are checked, each by number, type and repeated flag. A
            // renamed field passes and extra fields in the class are ignored, but a renumbered or
            // retyped field fails.
            foreach (var campo in esperado.Fields.InDeclarationOrder())
            {
                var otro = real.FindFieldByNumber(campo.FieldNumber);
                Assert.True(otro != null && otro.FieldType == campo.FieldType && otro.IsRepeated == campo.IsRepeated, $"{esperado.Name}.{campo.Name}");
            }
        }
    }

    public static TheoryData<string> EscritosAMano => new()
    {
        nameof(CreditoBasicoResponse), nameof(CreditoDetalladoResponse), nameof(AceptarCondicionesCreditoResponse), nameof(AceptarCreditoResponse),
    };

    /// <summary>
    /// Los mensajes de src/Credito escritos a mano: con todos sus campos puestos, escriben cada campo
    /// con su numero y tipo de cable, en orden, y se leen de vuelta iguales.
    /// </summary>
    [Theory]
    [MemberData(nameof(EscritosAMano))]
    public void LosMensajesEscritosAManoViajanConSusNumerosDeCampo(string nombre)
    {
        // The message is created by reflection from its name and handled only through IMessage and
        // its descriptor, so each listed class needs no code of its own.
        var mensaje = (IMessage)Activator.CreateInstance(typeof(CreditoBasicoResponse).Assembly.GetType($"Valvidor.Credito.{nombre}")!)!;
        var campos = mensaje.Descriptor.Fields.InFieldNumberOrder();
        foreach (var campo in campos)
        {
            // Every field gets a non-default value so that proto3 writes it. For field 3 that is
            // v3 for a string, 3.5 for a double, 3 for an int32, true for a bool, and an empty
            // instance for a nested message.
            campo.Accessor.SetValue(mensaje, campo.FieldType switch
            {
                FieldType.String => $"v{campo.FieldNumber}",
                FieldType.Double => campo.FieldNumber + 0.5,
                FieldType.Int32 => campo.FieldNumber,
                FieldType.Bool => true,
                _ => Activator.CreateInstance(campo.MessageType.ClrType)!,
            });
        }
        var bytes = mensaje.ToByteArray();

        var leidos = new List<(int, WireFormat.WireType)>();
        var entrada = new CodedInputStream(bytes);
        // ReadTag returns 0 at the end of the bytes. SkipLastField moves past each value so the
        // next tag can be read, which collects the number and wire type of each field in the order
        // written.
        for (var tag = entrada.ReadTag(); tag != 0; tag = entrada.ReadTag())
        {
            leidos.Add((WireFormat.GetTagFieldNumber(tag), WireFormat.GetTagWireType(tag)));
            entrada.SkipLastField();
        }
        // Expected wire types: doubles as Fixed64, int32 and bool as Varint, and strings and
        // nested messages as LengthDelimited, all in field-number order.
        Assert.Equal(campos.Select(c => (c.FieldNumber, c.FieldType switch
        {
            FieldType.Double => WireFormat.WireType.Fixed64,
            FieldType.Int32 or FieldType.Bool => WireFormat.WireType.Varint,
            _ => WireFormat.WireType.LengthDelimited,
        })), leidos);
        // Parsing the bytes back must give an equal message, so no field is lost on the way.
        Assert.Equal(mensaje, mensaje.Descriptor.Parser.ParseFrom(bytes));
    }

    [Fact]
    public void LosMensajesSeMuestranComoJson()
    {
        var credito = new CreditoBasicoResponse { Id = "1", Cliente = new CreditoPersonaResponse { Nombre = "Ana" } };

        // ToString must show the values both of a nested message field and of a plain string
        // field.
        Assert.Contains("\"Ana\"", credito.ToString());
        Assert.Contains("\"CR-1\"", new ObtenerDetalleCreditoRequest { CreditoIdExterno = "CR-1" }.ToString());
    }
}
