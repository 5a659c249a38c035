#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Credito {

  /// <summary>
  /// Static class, so it has no instances and no per-object state. Its only data is the single
  /// descriptor built in the type initializer. Reading Descriptor from any thread yields that same
  /// object.
  /// </summary>
  public static class CreditoRequestReflection {

    #region Descriptor
    /// <summary>
    /// Read-only entry point for the descriptor. It never builds anything itself, because the
    /// static constructor has already run when this getter executes. If that constructor threw, for
    /// example on a malformed blob or a type table that doesn't fit the blob, C# rethrows a
    /// TypeInitializationException on this and every later access to the class instead of retrying.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field directly. Repeated reads cost nothing and always return the
      // identical reference, so callers may compare descriptors by reference.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, by the static constructor, and never reassigned. It has no setter, so
    /// the descriptor can only change by changing the embedded data or the type table below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime guarantees this constructor runs at most once and is thread-safe, so concurrent
    /// first readers of Descriptor wait for it rather than racing. The order inside matters: the
    /// bytes must be fully decoded before FromGeneratedCode parses them, and the field is assigned
    /// only after parsing succeeds.
    /// </summary>
    static CreditoRequestReflection() {
      // The string pieces are only a way to split one long base64 text across lines. string.Concat
      // joins them in order, and Convert.FromBase64String then turns the whole text into the
      // descriptor bytes. Where the text is split does not matter, but the order of the pieces and
      // every character do. A dropped or altered character either makes FromBase64String throw a
      // FormatException or yields bytes that FromGeneratedCode rejects or reads differently.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVjcmVkaXRvLnJlcXVlc3QucHJvdG8SD1NlcnZpY2lvQ3JlZGl0byI+CiBB",
            "Y2VwdGFyQ29uZGljaW9uZXNDcmVkaXRvUmVxdWVzdBIKCgJpZBgBIAEoCRIO",
            "CgZhY2VwdGEYAiABKAgiZAoVQWNlcHRhckNyZWRpdG9SZXF1ZXN0EhIKCmNs",
            "aWVudGVfaWQYASABKAkSDgoGYWNlcHRhGAIgASgIEg4KBnBsYXpvcxgDIAEo",
            "BRIXCg9jdXBvX2Rpc3BvbmlibGUYBCABKAEibAoVQWN0aXZhckNyZWRpdG9S",
            "ZXF1ZXN0EhoKEmNyZWRpdG9faWRfZXh0ZXJubxgBIAEoCRIaChJjb3JyZW9f",
            "ZWxlY3Ryb25pY28YAiABKAkSGwoTZGlyZWNjaW9uX2NvbXByYWRvchgDIAEo",
            "CSI/CiFBY3R1YWxpemFyQ3JlZGl0b0VuQ2FydGVyYVJlcXVlc3QSGgoSY3Jl",
            "ZGl0b19pZF9leHRlcm5vGAEgASgJIkQKJkFjdHVhbGl6YXJFc3RhZG9DcmVk",
            "aXRvQUNlcnJhZG9SZXF1ZXN0EhoKEmNyZWRpdG9faWRfZXh0ZXJubxgBIAEo",
            "CSJBCiNBY3R1YWxpemFyRXN0YWRvQ3JlZGl0b0FNb3JhUmVxdWVzdBIaChJj",
            "cmVkaXRvX2lkX2V4dGVybm8YASABKAkiSQorQWN0dWFsaXphckVzdGFkb0Ny",
            "ZWRpdG9BUHJlQ2FzdGlnYWRvUmVxdWVzdBIaChJjcmVkaXRvX2lkX2V4dGVy",
            "bm8YASABKAkiVgobQXBsaWNhclBhZ29Qcm9tb2Npb25SZXF1ZXN0EhIKCmNy",
            "ZWRpdG9faWQYASABKAkSDQoFZmVjaGEYAiABKAkSFAoMdXN1YXJpb190YWZp",
            "GAMgASgJIkoKHUNhbmNlbGFyQ3JlZGl0b0VuQ3Vyc29SZXF1ZXN0EhMKC2Nv",
            "bWVyY2lvX2lkGAEgASgJEhQKDGNvbXByYWRvcl9pZBgCIAEoCSKTAQoyQ2Fu",
            "Y2VsYXJDcmVkaXRvRW5DdXJzb1BvckNvZGlnb0F1dG9yaXphY2lvblJlcXVl",
            "c3QSEwoLY29tZXJjaW9faWQYASABKAkSGgoSY29kaWdvQXV0b3JpemFjaW9u",
            "GAIgASgJEhwKFHRyYW5zYWNjaW9uSWRFeHRlcm5vGAMgASgJEg4KBm1vdGl2",
            "bxgEIAEoCSJRChZDYXN0aWdhckNyZWRpdG9SZXF1ZXN0EhIKCmNyZWRpdG9f",
            "aWQYASABKAkSDQoFbm90YXMYAiABKAkSFAoMdXN1YXJpb190YWZpGAMgASgJ",
            "IloKJEVqZWN1dGFyV29ya0Zsb3dBc2lnbmFyQWdlbnRlUmVxdWVzdBIWCg5u",
            "dW1lcm9fY2VsdWxhchgBIAEoCRIaChJjcmVkaXRvX2lkX2V4dGVybm8YAiAB",
            "KAkiVwoQRW52aWFyT1RQUmVxdWVzdBISCgpjbGllbnRlX2lkGAEgASgJEhMK",
            "C21lZGlvX2VudmlvGAIgASgJEhoKEmNvcnJlb19lbGVjdHJvbmljbxgDIAEo",
            "CSJ3ChpFbnZpYXJQYWdhcmVDcmVkaXRvUmVxdWVzdBIiChpwZXJzb25hX2Nv",
            "cnJlb19lbGVjdHJvbmljbxgBIAEoCRIZChFwZXJzb25hX2RpcmVjY2lvbhgC",
            "IAEoCRIaChJjcmVkaXRvX2lkX2V4dGVybm8YAyABKAkiyQEKFEZpcm1hckNy",
            "ZWRpdG9SZXF1ZXN0EhIKCmNsaWVudGVfaWQYASABKAkSIgoacGVyc29uYV9j",
            "bGllbnRlX2NyZWRpdG9faWQYAiABKAkSFwoPY3Vwb19kaXNwb25pYmxlGAMg",
            "ASgBEhAKCHRva2VuX2lkGAQgASgJEg0KBXRva2VuGAUgASgJEiIKGnBlcnNv",
            "bmFfY29ycmVvX2VsZWN0cm9uaWNvGAYgASgJEhsKE2RpcmVjY2lvbl9jb21w",
            "cmFkb3IYByABKAkihgEKKEdlc3Rpb25hclJlc3B1ZXN0YUFudWxhY2lvbkFn",
            "ZW50ZVJlcXVlc3QSGgoSY3JlZGl0b19pZF9leHRlcm5vGAEgASgJEhgKEGVz",
            "dGFkb19hbnVsYWNpb24YAiABKAkSDgoGbW90aXZvGAMgASgJEhQKDHVzdWFy",
            "aW9fdGFmaRgEIAEoCSJ5CiVOdWV2YVNvbGljaXR1ZEFudWxhY2lvbkNyZWRp",
            "dG9SZXF1ZXN0EhIKCmNsaWVudGVfaWQYASABKAkSGgoSY3JlZGl0b19pZF9l",
            "eHRlcm5vGAIgASgJEiAKGG1vdGl2b19hbnVsYWNpb25fY2xpZW50ZRgDIAEo",
            "CSJCCiFPYnRlbmVyQW51bGFjaW9uZXNFbkFnZW50ZVJlcXVlc3QSDgoGb2Zm",
            "c2V0GAEgASgFEg0KBWxpbWl0GAIgASgFIloKJk9idGVuZXJDYXJ0YURlQ2Fu",
            "Y2VsYWNpb25CYXNlNjRSZXF1ZXN0EhoKEmNyZWRpdG9faWRfZXh0ZXJubxgB",
            "IAEoCRIUCgxkZXN0aW5hdGFyaW8YAiABKAkiVAogT2J0ZW5lckNhcnRhRGVT",
            "YWxkb0Jhc2U2NFJlcXVlc3QSGgoSY3JlZGl0b19pZF9leHRlcm5vGAEgASgJ",
            "EhQKDGRlc3RpbmF0YXJpbxgCIAEoCSJjCiVPYnRlbmVyQ2VydGlmaWNhZG9Q",
            "YWdhcmVCYXNlNjRSZXF1ZXN0Eh4KFmlkZW50aWZpY2FjaW9uX3BlcnNvbmEY",
            "ASABKAkSGgoSY3JlZGl0b19pZF9leHRlcm5vGAIgASgJIjIKHE9idGVuZXJD",
            "cmVkaXRvRW5DdXJzb1JlcXVlc3QSEgoKY2xpZW50ZV9pZBgBIAEoCSIwChpP",
            "YnRlbmVyQ3JlZGl0b1BvcklkUmVxdWVzdBISCgpjcmVkaXRvX2lkGAEgASgJ",
            "InsKKk9idGVuZXJDcmVkaXRvUG9yQ29kaWdvQXV0b3JpemFjaW9uUmVxdWVz",
            "dBITCgtjb21lcmNpb19pZBgBIAEoCRIaChJjb2RpZ29BdXRvcml6YWNpb24Y",
            "AiABKAkSHAoUdHJhbnNhY2Npb25JZEV4dGVybm8YAyABKAkixgEKHU9idGVu",
            "ZXJDcmVkaXRvc0FjdGl2b3NSZXF1ZXN0EhIKCmNsaWVudGVfaWQYASABKAkS",
            "IgoacGVyc29uYV9jbGllbnRlX2NyZWRpdG9faWQYAiABKAkSHQoQZGlhX3Zp",
            "c3RhX3ByZXZpYRgDIAEoCUgAiAEBEg4KBm9mZnNldBgEIAEoBRINCgVsaW1p",
            "dBgFIAEoBRIaChJkZXRhbGxlX3BhZ2luYWNpb24YBiABKAhCEwoRX2RpYV92",
            "aXN0YV9wcmV2aWEiUwoeT2J0ZW5lckNyZWRpdG9zQ2VycmFkb3NSZXF1ZXN0",
            "EhIKCmNsaWVudGVfaWQYASABKAkSDgoGb2Zmc2V0GAIgASgFEg0KBWxpbWl0",
            "GAMgASgFIjEKG09idGVuZXJEYXRvc0NyZWRpdG9zUmVxdWVzdBISCgpjbGll",
            "bnRlX2lkGAEgASgJIkwKLk9idGVuZXJEZXRhbGxlQW51bGFjaW9uQ3JlZGl0",
            "b0lkRXh0ZXJub1JlcXVlc3QSGgoSY3JlZGl0b19pZF9leHRlcm5vGAEgASgJ",
            "IjoKHE9idGVuZXJEZXRhbGxlQ3JlZGl0b1JlcXVlc3QSGgoSY3JlZGl0b19p",
            "ZF9leHRlcm5vGAEgASgJIjYKIE9idGVuZXJJbWFnZW5GaXJtYUNyZWRpdG9S",
            "ZXF1ZXN0EhIKCmNyZWRpdG9faWQYASABKAkiWAoaT2J0ZW5lclBhZ2FyZUJh",
            "c2U2NFJlcXVlc3QSHgoWaWRlbnRpZmljYWNpb25fcGVyc29uYRgBIAEoCRIa",
            "ChJjcmVkaXRvX2lkX2V4dGVybm8YAiABKAkiSgotT2J0ZW5lclBhZ2FyZUJh",
            "c2U2NENvbkRhdG9zRW5jcmlwdGFkb3NSZXF1ZXN0EhkKEWRhdG9zX2VuY3Jp",
            "cHRhZG9zGAEgASgJIkIKIE9idGVuZXJQbGFuRGVBbW9ydGl6YWNpb25SZXF1",
            "ZXN0EgoKAmlkGAEgASgJEhIKCmNyZWRpdG9faWQYAiABKAkikAEKI09idGVu",
            "ZXJQbGF6b3NQb3JWYWxvckNyZWRpdG9SZXF1ZXN0EjgKMGNvbWVyY2lvX2Nv",
            "bmZpZ3VyYWNpb25fdGlwb19jcmVkaXRvX3ZhbG9yX21pbmltbxgBIAEoARIV",
            "Cg12YWxvcl9jcmVkaXRvGAIgASgBEhgKEGNhbnRpZGFkX2Rlc2VhZGEYAyAB",
            "KAUiNAoeT2J0ZW5lclByb21vY2lvbkNyZWRpdG9SZXF1ZXN0EhIKCmlkX2Ny",
            "ZWRpdG8YASABKAkiPwohT2J0ZW5lclRyYW5zYWNjaW9uZXNEZVBhZ29SZXF1",
            "ZXN0EhoKEmNyZWRpdG9faWRfZXh0ZXJubxgBIAEoCSJnCiJPYnRlbmVyVmVy",
            "aWZpY2FjaW9uQ29udGFibGVSZXF1ZXN0EhgKEHRpcG9fdHJhbnNhY2Npb24Y",
            "ASABKAkSFAoMZmVjaGFfaW5pY2lvGAIgASgJEhEKCWZlY2hhX2ZpbhgDIAEo",
            "CSJUChlQcmVDYXN0aWdhckNyZWRpdG9SZXF1ZXN0EhIKCmNyZWRpdG9faWQY",
            "ASABKAkSDQoFbm90YXMYAiABKAkSFAoMdXN1YXJpb190YWZpGAMgASgJImMK",
            "IVJldmVydGlyU29saWNpdHVkQW51bGFjaW9uUmVxdWVzdBISCgpjbGllbnRl",
            "X2lkGAEgASgJEhoKEmNyZWRpdG9faWRfZXh0ZXJubxgCIAEoCRIOCgZtb3Rp",
            "dm8YAyABKAki6AEKN1NpbXVsYXJQbGFuRGVBbW9ydGl6YWNpb25Db25DbGFz",
            "aWZpY2FjaW9uUGVyc29uYVJlcXVlc3QSGAoQdmFsb3Jfc29saWNpdGFkbxgB",
            "IAEoARISCgpmcmVjdWVuY2lhGAIgASgFEg4KBnBsYXpvcxgDIAEoBRI0Cixj",
            "bGFzaWZpY2FjaW9uX3BlcnNvbmFfYWxfbW9tZW50b19kZWxfY3JlZGl0bxgE",
            "IAEoCRIVCg1mZWNoYV9jcmVkaXRvGAUgASgJEiIKGnRpcG9fY3JlZGl0b19j",
            "b25maWd1cmFjaW9uGAYgASgJIqkBCiBTaW11bGFyUGxhbkRlQW1vcnRpemFj",
            "aW9uUmVxdWVzdBIYChB2YWxvcl9zb2xpY2l0YWRvGAEgASgBEhIKCmZyZWN1",
            "ZW5jaWEYAiABKAUSDgoGcGxhem9zGAMgASgFEgwKBHRhc2EYBCABKAESFQoN",
            "ZmVjaGFfY3JlZGl0bxgFIAEoCRIiChp0aXBvX2NyZWRpdG9fY29uZmlndXJh",
            "Y2lvbhgGIAEoCSI8CiBUcmFuc2ZlcmlyQW51bGFjaW9uQWdlbnRlUmVxdWVz",
            "dBIYChBmZWNoYV9leHBpcmFjaW9uGAEgASgJIj0KIVZlbmNlclByb21vY2lv",
            "bmVzRW5DcmVkaXRvUmVxdWVzdBIYChBmZWNoYV9leHBpcmFjaW9uGAEgASgJ",
            "IjsKE1JlRW52aWFyT1RQUmVzcXVlc3QSEgoKY2xpZW50ZV9pZBgBIAEoCRIQ",
            "Cgh0b2tlbl9pZBgCIAEoCSJWCiJTaW11bGFyUGxhbmVzRGVBbW9ydGl6YWNp",
            "b25yZXF1ZXN0EhEKCWNsaWVudGVJZBgBIAEoCRIdChVjYW50aWRhZERlc2Vh",
            "ZGFQbGFuZXMYAiABKAUi6gEKMVNpbXVsYXJQbGFuZXNEZUFtb3J0aXphY2lv",
            "blBvclZhbG9yQ3JlZGl0b3JlcXVlc3QSLwondmFsb3JNaW5pbW9Db21lcmNp",
            "b0NvbmZpZ3VyYWNpb25EZWZlY3RvGAEgASgBEhQKDHZhbG9yQ3JlZGl0bxgC",
            "IAEoARIWCg5mcmVjdWVuY2lhRGlhcxgDIAEoBRIVCg1jbGFzaWZpY2FjaW9u",
            "GAQgASgJEiAKGHRpcG9DcmVkaXRvQ29uZmlndXJhY2lvbhgFIAEoCRIdChVj",
            "YW50aWRhZERlc2VhZGFQbGFuZXMYBiABKAUiRwoVQ29uc3VsdGFSaWVzZ29S",
            "ZXF1ZXN0EhQKDGNvbXByYWRvcl9pZBgBIAEoCRIYChB2YWxvcl9zb2xpY2l0",
            "YWRvGAIgASgBIj0KJ09idGVuZXJEYXRvc1ZlbmRlZG9yUG9yQ3JlZGl0b0lk",
            "UmVxdWVzdBISCgpjcmVkaXRvX2lkGAEgASgJIkEKK0FjdHVhbGl6YXJFc3Rh",
            "ZG9WYWxpZGFjaW9uQ29uZmlybWFkYVJlcXVlc3QSEgoKY2xpZW50ZV9pZBgB",
            "IAEoCSIzCh1SZWNoYXphckNyZWRpdG9FbkN1cnNvUmVxdWVzdBISCgpjbGll",
            "bnRlX2lkGAEgASgJImMKJVJlc3VsdGFkb0NvbnN1bHRhUmllc2dvQ3JlZGl0",
            "b1JlcXVlc3QSFAoMZWplY3VjaW9uX2lkGAEgASgJEg4KBm1vdGl2bxgCIAEo",
            "CRIUCgxuaXZlbF9yaWVzZ28YAyABKAki5gkKE051ZXZvQ3JlZGl0b1JlcXVl",
            "c3QSEwoLY29tZXJjaW9faWQYASABKAkSFwoPbm9tYnJlX2NvbWVyY2lvGAIg",
            "ASgJEhMKC3N1Y3Vyc2FsX2lkGAMgASgJEhcKD25vbWJyZV9zdWN1cnNhbBgE",
            "IAEoCRIWCg5kaXNwb3NpdGl2b19pZBgFIAEoCRIaChJub21icmVfZGlzcG9z",
            "aXRpdm8YBiABKAkSEwoLdmVuZGVkb3JfaWQYByABKAkSFwoPbm9tYnJlX3Zl",
            "bmRlZG9yGAggASgJEh8KF251bWVyb19jZWx1bGFyX3ZlbmRlZG9yGAkgASgJ",
            "Eh8KF2lkZW50aWZpY2FjaW9uX2NvbWVyY2lvGAogASgJEiQKHHRpcG9faWRl",
            "bnRpZmljYWNpb25fY29tZXJjaW8YCyABKAkSNQotY2xhc2lmaWNhY2lvbl9j",
            "b21lcmNpb19hbF9tb21lbnRvX2RlbF9jcmVkaXRvGAwgASgJEjQKLHNjb3Jl",
            "X3JpZXNnb19jb21lcmNpb19hbF9tb21lbnRvX2RlbF9jcmVkaXRvGA0gASgB",
            "EjAKKGNvbWlzaW9uX2NvbWVyY2lvX2FsX21vbWVudG9fZGVsX2NyZWRpdG8Y",
            "DiABKAESDQoFdmFsb3IYDyABKAESEwoLZGVzY3JpcGNpb24YECABKAkSDQoF",
            "cGxhem8YESABKAUSFwoPZnJlY3VlbmNpYV9kaWFzGBIgASgFEgwKBHRhc2EY",
            "EyABKAESFAoMY29tcHJhZG9yX2lkGBUgASgJEhgKEG5vbWJyZV9jb21wcmFk",
            "b3IYFiABKAkSIAoYbnVtZXJvX2NlbHVsYXJfY29tcHJhZG9yGBcgASgJEiUK",
            "HXRpcG9faWRlbnRpZmljYWNpb25fY29tcHJhZG9yGBggASgJEiAKGGlkZW50",
            "aWZpY2FjaW9uX2NvbXByYWRvchgZIAEoCRIfChdjbGFzaWZpY2FjaW9uX2Nv",
            "bXByYWRvchgaIAEoCRIaChJhY3VlcmRvX2NyZWRpdG9faWQYGyABKAkSIQoZ",
            "Y3Vwb19kaXNwb25pYmxlX2NvbXByYWRvchgcIAEoARI+CjZzY29yZV9yaWVz",
            "Z29fY29tZXJjaW9fYWxfbW9tZW50b19kZWxfY3JlZGl0b19jb21wcmFkb3IY",
            "HSABKAESFgoOZmVjaGFfY3JlYWNpb24YHiABKAkSGwoTdmVuZGVkb3JfaWRf",
            "ZXh0ZXJubxgfIAEoCRIbChNzdWN1cnNhbF9pZF9leHRlcm5vGCAgASgJEh4K",
            "FnRyYW5zYWNjaW9uX2lkX2V4dGVybm8YISABKAkSFgoOdGFzYV9wZW5hbGlk",
            "YWQYIiABKAESIAoYbWV0b2RvX2NhbGN1bG9fcGVuYWxpZGFkGCMgASgJEhEK",
            "CXRpcG9fdGFzYRgkIAEoCRIUCgx0aXBvX2NyZWRpdG8YJSABKAkSIgoadGlw",
            "b19jcmVkaXRvX2NvbmZpZ3VyYWNpb24YJiABKAkSWQoZcmVzdWx0YWRvX2Nv",
            "bnN1bHRhX3JpZXNnbxgnIAEoCzI2LlNlcnZpY2lvQ3JlZGl0by5SZXN1bHRh",
            "ZG9Db25zdWx0YVJpZXNnb0NyZWRpdG9SZXF1ZXN0EiEKGW5vbWJyZV9jb21l",
            "cmNpb19jb21lcmNpYWwYKCABKAkivwEKFEFudWxhckNyZWRpdG9SZXF1ZXN0",
            "EhMKC2NvbWVyY2lvX2lkGAEgASgJEhoKEmNyZWRpdG9faWRfZXh0ZXJubxgC",
            "IAEoCRIYChBtb3Rpdm9fYW51bGFjaW9uGAMgASgJEhgKEGVzdGFkb19hbnVs",
            "YWNpb24YBCABKAkSEwoLdmVuZGVkb3JfaWQYBSABKAkSFwoPbm9tYnJlX3Zl",
            "bmRlZG9yGAYgASgJEhQKDHVzdWFyaW9fdGFmaRgHIAEoCSJpCjNPYnRlbmVy",
            "U29saWNpdHVkZXNBbnVsYWNpb25DcmVkaXRvRW5WZW5kZWRvclJlcXVlc3QS",
            "EwoLY29tZXJjaW9faWQYASABKAkSDgoGb2Zmc2V0GAIgASgFEg0KBWxpbWl0",
            "GAMgASgFIjAKGlRpZW5lQ3JlZGl0b0VuQ3Vyc29SZXF1ZXN0EhIKCmNsaWVu",
            "dGVfaWQYASABKAkiowEKKVRyYW5zZmVyaXJTb2xpY2l0dWRBbnVsYWNpb25B",
            "Z2VudGVSZXF1ZXN0EhoKEmNyZWRpdG9faWRfZXh0ZXJubxgBIAEoCRITCgtj",
            "b21lcmNpb19pZBgCIAEoCRIOCgZtb3Rpdm8YAyABKAkSEwoLZW1wbGVhZG9f",
            "aWQYBCABKAkSIAoYZW1wbGVhZG9fbm9tYnJlX2NvbXBsZXRvGAUgASgJInUK",
            "IUFjdHVhbGl6YXJBY3VlcmRvRGVDcmVkaXRvUmVxdWVzdBIeChZwZXJzb25h",
            "X2lkZW50aWZpY2FjaW9uGAEgASgJEhoKEmFjdWVyZG9fY3JlZGl0b19pZBgC",
            "IAEoCRIUCgxwZXJzb25hX2N1cG8YAyABKAEiTQoiT2J0ZW5lclRvdGFsQ3Jl",
            "ZGl0b3NBY3Rpdm9zUmVxdWVzdBIUCgxmZWNoYV9pbmljaW8YASABKAkSEQoJ",
            "ZmVjaGFfZmluGAIgASgJIm8KJU9idGVuZXJDcmVkaXRvc0FjdGl2b3NQb3JG",
            "ZWNoYVJlcXVlc3QSFAoMZmVjaGFfaW5pY2lvGAEgASgJEhEKCWZlY2hhX2Zp",
            "bhgCIAEoCRIOCgZvZmZzZXQYAyABKAUSDQoFbGltaXQYBCABKAVCD6oCDFRh",
            "ZmkuQ3JlZGl0b2IGcHJvdG8z"));
      // Parses the bytes into a FileDescriptor and links each declared message to a CLR class. The
      // empty array passes no dependency descriptors. The outer GeneratedClrTypeInfo passes null
      // for file-level enum types and extensions, and its array lists one entry per message. Each
      // entry gives the class, its static Parser and its property names, and is matched by
      // position to the message declarations and fields in the blob, so reordering entries or
      // names misaligns them. Only ObtenerCreditosActivosRequest supplies oneof names,
      // {"DiaVistaPrevia"}; every other entry passes null for oneofs, nested enums, extensions and
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(AceptarCondicionesCreditoRequest), AceptarCondicionesCreditoRequest.Parser, new[]{ "Id", "Acepta" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(AceptarCreditoRequest), AceptarCreditoRequest.Parser, new[]{ "ClienteId", "Acepta", "Plazos", "CupoDisponible" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActivarCreditoRequest), ActivarCreditoRequest.Parser, new[]{ "CreditoIdExterno", "CorreoElectronico", "DireccionComprador" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarCreditoEnCarteraRequest), ActualizarCreditoEnCarteraRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarEstadoCreditoACerradoRequest), ActualizarEstadoCreditoACerradoRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarEstadoCreditoAMoraRequest), ActualizarEstadoCreditoAMoraRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarEstadoCreditoAPreCastigadoRequest), ActualizarEstadoCreditoAPreCastigadoRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(AplicarPagoPromocionRequest), AplicarPagoPromocionRequest.Parser, new[]{ "CreditoId", "Fecha", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CancelarCreditoEnCursoRequest), CancelarCreditoEnCursoRequest.Parser, new[]{ "ComercioId", "CompradorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CancelarCreditoEnCursoPorCodigoAutorizacionRequest), CancelarCreditoEnCursoPorCodigoAutorizacionRequest.Parser, new[]{ "ComercioId", "CodigoAutorizacion", "TransaccionIdExterno", "Motivo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CastigarCreditoRequest), CastigarCreditoRequest.Parser, new[]{ "CreditoId", "Notas", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(EjecutarWorkFlowAsignarAgenteRequest), EjecutarWorkFlowAsignarAgenteRequest.Parser, new[]{ "NumeroCelular", "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(EnviarOTPRequest), EnviarOTPRequest.Parser, new[]{ "ClienteId", "MedioEnvio", "CorreoElectronico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(EnviarPagareCreditoRequest), EnviarPagareCreditoRequest.Parser, new[]{ "PersonaCorreoElectronico", "PersonaDireccion", "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(FirmarCreditoRequest), FirmarCreditoRequest.Parser, new[]{ "ClienteId", "PersonaClienteCreditoId", "CupoDisponible", "TokenId", "Token", "PersonaCorreoElectronico", "DireccionComprador" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GestionarRespuestaAnulacionAgenteRequest), GestionarRespuestaAnulacionAgenteRequest.Parser, new[]{ "CreditoIdExterno", "EstadoAnulacion", "Motivo", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(NuevaSolicitudAnulacionCreditoRequest), NuevaSolicitudAnulacionCreditoRequest.Parser, new[]{ "ClienteId", "CreditoIdExterno", "MotivoAnulacionCliente" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerAnulacionesEnAgenteRequest), ObtenerAnulacionesEnAgenteRequest.Parser, new[]{ "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCartaDeCancelacionBase64Request), ObtenerCartaDeCancelacionBase64Request.Parser, new[]{ "CreditoIdExterno", "Destinatario" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCartaDeSaldoBase64Request), ObtenerCartaDeSaldoBase64Request.Parser, new[]{ "CreditoIdExterno", "Destinatario" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCertificadoPagareBase64Request), ObtenerCertificadoPagareBase64Request.Parser, new[]{ "IdentificacionPersona", "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditoEnCursoRequest), ObtenerCreditoEnCursoRequest.Parser, new[]{ "ClienteId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditoPorIdRequest), ObtenerCreditoPorIdRequest.Parser, new[]{ "CreditoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditoPorCodigoAutorizacionRequest), ObtenerCreditoPorCodigoAutorizacionRequest.Parser, new[]{ "ComercioId", "CodigoAutorizacion", "TransaccionIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditosActivosRequest), ObtenerCreditosActivosRequest.Parser, new[]{ "ClienteId", "PersonaClienteCreditoId", "DiaVistaPrevia", "Offset", "Limit", "DetallePaginacion" }, new[]{ "DiaVistaPrevia" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditosCerradosRequest), ObtenerCreditosCerradosRequest.Parser, new[]{ "ClienteId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerDatosCreditosRequest), ObtenerDatosCreditosRequest.Parser, new[]{ "ClienteId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerDetalleAnulacionCreditoIdExternoRequest), ObtenerDetalleAnulacionCreditoIdExternoRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerDetalleCreditoRequest), ObtenerDetalleCreditoRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerImagenFirmaCreditoRequest), ObtenerImagenFirmaCreditoRequest.Parser, new[]{ "CreditoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerPagareBase64Request), ObtenerPagareBase64Request.Parser, new[]{ "IdentificacionPersona", "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerPagareBase64ConDatosEncriptadosRequest), ObtenerPagareBase64ConDatosEncriptadosRequest.Parser, new[]{ "DatosEncriptados" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerPlanDeAmortizacionRequest), ObtenerPlanDeAmortizacionRequest.Parser, new[]{ "Id", "CreditoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerPlazosPorValorCreditoRequest), ObtenerPlazosPorValorCreditoRequest.Parser, new[]{ "ComercioConfiguracionTipoCreditoValorMinimo", "ValorCredito", "CantidadDeseada" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerPromocionCreditoRequest), ObtenerPromocionCreditoRequest.Parser, new[]{ "IdCredito" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerTransaccionesDePagoRequest), ObtenerTransaccionesDePagoRequest.Parser, new[]{ "CreditoIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerVerificacionContableRequest), ObtenerVerificacionContableRequest.Parser, new[]{ "TipoTransaccion", "FechaInicio", "FechaFin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(PreCastigarCreditoRequest), PreCastigarCreditoRequest.Parser, new[]{ "CreditoId", "Notas", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RevertirSolicitudAnulacionRequest), RevertirSolicitudAnulacionRequest.Parser, new[]{ "ClienteId", "CreditoIdExterno", "Motivo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SimularPlanDeAmortizacionConClasificacionPersonaRequest), SimularPlanDeAmortizacionConClasificacionPersonaRequest.Parser, new[]{ "ValorSolicitado", "Frecuencia", "Plazos", "ClasificacionPersonaAlMomentoDelCredito", "FechaCredito", "TipoCreditoConfiguracion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SimularPlanDeAmortizacionRequest), SimularPlanDeAmortizacionRequest.Parser, new[]{ "ValorSolicitado", "Frecuencia", "Plazos", "Tasa", "FechaCredito", "TipoCreditoConfiguracion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(TransferirAnulacionAgenteRequest), TransferirAnulacionAgenteRequest.Parser, new[]{ "FechaExpiracion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VencerPromocionesEnCreditoRequest), VencerPromocionesEnCreditoRequest.Parser, new[]{ "FechaExpiracion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ReEnviarOTPResquest), ReEnviarOTPResquest.Parser, new[]{ "ClienteId", "TokenId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SimularPlanesDeAmortizacionrequest), SimularPlanesDeAmortizacionrequest.Parser, new[]{ "ClienteId", "CantidadDeseadaPlanes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SimularPlanesDeAmortizacionPorValorCreditorequest), SimularPlanesDeAmortizacionPorValorCreditorequest.Parser, new[]{ "ValorMinimoComercioConfiguracionDefecto", "ValorCredito", "FrecuenciaDias", "Clasificacion", "TipoCreditoConfiguracion", "CantidadDeseadaPlanes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ConsultaRiesgoRequest), ConsultaRiesgoRequest.Parser, new[]{ "CompradorId", "ValorSolicitado" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerDatosVendedorPorCreditoIdRequest), ObtenerDatosVendedorPorCreditoIdRequest.Parser, new[]{ "CreditoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarEstadoValidacionConfirmadaRequest), ActualizarEstadoValidacionConfirmadaRequest.Parser, new[]{ "ClienteId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RechazarCreditoEnCursoRequest), RechazarCreditoEnCursoRequest.Parser, new[]{ "ClienteId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ResultadoConsultaRiesgoCreditoRequest), ResultadoConsultaRiesgoCreditoRequest.Parser, new[]{ "EjecucionId", "Motivo", "NivelRiesgo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(NuevoCreditoRequest), NuevoCreditoRequest.Parser, new[]{ "ComercioId", "NombreComercio", "SucursalId", "NombreSucursal", "DispositivoId", "NombreDispositivo", "VendedorId", "NombreVendedor", "NumeroCelularVendedor", "IdentificacionComercio", "TipoIdentificacionComercio", "ClasificacionComercioAlMomentoDelCredito", "ScoreRiesgoComercioAlMomentoDelCredito", "ComisionComercioAlMomentoDelCredito", "Valor", "Descripcion", "Plazo", "FrecuenciaDias", "Tasa", "CompradorId", "NombreComprador", "NumeroCelularComprador", "TipoIdentificacionComprador", "IdentificacionComprador", "ClasificacionComprador", "AcuerdoCreditoId", "CupoDisponibleComprador", "ScoreRiesgoComercioAlMomentoDelCreditoComprador", "FechaCreacion", "VendedorIdExterno", "SucursalIdExterno", "TransaccionIdExterno", "TasaPenalidad", "MetodoCalculoPenalidad", "TipoTasa", "TipoCredito", "TipoCreditoConfiguracion", "ResultadoConsultaRiesgo", "NombreComercioComercial" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(AnularCreditoRequest), AnularCreditoRequest.Parser, new[]{ "ComercioId", "CreditoIdExterno", "MotivoAnulacion", "EstadoAnulacion", "VendedorId", "NombreVendedor", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerSolicitudesAnulacionCreditoEnVendedorRequest), ObtenerSolicitudesAnulacionCreditoEnVendedorRequest.Parser, new[]{ "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(TieneCreditoEnCursoRequest), TieneCreditoEnCursoRequest.Parser, new[]{ "ClienteId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(TransferirSolicitudAnulacionAgenteRequest), TransferirSolicitudAnulacionAgenteRequest.Parser, new[]{ "CreditoIdExterno", "ComercioId", "Motivo", "EmpleadoId", "EmpleadoNombreCompleto" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarAcuerdoDeCreditoRequest), ActualizarAcuerdoDeCreditoRequest.Parser, new[]{ "PersonaIdentificacion", "AcuerdoCreditoId", "PersonaCupo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerTotalCreditosActivosRequest), ObtenerTotalCreditosActivosRequest.Parser, new[]{ "FechaInicio", "FechaFin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerCreditosActivosPorFechaRequest), ObtenerCreditosActivosPorFechaRequest.Parser, new[]{ "FechaInicio", "FechaFin", "Offset", "Limit" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
