/*
 * Builds, once per process, the protobuf file descriptor for the measurement request, response and
 * event messages in this namespace, and exposes it through a static property. The static
 * constructor decodes an embedded base64 blob into bytes. It passes those bytes to
 * Google.Protobuf's FileDescriptor.FromGeneratedCode, together with the descriptors of the two
 * files this one depends on and a table of the generated CLR types. The result ties each described
 * enum and message to its C# class and parser, which protobuf reflection relies on. No explicit
 * setup call is needed, because the first read of Descriptor triggers the constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {

  /// <summary>Holder for reflection information generated from measurement_params.proto</summary>
  public static class MeasurementParamsReflection {

    #region Descriptor
    /// <summary>File descriptor for measurement_params.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before the first read of this property, so callers
      // only ever get a fully built descriptor. If that constructor threw, every later access
      // raises a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only by the static constructor, once. After type initialization it is
    /// never reassigned, so every caller shares the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor at most once and blocks other threads until it finishes, so
    /// concurrent first readers all receive the same descriptor. Reading the two dependency
    /// Descriptor properties below initializes those reflection classes first, so dependencies are
    /// always built before this file.
    /// </summary>
    static MeasurementParamsReflection() {
      // The chunks are joined in order and then decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses. Changing, dropping or reordering any chunk either makes
      // Convert.FromBase64String throw a FormatException or yields bytes that no longer match the
      // type table below. These bytes are therefore kept in step with that table and are not
      // edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhtZWFzdXJlbWVudF9wYXJhbXMucHJvdG8SEW1lYXN1cmVtZW50cGFyYW1z",
            "GhJmcmFtZV9wYXJhbXMucHJvdG8aGm1lYXN1cmVtZW50X3NldHRpbmdzLnBy",
            "b3RvImUKGlNldE1lYXN1cmVtZW50U2V0dXBSZXF1ZXN0EjQKBXNldHVwGAIg",
            "ASgLMiUubWVhc3VyZW1lbnRzZXR0aW5ncy5NZWFzdXJlbWVudFNldHVwSgQI",
            "ARACUgtwcmVmZXJlbmNlcyJ7CiFBZGRBbGxDb25uZWN0ZWRDYW5DaGFubmVs",
            "c1JlcXVlc3QSQwoNY29uZmlndXJhdGlvbhgCIAEoCzIsLm1lYXN1cmVtZW50",
            "c2V0dGluZ3MuQ2FuQ2hhbm5lbENvbmZpZ3VyYXRpb25KBAgBEAJSC3ByZWZl",
            "cmVuY2VzInsKIUFkZEFsbENvbm5lY3RlZExpbkNoYW5uZWxzUmVxdWVzdBJD",
            "Cg1jb25maWd1cmF0aW9uGAIgASgLMiwubWVhc3VyZW1lbnRzZXR0aW5ncy5M",
            "aW5DaGFubmVsQ29uZmlndXJhdGlvbkoECAEQAlILcHJlZmVyZW5jZXMiiAEK",
            "GEFkZE9yVXBkYXRlU291cmNlUmVxdWVzdBI5CgZzb3VyY2UYAiABKAsyKS5t",
            "ZWFzdXJlbWVudHNldHRpbmdzLlNvdXJjZU5vZGVQcm9wZXJ0aWVzEh4KFnJl",
            "cGxhY2VfYWxsX3Byb3BlcnRpZXMYAyABKAhKBAgBEAJSC3ByZWZlcmVuY2Vz",
            "Ik4KEUdldFNvdXJjZVJlc3BvbnNlEjkKBnNvdXJjZRgBIAEoCzIpLm1lYXN1",
            "cmVtZW50c2V0dGluZ3MuU291cmNlTm9kZVByb3BlcnRpZXMiyAEKH0FkZE9y",
            "VXBkYXRlRGF0YVByb2Nlc3NvclJlcXVlc3QSSAoOZGF0YV9wcm9jZXNzb3IY",
            "AiABKAsyMC5tZWFzdXJlbWVudHNldHRpbmdzLkRhdGFQcm9jZXNzb3JOb2Rl",
            "UHJvcGVydGllcxIVCg1wcmV2aW91c19ub2RlGAMgASgJEhEKCW5leHRfbm9k",
            "ZRgEIAEoCRIeChZyZXBsYWNlX2FsbF9wcm9wZXJ0aWVzGAUgASgISgQIARAC",
            "UgtwcmVmZXJlbmNlcyJkChhHZXREYXRhUHJvY2Vzc29yUmVzcG9uc2USSAoO",
            "ZGF0YV9wcm9jZXNzb3IYASABKAsyMC5tZWFzdXJlbWVudHNldHRpbmdzLkRh",
            "dGFQcm9jZXNzb3JOb2RlUHJvcGVydGllcyKIAQoYQWRkT3JVcGRhdGVUYXJn",
            "ZXRSZXF1ZXN0EjkKBnRhcmdldBgCIAEoCzIpLm1lYXN1cmVtZW50c2V0dGlu",
            "Z3MuVGFyZ2V0Tm9kZVByb3BlcnRpZXMSHgoWcmVwbGFjZV9hbGxfcHJvcGVy",
            "dGllcxgDIAEoCEoECAEQAlILcHJlZmVyZW5jZXMiTgoRR2V0VGFyZ2V0UmVz",
            "cG9uc2USOQoGdGFyZ2V0GAEgASgLMikubWVhc3VyZW1lbnRzZXR0aW5ncy5U",
            "YXJnZXROb2RlUHJvcGVydGllcyJOChNDb25uZWN0Tm9kZXNSZXF1ZXN0EhIK",
            "CnN0YXJ0X25vZGUYAiABKAkSEAoIZW5kX25vZGUYAyABKAlKBAgBEAJSC3By",
            "ZWZlcmVuY2VzIlEKFkRpc2Nvbm5lY3ROb2Rlc1JlcXVlc3QSEgoKc3RhcnRf",
            "bm9kZRgCIAEoCRIQCghlbmRfbm9kZRgDIAEoCUoECAEQAlILcHJlZmVyZW5j",
            "ZXMiOgoRSWRlbnRpZmllclJlcXVlc3QSEgoKaWRlbnRpZmllchgCIAEoCUoE",
            "CAEQAlILcHJlZmVyZW5jZXMiPAoSSWRlbnRpZmllcnNSZXF1ZXN0EhMKC2lk",
            "ZW50aWZpZXJzGAIgAygJSgQIARACUgtwcmVmZXJlbmNlcyJrChJTZW5kTWVz",
            "c2FnZVJlcXVlc3QSGgoSY2hhbm5lbF9pZGVudGlmaWVyGAIgASgJEiYKBWZy",
            "YW1lGAMgASgLMhcuZnJhbWVwYXJhbXMuV3JpdGVGcmFtZUoECAEQAlILcHJl",
            "ZmVyZW5jZXMibQoTU2VuZE1lc3NhZ2VzUmVxdWVzdBIaChJjaGFubmVsX2lk",
            "ZW50aWZpZXIYAiABKAkSJwoGZnJhbWVzGAMgAygLMhcuZnJhbWVwYXJhbXMu",
            "V3JpdGVGcmFtZUoECAEQAlILcHJlZmVyZW5jZXMipQEKFFF1ZXVlTWVzc2Fn",
            "ZXNSZXF1ZXN0EhoKEmNoYW5uZWxfaWRlbnRpZmllchgBIAEoCRInCgZmcmFt",
            "ZXMYAiADKAsyFy5mcmFtZXBhcmFtcy5Xcml0ZUZyYW1lEhsKE2ZpcnN0X2Zy",
            "YW1lX3RpbWVfbXMYAyABKA0SGgoSc2VwYXJhdGlvbl90aW1lX21zGAQgASgN",
            "Eg8KB25vX3dhaXQYBSABKAgiPwoVUXVldWVNZXNzYWdlc1Jlc3BvbnNlEiYK",
            "HnF1ZXVlZF90cmFuc21pc3Npb25faWRlbnRpZmllchgBIAEoCSKQAQoSUXVl",
            "dWVkVHJhbnNtaXNzaW9uEhIKCmlkZW50aWZpZXIYASABKAkSGgoSY2hhbm5l",
            "bF9pZGVudGlmaWVyGAIgASgJEhQKDHRvdGFsX2ZyYW1lcxgDIAEoDRITCgtz",
            "ZW50X2ZyYW1lcxgEIAEoDRIQCghmaW5pc2hlZBgFIAEoCBINCgVlcnJvchgG",
            "IAEoCSJeCh5HZXRRdWV1ZWRUcmFuc21pc3Npb25zUmVzcG9uc2USPAoNdHJh",
            "bnNtaXNzaW9ucxgBIAMoCzIlLm1lYXN1cmVtZW50cGFyYW1zLlF1ZXVlZFRy",
            "YW5zbWlzc2lvbiJrChlTZW5kTGluV2FrZXVwRnJhbWVSZXF1ZXN0EhoKEmNo",
            "YW5uZWxfaWRlbnRpZmllchgCIAEoCRINCgVjb3VudBgDIAEoBRIQCghpbnRl",
            "cnZhbBgEIAEoBUoECAEQAlILcHJlZmVyZW5jZXMiWwoYUmVxdWVzdExpbk1l",
            "c3NhZ2VSZXF1ZXN0EhoKEmNoYW5uZWxfaWRlbnRpZmllchgCIAEoCRIQCghm",
            "cmFtZV9pZBgDIAEoBUoECAEQAlILcHJlZmVyZW5jZXMicAoXVXBkYXRlTGlu",
            "TWVzc2FnZVJlcXVlc3QSGgoSY2hhbm5lbF9pZGVudGlmaWVyGAIgASgJEiYK",
            "BWZyYW1lGAMgASgLMhcuZnJhbWVwYXJhbXMuV3JpdGVGcmFtZUoECAEQAlIL",
            "cHJlZmVyZW5jZXMiWQoWQ2xlYXJMaW5NZXNzYWdlUmVxdWVzdBIaChJjaGFu",
            "bmVsX2lkZW50aWZpZXIYAiABKAkSEAoIZnJhbWVfaWQYAyABKAVKBAgBEAJS",
            "C3ByZWZlcmVuY2VzInoKIFN0YXJ0UGVyaW9kaWNUcmFuc21pc3Npb25SZXF1",
            "ZXN0EkMKCHNldHRpbmdzGAIgASgLMjEubWVhc3VyZW1lbnRzZXR0aW5ncy5Q",
            "ZXJpb2RpY1RyYW5zbWlzc2lvblNldHRpbmdzSgQIARACUgtwcmVmZXJlbmNl",
            "cyKPAQohVXBkYXRlUGVyaW9kaWNUcmFuc21pc3Npb25SZXF1ZXN0EkMKCHNl",
            "dHRpbmdzGAIgASgLMjEubWVhc3VyZW1lbnRzZXR0aW5ncy5QZXJpb2RpY1Ry",
            "YW5zbWlzc2lvblNldHRpbmdzEhIKCmlkZW50aWZpZXIYAyABKAlKBAgBEAJS",
            "C3ByZWZlcmVuY2VzIk0KIVN0YXJ0UGVyaW9kaWNUcmFuc21pc3Npb25SZXNw",
            "b25zZRIoCiBwZXJpb2RpY190cmFuc21pc3Npb25faWRlbnRpZmllchgBIAEo",
            "CSI5CgxPbmxpbmVTdGF0dXMSEQoJaXNfb25saW5lGAEgASgIEhYKDm9ubGlu",
            "ZV9jb3VudGVyGAIgASgNIvEBChRNZWFzdXJlbWVudEV2ZW50QXJncxI3Cgpl",
            "dmVudF90eXBlGAEgASgOMiMubWVhc3VyZW1lbnRwYXJhbXMuTWVhc3VyZW1l",
            "bnRFdmVudBIUCgppZGVudGlmaWVyGAIgASgJSAASQgoRbWVhc3VyZW1lbnRf",
            "c2V0dXAYAyABKAsyJS5tZWFzdXJlbWVudHNldHRpbmdzLk1lYXN1cmVtZW50",
            "U2V0dXBIABI4Cg1vbmxpbmVfc3RhdHVzGAQgASgLMh8ubWVhc3VyZW1lbnRw",
            "YXJhbXMuT25saW5lU3RhdHVzSABCDAoKZXZlbnRfZGF0YSJsChhHZXRMb2dG",
            "aWxlRm9ybWF0c1JlcXVlc3QSEwoLbWVzc2FnZV9sb2cYAiABKAgSEgoKc2ln",
            "bmFsX2xvZxgDIAEoCBIUCgxyZWFkX3N1cHBvcnQYBCABKAhKBAgBEAJSC3By",
            "ZWZlcmVuY2VzIpoBChFMb2dGaWxlRm9ybWF0SW5mbxIyCgZmb3JtYXQYASAB",
            "KA4yIi5tZWFzdXJlbWVudHNldHRpbmdzLkxvZ0ZpbGVGb3JtYXQSDAoEbmFt",
            "ZRgCIAEoCRIRCglleHRlbnNpb24YAyABKAkSEwoLZGVzY3JpcHRpb24YBCAB",
            "KAkSGwoTc3VwcG9ydGVkX3Byb3RvY29scxgFIAMoCSJSChlHZXRMb2dGaWxl",
            "Rm9ybWF0c1Jlc3BvbnNlEjUKB2Zvcm1hdHMYASADKAsyJC5tZWFzdXJlbWVu",
            "dHBhcmFtcy5Mb2dGaWxlRm9ybWF0SW5mbyJECh1HZXRDaGFubmVsc0Zyb21M",
            "b2dGaWxlUmVxdWVzdBIQCghsb2dfZmlsZRgCIAEoCUoECAEQAlILcHJlZmVy",
            "ZW5jZXMicwoeR2V0Q2hhbm5lbHNGcm9tTG9nRmlsZVJlc3BvbnNlEhAKCGNo",
            "YW5uZWxzGAEgAygFEhEKCXByb3RvY29scxgCIAMoCRIVCg1oYXNfcnhfZnJh",
            "bWVzGAMgASgIEhUKDWhhc190eF9mcmFtZXMYBCABKAgiTQopR2V0U2NoZWR1",
            "bGVUYWJsZXNGcm9tRGF0YWJhc2VGaWxlc1JlcXVlc3QSDQoFZmlsZXMYAiAD",
            "KAlKBAgBEAJSC3ByZWZlcmVuY2VzIlgKKkdldFNjaGVkdWxlVGFibGVzRnJv",
            "bURhdGFiYXNlRmlsZXNSZXNwb25zZRIqCgZ0YWJsZXMYASADKAsyGi5mcmFt",
            "ZXBhcmFtcy5TY2hlZHVsZVRhYmxlImYKI0dldFNpZ25hbERhdGFGcm9tTWVz",
            "c2FnZURhdGFSZXF1ZXN0Eh4KFm1lc3NhZ2VfcXVhbGlmaWVkX25hbWUYAiAB",
            "KAkSDAoEZGF0YRgDIAMoDUoECAEQAlILcHJlZmVyZW5jZXMiVwokR2V0U2ln",
            "bmFsRGF0YUZyb21NZXNzYWdlRGF0YVJlc3BvbnNlEi8KDXNpZ25hbF92YWx1",
            "ZXMYASADKAsyGC5mcmFtZXBhcmFtcy5TaWduYWxWYWx1ZSKVAQohU2V0U2ln",
            "bmFsRGF0YVRvTWVzc2FnZURhdGFSZXF1ZXN0Eh4KFm1lc3NhZ2VfcXVhbGlm",
            "aWVkX25hbWUYAiABKAkSDAoEZGF0YRgDIAMoDRIvCg1zaWduYWxfdmFsdWVz",
            "GAQgAygLMhguZnJhbWVwYXJhbXMuU2lnbmFsVmFsdWVKBAgBEAJSC3ByZWZl",
            "cmVuY2VzImMKIlNldFNpZ25hbERhdGFUb01lc3NhZ2VEYXRhUmVzcG9uc2US",
            "LwoNc2lnbmFsX3ZhbHVlcxgBIAMoCzIYLmZyYW1lcGFyYW1zLlNpZ25hbFZh",
            "bHVlEgwKBGRhdGEYAiADKA0ihQEKI0dldERhdGFGcmFtZXNCZWZvcmVUaW1l",
            "c3RhbXBSZXF1ZXN0EhYKCW1heF9jb3VudBgDIAEoDUgAiAEBEhQKDHRpbWVz",
            "dGFtcF91cxgEIAEoBEIMCgpfbWF4X2NvdW50SgQIARACSgQIAhADUgtwcmVm",
            "ZXJlbmNlc1IJdGltZXN0YW1wItUBCiVHZXREYXRhRnJhbWVzQmV0d2VlblRp",
            "bWVzdGFtcHNSZXF1ZXN0EjcKCWZyYW1lX2lkcxgEIAMoCzIkLmZyYW1lcGFy",
            "YW1zLkZpeGVkUG9zRnJhbWVJZGVudGlmaWVyEhoKEnN0YXJ0X3RpbWVzdGFt",
            "cF91cxgFIAEoBBIYChBlbmRfdGltZXN0YW1wX3VzGAYgASgESgQIARACSgQI",
            "AhADSgQIAxAEUgtwcmVmZXJlbmNlc1IPc3RhcnRfdGltZXN0YW1wUg1lbmRf",
            "dGltZXN0YW1wIoUBChdTdWJzY3JpYmVGb3JEYXRhUmVxdWVzdBI3CglmcmFt",
            "ZV9pZHMYAiADKAsyJC5mcmFtZXBhcmFtcy5GaXhlZFBvc0ZyYW1lSWRlbnRp",
            "ZmllchIeChZzaWduYWxfcXVhbGlmaWVkX25hbWVzGAMgAygJSgQIARACUgtw",
            "cmVmZXJlbmNlcyLvAQoYR2V0RnJhbWVFbnZlbG9wZXNSZXF1ZXN0EhoKEnN0",
            "YXJ0X3RpbWVzdGFtcF91cxgCIAEoBBIYChBlbmRfdGltZXN0YW1wX3VzGAMg",
            "ASgEEhUKDXZpZXdfd2lkdGhfcHgYBCABKA0SNwoJZnJhbWVfaWRzGAUgAygL",
            "MiQuZnJhbWVwYXJhbXMuRml4ZWRQb3NGcmFtZUlkZW50aWZpZXISHgoWc2ln",
            "bmFsX3F1YWxpZmllZF9uYW1lcxgGIAMoCRIaChJzb3VyY2VfaWRlbnRpZmll",
            "cnMYByADKAlKBAgBEAJSC3ByZWZlcmVuY2VzIqsBChJTaWduYWxEYXRhRW52",
            "ZWxvcGUSHQoVc2lnbmFsX3F1YWxpZmllZF9uYW1lGAEgASgJEhUKDXRpbWVz",
            "dGFtcHNfdXMYAiADKAQSEgoKbWluX3ZhbHVlcxgDIAMoARISCgptYXhfdmFs",
            "dWVzGAQgAygBEjcKCWZyYW1lX2lkcxgFIAMoCzIkLmZyYW1lcGFyYW1zLkZp",
            "eGVkUG9zRnJhbWVJZGVudGlmaWVyIowBChFGcmFtZURhdGFFbnZlbG9wZRI2",
            "CghmcmFtZV9pZBgBIAEoCzIkLmZyYW1lcGFyYW1zLkZpeGVkUG9zRnJhbWVJ",
            "ZGVudGlmaWVyEj8KEHNpZ25hbF9lbnZlbG9wZXMYAiADKAsyJS5tZWFzdXJl",
            "bWVudHBhcmFtcy5TaWduYWxEYXRhRW52ZWxvcGUilAEKGU1lYXN1cmVtZW50",
            "U2lnbmFsRW52ZWxvcGUSHQoVc2lnbmFsX3F1YWxpZmllZF9uYW1lGAEgASgJ",
            "EhUKDXRpbWVzdGFtcHNfdXMYAiADKAQSEgoKbWluX3ZhbHVlcxgDIAMoARIS",
            "CgptYXhfdmFsdWVzGAQgAygBEhkKEXNvdXJjZV9pZGVudGlmaWVyGAUgASgJ",
            "IpwBChlHZXRGcmFtZUVudmVsb3Blc1Jlc3BvbnNlEjcKCWVudmVsb3BlcxgB",
            "IAMoCzIkLm1lYXN1cmVtZW50cGFyYW1zLkZyYW1lRGF0YUVudmVsb3BlEkYK",
            "EHNpZ25hbF9lbnZlbG9wZXMYAiADKAsyLC5tZWFzdXJlbWVudHBhcmFtcy5N",
            "ZWFzdXJlbWVudFNpZ25hbEVudmVsb3BlIiMKEkZyYW1lUHJvcGVydHlOYW1l",
            "cxINCgVuYW1lcxgBIAMoCSKdAgomR2V0QXZhaWxhYmxlRnJhbWVQcm9wZXJ0",
            "eU5hbWVzUmVzcG9uc2UShgEKIWZyYW1lX3Byb3BlcnR5X25hbWVzX2J5X25v",
            "ZGVfdHlwZRgBIAMoCzJbLm1lYXN1cmVtZW50cGFyYW1zLkdldEF2YWlsYWJs",
            "ZUZyYW1lUHJvcGVydHlOYW1lc1Jlc3BvbnNlLkZyYW1lUHJvcGVydHlOYW1l",
            "c0J5Tm9kZVR5cGVFbnRyeRpqCiFGcmFtZVByb3BlcnR5TmFtZXNCeU5vZGVU",
            "eXBlRW50cnkSCwoDa2V5GAEgASgJEjQKBXZhbHVlGAIgASgLMiUubWVhc3Vy",
            "ZW1lbnRwYXJhbXMuRnJhbWVQcm9wZXJ0eU5hbWVzOgI4ASIzCiJHZXRQcm90",
            "b2NvbHNJbkRhdGFiYXNlRmlsZXNSZXF1ZXN0Eg0KBWZpbGVzGAEgAygJIjgK",
            "I0dldFByb3RvY29sc0luRGF0YWJhc2VGaWxlc1Jlc3BvbnNlEhEKCXByb3Rv",
            "Y29scxgBIAMoCSJhChpSdW5FeHRlbnNpb25Db21tYW5kUmVxdWVzdBIZChFl",
            "eHRlbnNpb25fbm9kZV9pZBgBIAEoCRISCgpjb21tYW5kX2lkGAIgASgJEhQK",
            "DGNvbW1hbmRfYXJncxgDIAEoCSI9ChtSdW5FeHRlbnNpb25Db21tYW5kUmVz",
            "cG9uc2USDwoHc3VjY2VzcxgBIAEoCBINCgV2YWx1ZRgCIAEoCSr9AQoQTWVh",
            "c3VyZW1lbnRFdmVudBIhCh1NRUFTVVJFTUVOVF9FVkVOVF9VTlNQRUNJRklF",
            "RBAAEi8KK01FQVNVUkVNRU5UX0VWRU5UX01FQVNVUkVNRU5UX1NFVFVQX0NI",
            "QU5HRUQQARIrCidNRUFTVVJFTUVOVF9FVkVOVF9PTkxJTkVfU1RBVFVTX0NI",
            "QU5HRUQQAhIzCi9NRUFTVVJFTUVOVF9FVkVOVF9QRVJJT0RJQ19UUkFOU01J",
            "U1NJT05fU1RBUlRFRBADEjMKL01FQVNVUkVNRU5UX0VWRU5UX1BFUklPRElD",
            "X1RSQU5TTUlTU0lPTl9TVE9QUEVEEARCJKoCIUt2YXNlci5DYW5LaW5nLlBy",
            "b3Rvcy5NZWFzdXJlbWVudGIGcHJvdG8z"));
      // The dependency array has to line up with the imports recorded in the descriptor bytes, or
      // building the descriptor throws. The first array registers the MeasurementEvent enum, and
      // the null means there are no extensions. Message entries are matched to the described
      // message types by position, and within each entry the property names are matched to fields
      // by position. Each entry holds the CLR type, its static Parser, the property names, and
      // then oneof names, extensions, nested enums and nested types. MeasurementEventArgs declares
      // the EventData oneof, and GetDataFramesBeforeTimestampRequest lists MaxCount as a oneof
      // name. GetAvailableFramePropertyNamesResponse has one nested type, whose null entry means
      // it has no CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementEvent), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetMeasurementSetupRequest), global::Kvaser.CanKing.Protos.Measurement.SetMeasurementSetupRequest.Parser, new[]{ "Setup" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedCanChannelsRequest), global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedCanChannelsRequest.Parser, new[]{ "Configuration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedLinChannelsRequest), global::Kvaser.CanKing.Protos.Measurement.AddAllConnectedLinChannelsRequest.Parser, new[]{ "Configuration" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateSourceRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateSourceRequest.Parser, new[]{ "Source", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSourceResponse), global::Kvaser.CanKing.Protos.Measurement.GetSourceResponse.Parser, new[]{ "Source" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateDataProcessorRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateDataProcessorRequest.Parser, new[]{ "DataProcessor", "PreviousNode", "NextNode", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetDataProcessorResponse), global::Kvaser.CanKing.Protos.Measurement.GetDataProcessorResponse.Parser, new[]{ "DataProcessor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateTargetRequest), global::Kvaser.CanKing.Protos.Measurement.AddOrUpdateTargetRequest.Parser, new[]{ "Target", "ReplaceAllProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetTargetResponse), global::Kvaser.CanKing.Protos.Measurement.GetTargetResponse.Parser, new[]{ "Target" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ConnectNodesRequest), global::Kvaser.CanKing.Protos.Measurement.ConnectNodesRequest.Parser, new[]{ "StartNode", "EndNode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.DisconnectNodesRequest), global::Kvaser.CanKing.Protos.Measurement.DisconnectNodesRequest.Parser, new[]{ "StartNode", "EndNode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.IdentifierRequest), global::Kvaser.CanKing.Protos.Measurement.IdentifierRequest.Parser, new[]{ "Identifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.IdentifiersRequest), global::Kvaser.CanKing.Protos.Measurement.IdentifiersRequest.Parser, new[]{ "Identifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SendMessageRequest), global::Kvaser.CanKing.Protos.Measurement.SendMessageRequest.Parser, new[]{ "ChannelIdentifier", "Frame" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SendMessagesRequest), global::Kvaser.CanKing.Protos.Measurement.SendMessagesRequest.Parser, new[]{ "ChannelIdentifier", "Frames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.QueueMessagesRequest), global::Kvaser.CanKing.Protos.Measurement.QueueMessagesRequest.Parser, new[]{ "ChannelIdentifier", "Frames", "FirstFrameTimeMs", "SeparationTimeMs", "NoWait" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.QueueMessagesResponse), global::Kvaser.CanKing.Protos.Measurement.QueueMessagesResponse.Parser, new[]{ "QueuedTransmissionIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.QueuedTransmission), global::Kvaser.CanKing.Protos.Measurement.QueuedTransmission.Parser, new[]{ "Identifier", "ChannelIdentifier", "TotalFrames", "SentFrames", "Finished", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetQueuedTransmissionsResponse), global::Kvaser.CanKing.Protos.Measurement.GetQueuedTransmissionsResponse.Parser, new[]{ "Transmissions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SendLinWakeupFrameRequest), global::Kvaser.CanKing.Protos.Measurement.SendLinWakeupFrameRequest.Parser, new[]{ "ChannelIdentifier", "Count", "Interval" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.RequestLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.RequestLinMessageRequest.Parser, new[]{ "ChannelIdentifier", "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.UpdateLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.UpdateLinMessageRequest.Parser, new[]{ "ChannelIdentifier", "Frame" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ClearLinMessageRequest), global::Kvaser.CanKing.Protos.Measurement.ClearLinMessageRequest.Parser, new[]{ "ChannelIdentifier", "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionRequest), global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionRequest.Parser, new[]{ "Settings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.UpdatePeriodicTransmissionRequest), global::Kvaser.CanKing.Protos.Measurement.UpdatePeriodicTransmissionRequest.Parser, new[]{ "Settings", "Identifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionResponse), global::Kvaser.CanKing.Protos.Measurement.StartPeriodicTransmissionResponse.Parser, new[]{ "PeriodicTransmissionIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.OnlineStatus), global::Kvaser.CanKing.Protos.Measurement.OnlineStatus.Parser, new[]{ "IsOnline", "OnlineCounter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementEventArgs), global::Kvaser.CanKing.Protos.Measurement.MeasurementEventArgs.Parser, new[]{ "EventType", "Identifier", "MeasurementSetup", "OnlineStatus" }, new[]{ "EventData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsRequest), global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsRequest.Parser, new[]{ "MessageLog", "SignalLog", "ReadSupport" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.LogFileFormatInfo), global::Kvaser.CanKing.Protos.Measurement.LogFileFormatInfo.Parser, new[]{ "Format", "Name", "Extension", "Description", "SupportedProtocols" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsResponse), global::Kvaser.CanKing.Protos.Measurement.GetLogFileFormatsResponse.Parser, new[]{ "Formats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileRequest), global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileRequest.Parser, new[]{ "LogFile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileResponse), global::Kvaser.CanKing.Protos.Measurement.GetChannelsFromLogFileResponse.Parser, new[]{ "Channels", "Protocols", "HasRxFrames", "HasTxFrames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesRequest), global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesRequest.Parser, new[]{ "Files" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesResponse), global::Kvaser.CanKing.Protos.Measurement.GetScheduleTablesFromDatabaseFilesResponse.Parser, new[]{ "Tables" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataRequest), global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataRequest.Parser, new[]{ "MessageQualifiedName", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataResponse), global::Kvaser.CanKing.Protos.Measurement.GetSignalDataFromMessageDataResponse.Parser, new[]{ "SignalValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataRequest), global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataRequest.Parser, new[]{ "MessageQualifiedName", "Data", "SignalValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataResponse), global::Kvaser.CanKing.Protos.Measurement.SetSignalDataToMessageDataResponse.Parser, new[]{ "SignalValues", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBeforeTimestampRequest), global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBeforeTimestampRequest.Parser, new[]{ "MaxCount", "TimestampUs" }, new[]{ "MaxCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBetweenTimestampsRequest), global::Kvaser.CanKing.Protos.Measurement.GetDataFramesBetweenTimestampsRequest.Parser, new[]{ "FrameIds", "StartTimestampUs", "EndTimestampUs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SubscribeForDataRequest), global::Kvaser.CanKing.Protos.Measurement.SubscribeForDataRequest.Parser, new[]{ "FrameIds", "SignalQualifiedNames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetFrameEnvelopesRequest), global::Kvaser.CanKing.Protos.Measurement.GetFrameEnvelopesRequest.Parser, new[]{ "StartTimestampUs", "EndTimestampUs", "ViewWidthPx", "FrameIds", "SignalQualifiedNames", "SourceIdentifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SignalDataEnvelope), global::Kvaser.CanKing.Protos.Measurement.SignalDataEnvelope.Parser, new[]{ "SignalQualifiedName", "TimestampsUs", "MinValues", "MaxValues", "FrameIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.FrameDataEnvelope), global::Kvaser.CanKing.Protos.Measurement.FrameDataEnvelope.Parser, new[]{ "FrameId", "SignalEnvelopes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementSignalEnvelope), global::Kvaser.CanKing.Protos.Measurement.MeasurementSignalEnvelope.Parser, new[]{ "SignalQualifiedName", "TimestampsUs", "MinValues", "MaxValues", "SourceIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetFrameEnvelopesResponse), global::Kvaser.CanKing.Protos.Measurement.GetFrameEnvelopesResponse.Parser, new[]{ "Envelopes", "SignalEnvelopes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.FramePropertyNames), global::Kvaser.CanKing.Protos.Measurement.FramePropertyNames.Parser, new[]{ "Names" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetAvailableFramePropertyNamesResponse), global::Kvaser.CanKing.Protos.Measurement.GetAvailableFramePropertyNamesResponse.Parser, new[]{ "FramePropertyNamesByNodeType" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetProtocolsInDatabaseFilesRequest), global::Kvaser.CanKing.Protos.Measurement.GetProtocolsInDatabaseFilesRequest.Parser, new[]{ "Files" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.GetProtocolsInDatabaseFilesResponse), global::Kvaser.CanKing.Protos.Measurement.GetProtocolsInDatabaseFilesResponse.Parser, new[]{ "Protocols" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.RunExtensionCommandRequest), global::Kvaser.CanKing.Protos.Measurement.RunExtensionCommandRequest.Parser, new[]{ "ExtensionNodeId", "CommandId", "CommandArgs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.RunExtensionCommandResponse), global::Kvaser.CanKing.Protos.Measurement.RunExtensionCommandResponse.Parser, new[]{ "Success", "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
