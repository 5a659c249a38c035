/*
 * Builds the protobuf reflection descriptor for apc.service.proto once, when the class is first
 * used, from a serialized descriptor embedded as base64 text. Descriptor exposes that result. The
 * descriptor is linked to the request and response descriptors it depends on, so those two
 * reflection classes are initialized before this one finishes.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Credito {
  public static class ApcServiceReflection {
    #region Descriptor
    /// <summary>File descriptor for apc.service.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before any static member is
    /// read, so Descriptor sees it already set unless initialization threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ApcServiceReflection() {
      // The chunks are joined and then base64-decoded into the serialized descriptor bytes.
      // Malformed text would make Convert throw, and the type initializer would then fail on every
      // later use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFhcGMuc2VydmljZS5wcm90bxISU2VydmljaW9SZXBvcnRlQVBDGhFhcGMu",
            "cmVxdWVzdC5wcm90bxoSYXBjLnJlc3BvbnNlLnByb3RvMskGChJTZXJ2aWNp",
            "b1JlcG9ydGVBUEMSlAEKHUFjdHVhbGl6YXJWYWxvclBvclJlcG9ydGFyQVBD",
            "EjguU2VydmljaW9SZXBvcnRlQVBDLkFjdHVhbGl6YXJWYWxvclBvclJlcG9y",
            "dGFyQVBDUmVxdWVzdBo5LlNlcnZpY2lvUmVwb3J0ZUFQQy5BY3R1YWxpemFy",
            "VmFsb3JQb3JSZXBvcnRhckFQQ1Jlc3BvbnNlEpQBCh1PYnRlbmVyQ2xpZW50",
            "ZXNQYXJhUmVwb3J0ZUFQQxI4LlNlcnZpY2lvUmVwb3J0ZUFQQy5PYnRlbmVy",
            "Q2xpZW50ZXNQYXJhUmVwb3J0ZUFQQ1JlcXVlc3QaOS5TZXJ2aWNpb1JlcG9y",
            "dGVBUEMuT2J0ZW5lckNsaWVudGVzUGFyYVJlcG9ydGVBUENSZXNwb25zZRJ/",
            "ChZDcmVhclJlcG9ydGVBUENJbmljaWFsEjEuU2VydmljaW9SZXBvcnRlQVBD",
            "LkNyZWFyUmVwb3J0ZUFQQ0luaWNpYWxSZXF1ZXN0GjIuU2VydmljaW9SZXBv",
            "cnRlQVBDLkNyZWFyUmVwb3J0ZUFQQ0luaWNpYWxSZXNwb25zZRKCAQoXQWdy",
            "ZWdhclJlZmVyZVJlcG9ydGVBUEMSMi5TZXJ2aWNpb1JlcG9ydGVBUEMuQWdy",
            "ZWdhclJlZmVyZVJlcG9ydGVBUENSZXF1ZXN0GjMuU2VydmljaW9SZXBvcnRl",
            "QVBDLkFncmVnYXJSZWZlcmVSZXBvcnRlQVBDUmVzcG9uc2USdwoXRW52aWFy",
            "QXJjaGl2b1JlcG9ydGVBUEMSMi5TZXJ2aWNpb1JlcG9ydGVBUEMuRW52aWFy",
            "QXJjaGl2b1JlcG9ydGVBUENSZXF1ZXN0GiguU2VydmljaW9SZXBvcnRlQVBD",
            "LlJlc3VsdGFkb0FQQ1Jlc3BvbnNlEoUBChhPYnRlbmVyQ3JlZGl0b1JlcG9y",
            "dGVBUEMSMy5TZXJ2aWNpb1JlcG9ydGVBUEMuT2J0ZW5lckNyZWRpdG9SZXBv",
            "cnRlQVBDUmVxdWVzdBo0LlNlcnZpY2lvUmVwb3J0ZUFQQy5PYnRlbmVyQ3Jl",
            "ZGl0b1JlcG9ydGVBUENSZXNwb25zZUIPqgIMVGFmaS5DcmVkaXRvYgZwcm90",
            "bzM="));
      // Reading each dependency's Descriptor runs that class's static constructor first. The
      // GeneratedClrTypeInfo with all-null arguments attaches no generated message, enum or
      // extension types to this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Credito.ApcRequestReflection.Descriptor, global::Valvidor.Credito.ApcResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
