#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Kvaser.CanKing.Protos.Measurement {
  /// <summary>
  /// Static holder with no instances. Its only public member is Descriptor, and all of its work
  /// happens in the type initializer. That initializer runs at most once per application domain,
  /// the first time any static member is touched. If the initializer throws, every later access to
  /// this class throws TypeInitializationException instead of retrying.
  /// </summary>
  public static class MeasurementParamsReflection {

    #region Descriptor
    /// <summary>
    /// Backing field for Descriptor. Only the static constructor assigns it, so it stays null only
    /// if that constructor failed. Once set, it refers to one immutable FileDescriptor that is
    /// shared by every message type in the namespace listed in the binding table.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Read-only entry point to the file's schema. Reflection-based code, such as a message's
    /// descriptor lookup or JSON formatting, reaches its MessageDescriptor through this property.
    /// Because the runtime guards the type initializer, two threads that both read it first see the
    /// same fully built instance, never a half-built one.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy check is needed here. By the time this getter body runs, the static constructor
      // has already completed.
      get {
        // Returns the stored instance on every call, without copying it or building it again.
        return descriptor;
      }
    }
    /// <summary>
    /// Builds the descriptor in two steps: first the raw bytes, then the linked descriptor. The
    /// three imported descriptors are read as arguments, which triggers their own static
    /// constructors first. Those descriptors must therefore exist and must not depend back on this
    /// class in a way that would create a type-initialization cycle. A failure anywhere in this
    /// constructor leaves the class unusable for the life of the process.
    /// </summary>
    static MeasurementParamsReflection() {
      // The string pieces are joined in the order shown and then decoded as one base64 text.
      // Splitting the text into pieces does not change the bytes, but editing, dropping or
      // reordering any piece does. A malformed piece makes Convert.FromBase64String throw
      // FormatException, which surfaces as TypeInitializationException. The resulting bytes are a
      // serialized protobuf file description, and FromGeneratedCode parses and checks them against
      // the arguments that follow.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhtZWFzdXJlbWVudF9wYXJhbXMucHJvdG8SEW1lYXN1cmVtZW50cGFyYW1z",
            "GhNjb21tb25fcGFyYW1zLnByb3RvGhJmcmFtZV9wYXJhbXMucHJvdG8aGm1l",
            "YXN1cmVtZW50X3NldHRpbmdzLnByb3RvIoUBChpTZXRNZWFzdXJlbWVudFNl",
            "dHVwUmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFt",
            "cy5BcGlQcmVmZXJlbmNlcxI0CgVzZXR1cBgCIAEoCzIlLm1lYXN1cmVtZW50",
            "c2V0dGluZ3MuTWVhc3VyZW1lbnRTZXR1cCKbAQohQWRkQWxsQ29ubmVjdGVk",
            "Q2FuQ2hhbm5lbHNSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgLMhwuY29t",
            "bW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEkMKDWNvbmZpZ3VyYXRpb24YAiAB",
            "KAsyLC5tZWFzdXJlbWVudHNldHRpbmdzLkNhbkNoYW5uZWxDb25maWd1cmF0",
            "aW9uIpsBCiFBZGRBbGxDb25uZWN0ZWRMaW5DaGFubmVsc1JlcXVlc3QSMQoL",
            "cHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5j",
            "ZXMSQwoNY29uZmlndXJhdGlvbhgCIAEoCzIsLm1lYXN1cmVtZW50c2V0dGlu",
            "Z3MuTGluQ2hhbm5lbENvbmZpZ3VyYXRpb24iqAEKGEFkZE9yVXBkYXRlU291",
            "cmNlUmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFt",
            "cy5BcGlQcmVmZXJlbmNlcxI5CgZzb3VyY2UYAiABKAsyKS5tZWFzdXJlbWVu",
            "dHNldHRpbmdzLlNvdXJjZU5vZGVQcm9wZXJ0aWVzEh4KFnJlcGxhY2VfYWxs",
            "X3Byb3BlcnRpZXMYAyABKAgiTgoRR2V0U291cmNlUmVzcG9uc2USOQoGc291",
            "cmNlGAEgASgLMikubWVhc3VyZW1lbnRzZXR0aW5ncy5Tb3VyY2VOb2RlUHJv",
            "cGVydGllcyLoAQofQWRkT3JVcGRhdGVEYXRhUHJvY2Vzc29yUmVxdWVzdBIx",
            "CgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFtcy5BcGlQcmVmZXJl",
            "bmNlcxJICg5kYXRhX3Byb2Nlc3NvchgCIAEoCzIwLm1lYXN1cmVtZW50c2V0",
            "dGluZ3MuRGF0YVByb2Nlc3Nvck5vZGVQcm9wZXJ0aWVzEhUKDXByZXZpb3Vz",
            "X25vZGUYAyABKAkSEQoJbmV4dF9ub2RlGAQgASgJEh4KFnJlcGxhY2VfYWxs",
            "X3Byb3BlcnRpZXMYBSABKAgiZAoYR2V0RGF0YVByb2Nlc3NvclJlc3BvbnNl",
            "EkgKDmRhdGFfcHJvY2Vzc29yGAEgASgLMjAubWVhc3VyZW1lbnRzZXR0aW5n",
            "cy5EYXRhUHJvY2Vzc29yTm9kZVByb3BlcnRpZXMiqAEKGEFkZE9yVXBkYXRl",
            "VGFyZ2V0UmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBh",
            "cmFtcy5BcGlQcmVmZXJlbmNlcxI5CgZ0YXJnZXQYAiABKAsyKS5tZWFzdXJl",
            "bWVudHNldHRpbmdzLlRhcmdldE5vZGVQcm9wZXJ0aWVzEh4KFnJlcGxhY2Vf",
            "YWxsX3Byb3BlcnRpZXMYAyABKAgiTgoRR2V0VGFyZ2V0UmVzcG9uc2USOQoG",
            "dGFyZ2V0GAEgASgLMikubWVhc3VyZW1lbnRzZXR0aW5ncy5UYXJnZXROb2Rl",
            "UHJvcGVydGllcyJuChNDb25uZWN0Tm9kZXNSZXF1ZXN0EjEKC3ByZWZlcmVu",
            "Y2VzGAEgASgLMhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEhIKCnN0",
            "YXJ0X25vZGUYAiABKAkSEAoIZW5kX25vZGUYAyABKAkicQoWRGlzY29ubmVj",
            "dE5vZGVzUmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBh",
            "cmFtcy5BcGlQcmVmZXJlbmNlcxISCgpzdGFydF9ub2RlGAIgASgJEhAKCGVu",
            "ZF9ub2RlGAMgASgJIloKEUlkZW50aWZpZXJSZXF1ZXN0EjEKC3ByZWZlcmVu",
            "Y2VzGAEgASgLMhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEhIKCmlk",
            "ZW50aWZpZXIYAiABKAkiXAoSSWRlbnRpZmllcnNSZXF1ZXN0EjEKC3ByZWZl",
            "cmVuY2VzGAEgASgLMhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEhMK",
            "C2lkZW50aWZpZXJzGAIgAygJIosBChJTZW5kTWVzc2FnZVJlcXVlc3QSMQoL",
            "cHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5j",
            "ZXMSGgoSY2hhbm5lbF9pZGVudGlmaWVyGAIgASgJEiYKBWZyYW1lGAMgASgL",
            "MhcuZnJhbWVwYXJhbXMuV3JpdGVGcmFtZSKLAQoZU2VuZExpbldha2V1cEZy",
            "YW1lUmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFt",
            "cy5BcGlQcmVmZXJlbmNlcxIaChJjaGFubmVsX2lkZW50aWZpZXIYAiABKAkS",
            "DQoFY291bnQYAyABKAUSEAoIaW50ZXJ2YWwYBCABKAUiewoYUmVxdWVzdExp",
            "bk1lc3NhZ2VSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgLMhwuY29tbW9u",
            "cGFyYW1zLkFwaVByZWZlcmVuY2VzEhoKEmNoYW5uZWxfaWRlbnRpZmllchgC",
            "IAEoCRIQCghmcmFtZV9pZBgDIAEoBSKQAQoXVXBkYXRlTGluTWVzc2FnZVJl",
            "cXVlc3QSMQoLcHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBp",
            "UHJlZmVyZW5jZXMSGgoSY2hhbm5lbF9pZGVudGlmaWVyGAIgASgJEiYKBWZy",
            "YW1lGAMgASgLMhcuZnJhbWVwYXJhbXMuV3JpdGVGcmFtZSJ5ChZDbGVhckxp",
            "bk1lc3NhZ2VSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgLMhwuY29tbW9u",
            "cGFyYW1zLkFwaVByZWZlcmVuY2VzEhoKEmNoYW5uZWxfaWRlbnRpZmllchgC",
            "IAEoCRIQCghmcmFtZV9pZBgDIAEoBSKaAQogU3RhcnRQZXJpb2RpY1RyYW5z",
            "bWlzc2lvblJlcXVlc3QSMQoLcHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25w",
            "YXJhbXMuQXBpUHJlZmVyZW5jZXMSQwoIc2V0dGluZ3MYAiABKAsyMS5tZWFz",
            "dXJlbWVudHNldHRpbmdzLlBlcmlvZGljVHJhbnNtaXNzaW9uU2V0dGluZ3Mi",
            "rwEKIVVwZGF0ZVBlcmlvZGljVHJhbnNtaXNzaW9uUmVxdWVzdBIxCgtwcmVm",
            "ZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFtcy5BcGlQcmVmZXJlbmNlcxJD",
            "CghzZXR0aW5ncxgCIAEoCzIxLm1lYXN1cmVtZW50c2V0dGluZ3MuUGVyaW9k",
            "aWNUcmFuc21pc3Npb25TZXR0aW5ncxISCgppZGVudGlmaWVyGAMgASgJIk0K",
            "IVN0YXJ0UGVyaW9kaWNUcmFuc21pc3Npb25SZXNwb25zZRIoCiBwZXJpb2Rp",
            "Y190cmFuc21pc3Npb25faWRlbnRpZmllchgBIAEoCSIhCgxPbmxpbmVTdGF0",
            "dXMSEQoJaXNfb25saW5lGAEgASgIIvEBChRNZWFzdXJlbWVudEV2ZW50QXJn",
            "cxI3CgpldmVudF90eXBlGAEgASgOMiMubWVhc3VyZW1lbnRwYXJhbXMuTWVh",
            "c3VyZW1lbnRFdmVudBIUCgppZGVudGlmaWVyGAIgASgJSAASQgoRbWVhc3Vy",
            "ZW1lbnRfc2V0dXAYAyABKAsyJS5tZWFzdXJlbWVudHNldHRpbmdzLk1lYXN1",
            "cmVtZW50U2V0dXBIABI4Cg1vbmxpbmVfc3RhdHVzGAQgASgLMh8ubWVhc3Vy",
            "ZW1lbnRwYXJhbXMuT25saW5lU3RhdHVzSABCDAoKZXZlbnRfZGF0YSKMAQoY",
            "R2V0TG9nRmlsZUZvcm1hdHNSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgL",
            "MhwuY29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEhMKC21lc3NhZ2VfbG9n",
            "GAIgASgIEhIKCnNpZ25hbF9sb2cYAyABKAgSFAoMcmVhZF9zdXBwb3J0GAQg",
            "ASgIIokBChlHZXRMb2dGaWxlRm9ybWF0c1Jlc3BvbnNlEjMKB2Zvcm1hdHMY",
            "ASADKA4yIi5tZWFzdXJlbWVudHNldHRpbmdzLkxvZ0ZpbGVGb3JtYXQSDQoF",
            "bmFtZXMYAiADKAkSEgoKZXh0ZW5zaW9ucxgDIAMoCRIUCgxkZXNjcmlwdGlv",
            "bnMYBCADKAkiZAodR2V0Q2hhbm5lbHNGcm9tTG9nRmlsZVJlcXVlc3QSMQoL",
            "cHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5j",
            "ZXMSEAoIbG9nX2ZpbGUYAiABKAkiMgoeR2V0Q2hhbm5lbHNGcm9tTG9nRmls",
            "ZVJlc3BvbnNlEhAKCGNoYW5uZWxzGAEgAygFIm8KK0dldEZyYW1lRGVmaW5p",
            "dGlvbnNGcm9tRGF0YWJhc2VGaWxlc1JlcXVlc3QSMQoLcHJlZmVyZW5jZXMY",
            "ASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5jZXMSDQoFZmlsZXMY",
            "AiADKAkibQopR2V0U2NoZWR1bGVUYWJsZXNGcm9tRGF0YWJhc2VGaWxlc1Jl",
            "cXVlc3QSMQoLcHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBp",
            "UHJlZmVyZW5jZXMSDQoFZmlsZXMYAiADKAkiWAoqR2V0U2NoZWR1bGVUYWJs",
            "ZXNGcm9tRGF0YWJhc2VGaWxlc1Jlc3BvbnNlEioKBnRhYmxlcxgBIAMoCzIa",
            "LmZyYW1lcGFyYW1zLlNjaGVkdWxlVGFibGUihgEKI0dldFNpZ25hbERhdGFG",
            "cm9tTWVzc2FnZURhdGFSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgLMhwu",
            "Y29tbW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEh4KFm1lc3NhZ2VfcXVhbGlm",
            "aWVkX25hbWUYAiABKAkSDAoEZGF0YRgDIAMoDSJXCiRHZXRTaWduYWxEYXRh",
            "RnJvbU1lc3NhZ2VEYXRhUmVzcG9uc2USLwoNc2lnbmFsX3ZhbHVlcxgBIAMo",
            "CzIYLmZyYW1lcGFyYW1zLlNpZ25hbFZhbHVlIrUBCiFTZXRTaWduYWxEYXRh",
            "VG9NZXNzYWdlRGF0YVJlcXVlc3QSMQoLcHJlZmVyZW5jZXMYASABKAsyHC5j",
            "b21tb25wYXJhbXMuQXBpUHJlZmVyZW5jZXMSHgoWbWVzc2FnZV9xdWFsaWZp",
            "ZWRfbmFtZRgCIAEoCRIMCgRkYXRhGAMgAygNEi8KDXNpZ25hbF92YWx1ZXMY",
            "BCADKAsyGC5mcmFtZXBhcmFtcy5TaWduYWxWYWx1ZSJjCiJTZXRTaWduYWxE",
            "YXRhVG9NZXNzYWdlRGF0YVJlc3BvbnNlEi8KDXNpZ25hbF92YWx1ZXMYASAD",
            "KAsyGC5mcmFtZXBhcmFtcy5TaWduYWxWYWx1ZRIMCgRkYXRhGAIgAygNIpEB",
            "CiNHZXREYXRhRnJhbWVzQmVmb3JlVGltZXN0YW1wUmVxdWVzdBIxCgtwcmVm",
            "ZXJlbmNlcxgBIAEoCzIcLmNvbW1vbnBhcmFtcy5BcGlQcmVmZXJlbmNlcxIR",
            "Cgl0aW1lc3RhbXAYAiABKAESFgoJbWF4X2NvdW50GAMgASgNSACIAQFCDAoK",
            "X21heF9jb3VudCKFAQoXU3Vic2NyaWJlRm9yRGF0YVJlcXVlc3QSMQoLcHJl",
            "ZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5jZXMS",
            "NwoJZnJhbWVfaWRzGAIgAygLMiQuZnJhbWVwYXJhbXMuRml4ZWRQb3NGcmFt",
            "ZUlkZW50aWZpZXIq/QEKEE1lYXN1cmVtZW50RXZlbnQSIQodTUVBU1VSRU1F",
            "TlRfRVZFTlRfVU5TUEVDSUZJRUQQABIvCitNRUFTVVJFTUVOVF9FVkVOVF9N",
            "RUFTVVJFTUVOVF9TRVRVUF9DSEFOR0VEEAESKwonTUVBU1VSRU1FTlRfRVZF",
            "TlRfT05MSU5FX1NUQVRVU19DSEFOR0VEEAISMwovTUVBU1VSRU1FTlRfRVZF",
            "TlRfUEVSSU9ESUNfVFJBTlNNSVNTSU9OX1NUQVJURUQQAxIzCi9NRUFTVVJF",
            "TUVOVF9FVkVOVF9QRVJJT0RJQ19UUkFOU01JU1NJT05fU1RPUFBFRBAEQiSq",
            "AiFLdmFzZXIuQ2FuS2luZy5Qcm90b3MuTWVhc3VyZW1lbnRiBnByb3RvMw=="));
      // The first array lists imported descriptors, which must match the imports declared in the
      // bytes in both count and order. Next comes MeasurementEvent, the file's enum, followed by
      // null because the file defines no extensions. The nested list is then matched to the file's
      // message types by position, so adding a message means inserting its entry at the same
      // index. Each property name must match a real property on its class. The second name array
      // gives oneof names: EventData groups Identifier, MeasurementSetup and OnlineStatus, while
      // MaxCount appears in both arrays, so its presence can be told apart from zero.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Kvaser.CanKing.Protos.Common.CommonParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementEvent), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetMeasurementSetupRequest), global::Kvaser.CanKing.Protos.Measurement.SetMeasurementSetupRequest.Parser, new[]{ "Preferences", "Setup" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedCanChannelsRequest), global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedCanChannelsRequest.Parser, new[]{ "Preferences", "Configuration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedLinChannelsRequest), global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedLinChannelsRequest.Parser, new[]{ "Preferences", "Configuration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateSourceRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateSourceRequest.Parser, new[]{ "Preferences", "Source", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSourceResponse), global::Kvaser.CanKing.Protos.Measurement.GetSourceResponse.Parser, new[]{ "Source" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateDataProcessorRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateDataProcessorRequest.Parser, new[]{ "Preferences", "DataProcessor", "PreviousNode", "NextNode", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetDataProcessorResponse), global::Kvaser.CanKing.Protos.Measurement.GetDataProcessorResponse.Parser, new[]{ "DataProcessor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateTargetRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateTargetRequest.Parser, new[]{ "Preferences", "Target", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetTargetResponse), global::Kvaser.CanKing.Protos.Measurement.GetTargetResponse.Parser, new[]{ "Target" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ConnectNodesRequest), global::Kvaser.CanKing.Protos.Measurement.ConnectNodesRequest.Parser, new[]{ "Preferences", "StartNode", "EndNode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.DisconnectNodesRequest), global::Kvaser.CanKing.Protos.Measurement.DisconnectNodesRequest.Parser, new[]{ "Preferences", "StartNode", "EndNode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.IdentifierRequest), global::Kvaser.CanKing.Protos.Measurement.IdentifierRequest.Parser, new[]{ "Preferences", "Identifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.IdentifiersRequest), global::Kvaser.CanKing.Protos.Measurement.IdentifiersRequest.Parser, new[]{ "Preferences", "Identifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SendMessageRequest), global::Kvaser.CanKing.Protos.Measurement.SendMessageRequest.Parser, new[]{ "Preferences", "ChannelIdentifier", "Frame" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SendLinWakeupFrameRequest), global::Kvaser.CanKing.Protos.Measurement.SendLinWakeupFrameRequest.Parser, new[]{ "Preferences", "ChannelIdentifier", "Count", "Interval" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.RequestLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.RequestLinMessageRequest.Parser, new[]{ "Preferences", "ChannelIdentifier", "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.UpdateLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.UpdateLinMessageRequest.Parser, new[]{ "Preferences", "ChannelIdentifier", "Frame" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ClearLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.ClearLinMessageRequest.Parser, new[]{ "Preferences", "ChannelIdentifier", "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionRequest), global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionRequest.Parser, new[]{ "Preferences", "Settings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.UpdatePeriodicTransmissionRequest), global::Kvaser.CanKing.Protos.Measurement.UpdatePeriodicTransmissionRequest.Parser, new[]{ "Preferences", "Settings", "Identifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionResponse), global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionResponse.Parser, new[]{ "PeriodicTransmissionIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.OnlineStatus), global::Kvaser.CanKing.Protos.Measurement.OnlineStatus.Parser, new[]{ "IsOnline" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementEventArgs), global::Kvaser.CanKing.Protos.Measurement.MeasurementEventArgs.Parser, new[]{ "EventType", "Identifier", "MeasurementSetup", "OnlineStatus" }, new[]{ "EventData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsRequest), global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsRequest.Parser, new[]{ "Preferences", "MessageLog", "SignalLog", "ReadSupport" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsResponse), global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsResponse.Parser, new[]{ "Formats", "Names", "Extensions", "Descriptions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileRequest), global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileRequest.Parser, new[]{ "Preferences", "LogFile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileResponse), global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileResponse.Parser, new[]{ "Channels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetFrameDefinitionsFromDatabaseFilesRequest), global::Kvaser.CanKing.Protos.Measurement.GetFrameDefinitionsFromDatabaseFilesRequest.Parser, new[]{ "Preferences", "Files" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesRequest), global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesRequest.Parser, new[]{ "Preferences", "Files" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesResponse), global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesResponse.Parser, new[]{ "Tables" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataRequest), global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataRequest.Parser, new[]{ "Preferences", "MessageQualifiedName", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataResponse), global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataResponse.Parser, new[]{ "SignalValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataRequest), global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataRequest.Parser, new[]{ "Preferences", "MessageQualifiedName", "Data", "SignalValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataResponse), global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataResponse.Parser, new[]{ "SignalValues", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBeforeTimestampRequest), global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBeforeTimestampRequest.Parser, new[]{ "Preferences", "Timestamp", "MaxCount" }, new[]{ "MaxCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SubscribeForDataRequest), global::Kvaser.CanKing.Protos.Measurement.SubscribeForDataRequest.Parser, new[]{ "Preferences", "FrameIds" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
