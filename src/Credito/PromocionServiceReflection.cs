/*
 * Builds and exposes the protobuf file descriptor for promocion.service.proto so that reflection
 * can resolve what that file declares. A static constructor decodes an embedded base64 blob into
 * descriptor bytes. It then links those bytes with the descriptors of the well-known Empty type
 * and of the promotion request and response files, which must resolve first. The result is cached
 * in a static field and served through a read-only property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Credito {

  /// <summary>Holder for reflection information generated from promocion.service.proto</summary>
  public static partial class PromocionServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for promocion.service.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field; the first access to the class runs the static constructor, so
      // the value is filled in before it is read.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use; if decoding or linking fails, every later access to the class
    /// throws TypeInitializationException.
    /// </summary>
    static PromocionServiceReflection() {
      // The pieces join into one base64 string whose bytes are the serialized descriptor, so
      // altering any piece breaks decoding or parsing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm9tb2Npb24uc2VydmljZS5wcm90bxIRU2VydmljaW9Qcm9tb2Npb24a",
            "G2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoXcHJvbW9jaW9uLnJlcXVl",
            "c3QucHJvdG8aGHByb21vY2lvbi5yZXNwb25zZS5wcm90bzKeBgoRU2Vydmlj",
            "aW9Qcm9tb2Npb24SawoQQWN0aXZhclByb21vY2lvbhIqLlNlcnZpY2lvUHJv",
            "bW9jaW9uLkFjdGl2YXJQcm9tb2Npb25SZXF1ZXN0GisuU2VydmljaW9Qcm9t",
            "b2Npb24uQWN0aXZhclByb21vY2lvblJlc3BvbnNlEnQKE0FjdHVhbGl6YXJQ",
            "cm9tb2Npb24SLS5TZXJ2aWNpb1Byb21vY2lvbi5BY3R1YWxpemFyUHJvbW9j",
            "aW9uUmVxdWVzdBouLlNlcnZpY2lvUHJvbW9jaW9uLkFjdHVhbGl6YXJQcm9t",
            "b2Npb25SZXNwb25zZRKDAQoYQXNpZ25hclByb21vY2lvbkNyZWRpdG9zEjIu",
            "U2VydmljaW9Qcm9tb2Npb24uQXNpZ25hclByb21vY2lvbkNyZWRpdG9zUmVx",
            "dWVzdBozLlNlcnZpY2lvUHJvbW9jaW9uLkFzaWduYXJQcm9tb2Npb25DcmVk",
            "aXRvc1Jlc3BvbnNlEmUKDkNyZWFyUHJvbW9jaW9uEiguU2VydmljaW9Qcm9t",
            "b2Npb24uQ3JlYXJQcm9tb2Npb25SZXF1ZXN0GikuU2VydmljaW9Qcm9tb2Np",
            "b24uQ3JlYXJQcm9tb2Npb25SZXNwb25zZRJxChJPYnRlbmVyUHJvbW9jaW9u",
            "ZXMSLC5TZXJ2aWNpb1Byb21vY2lvbi5PYnRlbmVyUHJvbW9jaW9uZXNSZXF1",
            "ZXN0Gi0uU2VydmljaW9Qcm9tb2Npb24uT2J0ZW5lclByb21vY2lvbmVzUmVz",
            "cG9uc2USawoQT2J0ZW5lclByb21vY2lvbhIqLlNlcnZpY2lvUHJvbW9jaW9u",
            "Lk9idGVuZXJQcm9tb2Npb25SZXF1ZXN0GisuU2VydmljaW9Qcm9tb2Npb24u",
            "RGV0YWxsZVByb21vY2lvblJlc3BvbnNlElkKEVZlbmNlclByb21vY2lvbmVz",
            "EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GiwuU2VydmljaW9Qcm9tb2Npb24u",
            "VmVuY2VyUHJvbW9jaW9uZXNSZXNwb25zZUIPqgIMVGFmaS5DcmVkaXRvYgZw",
            "cm90bzM="));
      // The dependency array must correspond to the imports recorded in the serialized data. The
      // null arguments bind no CLR classes to types declared in this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Valvidor.Credito.PromocionRequestReflection.Descriptor, global::Valvidor.Credito.PromocionResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
