#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Credito {
  /// <summary>
  /// Declared static, so it holds no per-instance state and cannot be instantiated. Its single
  /// piece of state is the descriptor built during type initialization, shared by every caller in
  /// the process.
  /// </summary>
  public static class CreditoServiceReflection {

    #region Descriptor
    /// <summary>
    /// Backing field assigned in exactly one place, the static constructor, and read only through
    /// the Descriptor getter. Nothing here replaces it later, so every reader after initialization
    /// sees the same FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point for anything needing the credit service's descriptor, such as reflection-based
    /// lookups of its methods or binding code that reads method and message metadata. The first
    /// access to this property, or to any other static member, makes the runtime run the static
    /// constructor. The returned descriptor is therefore already built and cross-linked by the time
    /// the getter body executes.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached reference without rebuilding or copying, so repeated reads are cheap
      // and identical. All parsing cost is paid once, during type initialization.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs at most once per type per application domain. The runtime serializes it, so concurrent
    /// first accesses from several threads still build only one descriptor. If decoding or linking
    /// throws here, the runtime wraps the exception in a TypeInitializationException. Every later
    /// access to this class then rethrows that same failure instead of retrying. A bad edit to the
    /// string or the dependency list therefore disables the whole type, not just one call.
    /// </summary>
    static CreditoServiceReflection() {
      // The pieces are concatenated in order before decoding, so reordering, dropping or altering
      // any fragment changes the resulting bytes. Convert.FromBase64String throws FormatException
      // when the joined text has characters outside the base64 alphabet or an invalid length or
      // padding. The decoded bytes must also remain a well-formed serialized FileDescriptorProto.
      // Any message type name it mentions must exist in one of the dependency descriptors, or the
      // linking step below rejects it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVjcmVkaXRvLnNlcnZpY2UucHJvdG8SD1NlcnZpY2lvQ3JlZGl0bxobZ29v",
            "Z2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvGhVjcmVkaXRvLnJlcXVlc3QucHJv",
            "dG8aFmNyZWRpdG8ucmVzcG9uc2UucHJvdG8y6DwKD1NlcnZpY2lvQ3JlZGl0",
            "bxKCAQoZQWNlcHRhckNvbmRpY2lvbmVzQ3JlZGl0bxIxLlNlcnZpY2lvQ3Jl",
            "ZGl0by5BY2VwdGFyQ29uZGljaW9uZXNDcmVkaXRvUmVxdWVzdBoyLlNlcnZp",
            "Y2lvQ3JlZGl0by5BY2VwdGFyQ29uZGljaW9uZXNDcmVkaXRvUmVzcG9uc2US",
            "YQoOQWNlcHRhckNyZWRpdG8SJi5TZXJ2aWNpb0NyZWRpdG8uQWNlcHRhckNy",
            "ZWRpdG9SZXF1ZXN0GicuU2VydmljaW9DcmVkaXRvLkFjZXB0YXJDcmVkaXRv",
            "UmVzcG9uc2USYQoOQWN0aXZhckNyZWRpdG8SJi5TZXJ2aWNpb0NyZWRpdG8u",
            "QWN0aXZhckNyZWRpdG9SZXF1ZXN0GicuU2VydmljaW9DcmVkaXRvLkFjdGl2",
            "YXJDcmVkaXRvUmVzcG9uc2UShQEKGkFjdHVhbGl6YXJDcmVkaXRvRW5DYXJ0",
            "ZXJhEjIuU2VydmljaW9DcmVkaXRvLkFjdHVhbGl6YXJDcmVkaXRvRW5DYXJ0",
            "ZXJhUmVxdWVzdBozLlNlcnZpY2lvQ3JlZGl0by5BY3R1YWxpemFyQ3JlZGl0",
            "b0VuQ2FydGVyYVJlc3BvbnNlEpQBCh9BY3R1YWxpemFyRXN0YWRvQ3JlZGl0",
            "b0FDZXJyYWRvEjcuU2VydmljaW9DcmVkaXRvLkFjdHVhbGl6YXJFc3RhZG9D",
            "cmVkaXRvQUNlcnJhZG9SZXF1ZXN0GjguU2VydmljaW9DcmVkaXRvLkFjdHVh",
            "bGl6YXJFc3RhZG9DcmVkaXRvQUNlcnJhZG9SZXNwb25zZRKLAQocQWN0dWFs",
            "aXphckVzdGFkb0NyZWRpdG9BTW9yYRI0LlNlcnZpY2lvQ3JlZGl0by5BY3R1",
            "YWxpemFyRXN0YWRvQ3JlZGl0b0FNb3JhUmVxdWVzdBo1LlNlcnZpY2lvQ3Jl",
            "ZGl0by5BY3R1YWxpemFyRXN0YWRvQ3JlZGl0b0FNb3JhUmVzcG9uc2USowEK",
            "JEFjdHVhbGl6YXJFc3RhZG9DcmVkaXRvQVByZUNhc3RpZ2FkbxI8LlNlcnZp",
            "Y2lvQ3JlZGl0by5BY3R1YWxpemFyRXN0YWRvQ3JlZGl0b0FQcmVDYXN0aWdh",
            "ZG9SZXF1ZXN0Gj0uU2VydmljaW9DcmVkaXRvLkFjdHVhbGl6YXJFc3RhZG9D",
            "cmVkaXRvQVByZUNhc3RpZ2Fkb1Jlc3BvbnNlEnMKFEFwbGljYXJQYWdvUHJv",
            "bW9jaW9uEiwuU2VydmljaW9DcmVkaXRvLkFwbGljYXJQYWdvUHJvbW9jaW9u",
            "UmVxdWVzdBotLlNlcnZpY2lvQ3JlZGl0by5BcGxpY2FyUGFnb1Byb21vY2lv",
            "blJlc3BvbnNlEnkKFkNhbmNlbGFyQ3JlZGl0b0VuQ3Vyc28SLi5TZXJ2aWNp",
            "b0NyZWRpdG8uQ2FuY2VsYXJDcmVkaXRvRW5DdXJzb1JlcXVlc3QaLy5TZXJ2",
            "aWNpb0NyZWRpdG8uQ2FuY2VsYXJDcmVkaXRvRW5DdXJzb1Jlc3BvbnNlErgB",
            "CitDYW5jZWxhckNyZWRpdG9FbkN1cnNvUG9yQ29kaWdvQXV0b3JpemFjaW9u",
            "EkMuU2VydmljaW9DcmVkaXRvLkNhbmNlbGFyQ3JlZGl0b0VuQ3Vyc29Qb3JD",
            "b2RpZ29BdXRvcml6YWNpb25SZXF1ZXN0GkQuU2VydmljaW9DcmVkaXRvLkNh",
            "bmNlbGFyQ3JlZGl0b0VuQ3Vyc29Qb3JDb2RpZ29BdXRvcml6YWNpb25SZXNw",
            "b25zZRJkCg9DYXN0aWdhckNyZWRpdG8SJy5TZXJ2aWNpb0NyZWRpdG8uQ2Fz",
            "dGlnYXJDcmVkaXRvUmVxdWVzdBooLlNlcnZpY2lvQ3JlZGl0by5DYXN0aWdh",
            "ckNyZWRpdG9SZXNwb25zZRKOAQodRWplY3V0YXJXb3JrRmxvd0FzaWduYXJB",
            "Z2VudGUSNS5TZXJ2aWNpb0NyZWRpdG8uRWplY3V0YXJXb3JrRmxvd0FzaWdu",
            "YXJBZ2VudGVSZXF1ZXN0GjYuU2VydmljaW9DcmVkaXRvLkVqZWN1dGFyV29y",
            "a0Zsb3dBc2lnbmFyQWdlbnRlUmVzcG9uc2USUgoJRW52aWFyT1RQEiEuU2Vy",
            "dmljaW9DcmVkaXRvLkVudmlhck9UUFJlcXVlc3QaIi5TZXJ2aWNpb0NyZWRp",
            "dG8uRW52aWFyT1RQUmVzcG9uc2UScAoTRW52aWFyUGFnYXJlQ3JlZGl0bxIr",
            "LlNlcnZpY2lvQ3JlZGl0by5FbnZpYXJQYWdhcmVDcmVkaXRvUmVxdWVzdBos",
            "LlNlcnZpY2lvQ3JlZGl0by5FbnZpYXJQYWdhcmVDcmVkaXRvUmVzcG9uc2US",
            "XgoNRmlybWFyQ3JlZGl0bxIlLlNlcnZpY2lvQ3JlZGl0by5GaXJtYXJDcmVk",
            "aXRvUmVxdWVzdBomLlNlcnZpY2lvQ3JlZGl0by5GaXJtYXJDcmVkaXRvUmVz",
            "cG9uc2USmgEKIUdlc3Rpb25hclJlc3B1ZXN0YUFudWxhY2lvbkFnZW50ZRI5",
            "LlNlcnZpY2lvQ3JlZGl0by5HZXN0aW9uYXJSZXNwdWVzdGFBbnVsYWNpb25B",
            "Z2VudGVSZXF1ZXN0GjouU2VydmljaW9DcmVkaXRvLkdlc3Rpb25hclJlc3B1",
            "ZXN0YUFudWxhY2lvbkFnZW50ZVJlc3BvbnNlEpEBCh5OdWV2YVNvbGljaXR1",
            "ZEFudWxhY2lvbkNyZWRpdG8SNi5TZXJ2aWNpb0NyZWRpdG8uTnVldmFTb2xp",
            "Y2l0dWRBbnVsYWNpb25DcmVkaXRvUmVxdWVzdBo3LlNlcnZpY2lvQ3JlZGl0",
            "by5OdWV2YVNvbGljaXR1ZEFudWxhY2lvbkNyZWRpdG9SZXNwb25zZRKFAQoa",
            "T2J0ZW5lckFudWxhY2lvbmVzRW5BZ2VudGUSMi5TZXJ2aWNpb0NyZWRpdG8u",
            "T2J0ZW5lckFudWxhY2lvbmVzRW5BZ2VudGVSZXF1ZXN0GjMuU2VydmljaW9D",
            "cmVkaXRvLk9idGVuZXJBbnVsYWNpb25lc0VuQWdlbnRlUmVzcG9uc2USlAEK",
            "H09idGVuZXJDYXJ0YURlQ2FuY2VsYWNpb25CYXNlNjQSNy5TZXJ2aWNpb0Ny",
            "ZWRpdG8uT2J0ZW5lckNhcnRhRGVDYW5jZWxhY2lvbkJhc2U2NFJlcXVlc3Qa",
            "OC5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lckNhcnRhRGVDYW5jZWxhY2lvbkJh",
            "c2U2NFJlc3BvbnNlEoIBChlPYnRlbmVyQ2FydGFEZVNhbGRvQmFzZTY0EjEu",
            "U2VydmljaW9DcmVkaXRvLk9idGVuZXJDYXJ0YURlU2FsZG9CYXNlNjRSZXF1",
            "ZXN0GjIuU2VydmljaW9DcmVkaXRvLk9idGVuZXJDYXJ0YURlU2FsZG9CYXNl",
            "NjRSZXNwb25zZRKRAQoeT2J0ZW5lckNlcnRpZmljYWRvUGFnYXJlQmFzZTY0",
            "EjYuU2VydmljaW9DcmVkaXRvLk9idGVuZXJDZXJ0aWZpY2Fkb1BhZ2FyZUJh",
            "c2U2NFJlcXVlc3QaNy5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lckNlcnRpZmlj",
            "YWRvUGFnYXJlQmFzZTY0UmVzcG9uc2USbgoVT2J0ZW5lckNyZWRpdG9FbkN1",
            "cnNvEi0uU2VydmljaW9DcmVkaXRvLk9idGVuZXJDcmVkaXRvRW5DdXJzb1Jl",
            "cXVlc3QaJi5TZXJ2aWNpb0NyZWRpdG8uQ3JlZGl0b0Jhc2ljb1Jlc3BvbnNl",
            "EmoKE09idGVuZXJDcmVkaXRvUG9ySWQSKy5TZXJ2aWNpb0NyZWRpdG8uT2J0",
            "ZW5lckNyZWRpdG9Qb3JJZFJlcXVlc3QaJi5TZXJ2aWNpb0NyZWRpdG8uQ3Jl",
            "ZGl0b0Jhc2ljb1Jlc3BvbnNlEqABCiNPYnRlbmVyQ3JlZGl0b1BvckNvZGln",
            "b0F1dG9yaXphY2lvbhI7LlNlcnZpY2lvQ3JlZGl0by5PYnRlbmVyQ3JlZGl0",
            "b1BvckNvZGlnb0F1dG9yaXphY2lvblJlcXVlc3QaPC5TZXJ2aWNpb0NyZWRp",
            "dG8uT2J0ZW5lckNyZWRpdG9Qb3JDb2RpZ29BdXRvcml6YWNpb25SZXNwb25z",
            "ZRJ/ChZPYnRlbmVyQ3JlZGl0b3NBY3Rpdm9zEi4uU2VydmljaW9DcmVkaXRv",
            "Lk9idGVuZXJDcmVkaXRvc0FjdGl2b3NSZXF1ZXN0GjUuU2VydmljaW9DcmVk",
            "aXRvLk9idGVuZXJDcmVkaXRvc0NvblBhZ2luYWNpb25SZXNwb25zZRKBAQoX",
            "T2J0ZW5lckNyZWRpdG9zQ2VycmFkb3MSLy5TZXJ2aWNpb0NyZWRpdG8uT2J0",
            "ZW5lckNyZWRpdG9zQ2VycmFkb3NSZXF1ZXN0GjUuU2VydmljaW9DcmVkaXRv",
            "Lk9idGVuZXJDcmVkaXRvc0NvblBhZ2luYWNpb25SZXNwb25zZRJzChRPYnRl",
            "bmVyRGF0b3NDcmVkaXRvcxIsLlNlcnZpY2lvQ3JlZGl0by5PYnRlbmVyRGF0",
            "b3NDcmVkaXRvc1JlcXVlc3QaLS5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lckRh",
            "dG9zQ3JlZGl0b3NSZXNwb25zZRKsAQonT2J0ZW5lckRldGFsbGVBbnVsYWNp",
            "b25DcmVkaXRvSWRFeHRlcm5vEj8uU2VydmljaW9DcmVkaXRvLk9idGVuZXJE",
            "ZXRhbGxlQW51bGFjaW9uQ3JlZGl0b0lkRXh0ZXJub1JlcXVlc3QaQC5TZXJ2",
            "aWNpb0NyZWRpdG8uT2J0ZW5lckRldGFsbGVBbnVsYWNpb25DcmVkaXRvSWRF",
            "eHRlcm5vUmVzcG9uc2UScQoVT2J0ZW5lckRldGFsbGVDcmVkaXRvEi0uU2Vy",
            "dmljaW9DcmVkaXRvLk9idGVuZXJEZXRhbGxlQ3JlZGl0b1JlcXVlc3QaKS5T",
            "ZXJ2aWNpb0NyZWRpdG8uQ3JlZGl0b0RldGFsbGFkb1Jlc3BvbnNlEoIBChlP",
            "YnRlbmVySW1hZ2VuRmlybWFDcmVkaXRvEjEuU2VydmljaW9DcmVkaXRvLk9i",
            "dGVuZXJJbWFnZW5GaXJtYUNyZWRpdG9SZXF1ZXN0GjIuU2VydmljaW9DcmVk",
            "aXRvLk9idGVuZXJJbWFnZW5GaXJtYUNyZWRpdG9SZXNwb25zZRJwChNPYnRl",
            "bmVyUGFnYXJlQmFzZTY0EisuU2VydmljaW9DcmVkaXRvLk9idGVuZXJQYWdh",
            "cmVCYXNlNjRSZXF1ZXN0GiwuU2VydmljaW9DcmVkaXRvLk9idGVuZXJQYWdh",
            "cmVCYXNlNjRSZXNwb25zZRKWAQomT2J0ZW5lclBhZ2FyZUJhc2U2NENvbkRh",
            "dG9zRW5jcmlwdGFkb3MSPi5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lclBhZ2Fy",
            "ZUJhc2U2NENvbkRhdG9zRW5jcmlwdGFkb3NSZXF1ZXN0GiwuU2VydmljaW9D",
            "cmVkaXRvLk9idGVuZXJQYWdhcmVCYXNlNjRSZXNwb25zZRKCAQoZT2J0ZW5l",
            "clBsYW5EZUFtb3J0aXphY2lvbhIxLlNlcnZpY2lvQ3JlZGl0by5PYnRlbmVy",
            "UGxhbkRlQW1vcnRpemFjaW9uUmVxdWVzdBoyLlNlcnZpY2lvQ3JlZGl0by5P",
            "YnRlbmVyUGxhbkRlQW1vcnRpemFjaW9uUmVzcG9uc2USiwEKHE9idGVuZXJQ",
            "bGF6b3NQb3JWYWxvckNyZWRpdG8SNC5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5l",
            "clBsYXpvc1BvclZhbG9yQ3JlZGl0b1JlcXVlc3QaNS5TZXJ2aWNpb0NyZWRp",
            "dG8uT2J0ZW5lclBsYXpvc1BvclZhbG9yQ3JlZGl0b1Jlc3BvbnNlEnwKF09i",
            "dGVuZXJQcm9tb2Npb25DcmVkaXRvEi8uU2VydmljaW9DcmVkaXRvLk9idGVu",
            "ZXJQcm9tb2Npb25DcmVkaXRvUmVxdWVzdBowLlNlcnZpY2lvQ3JlZGl0by5P",
            "YnRlbmVyUHJvbW9jaW9uQ3JlZGl0b1Jlc3BvbnNlEoUBChpPYnRlbmVyVHJh",
            "bnNhY2Npb25lc0RlUGFnbxIyLlNlcnZpY2lvQ3JlZGl0by5PYnRlbmVyVHJh",
            "bnNhY2Npb25lc0RlUGFnb1JlcXVlc3QaMy5TZXJ2aWNpb0NyZWRpdG8uT2J0",
            "ZW5lclRyYW5zYWNjaW9uZXNEZVBhZ29SZXNwb25zZRKIAQobT2J0ZW5lclZl",
            "cmlmaWNhY2lvbkNvbnRhYmxlEjMuU2VydmljaW9DcmVkaXRvLk9idGVuZXJW",
            "ZXJpZmljYWNpb25Db250YWJsZVJlcXVlc3QaNC5TZXJ2aWNpb0NyZWRpdG8u",
            "T2J0ZW5lclZlcmlmaWNhY2lvbkNvbnRhYmxlUmVzcG9uc2USbQoSUHJlQ2Fz",
            "dGlnYXJDcmVkaXRvEiouU2VydmljaW9DcmVkaXRvLlByZUNhc3RpZ2FyQ3Jl",
            "ZGl0b1JlcXVlc3QaKy5TZXJ2aWNpb0NyZWRpdG8uUHJlQ2FzdGlnYXJDcmVk",
            "aXRvUmVzcG9uc2USWQoLUmVFbnZpYXJPVFASJC5TZXJ2aWNpb0NyZWRpdG8u",
            "UmVFbnZpYXJPVFBSZXNxdWVzdBokLlNlcnZpY2lvQ3JlZGl0by5SZUVudmlh",
            "ck9UUFJlc3BvbnNlEoUBChpSZXZlcnRpclNvbGljaXR1ZEFudWxhY2lvbhIy",
            "LlNlcnZpY2lvQ3JlZGl0by5SZXZlcnRpclNvbGljaXR1ZEFudWxhY2lvblJl",
            "cXVlc3QaMy5TZXJ2aWNpb0NyZWRpdG8uUmV2ZXJ0aXJTb2xpY2l0dWRBbnVs",
            "YWNpb25SZXNwb25zZRKwAQowU2ltdWxhclBsYW5EZUFtb3J0aXphY2lvbkNv",
            "bkNsYXNpZmljYWNpb25QZXJzb25hEkguU2VydmljaW9DcmVkaXRvLlNpbXVs",
            "YXJQbGFuRGVBbW9ydGl6YWNpb25Db25DbGFzaWZpY2FjaW9uUGVyc29uYVJl",
            "cXVlc3QaMi5TZXJ2aWNpb0NyZWRpdG8uU2ltdWxhclBsYW5EZUFtb3J0aXph",
            "Y2lvblJlc3BvbnNlEoIBChlTaW11bGFyUGxhbkRlQW1vcnRpemFjaW9uEjEu",
            "U2VydmljaW9DcmVkaXRvLlNpbXVsYXJQbGFuRGVBbW9ydGl6YWNpb25SZXF1",
            "ZXN0GjIuU2VydmljaW9DcmVkaXRvLlNpbXVsYXJQbGFuRGVBbW9ydGl6YWNp",
            "b25SZXNwb25zZRKIAQobU2ltdWxhclBsYW5lc0RlQW1vcnRpemFjaW9uEjMu",
            "U2VydmljaW9DcmVkaXRvLlNpbXVsYXJQbGFuZXNEZUFtb3J0aXphY2lvbnJl",
            "cXVlc3QaNC5TZXJ2aWNpb0NyZWRpdG8uU2ltdWxhclBsYW5lc0RlQW1vcnRp",
            "emFjaW9uUmVzcG9uc2USpgEKKlNpbXVsYXJQbGFuZXNEZUFtb3J0aXphY2lv",
            "blBvclZhbG9yQ3JlZGl0bxJCLlNlcnZpY2lvQ3JlZGl0by5TaW11bGFyUGxh",
            "bmVzRGVBbW9ydGl6YWNpb25Qb3JWYWxvckNyZWRpdG9yZXF1ZXN0GjQuU2Vy",
            "dmljaW9DcmVkaXRvLlNpbXVsYXJQbGFuZXNEZUFtb3J0aXphY2lvblJlc3Bv",
            "bnNlEmcKGVRyYW5zZmVyaXJBbnVsYWNpb25BZ2VudGUSFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkaMi5TZXJ2aWNpb0NyZWRpdG8uVHJhbnNmZXJpckFudWxh",
            "Y2lvbkFnZW50ZVJlc3BvbnNlEmkKGlZlbmNlclByb21vY2lvbmVzRW5DcmVk",
            "aXRvEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GjMuU2VydmljaW9DcmVkaXRv",
            "LlZlbmNlclByb21vY2lvbmVzRW5DcmVkaXRvUmVzcG9uc2USYQoOQ29uc3Vs",
            "dGFSaWVzZ28SJi5TZXJ2aWNpb0NyZWRpdG8uQ29uc3VsdGFSaWVzZ29SZXF1",
            "ZXN0GicuU2VydmljaW9DcmVkaXRvLkNvbnN1bHRhUmllc2dvUmVzcG9uc2US",
            "hgEKIE9idGVuZXJEYXRvc1ZlbmRlZG9yUG9yQ3JlZGl0b0lkEjguU2Vydmlj",
            "aW9DcmVkaXRvLk9idGVuZXJEYXRvc1ZlbmRlZG9yUG9yQ3JlZGl0b0lkUmVx",
            "dWVzdBooLlNlcnZpY2lvQ3JlZGl0by5DcmVkaXRvVmVuZGVkb3JSZXNwb25z",
            "ZRKjAQokQWN0dWFsaXphckVzdGFkb1ZhbGlkYWNpb25Db25maXJtYWRhEjwu",
            "U2VydmljaW9DcmVkaXRvLkFjdHVhbGl6YXJFc3RhZG9WYWxpZGFjaW9uQ29u",
            "ZmlybWFkYVJlcXVlc3QaPS5TZXJ2aWNpb0NyZWRpdG8uQWN0dWFsaXphckVz",
            "dGFkb1ZhbGlkYWNpb25Db25maXJtYWRhUmVzcG9uc2USeQoWUmVjaGF6YXJD",
            "cmVkaXRvRW5DdXJzbxIuLlNlcnZpY2lvQ3JlZGl0by5SZWNoYXphckNyZWRp",
            "dG9FbkN1cnNvUmVxdWVzdBovLlNlcnZpY2lvQ3JlZGl0by5SZWNoYXphckNy",
            "ZWRpdG9FbkN1cnNvUmVzcG9uc2USXAoMTnVldm9DcmVkaXRvEiQuU2Vydmlj",
            "aW9DcmVkaXRvLk51ZXZvQ3JlZGl0b1JlcXVlc3QaJi5TZXJ2aWNpb0NyZWRp",
            "dG8uQ3JlZGl0b0Jhc2ljb1Jlc3BvbnNlEl4KDUFudWxhckNyZWRpdG8SJS5T",
            "ZXJ2aWNpb0NyZWRpdG8uQW51bGFyQ3JlZGl0b1JlcXVlc3QaJi5TZXJ2aWNp",
            "b0NyZWRpdG8uQW51bGFyQ3JlZGl0b1Jlc3BvbnNlErsBCixPYnRlbmVyU29s",
            "aWNpdHVkZXNBbnVsYWNpb25DcmVkaXRvRW5WZW5kZWRvchJELlNlcnZpY2lv",
            "Q3JlZGl0by5PYnRlbmVyU29saWNpdHVkZXNBbnVsYWNpb25DcmVkaXRvRW5W",
            "ZW5kZWRvclJlcXVlc3QaRS5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lclNvbGlj",
            "aXR1ZGVzQW51bGFjaW9uQ3JlZGl0b0VuVmVuZGVkb3JSZXNwb25zZRJwChNU",
            "aWVuZUNyZWRpdG9FbkN1cnNvEisuU2VydmljaW9DcmVkaXRvLlRpZW5lQ3Jl",
            "ZGl0b0VuQ3Vyc29SZXF1ZXN0GiwuU2VydmljaW9DcmVkaXRvLlRpZW5lQ3Jl",
            "ZGl0b0VuQ3Vyc29SZXNwb25zZRKdAQoiVHJhbnNmZXJpclNvbGljaXR1ZEFu",
            "dWxhY2lvbkFnZW50ZRI6LlNlcnZpY2lvQ3JlZGl0by5UcmFuc2ZlcmlyU29s",
            "aWNpdHVkQW51bGFjaW9uQWdlbnRlUmVxdWVzdBo7LlNlcnZpY2lvQ3JlZGl0",
            "by5UcmFuc2ZlcmlyU29saWNpdHVkQW51bGFjaW9uQWdlbnRlUmVzcG9uc2US",
            "ZQoYT2J0ZW5lclRhc2FDb25maWd1cmFjaW9uEhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5GjEuU2VydmljaW9DcmVkaXRvLk9idGVuZXJUYXNhQ29uZmlndXJh",
            "Y2lvblJlc3BvbnNlEoUBChpBY3R1YWxpemFyQWN1ZXJkb0RlQ3JlZGl0bxIy",
            "LlNlcnZpY2lvQ3JlZGl0by5BY3R1YWxpemFyQWN1ZXJkb0RlQ3JlZGl0b1Jl",
            "cXVlc3QaMy5TZXJ2aWNpb0NyZWRpdG8uQWN0dWFsaXphckFjdWVyZG9EZUNy",
            "ZWRpdG9SZXNwb25zZRKIAQobT2J0ZW5lclRvdGFsQ3JlZGl0b3NBY3Rpdm9z",
            "EjMuU2VydmljaW9DcmVkaXRvLk9idGVuZXJUb3RhbENyZWRpdG9zQWN0aXZv",
            "c1JlcXVlc3QaNC5TZXJ2aWNpb0NyZWRpdG8uT2J0ZW5lclRvdGFsQ3JlZGl0",
            "b3NBY3Rpdm9zUmVzcG9uc2USjwEKHk9idGVuZXJDcmVkaXRvc0FjdGl2b3NQ",
            "b3JGZWNoYRI2LlNlcnZpY2lvQ3JlZGl0by5PYnRlbmVyQ3JlZGl0b3NBY3Rp",
            "dm9zUG9yRmVjaGFSZXF1ZXN0GjUuU2VydmljaW9DcmVkaXRvLk9idGVuZXJD",
            "cmVkaXRvc0NvblBhZ2luYWNpb25SZXNwb25zZUIPqgIMVGFmaS5DcmVkaXRv",
            "YgZwcm90bzM="));
      // FileDescriptor.FromGeneratedCode parses the bytes, then cross-links every type reference
      // against the supplied dependency descriptors. The dependency array must name the same
      // files, in the same order, as the imports recorded in the serialized bytes. A count or name
      // mismatch raises a descriptor validation error during type initialization. Reading the
      // three dependency Descriptor properties also triggers their own static constructors first,
      // so those files are built before this one links to them. The GeneratedClrTypeInfo with
      // three nulls binds no enum types, extensions or message classes to this file. The messages
      // this file uses are bound through the request, response and Empty descriptors instead.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Valvidor.Credito.CreditoRequestReflection.Descriptor, global::Valvidor.Credito.CreditoResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}
#endregion
