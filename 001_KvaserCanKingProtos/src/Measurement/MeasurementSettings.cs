/*
 * Defines the protobuf message classes for a measurement setup and the reflection class that binds
 * them to their schema. MeasurementSettingsReflection's static constructor decodes embedded
 * descriptor bytes and links them with the frame and device parameter descriptors. It then
 * registers the CLR type, parser and property names of each enum and message, so descriptor-based
 * reflection over these types depends on that registration running first. The message classes
 * differ only in how they track presence: plain fields, bits in a _hasBits0 flag set, null for
 * absent optional strings, or, for each oneof group, one shared field plus a case marker, where
 * setting one member replaces the previous one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {

/// <summary>
/// Owns the schema descriptor for these messages. If the static constructor throws, for example
/// because a Base64 fragment was altered, the type stays unusable and every later access to
/// Descriptor raises TypeInitializationException instead of retrying the build.
/// </summary>
public static class MeasurementSettingsReflection {

  /// <summary>
  /// Returns the field filled by the static constructor. The CLR runs that constructor once, before
  /// this getter's first read completes, so callers never see the field before it is assigned.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned exactly once, inside the static constructor, and read only through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Builds the descriptor in two steps: decode the serialized schema bytes, then hand them to
  /// FileDescriptor.FromGeneratedCode together with the imported descriptors and the CLR type
  /// table. Both steps must finish before any member of this class can be used.
  /// </summary>
  static MeasurementSettingsReflection() {
    // string.Concat joins the Base64 fragments in their listed order. Moving, dropping or editing
    // one fragment either changes the decoded bytes or makes Convert.FromBase64String throw
    // FormatException.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChptZWFzdXJlbWVudF9zZXR0aW5ncy5wcm90bxITbWVhc3VyZW1lbnRzZXR0",
          "aW5ncxoSZnJhbWVfcGFyYW1zLnByb3RvGhNkZXZpY2VfcGFyYW1zLnByb3Rv",
          "IiIKEFRkY0NvbmZpZ3VyYXRpb24SDgoGb2Zmc2V0GAEgASgFIucHChdDYW5D",
          "aGFubmVsQ29uZmlndXJhdGlvbhIuCghjYW5fbW9kZRgBIAEoDjIcLm1lYXN1",
          "cmVtZW50c2V0dGluZ3MuQ2FuTW9kZRI0CgthY2Nlc3NfbW9kZRgCIAEoDjIf",
          "Lm1lYXN1cmVtZW50c2V0dGluZ3MuQWNjZXNzTW9kZRITCgtzaWxlbnRfbW9k",
          "ZRgDIAEoCBIbChNidXNfcGFyYW1zX2JpdF9yYXRlGAQgASgFEi4KCmJ1c19w",
          "YXJhbXMYBSABKAsyGi5kZXZpY2VwYXJhbXMuQ2FuQnVzUGFyYW1zEiMKFmJ1",
          "c19wYXJhbXNfYml0X3JhdGVfZmQYBiABKAVIAIgBARI2Cg1idXNfcGFyYW1z",
          "X2ZkGAcgASgLMhouZGV2aWNlcGFyYW1zLkNhbkJ1c1BhcmFtc0gBiAEBEiMK",
          "FmJ1c19wYXJhbXNfYml0X3JhdGVfeGwYCCABKAVIAogBARI2Cg1idXNfcGFy",
          "YW1zX3hsGAkgASgLMhouZGV2aWNlcGFyYW1zLkNhbkJ1c1BhcmFtc0gDiAEB",
          "EiQKF2J1c19wYXJhbXNfc2FtcGxlX3BvaW50GAogASgCSASIAQESJwoaYnVz",
          "X3BhcmFtc19zYW1wbGVfcG9pbnRfZmQYCyABKAJIBYgBARInChpidXNfcGFy",
          "YW1zX3NhbXBsZV9wb2ludF94bBgMIAEoAkgGiAEBEjwKEGNhbl9jb25maWdf",
          "bW9kZXMYDSADKA4yIi5tZWFzdXJlbWVudHNldHRpbmdzLkNhbkNvbmZpZ01v",
          "ZGUSOgoGZmRfdGRjGA4gASgLMiUubWVhc3VyZW1lbnRzZXR0aW5ncy5UZGND",
          "b25maWd1cmF0aW9uSAeIAQESOgoGeGxfdGRjGA8gASgLMiUubWVhc3VyZW1l",
          "bnRzZXR0aW5ncy5UZGNDb25maWd1cmF0aW9uSAiIAQESEQoEcHdtcxgQIAEo",
          "DUgJiAEBEhEKBHB3bWwYESABKA1ICogBARIRCgRwd21vGBIgASgNSAuIAQFC",
          "GQoXX2J1c19wYXJhbXNfYml0X3JhdGVfZmRCEAoOX2J1c19wYXJhbXNfZmRC",
          "GQoXX2J1c19wYXJhbXNfYml0X3JhdGVfeGxCEAoOX2J1c19wYXJhbXNfeGxC",
          "GgoYX2J1c19wYXJhbXNfc2FtcGxlX3BvaW50Qh0KG19idXNfcGFyYW1zX3Nh",
          "bXBsZV9wb2ludF9mZEIdChtfYnVzX3BhcmFtc19zYW1wbGVfcG9pbnRfeGxC",
          "CQoHX2ZkX3RkY0IJCgdfeGxfdGRjQgcKBV9wd21zQgcKBV9wd21sQgcKBV9w",
          "d21vItMBChdMaW5DaGFubmVsQ29uZmlndXJhdGlvbhIQCghiaXRfcmF0ZRgB",
          "IAEoBRIYChBwcm90b2NvbF92ZXJzaW9uGAIgASgJEhMKC21hc3Rlcl9tb2Rl",
          "GAMgASgIEhoKDWRhdGFiYXNlX2ZpbGUYBCABKAlIAIgBARIbCg5zY2hlZHVs",
          "ZV90YWJsZRgFIAEoCUgBiAEBEhkKEXNhdmVfbWVzc2FnZV9pbmZvGAYgASgI",
          "QhAKDl9kYXRhYmFzZV9maWxlQhEKD19zY2hlZHVsZV90YWJsZSKXAwoPQ2hh",
          "bm5lbFNldHRpbmdzEhYKDmNoYW5uZWxfbnVtYmVyGAEgASgFEh8KF2xvY2tl",
          "ZF90b19zZXJpYWxfbnVtYmVyGAIgASgIEhsKE2RldmljZV9wcm9kdWN0X2Nv",
          "ZGUYAyABKAkSHAoUZGV2aWNlX3NlcmlhbF9udW1iZXIYBCABKAkSIAoYY2hh",
          "bm5lbF9udW1iZXJfb25fZGV2aWNlGAUgASgFEhgKEGRldmljZV9jYXJkX3R5",
          "cGUYBiABKAUSGgoSZGV2aWNlX2NhcmRfbnVtYmVyGAcgASgFEkkKEWNhbl9j",
          "b25maWd1cmF0aW9uGAggASgLMiwubWVhc3VyZW1lbnRzZXR0aW5ncy5DYW5D",
          "aGFubmVsQ29uZmlndXJhdGlvbkgAEkkKEWxpbl9jb25maWd1cmF0aW9uGAkg",
          "ASgLMiwubWVhc3VyZW1lbnRzZXR0aW5ncy5MaW5DaGFubmVsQ29uZmlndXJh",
          "dGlvbkgAEhEKCXByb3RvY29scxgKIAMoCUIPCg1jb25maWd1cmF0aW9uIq4E",
          "ChFMb2dSZXBsYXlTZXR0aW5ncxJbChNjaGFubmVsX2lkZW50aWZpZXJzGAEg",
          "AygLMj4ubWVhc3VyZW1lbnRzZXR0aW5ncy5Mb2dSZXBsYXlTZXR0aW5ncy5D",
          "aGFubmVsSWRlbnRpZmllcnNFbnRyeRIQCghsb2dfZmlsZRgCIAEoCRISCgpp",
          "dGVyYXRpb25zGAMgASgFEhYKDnNhbXBsZV9yYXRlX21zGAQgASgFEhgKEHRy",
          "YW5zY2VpdmVyX21vZGUYBSABKAUSHAoUaW5jbHVkZV9lcnJvcl9mcmFtZXMY",
          "BiABKAgSHwoXc2VuZF9maXJzdF9tZXNzYWdlX21vZGUYByABKAUSGwoOdGlt",
          "ZV9vZmZzZXRfbXMYCCABKAVIAIgBARIYCgt0aW1lX2ZhY3RvchgJIAEoAUgB",
          "iAEBEhsKDmxvd2VyX3ZhcmlhbmNlGAogASgBSAKIAQESHAoPaGlnaGVyX3Zh",
          "cmlhbmNlGAsgASgBSAOIAQESGwoOaW5jcmVhc2Vfc3BlZWQYDCABKAhIBIgB",
          "ARo5ChdDaGFubmVsSWRlbnRpZmllcnNFbnRyeRILCgNrZXkYASABKAkSDQoF",
          "dmFsdWUYAiABKAk6AjgBQhEKD190aW1lX29mZnNldF9tc0IOCgxfdGltZV9m",
          "YWN0b3JCEQoPX2xvd2VyX3ZhcmlhbmNlQhIKEF9oaWdoZXJfdmFyaWFuY2VC",
          "EQoPX2luY3JlYXNlX3NwZWVkIogEChxQZXJpb2RpY1RyYW5zbWlzc2lvblNl",
          "dHRpbmdzEhoKEmNoYW5uZWxfaWRlbnRpZmllchgBIAEoCRImCgVmcmFtZRgC",
          "IAEoCzIXLmZyYW1lcGFyYW1zLldyaXRlRnJhbWUSFwoPcmFuZG9tX2ludGVy",
          "dmFsGAMgASgIEhwKFGNvbnN0YW50X2ludGVydmFsX21zGAQgASgBEh4KFnJh",
          "bmRvbV9pbnRlcnZhbF9taW5fbXMYBSABKAUSHgoWcmFuZG9tX2ludGVydmFs",
          "X21heF9tcxgGIAEoBRIaChJudW1iZXJfb2ZfbWVzc2FnZXMYByABKAUSGgoS",
          "cmFuZG9tX2RhdGFfbGVuZ3RoGAggASgIEhsKE3JhbmRvbV9tZXNzYWdlX2Rh",
          "dGEYCSABKAgSGQoRcmFuZG9tX2lkZW50aWZpZXIYCiABKAgSFwoPc2Nhbl9p",
          "ZGVudGlmaWVyGAsgASgIEhYKDmlkZW50aWZpZXJfbWluGAwgASgFEhYKDmlk",
          "ZW50aWZpZXJfbWF4GA0gASgFEhkKEXJhbmRvbV9idXJzdF9zaXplGA4gASgI",
          "EhsKE2NvbnN0YW50X2J1cnN0X3NpemUYDyABKAUSHQoVcmFuZG9tX2J1cnN0",
          "X3NpemVfbWluGBAgASgFEh0KFXJhbmRvbV9idXJzdF9zaXplX21heBgRIAEo",
          "BSKEAQoYQ2FuTWVzc2FnZUZpbHRlclNldHRpbmdzEhMKC3N0ZF9jYW5faWRz",
          "GAEgASgJEhMKC2V4dF9jYW5faWRzGAIgASgJEj4KC2ZpbHRlcl90eXBlGAMg",
          "ASgOMikubWVhc3VyZW1lbnRzZXR0aW5ncy5DYW5NZXNzYWdlRmlsdGVyVHlw",
          "ZSJMChRTaWduYWxGaWx0ZXJTZXR0aW5ncxIYChBzZWxlY3RlZF9zaWduYWxz",
          "GAEgAygJEhoKEnNvdXJjZV9pZGVudGlmaWVycxgCIAMoCSJbChFEYXRhYmFz",
          "ZXNTZXR0aW5ncxIWCg5kYXRhYmFzZV9maWxlcxgBIAMoCRIbCg51c2VfcGdu",
          "X2xvb2t1cBgCIAEoCEgAiAEBQhEKD191c2VfcGduX2xvb2t1cCJqChNJbnRl",
          "cnByZXRlclNldHRpbmdzEkcKDmoxOTM5X3NldHRpbmdzGAEgASgLMi0ubWVh",
          "c3VyZW1lbnRzZXR0aW5ncy5KMTkzOUludGVycHJldGVyU2V0dGluZ3NIAEIK",
          "CghzZXR0aW5ncyIaChhKMTkzOUludGVycHJldGVyU2V0dGluZ3MiYAoYU2Vy",
          "dmljZUV4dGVuc2lvblNldHRpbmdzEhYKDmV4dGVuc2lvbl9uYW1lGAEgASgJ",
          "EhoKDWNvbmZpZ3VyYXRpb24YAiABKAlIAIgBAUIQCg5fY29uZmlndXJhdGlv",
          "biJlChRGcmFtZVJlY2VpdmVkVHJpZ2dlchIQCghmcmFtZV9pZBgBIAEoCRIV",
          "Cg1mcmFtZV9pZF90eXBlGAIgASgJEhYKCXNvdXJjZV9pZBgDIAEoCUgAiAEB",
          "QgwKCl9zb3VyY2VfaWQijwIKElNpZ25hbFZhbHVlVHJpZ2dlchIQCghmcmFt",
          "ZV9pZBgBIAEoCRIdChVzaWduYWxfcXVhbGlmaWVkX25hbWUYAiABKAkSFAoM",
          "c2lnbmFsX3ZhbHVlGAMgASgBEhgKEHNpZ25hbF9taW5fdmFsdWUYBCABKAES",
          "GAoQc2lnbmFsX21heF92YWx1ZRgFIAEoARJBCghvcGVyYXRvchgGIAEoDjIv",
          "Lm1lYXN1cmVtZW50c2V0dGluZ3MuU2lnbmFsVmFsdWVUcmlnZ2VyT3BlcmF0",
          "b3ISFQoNZnJhbWVfaWRfdHlwZRgHIAEoCRIWCglzb3VyY2VfaWQYCCABKAlI",
          "AIgBAUIMCgpfc291cmNlX2lkIuQBCg9UcmlnZ2VyU2V0dGluZ3MSGQoPdGlt",
          "ZW91dF90cmlnZ2VyGAIgASgBSAASSwoWZnJhbWVfcmVjZWl2ZWRfdHJpZ2dl",
          "chgDIAEoCzIpLm1lYXN1cmVtZW50c2V0dGluZ3MuRnJhbWVSZWNlaXZlZFRy",
          "aWdnZXJIABJHChRzaWduYWxfdmFsdWVfdHJpZ2dlchgEIAEoCzInLm1lYXN1",
          "cmVtZW50c2V0dGluZ3MuU2lnbmFsVmFsdWVUcmlnZ2VySABCCQoHdHJpZ2dl",
          "ckoECAEQAlIPdHJpZ2dlcl90aW1lb3V0IoIKChVNZXNzYWdlTG9nZ2VyU2V0",
          "dGluZ3MSEQoJZmlsZV9uYW1lGAEgASgJEjcKC2ZpbGVfZm9ybWF0GAIgASgO",
          "MiIubWVhc3VyZW1lbnRzZXR0aW5ncy5Mb2dGaWxlRm9ybWF0EkUKFGZpbGVf",
          "Y29uZmxpY3RfYWN0aW9uGAMgASgOMicubWVhc3VyZW1lbnRzZXR0aW5ncy5G",
          "aWxlQ29uZmxpY3RBY3Rpb24SSQoSY2FuX21lc3NhZ2VfZmlsdGVyGAQgASgL",
          "Mi0ubWVhc3VyZW1lbnRzZXR0aW5ncy5DYW5NZXNzYWdlRmlsdGVyU2V0dGlu",
          "Z3MSRAoWc3RhcnRfdHJpZ2dlcl9zZXR0aW5ncxgFIAMoCzIkLm1lYXN1cmVt",
          "ZW50c2V0dGluZ3MuVHJpZ2dlclNldHRpbmdzEkUKF3N0YXJ0X3RyaWdnZXJz",
          "X29wZXJhdG9yGAYgASgOMiQubWVhc3VyZW1lbnRzZXR0aW5ncy5UcmlnZ2Vy",
          "T3BlcmF0b3ISQwoVc3RvcF90cmlnZ2VyX3NldHRpbmdzGAcgAygLMiQubWVh",
          "c3VyZW1lbnRzZXR0aW5ncy5UcmlnZ2VyU2V0dGluZ3MSRAoWc3RvcF90cmln",
          "Z2Vyc19vcGVyYXRvchgIIAEoDjIkLm1lYXN1cmVtZW50c2V0dGluZ3MuVHJp",
          "Z2dlck9wZXJhdG9yEh8KF2F1dG9fcmVzdGFydF9hZnRlcl9zdG9wGAkgASgI",
          "Eh4KEXdyaXRlX2ZpbGVfaGVhZGVyGAogASgISACIAQESHgoRd3JpdGVfZGF0",
          "YV9pbl9oZXgYCyABKAhIAYgBARIcCg93cml0ZV9pZF9pbl9oZXgYDCABKAhI",
          "AogBARJAChFkZWNpbWFsX3NlcGFyYXRvchgNIAEoDjIgLm1lYXN1cmVtZW50",
          "c2V0dGluZ3MuRGVjaW1hbENoYXJIA4gBARI6Cg1jb2xfc2VwYXJhdG9yGA4g",
          "ASgOMh4ubWVhc3VyZW1lbnRzZXR0aW5ncy5TZXBhcmF0b3JIBIgBARInChpk",
          "YXRhX2J5dGVzX2NvbnZlcnRlcl9saW1pdBgPIAEoBUgFiAEBEhcKCnNpemVf",
          "bGltaXQYECABKAVIBogBARIXCgp0aW1lX2xpbWl0GBEgASgFSAeIAQESJAoX",
          "bnVtYmVyX29mX3RpbWVfZGVjaW1hbHMYEiABKAVICIgBARI/Cg50aW1lX3Jl",
          "ZmVyZW5jZRgTIAEoDjIiLm1lYXN1cmVtZW50c2V0dGluZ3MuVGltZVJlZmVy",
          "ZW5jZUgJiAEBEh4KEXVzZV9jYWxlbmRhcl90aW1lGBQgASgISAqIAQESGQoM",
          "dXNlX3V0Y190aW1lGBUgASgISAuIAQFCFAoSX3dyaXRlX2ZpbGVfaGVhZGVy",
          "QhQKEl93cml0ZV9kYXRhX2luX2hleEISChBfd3JpdGVfaWRfaW5faGV4QhQK",
          "El9kZWNpbWFsX3NlcGFyYXRvckIQCg5fY29sX3NlcGFyYXRvckIdChtfZGF0",
          "YV9ieXRlc19jb252ZXJ0ZXJfbGltaXRCDQoLX3NpemVfbGltaXRCDQoLX3Rp",
          "bWVfbGltaXRCGgoYX251bWJlcl9vZl90aW1lX2RlY2ltYWxzQhEKD190aW1l",
          "X3JlZmVyZW5jZUIUChJfdXNlX2NhbGVuZGFyX3RpbWVCDwoNX3VzZV91dGNf",
          "dGltZSLcDAoUU2lnbmFsTG9nZ2VyU2V0dGluZ3MSEQoJZmlsZV9uYW1lGAEg",
          "ASgJEjcKC2ZpbGVfZm9ybWF0GAIgASgOMiIubWVhc3VyZW1lbnRzZXR0aW5n",
          "cy5Mb2dGaWxlRm9ybWF0EkUKFGZpbGVfY29uZmxpY3RfYWN0aW9uGAMgASgO",
          "MicubWVhc3VyZW1lbnRzZXR0aW5ncy5GaWxlQ29uZmxpY3RBY3Rpb24SQAoN",
          "c2lnbmFsX2ZpbHRlchgEIAEoCzIpLm1lYXN1cmVtZW50c2V0dGluZ3MuU2ln",
          "bmFsRmlsdGVyU2V0dGluZ3MSRAoWc3RhcnRfdHJpZ2dlcl9zZXR0aW5ncxgF",
          "IAMoCzIkLm1lYXN1cmVtZW50c2V0dGluZ3MuVHJpZ2dlclNldHRpbmdzEkUK",
          "F3N0YXJ0X3RyaWdnZXJzX29wZXJhdG9yGAYgASgOMiQubWVhc3VyZW1lbnRz",
          "ZXR0aW5ncy5UcmlnZ2VyT3BlcmF0b3ISQwoVc3RvcF90cmlnZ2VyX3NldHRp",
          "bmdzGAcgAygLMiQubWVhc3VyZW1lbnRzZXR0aW5ncy5UcmlnZ2VyU2V0dGlu",
          "Z3MSRAoWc3RvcF90cmlnZ2Vyc19vcGVyYXRvchgIIAEoDjIkLm1lYXN1cmVt",
          "ZW50c2V0dGluZ3MuVHJpZ2dlck9wZXJhdG9yEh8KF2F1dG9fcmVzdGFydF9h",
          "ZnRlcl9zdG9wGAkgASgIEh4KEXdyaXRlX2ZpbGVfaGVhZGVyGAogASgISACI",
          "AQESHgoRd3JpdGVfZGF0YV9pbl9oZXgYCyABKAhIAYgBARIcCg93cml0ZV9p",
          "ZF9pbl9oZXgYDCABKAhIAogBARJAChFkZWNpbWFsX3NlcGFyYXRvchgNIAEo",
          "DjIgLm1lYXN1cmVtZW50c2V0dGluZ3MuRGVjaW1hbENoYXJIA4gBARI6Cg1j",
          "b2xfc2VwYXJhdG9yGA4gASgOMh4ubWVhc3VyZW1lbnRzZXR0aW5ncy5TZXBh",
          "cmF0b3JIBIgBARInChpkYXRhX2J5dGVzX2NvbnZlcnRlcl9saW1pdBgPIAEo",
          "BUgFiAEBEhcKCnNpemVfbGltaXQYECABKAVIBogBARIkChdudW1iZXJfb2Zf",
          "ZGF0YV9kZWNpbWFscxgRIAEoBUgHiAEBEhcKCnRpbWVfbGltaXQYEiABKAVI",
          "CIgBARIkChdudW1iZXJfb2ZfdGltZV9kZWNpbWFscxgTIAEoBUgJiAEBEj8K",
          "DnRpbWVfcmVmZXJlbmNlGBQgASgOMiIubWVhc3VyZW1lbnRzZXR0aW5ncy5U",
          "aW1lUmVmZXJlbmNlSAqIAQESHgoRdXNlX2NhbGVuZGFyX3RpbWUYFSABKAhI",
          "C4gBARIZCgx1c2VfdXRjX3RpbWUYFiABKAhIDIgBARIcCg91c2VfZW51bV92",
          "YWx1ZXMYFyABKAhIDYgBARIoCht3cml0ZV9mdWxseV9xdWFsaWZpZWRfbmFt",
          "ZXMYGCABKAhIDogBARIaCg13cml0ZV9jb3VudGVyGBkgASgISA+IAQESIwoW",
          "d3JpdGVfdW5pdHNfb25fb3duX3JvdxgaIAEoCEgQiAEBEh8KEndyaXRlX29u",
          "bHlfc2lnbmFscxgbIAEoCEgRiAEBQhQKEl93cml0ZV9maWxlX2hlYWRlckIU",
          "ChJfd3JpdGVfZGF0YV9pbl9oZXhCEgoQX3dyaXRlX2lkX2luX2hleEIUChJf",
          "ZGVjaW1hbF9zZXBhcmF0b3JCEAoOX2NvbF9zZXBhcmF0b3JCHQobX2RhdGFf",
          "Ynl0ZXNfY29udmVydGVyX2xpbWl0Qg0KC19zaXplX2xpbWl0QhoKGF9udW1i",
          "ZXJfb2ZfZGF0YV9kZWNpbWFsc0INCgtfdGltZV9saW1pdEIaChhfbnVtYmVy",
          "X29mX3RpbWVfZGVjaW1hbHNCEQoPX3RpbWVfcmVmZXJlbmNlQhQKEl91c2Vf",
          "Y2FsZW5kYXJfdGltZUIPCg1fdXNlX3V0Y190aW1lQhIKEF91c2VfZW51bV92",
          "YWx1ZXNCHgocX3dyaXRlX2Z1bGx5X3F1YWxpZmllZF9uYW1lc0IQCg5fd3Jp",
          "dGVfY291bnRlckIZChdfd3JpdGVfdW5pdHNfb25fb3duX3Jvd0IVChNfd3Jp",
          "dGVfb25seV9zaWduYWxzIpoBChJCYXNlTm9kZVByb3BlcnRpZXMSEgoKaWRl",
          "bnRpZmllchgBIAEoCRIMCgRuYW1lGAIgASgJEhMKC2Rlc2NyaXB0aW9uGAMg",
          "AygJEhwKFHJlYWRfb25seV9wcm9wZXJ0aWVzGAQgASgIEh0KFXJlYWRfb25s",
          "eV9jb25uZWN0aW9ucxgFIAEoCBIQCghkaXNhYmxlZBgGIAEoCCLbAgoUU291",
          "cmNlTm9kZVByb3BlcnRpZXMSOgoJYmFzZV9ub2RlGAEgASgLMicubWVhc3Vy",
          "ZW1lbnRzZXR0aW5ncy5CYXNlTm9kZVByb3BlcnRpZXMSGQoRaXNfZGF0YV9n",
          "ZW5lcmF0b3IYAiABKAgSQAoQY2hhbm5lbF9zZXR0aW5ncxgDIAEoCzIkLm1l",
          "YXN1cmVtZW50c2V0dGluZ3MuQ2hhbm5lbFNldHRpbmdzSAASRQoTbG9nX3Jl",
          "cGxheV9zZXR0aW5ncxgEIAEoCzImLm1lYXN1cmVtZW50c2V0dGluZ3MuTG9n",
          "UmVwbGF5U2V0dGluZ3NIABJXChp0cmFmZmljX2dlbmVyYXRvcl9zZXR0aW5n",
          "cxgFIAEoCzIxLm1lYXN1cmVtZW50c2V0dGluZ3MuUGVyaW9kaWNUcmFuc21p",
          "c3Npb25TZXR0aW5nc0gAQgoKCHNldHRpbmdzIrEDChtEYXRhUHJvY2Vzc29y",
          "Tm9kZVByb3BlcnRpZXMSOgoJYmFzZV9ub2RlGAEgASgLMicubWVhc3VyZW1l",
          "bnRzZXR0aW5ncy5CYXNlTm9kZVByb3BlcnRpZXMSFwoPY29ubmVjdGVkX25v",
          "ZGVzGAIgAygJElQKG2Nhbl9tZXNzYWdlX2ZpbHRlcl9zZXR0aW5ncxgDIAEo",
          "CzItLm1lYXN1cmVtZW50c2V0dGluZ3MuQ2FuTWVzc2FnZUZpbHRlclNldHRp",
          "bmdzSAASRAoSZGF0YWJhc2VzX3NldHRpbmdzGAQgASgLMiYubWVhc3VyZW1l",
          "bnRzZXR0aW5ncy5EYXRhYmFzZXNTZXR0aW5nc0gAEkgKFGludGVycHJldGVy",
          "X3NldHRpbmdzGAUgASgLMigubWVhc3VyZW1lbnRzZXR0aW5ncy5JbnRlcnBy",
          "ZXRlclNldHRpbmdzSAASSwoSZXh0ZW5zaW9uX3NldHRpbmdzGAYgASgLMi0u",
          "bWVhc3VyZW1lbnRzZXR0aW5ncy5TZXJ2aWNlRXh0ZW5zaW9uU2V0dGluZ3NI",
          "AEIKCghzZXR0aW5ncyLgAgoUVGFyZ2V0Tm9kZVByb3BlcnRpZXMSOgoJYmFz",
          "ZV9ub2RlGAEgASgLMicubWVhc3VyZW1lbnRzZXR0aW5ncy5CYXNlTm9kZVBy",
          "b3BlcnRpZXMSFwoPY29ubmVjdGVkX25vZGVzGAIgAygJEk0KF21lc3NhZ2Vf",
          "bG9nZ2VyX3NldHRpbmdzGAMgASgLMioubWVhc3VyZW1lbnRzZXR0aW5ncy5N",
          "ZXNzYWdlTG9nZ2VyU2V0dGluZ3NIABJLChZzaWduYWxfbG9nZ2VyX3NldHRp",
          "bmdzGAQgASgLMikubWVhc3VyZW1lbnRzZXR0aW5ncy5TaWduYWxMb2dnZXJT",
          "ZXR0aW5nc0gAEksKEmV4dGVuc2lvbl9zZXR0aW5ncxgFIAEoCzItLm1lYXN1",
          "cmVtZW50c2V0dGluZ3MuU2VydmljZUV4dGVuc2lvblNldHRpbmdzSABCCgoI",
          "c2V0dGluZ3Mi5wEKEE1lYXN1cmVtZW50U2V0dXASOgoHc291cmNlcxgBIAMo",
          "CzIpLm1lYXN1cmVtZW50c2V0dGluZ3MuU291cmNlTm9kZVByb3BlcnRpZXMS",
          "SQoPZGF0YV9wcm9jZXNzb3JzGAIgAygLMjAubWVhc3VyZW1lbnRzZXR0aW5n",
          "cy5EYXRhUHJvY2Vzc29yTm9kZVByb3BlcnRpZXMSOgoHdGFyZ2V0cxgDIAMo",
          "CzIpLm1lYXN1cmVtZW50c2V0dGluZ3MuVGFyZ2V0Tm9kZVByb3BlcnRpZXMS",
          "EAoIbGFuZ3VhZ2UYBCABKAkqewoHQ2FuTW9kZRIYChRDQU5fTU9ERV9VTlNQ",
          "RUNJRklFRBAAEhAKDENBTl9NT0RFX0NBThABEhMKD0NBTl9NT0RFX0NBTl9G",
          "RBACEhoKFkNBTl9NT0RFX0NBTl9GRF9OT05JU08QAxITCg9DQU5fTU9ERV9D",
          "QU5fWEwQBCqIAQoKQWNjZXNzTW9kZRIbChdBQ0NFU1NfTU9ERV9VTlNQRUNJ",
          "RklFRBAAEhsKF0FDQ0VTU19NT0RFX0lOSVRfQUNDRVNTEAESHgoaQUNDRVNT",
          "X01PREVfTk9fSU5JVF9BQ0NFU1MQAhIgChxBQ0NFU1NfTU9ERV9FWENMVVNJ",
          "VkVfQUNDRVNTEAMqhAEKFENhbk1lc3NhZ2VGaWx0ZXJUeXBlEicKI0NBTl9N",
          "RVNTQUdFX0ZJTFRFUl9UWVBFX1VOU1BFQ0lGSUVEEAASIAocQ0FOX01FU1NB",
          "R0VfRklMVEVSX1RZUEVfUEFTUxABEiEKHUNBTl9NRVNTQUdFX0ZJTFRFUl9U",
          "WVBFX0JMT0NLEAIq8QEKDUNhbkNvbmZpZ01vZGUSHwobQ0FOX0NPTkZJR19N",
          "T0RFX1VOU1BFQ0lGSUVEEAASHQoZQ0FOX0NPTkZJR19NT0RFXzNfU0FNUExF",
          "UxAEEhwKF0NBTl9DT05GSUdfTU9ERV9URENfT0ZGEIAEEh8KGkNBTl9DT05G",
          "SUdfTU9ERV9URENfTUFOVUFMEIAIEh8KGkNBTl9DT05GSUdfTU9ERV9URENf",
          "QUJTX1NQEIAQEhsKFkNBTl9DT05GSUdfTU9ERV9YTF9UTVMQgCASIwoeQ0FO",
          "X0NPTkZJR19NT0RFX0VSUl9TSUdOQUxfT0ZGEIBAKvwDChpTaWduYWxWYWx1",
          "ZVRyaWdnZXJPcGVyYXRvchItCilTSUdOQUxfVkFMVUVfVFJJR0dFUl9PUEVS",
          "QVRPUl9VTlNQRUNJRklFRBAAEioKJlNJR05BTF9WQUxVRV9UUklHR0VSX09Q",
          "RVJBVE9SX0VRVUFMX1RPEAESLgoqU0lHTkFMX1ZBTFVFX1RSSUdHRVJfT1BF",
          "UkFUT1JfTk9UX0VRVUFMX1RPEAISKwonU0lHTkFMX1ZBTFVFX1RSSUdHRVJf",
          "T1BFUkFUT1JfTEVTU19USEFOEAMSNAowU0lHTkFMX1ZBTFVFX1RSSUdHRVJf",
          "T1BFUkFUT1JfTEVTU19USEFOX09SX0VRVUFMEAQSNwozU0lHTkFMX1ZBTFVF",
          "X1RSSUdHRVJfT1BFUkFUT1JfR1JFQVRFUl9USEFOX09SX0VRVUFMEAUSLgoq",
          "U0lHTkFMX1ZBTFVFX1RSSUdHRVJfT1BFUkFUT1JfR1JFQVRFUl9USEFOEAYS",
          "KwonU0lHTkFMX1ZBTFVFX1RSSUdHRVJfT1BFUkFUT1JfQ0hBTkdFX1RPEAcS",
          "LQopU0lHTkFMX1ZBTFVFX1RSSUdHRVJfT1BFUkFUT1JfQ0hBTkdFX0ZST00Q",
          "CBIrCidTSUdOQUxfVkFMVUVfVFJJR0dFUl9PUEVSQVRPUl9PTl9DSEFOR0UQ",
          "CSpmCg9UcmlnZ2VyT3BlcmF0b3ISIAocVFJJR0dFUl9PUEVSQVRPUl9VTlNQ",
          "RUNJRklFRBAAEhgKFFRSSUdHRVJfT1BFUkFUT1JfQU5EEAESFwoTVFJJR0dF",
          "Ul9PUEVSQVRPUl9PUhACKrgFCg1Mb2dGaWxlRm9ybWF0Eh8KG0xPR19GSUxF",
          "X0ZPUk1BVF9VTlNQRUNJRklFRBAAEhkKFUxPR19GSUxFX0ZPUk1BVF9LTUUy",
          "NBABEhkKFUxPR19GSUxFX0ZPUk1BVF9LTUUyNRACEh4KGkxPR19GSUxFX0ZP",
          "Uk1BVF9WRUNUT1JfQVNDEAMSFwoTTE9HX0ZJTEVfRk9STUFUX0NTVhAEEh0K",
          "GUxPR19GSUxFX0ZPUk1BVF9QTEFJTl9BU0MQBRIcChhMT0dfRklMRV9GT1JN",
          "QVRfTUVNT19MT0cQBhIZChVMT0dfRklMRV9GT1JNQVRfS01FNDAQBxIeChpM",
          "T0dfRklMRV9GT1JNQVRfVkVDVE9SX0JMRhAIEhkKFUxPR19GSUxFX0ZPUk1B",
          "VF9LTUU1MBAJEhkKFUxPR19GSUxFX0ZPUk1BVF9LTUU2MBAKEh4KGkxPR19G",
          "SUxFX0ZPUk1BVF9DU1ZfU0lHTkFMEGQSFwoTTE9HX0ZJTEVfRk9STUFUX01E",
          "RhBlEhoKFkxPR19GSUxFX0ZPUk1BVF9NQVRMQUIQZhIhChlMT0dfRklMRV9G",
          "T1JNQVRfSjE1ODdfQUxUEGgaAggBEhkKFUxPR19GSUxFX0ZPUk1BVF9GQU1P",
          "UxBpEh4KGkxPR19GSUxFX0ZPUk1BVF9NREZfU0lHTkFMEGoSGgoWTE9HX0ZJ",
          "TEVfRk9STUFUX01ERl80WBBrEiEKHUxPR19GSUxFX0ZPUk1BVF9NREZfNFhf",
          "U0lHTkFMEGwSIQodTE9HX0ZJTEVfRk9STUFUX1ZFQ1RPUl9CTEZfRkQQbRIY",
          "ChNMT0dfRklMRV9GT1JNQVRfWENQEMgBEh4KGUxPR19GSUxFX0ZPUk1BVF9G",
          "QU1PU19YQ1AQyQESGgoVTE9HX0ZJTEVfRk9STUFUX0RFQlVHEOgHKrABChJG",
          "aWxlQ29uZmxpY3RBY3Rpb24SJAogRklMRV9DT05GTElDVF9BQ1RJT05fVU5T",
          "UEVDSUZJRUQQABIiCh5GSUxFX0NPTkZMSUNUX0FDVElPTl9PVkVSV1JJVEUQ",
          "ARIlCiFGSUxFX0NPTkZMSUNUX0FDVElPTl9BUFBFTkRfSU5ERVgQAhIpCiVG",
          "SUxFX0NPTkZMSUNUX0FDVElPTl9BUFBFTkRfVElNRVNUQU1QEAMqYQoLRGVj",
          "aW1hbENoYXISHAoYREVDSU1BTF9DSEFSX1VOU1BFQ0lGSUVEEAASGAoUREVD",
          "SU1BTF9DSEFSX0RFQ19ET1QQARIaChZERUNJTUFMX0NIQVJfREVDX0NPTU1B",
          "EAIqVAoJU2VwYXJhdG9yEhkKFVNFUEFSQVRPUl9VTlNQRUNJRklFRBAAEhMK",
          "D1NFUEFSQVRPUl9DT01NQRABEhcKE1NFUEFSQVRPUl9TRU1JQ09MT04QAip6",
          "Cg1UaW1lUmVmZXJlbmNlEh4KGlRJTUVfUkVGRVJFTkNFX1VOU1BFQ0lGSUVE",
          "EAASIAocVElNRV9SRUZFUkVOQ0VfRklSU1RfVFJJR0dFUhABEicKI1RJTUVf",
          "UkVGRVJFTkNFX1NUQVJUX09GX01FQVNVUkVNRU5UEAJCJKoCIUt2YXNlci5D",
          "YW5LaW5nLlByb3Rvcy5NZWFzdXJlbWVudGIGcHJvdG8z"));
    // Reading FrameParamsReflection.Descriptor and DeviceParamsReflection.Descriptor first makes
    // those classes build the descriptors this schema imports. The table lists 11 enums and 22
    // messages. Each message entry pairs a CLR type and its Parser with property names and oneof
    // names, matched to the schema by position, so reordering would bind fields to the wrong
    // properties. The oneof lists also name every optional field: CanChannelConfiguration lists
    // twelve, one per optional field. A null property list, as for J1939InterpreterSettings, means
    // no fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor, global::Kvaser.CanKing.Protos.Device.DeviceParamsReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Measurement.CanMode), typeof(global::Kvaser.CanKing.Protos.Measurement.AccessMode), typeof(global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterType), typeof(global::Kvaser.CanKing.Protos.Measurement.CanConfigMode), typeof(global::Kvaser.CanKing.Protos.Measurement.SignalValueTriggerOperator), typeof(global::Kvaser.CanKing.Protos.Measurement.TriggerOperator), typeof(global::Kvaser.CanKing.Protos.Measurement.LogFileFormat), typeof(global::Kvaser.CanKing.Protos.Measurement.FileConflictAction), typeof(global::Kvaser.CanKing.Protos.Measurement.DecimalChar), typeof(global::Kvaser.CanKing.Protos.Measurement.Separator), typeof(global::Kvaser.CanKing.Protos.Measurement.TimeReference), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.TdcConfiguration), global::Kvaser.CanKing.Protos.Measurement.TdcConfiguration.Parser, new[]{ "Offset" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.CanChannelConfiguration), global::Kvaser.CanKing.Protos.Measurement.CanChannelConfiguration.Parser, new[]{ "CanMode", "AccessMode", "SilentMode", "BusParamsBitRate", "BusParams", "BusParamsBitRateFd", "BusParamsFd", "BusParamsBitRateXl", "BusParamsXl", "BusParamsSamplePoint", "BusParamsSamplePointFd", "BusParamsSamplePointXl", "CanConfigModes", "FdTdc", "XlTdc", "Pwms", "Pwml", "Pwmo" }, new[]{ "BusParamsBitRateFd", "BusParamsFd", "BusParamsBitRateXl", "BusParamsXl", "BusParamsSamplePoint", "BusParamsSamplePointFd", "BusParamsSamplePointXl", "FdTdc", "XlTdc", "Pwms", "Pwml", "Pwmo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.LinChannelConfiguration), global::Kvaser.CanKing.Protos.Measurement.LinChannelConfiguration.Parser, new[]{ "BitRate", "ProtocolVersion", "MasterMode", "DatabaseFile", "ScheduleTable", "SaveMessageInfo" }, new[]{ "DatabaseFile", "ScheduleTable" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ChannelSettings), global::Kvaser.CanKing.Protos.Measurement.ChannelSettings.Parser, new[]{ "ChannelNumber", "LockedToSerialNumber", "DeviceProductCode", "DeviceSerialNumber", "ChannelNumberOnDevice", "DeviceCardType", "DeviceCardNumber", "CanConfiguration", "LinConfiguration", "Protocols" }, new[]{ "Configuration" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.LogReplaySettings), global::Kvaser.CanKing.Protos.Measurement.LogReplaySettings.Parser, new[]{ "ChannelIdentifiers", "LogFile", "Iterations", "SampleRateMs", "TransceiverMode", "IncludeErrorFrames", "SendFirstMessageMode", "TimeOffsetMs", "TimeFactor", "LowerVariance", "HigherVariance", "IncreaseSpeed" }, new[]{ "TimeOffsetMs", "TimeFactor", "LowerVariance", "HigherVariance", "IncreaseSpeed" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.PeriodicTransmissionSettings), global::Kvaser.CanKing.Protos.Measurement.PeriodicTransmissionSettings.Parser, new[]{ "ChannelIdentifier", "Frame", "RandomInterval", "ConstantIntervalMs", "RandomIntervalMinMs", "RandomIntervalMaxMs", "NumberOfMessages", "RandomDataLength", "RandomMessageData", "RandomIdentifier", "ScanIdentifier", "IdentifierMin", "IdentifierMax", "RandomBurstSize", "ConstantBurstSize", "RandomBurstSizeMin", "RandomBurstSizeMax" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterSettings), global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterSettings.Parser, new[]{ "StdCanIds", "ExtCanIds", "FilterType" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SignalFilterSettings), global::Kvaser.CanKing.Protos.Measurement.SignalFilterSettings.Parser, new[]{ "SelectedSignals", "SourceIdentifiers" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.DatabasesSettings), global::Kvaser.CanKing.Protos.Measurement.DatabasesSettings.Parser, new[]{ "DatabaseFiles", "UsePgnLookup" }, new[]{ "UsePgnLookup" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.InterpreterSettings), global::Kvaser.CanKing.Protos.Measurement.InterpreterSettings.Parser, new[]{ "J1939Settings" }, new[]{ "Settings" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.J1939InterpreterSettings), global::Kvaser.CanKing.Protos.Measurement.J1939InterpreterSettings.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings), global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings.Parser, new[]{ "ExtensionName", "Configuration" }, new[]{ "Configuration" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.FrameReceivedTrigger), global::Kvaser.CanKing.Protos.Measurement.FrameReceivedTrigger.Parser, new[]{ "FrameId", "FrameIdType", "SourceId" }, new[]{ "SourceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SignalValueTrigger), global::Kvaser.CanKing.Protos.Measurement.SignalValueTrigger.Parser, new[]{ "FrameId", "SignalQualifiedName", "SignalValue", "SignalMinValue", "SignalMaxValue", "Operator", "FrameIdType", "SourceId" }, new[]{ "SourceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.TriggerSettings), global::Kvaser.CanKing.Protos.Measurement.TriggerSettings.Parser, new[]{ "TimeoutTrigger", "FrameReceivedTrigger", "SignalValueTrigger" }, new[]{ "Trigger" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings), global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings.Parser, new[]{ "FileName", "FileFormat", "FileConflictAction", "CanMessageFilter", "StartTriggerSettings", "StartTriggersOperator", "StopTriggerSettings", "StopTriggersOperator", "AutoRestartAfterStop", "WriteFileHeader", "WriteDataInHex", "WriteIdInHex", "DecimalSeparator", "ColSeparator", "DataBytesConverterLimit", "SizeLimit", "TimeLimit", "NumberOfTimeDecimals", "TimeReference", "UseCalendarTime", "UseUtcTime" }, new[]{ "WriteFileHeader", "WriteDataInHex", "WriteIdInHex", "DecimalSeparator", "ColSeparator", "DataBytesConverterLimit", "SizeLimit", "TimeLimit", "NumberOfTimeDecimals", "TimeReference", "UseCalendarTime", "UseUtcTime" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings), global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings.Parser, new[]{ "FileName", "FileFormat", "FileConflictAction", "SignalFilter", "StartTriggerSettings", "StartTriggersOperator", "StopTriggerSettings", "StopTriggersOperator", "AutoRestartAfterStop", "WriteFileHeader", "WriteDataInHex", "WriteIdInHex", "DecimalSeparator", "ColSeparator", "DataBytesConverterLimit", "SizeLimit", "NumberOfDataDecimals", "TimeLimit", "NumberOfTimeDecimals", "TimeReference", "UseCalendarTime", "UseUtcTime", "UseEnumValues", "WriteFullyQualifiedNames", "WriteCounter", "WriteUnitsOnOwnRow", "WriteOnlySignals" }, new[]{ "WriteFileHeader", "WriteDataInHex", "WriteIdInHex", "DecimalSeparator", "ColSeparator", "DataBytesConverterLimit", "SizeLimit", "NumberOfDataDecimals", "TimeLimit", "NumberOfTimeDecimals", "TimeReference", "UseCalendarTime", "UseUtcTime", "UseEnumValues", "WriteFullyQualifiedNames", "WriteCounter", "WriteUnitsOnOwnRow", "WriteOnlySignals" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties), global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties.Parser, new[]{ "Identifier", "Name", "Description", "ReadOnlyProperties", "ReadOnlyConnections", "Disabled" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties), global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties.Parser, new[]{ "BaseNode", "IsDataGenerator", "ChannelSettings", "LogReplaySettings", "TrafficGeneratorSettings" }, new[]{ "Settings" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties), global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties.Parser, new[]{ "BaseNode", "ConnectedNodes", "CanMessageFilterSettings", "DatabasesSettings", "InterpreterSettings", "ExtensionSettings" }, new[]{ "Settings" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties), global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties.Parser, new[]{ "BaseNode", "ConnectedNodes", "MessageLoggerSettings", "SignalLoggerSettings", "ExtensionSettings" }, new[]{ "Settings" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Measurement.MeasurementSetup), global::Kvaser.CanKing.Protos.Measurement.MeasurementSetup.Parser, new[]{ "Sources", "DataProcessors", "Targets", "Language" }, null, null, null, null)
        }));
  }

}

#region Messages
public sealed partial class TdcConfiguration : pb::IMessage<TdcConfiguration>
    , pb::IBufferMessage
{
  /// <summary>
  /// TdcConfiguration holds a single Offset value and is referenced twice by
  /// CanChannelConfiguration, as FdTdc and as XlTdc. The hook below has an empty body, so it adds
  /// no per-instance setup.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Plain int with no presence flag. An Offset of 0 and an Offset never assigned read the same,
  /// unlike the flagged optional fields of CanChannelConfiguration.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Offset {
    get { return offset_; }
    set {
      offset_ = value;
    }
  }
}

public sealed partial class CanChannelConfiguration : pb::IMessage<CanChannelConfiguration>
    , pb::IBufferMessage
{
  /// <summary>
  /// CanChannelConfiguration combines always-present settings (CAN mode, access mode, silent mode,
  /// nominal bit rate and bus parameters) with optional FD, XL, sample-point, TDC and PWM values
  /// whose presence is tracked separately. Its hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Stores the enum as given. The setter does no range check, so an integer cast to CanMode
  /// outside its named members is kept and read back unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.CanMode CanMode {
    get { return canMode_; }
    set {
      canMode_ = value;
    }
  }

  /// <summary>
  /// Same rule as CanMode: any AccessMode value, named or not, is stored without checking.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.AccessMode AccessMode {
    get { return accessMode_; }
    set {
      accessMode_ = value;
    }
  }

  /// <summary>
  /// Plain bool. false is both the starting value and an explicit false, and the two cannot be told
  /// apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SilentMode {
    get { return silentMode_; }
    set {
      silentMode_ = value;
    }
  }

  /// <summary>
  /// Plain int for the nominal bit rate, read back exactly as set. 0 cannot be told apart from
  /// never assigned, and negative numbers are not rejected.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BusParamsBitRate {
    get { return busParamsBitRate_; }
    set {
      busParamsBitRate_ = value;
    }
  }

  /// <summary>
  /// Stores the reference it is given, including null. The CanBusParams object stays shared with
  /// the caller, so later edits to that object appear in this message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Device.CanBusParams BusParams {
    get { return busParams_; }
    set {
      busParams_ = value;
    }
  }

  /// <summary>Field number for the "bus_params_bit_rate_fd" field.</summary>
  public const int BusParamsBitRateFdFieldNumber = 6;

  /// <summary>Field number for the "bus_params_fd" field.</summary>
  public const int BusParamsFdFieldNumber = 7;

  /// <summary>Field number for the "bus_params_bit_rate_xl" field.</summary>
  public const int BusParamsBitRateXlFieldNumber = 8;

  /// <summary>Field number for the "bus_params_xl" field.</summary>
  public const int BusParamsXlFieldNumber = 9;

  /// <summary>Field number for the "bus_params_sample_point" field.</summary>
  public const int BusParamsSamplePointFieldNumber = 10;

  /// <summary>Field number for the "bus_params_sample_point_fd" field.</summary>
  public const int BusParamsSamplePointFdFieldNumber = 11;

  /// <summary>Field number for the "bus_params_sample_point_xl" field.</summary>
  public const int BusParamsSamplePointXlFieldNumber = 12;

  /// <summary>Field number for the "can_config_modes" field.</summary>
  public const int CanConfigModesFieldNumber = 13;

  /// <summary>
  /// Presence lives in _hasBits0, not in the value. On a new message the flag is clear and the
  /// getter returns 0. After BusParamsBitRateFd = 2000000 the flag is set and the getter returns
  /// 2000000. Explicitly assigning 0 also sets the flag, so a present 0 is possible.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BusParamsBitRateFd {
    get { return _hasBits0.HasFlag(HasBits0.BusParamsBitRateFd) ? busParamsBitRateFd_ : default(int); }
    set {
      busParamsBitRateFd_ = value;
      _hasBits0 |= HasBits0.BusParamsBitRateFd;
    }
  }
  /// <summary>
  /// Clears only the presence flag. busParamsBitRateFd_ keeps its old number, but the getter hides
  /// it and returns 0 until a new value is assigned, which overwrites it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBusParamsBitRateFd() {
    _hasBits0 &= ~HasBits0.BusParamsBitRateFd;
  }

  /// <summary>
  /// Message-typed optional field: presence is the reference itself, and null means absent. Unlike
  /// the int and float optionals it has no flag bit or Clear method; assigning null removes it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Device.CanBusParams BusParamsFd {
    get { return busParamsFd_; }
    set {
      busParamsFd_ = value;
    }
  }

  /// <summary>
  /// Same flag scheme as BusParamsBitRateFd, using its own HasBits0.BusParamsBitRateXl bit, so the
  /// FD and XL rates are set and cleared independently.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BusParamsBitRateXl {
    get { return _hasBits0.HasFlag(HasBits0.BusParamsBitRateXl) ? busParamsBitRateXl_ : default(int); }
    set {
      busParamsBitRateXl_ = value;
      _hasBits0 |= HasBits0.BusParamsBitRateXl;
    }
  }
  /// <summary>
  /// The mask inverts just this bit before the AND, so every other flag in _hasBits0 keeps its
  /// state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBusParamsBitRateXl() {
    _hasBits0 &= ~HasBits0.BusParamsBitRateXl;
  }

  /// <summary>
  /// Null means no XL bus parameters. The setter keeps the caller's reference, as BusParams does.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Device.CanBusParams BusParamsXl {
    get { return busParamsXl_; }
    set {
      busParamsXl_ = value;
    }
  }

  /// <summary>
  /// Optional float that reads 0f while its flag is clear. Setting 0.8f stores it and sets the
  /// flag, and the getter returns 0.8f until ClearBusParamsSamplePoint runs, after which it returns
  /// 0f again.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BusParamsSamplePoint {
    get { return _hasBits0.HasFlag(HasBits0.BusParamsSamplePoint) ? busParamsSamplePoint_ : default(float); }
    set {
      busParamsSamplePoint_ = value;
      _hasBits0 |= HasBits0.BusParamsSamplePoint;
    }
  }
  /// <summary>
  /// Resets only this sample point's flag. The FD and XL sample points keep their own bits.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBusParamsSamplePoint() {
    _hasBits0 &= ~HasBits0.BusParamsSamplePoint;
  }

  /// <summary>
  /// FD counterpart of BusParamsSamplePoint, tracked by a separate flag bit. Unset reads as 0f.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BusParamsSamplePointFd {
    get { return _hasBits0.HasFlag(HasBits0.BusParamsSamplePointFd) ? busParamsSamplePointFd_ : default(float); }
    set {
      busParamsSamplePointFd_ = value;
      _hasBits0 |= HasBits0.BusParamsSamplePointFd;
    }
  }
  /// <summary>
  /// Hides the FD sample point without touching the stored float; the next assignment replaces it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBusParamsSamplePointFd() {
    _hasBits0 &= ~HasBits0.BusParamsSamplePointFd;
  }

  /// <summary>
  /// XL counterpart of BusParamsSamplePoint with its own flag bit; unset reads as 0f.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float BusParamsSamplePointXl {
    get { return _hasBits0.HasFlag(HasBits0.BusParamsSamplePointXl) ? busParamsSamplePointXl_ : default(float); }
    set {
      busParamsSamplePointXl_ = value;
      _hasBits0 |= HasBits0.BusParamsSamplePointXl;
    }
  }
  /// <summary>
  /// Clears only the XL sample-point bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBusParamsSamplePointXl() {
    _hasBits0 &= ~HasBits0.BusParamsSamplePointXl;
  }

  /// <summary>
  /// Getter-only: callers add or remove CanConfigMode values on this list in place and cannot
  /// assign a different list. Nothing here stops the same mode from appearing twice.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.CanConfigMode> CanConfigModes {
    get { return canConfigModes_; }
  }

  /// <summary>
  /// Null means no FD TDC settings. Setting shares the TdcConfiguration reference, so one instance
  /// assigned to both FdTdc and XlTdc would make a change to it visible through both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.TdcConfiguration FdTdc {
    get { return fdTdc_; }
    set {
      fdTdc_ = value;
    }
  }

  /// <summary>
  /// XL counterpart of FdTdc; assigning null removes it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.TdcConfiguration XlTdc {
    get { return xlTdc_; }
    set {
      xlTdc_ = value;
    }
  }

  /// <summary>Field number for the "pwms" field.</summary>
  public const int PwmsFieldNumber = 16;

  /// <summary>Field number for the "pwml" field.</summary>
  public const int PwmlFieldNumber = 17;

  /// <summary>Field number for the "pwmo" field.</summary>
  public const int PwmoFieldNumber = 18;

  /// <summary>
  /// Optional unsigned value with its own presence bit; unset reads as 0u. Being uint, it cannot
  /// hold a negative number.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Pwms {
    get { return _hasBits0.HasFlag(HasBits0.Pwms) ? pwms_ : default(uint); }
    set {
      pwms_ = value;
      _hasBits0 |= HasBits0.Pwms;
    }
  }
  /// <summary>
  /// Clears the Pwms bit only; Pwml and Pwmo stay as they are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPwms() {
    _hasBits0 &= ~HasBits0.Pwms;
  }

  /// <summary>
  /// Same presence scheme as Pwms with a separate bit; unset reads as 0u.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Pwml {
    get { return _hasBits0.HasFlag(HasBits0.Pwml) ? pwml_ : default(uint); }
    set {
      pwml_ = value;
      _hasBits0 |= HasBits0.Pwml;
    }
  }
  /// <summary>
  /// Clears the Pwml bit only.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPwml() {
    _hasBits0 &= ~HasBits0.Pwml;
  }

  /// <summary>
  /// Same presence scheme as Pwms with a separate bit; unset reads as 0u.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Pwmo {
    get { return _hasBits0.HasFlag(HasBits0.Pwmo) ? pwmo_ : default(uint); }
    set {
      pwmo_ = value;
      _hasBits0 |= HasBits0.Pwmo;
    }
  }
  /// <summary>
  /// Clears the Pwmo bit only.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPwmo() {
    _hasBits0 &= ~HasBits0.Pwmo;
  }

}

public sealed partial class LinChannelConfiguration : pb::IMessage<LinChannelConfiguration>
    , pb::IBufferMessage
{
  /// <summary>
  /// LinChannelConfiguration has plain bit rate, protocol version, master mode and save flag, plus
  /// two optional strings whose presence is null versus non-null. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Plain int stored without any range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BitRate {
    get { return bitRate_; }
    set {
      bitRate_ = value;
    }
  }

  /// <summary>
  /// ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so this string can be
  /// empty but never null. An empty string is the only way to leave it blank.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ProtocolVersion {
    get { return protocolVersion_; }
    set {
      protocolVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Plain bool with no presence tracking.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool MasterMode {
    get { return masterMode_; }
    set {
      masterMode_ = value;
    }
  }

  /// <summary>Field number for the "database_file" field.</summary>
  public const int DatabaseFileFieldNumber = 4;

  /// <summary>Field number for the "schedule_table" field.</summary>
  public const int ScheduleTableFieldNumber = 5;

  /// <summary>
  /// Optional string: the backing field is null when absent, and the getter turns that into "". The
  /// setter has no null check, so assigning null has the same effect as calling ClearDatabaseFile.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DatabaseFile {
    get { return databaseFile_ ?? ""; }
    set {
      databaseFile_ = value;
    }
  }
  /// <summary>Gets whether the "database_file" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDatabaseFile {
    // Tests the backing field, not the getter, so an explicit empty string counts as set. After
    // DatabaseFile = "" this is true, even though the getter returns the same "" as when unset.
    get { return databaseFile_ != null; }
  }
  /// <summary>Clears the value of the "database_file" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDatabaseFile() {
    // Nulling the field both hides the value and makes HasDatabaseFile false.
    databaseFile_ = null;
  }

  /// <summary>
  /// Same null-means-absent rule as DatabaseFile, with its own backing field; assigning null clears
  /// it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ScheduleTable {
    get { return scheduleTable_ ?? ""; }
    set {
      scheduleTable_ = value;
    }
  }
  /// <summary>Gets whether the "schedule_table" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasScheduleTable {
    // True for any non-null value, "" included.
    get { return scheduleTable_ != null; }
  }
  /// <summary>Clears the value of the "schedule_table" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearScheduleTable() {
    // Returns the field to its absent state, so the getter yields "" again.
    scheduleTable_ = null;
  }

  /// <summary>
  /// Plain bool stored directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SaveMessageInfo {
    get { return saveMessageInfo_; }
    set {
      saveMessageInfo_ = value;
    }
  }

}

public sealed partial class ChannelSettings : pb::IMessage<ChannelSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// ChannelSettings identifies a channel by number and device details. It holds at most one
  /// protocol configuration, CAN or LIN, in a shared oneof slot, plus a list of protocol names. The
  /// hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Plain int with no range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChannelNumber {
    get { return channelNumber_; }
    set {
      channelNumber_ = value;
    }
  }

  /// <summary>
  /// Plain bool stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool LockedToSerialNumber {
    get { return lockedToSerialNumber_; }
    set {
      lockedToSerialNumber_ = value;
    }
  }

  /// <summary>
  /// Required string: CheckNotNull rejects null with ArgumentNullException, while empty text is
  /// accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DeviceProductCode {
    get { return deviceProductCode_; }
    set {
      deviceProductCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Same non-null rule as DeviceProductCode; the text itself is not validated.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DeviceSerialNumber {
    get { return deviceSerialNumber_; }
    set {
      deviceSerialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Plain int, independent of ChannelNumber; the setter does not relate the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChannelNumberOnDevice {
    get { return channelNumberOnDevice_; }
    set {
      channelNumberOnDevice_ = value;
    }
  }

  /// <summary>
  /// Plain int stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DeviceCardType {
    get { return deviceCardType_; }
    set {
      deviceCardType_ = value;
    }
  }

  /// <summary>
  /// Plain int stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DeviceCardNumber {
    get { return deviceCardNumber_; }
    set {
      deviceCardNumber_ = value;
    }
  }

  /// <summary>Field number for the "can_configuration" field.</summary>
  public const int CanConfigurationFieldNumber = 8;

  /// <summary>Field number for the "lin_configuration" field.</summary>
  public const int LinConfigurationFieldNumber = 9;

  /// <summary>
  /// Reads and writes the shared configuration_ slot. The getter returns the object only while
  /// configurationCase_ says CAN. If LIN was set last, this returns null even though configuration_
  /// is non-null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.CanChannelConfiguration CanConfiguration {
    get { return configurationCase_ == ConfigurationOneofCase.CanConfiguration ? (global::Kvaser.CanKing.Protos.Measurement.CanChannelConfiguration) configuration_ : null; }
    set {
      configuration_ = value;
      // Null selects None. Because both members share configuration_, assigning null here also
      // discards an existing LIN configuration: set LinConfiguration, then CanConfiguration =
      // null, and both getters return null.
      configurationCase_ = value == null ? ConfigurationOneofCase.None : ConfigurationOneofCase.CanConfiguration;
    }
  }

  /// <summary>
  /// LIN member of the same oneof. Assigning a non-null value replaces any CAN configuration, which
  /// CanConfiguration then reports as null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.LinChannelConfiguration LinConfiguration {
    get { return configurationCase_ == ConfigurationOneofCase.LinConfiguration ? (global::Kvaser.CanKing.Protos.Measurement.LinChannelConfiguration) configuration_ : null; }
    set {
      configuration_ = value;
      configurationCase_ = value == null ? ConfigurationOneofCase.None : ConfigurationOneofCase.LinConfiguration;
    }
  }

  /// <summary>
  /// Getter-only repeated strings, edited in place. Duplicates and empty strings are kept as added;
  /// RepeatedField rejects null elements.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Protocols {
    get { return protocols_; }
  }

}

public sealed partial class LogReplaySettings : pb::IMessage<LogReplaySettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// Getter-only map, edited in place. Keys are unique: the indexer overwrites an existing key's
  /// value, Add with an existing key throws, and MapField rejects null keys or values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, string> ChannelIdentifiers {
    get { return channelIdentifiers_; }
  }

  /// <summary>
  /// Required string: null is rejected by CheckNotNull, and an empty path is accepted as is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LogFile {
    get { return logFile_; }
    set {
      logFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Plain int. Zero and negative counts are stored without checks.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Iterations {
    get { return iterations_; }
    set {
      iterations_ = value;
    }
  }

  /// <summary>
  /// Plain int in the unit its name gives; no range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SampleRateMs {
    get { return sampleRateMs_; }
    set {
      sampleRateMs_ = value;
    }
  }

  /// <summary>
  /// Held as a plain int rather than an enum, so any integer is accepted and no JSON name mapping
  /// applies to it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TransceiverMode {
    get { return transceiverMode_; }
    set {
      transceiverMode_ = value;
    }
  }

  /// <summary>
  /// Plain bool with no presence tracking.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IncludeErrorFrames {
    get { return includeErrorFrames_; }
    set {
      includeErrorFrames_ = value;
    }
  }

  /// <summary>
  /// Plain int rather than an enum; any integer is stored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SendFirstMessageMode {
    get { return sendFirstMessageMode_; }
    set {
      sendFirstMessageMode_ = value;
    }
  }

  /// <summary>Field number for the "time_offset_ms" field.</summary>
  public const int TimeOffsetMsFieldNumber = 8;

  /// <summary>Field number for the "time_factor" field.</summary>
  public const int TimeFactorFieldNumber = 9;

  /// <summary>Field number for the "lower_variance" field.</summary>
  public const int LowerVarianceFieldNumber = 10;

  /// <summary>Field number for the "higher_variance" field.</summary>
  public const int HigherVarianceFieldNumber = 11;

  /// <summary>Field number for the "increase_speed" field.</summary>
  public const int IncreaseSpeedFieldNumber = 12;

  /// <summary>
  /// Optional int with a presence bit. Unset reads as 0, so a caller using only this getter sees no
  /// difference between unset and an offset of 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimeOffsetMs {
    get { return _hasBits0.HasFlag(HasBits0.TimeOffsetMs) ? timeOffsetMs_ : default(int); }
    set {
      timeOffsetMs_ = value;
      _hasBits0 |= HasBits0.TimeOffsetMs;
    }
  }
  /// <summary>
  /// Clears the flag only; the stored offset is hidden, not erased.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTimeOffsetMs() {
    _hasBits0 &= ~HasBits0.TimeOffsetMs;
  }

  /// <summary>
  /// Optional double. Unset reads as 0.0; the getter does not substitute any other default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double TimeFactor {
    get { return _hasBits0.HasFlag(HasBits0.TimeFactor) ? timeFactor_ : default(double); }
    set {
      timeFactor_ = value;
      _hasBits0 |= HasBits0.TimeFactor;
    }
  }
  /// <summary>
  /// Clears the TimeFactor bit, so the getter returns 0.0 again.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTimeFactor() {
    _hasBits0 &= ~HasBits0.TimeFactor;
  }

  /// <summary>
  /// Optional double with its own bit. It is stored independently of HigherVariance, and nothing
  /// here orders the two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double LowerVariance {
    get { return _hasBits0.HasFlag(HasBits0.LowerVariance) ? lowerVariance_ : default(double); }
    set {
      lowerVariance_ = value;
      _hasBits0 |= HasBits0.LowerVariance;
    }
  }
  /// <summary>
  /// Clears only the LowerVariance bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLowerVariance() {
    _hasBits0 &= ~HasBits0.LowerVariance;
  }

  /// <summary>
  /// Optional double with its own bit; unset reads as 0.0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double HigherVariance {
    get { return _hasBits0.HasFlag(HasBits0.HigherVariance) ? higherVariance_ : default(double); }
    set {
      higherVariance_ = value;
      _hasBits0 |= HasBits0.HigherVariance;
    }
  }
  /// <summary>
  /// Clears only the HigherVariance bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearHigherVariance() {
    _hasBits0 &= ~HasBits0.HigherVariance;
  }

  /// <summary>
  /// Optional bool: with the flag clear it reads false, the same as an explicit false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IncreaseSpeed {
    get { return _hasBits0.HasFlag(HasBits0.IncreaseSpeed) ? increaseSpeed_ : default(bool); }
    set {
      increaseSpeed_ = value;
      _hasBits0 |= HasBits0.IncreaseSpeed;
    }
  }
  /// <summary>
  /// Clears only the IncreaseSpeed bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIncreaseSpeed() {
    _hasBits0 &= ~HasBits0.IncreaseSpeed;
  }

}

public sealed partial class PeriodicTransmissionSettings : pb::IMessage<PeriodicTransmissionSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// PeriodicTransmissionSettings holds one frame to send plus interval, count, randomisation,
  /// identifier-range and burst-size options. All of them are plain fields with no presence
  /// tracking. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string: null is rejected, and empty text is stored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ChannelIdentifier {
    get { return channelIdentifier_; }
    set {
      channelIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Stores the WriteFrame reference as given, null included, so the frame object stays shared with
  /// the caller.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Frame.WriteFrame Frame {
    get { return frame_; }
    set {
      frame_ = value;
    }
  }

  /// <summary>
  /// Plain bool. The constant interval and the random min/max are all kept whichever way this is
  /// set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RandomInterval {
    get { return randomInterval_; }
    set {
      randomInterval_ = value;
    }
  }

  /// <summary>
  /// Plain double, so fractional milliseconds such as 0.5 are representable; no range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double ConstantIntervalMs {
    get { return constantIntervalMs_; }
    set {
      constantIntervalMs_ = value;
    }
  }

  /// <summary>
  /// Min and max are independent ints. The setters don't compare them, so a min of 100 with a max
  /// of 10 is stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RandomIntervalMinMs {
    get { return randomIntervalMinMs_; }
    set {
      randomIntervalMinMs_ = value;
    }
  }

  /// <summary>
  /// Upper bound partner of RandomIntervalMinMs, stored without checks.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RandomIntervalMaxMs {
    get { return randomIntervalMaxMs_; }
    set {
      randomIntervalMaxMs_ = value;
    }
  }

  /// <summary>
  /// Plain int; zero and negative values are stored unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfMessages {
    get { return numberOfMessages_; }
    set {
      numberOfMessages_ = value;
    }
  }

  /// <summary>
  /// Plain bool stored directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RandomDataLength {
    get { return randomDataLength_; }
    set {
      randomDataLength_ = value;
    }
  }

  /// <summary>
  /// Plain bool stored directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RandomMessageData {
    get { return randomMessageData_; }
    set {
      randomMessageData_ = value;
    }
  }

  /// <summary>
  /// Plain bool. It is stored separately from ScanIdentifier, and setting one does not change the
  /// other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RandomIdentifier {
    get { return randomIdentifier_; }
    set {
      randomIdentifier_ = value;
    }
  }

  /// <summary>
  /// Plain bool stored directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ScanIdentifier {
    get { return scanIdentifier_; }
    set {
      scanIdentifier_ = value;
    }
  }

  /// <summary>
  /// Lower bound of the identifier range. As with the interval bounds, nothing here checks that it
  /// does not exceed IdentifierMax.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IdentifierMin {
    get { return identifierMin_; }
    set {
      identifierMin_ = value;
    }
  }

  /// <summary>
  /// Upper bound of the identifier range, stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IdentifierMax {
    get { return identifierMax_; }
    set {
      identifierMax_ = value;
    }
  }

  /// <summary>
  /// Plain bool. ConstantBurstSize and the random bounds are all stored regardless of its value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RandomBurstSize {
    get { return randomBurstSize_; }
    set {
      randomBurstSize_ = value;
    }
  }

  /// <summary>
  /// Plain int with no range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConstantBurstSize {
    get { return constantBurstSize_; }
    set {
      constantBurstSize_ = value;
    }
  }

  /// <summary>
  /// Lower burst bound; not compared with RandomBurstSizeMax.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RandomBurstSizeMin {
    get { return randomBurstSizeMin_; }
    set {
      randomBurstSizeMin_ = value;
    }
  }

  /// <summary>
  /// Upper burst bound, stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RandomBurstSizeMax {
    get { return randomBurstSizeMax_; }
    set {
      randomBurstSizeMax_ = value;
    }
  }

}

public sealed partial class CanMessageFilterSettings : pb::IMessage<CanMessageFilterSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// CanMessageFilterSettings keeps standard and extended identifier selections as text plus a
  /// filter type. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string holding the standard-identifier selection as text. The setter rejects null but
  /// does not parse or validate the content.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string StdCanIds {
    get { return stdCanIds_; }
    set {
      stdCanIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Same rule as StdCanIds for extended identifiers: non-null, otherwise unchecked text.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ExtCanIds {
    get { return extCanIds_; }
    set {
      extCanIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Enum stored without range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterType FilterType {
    get { return filterType_; }
    set {
      filterType_ = value;
    }
  }

}

public sealed partial class SignalFilterSettings : pb::IMessage<SignalFilterSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// SignalFilterSettings carries two repeated string lists, SelectedSignals and SourceIdentifiers,
  /// as named in the reflection table. Its hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

}

public sealed partial class DatabasesSettings : pb::IMessage<DatabasesSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// DatabasesSettings holds a list of database files and an optional UsePgnLookup switch. The hook
  /// is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Optional bool with a presence bit. Unset and explicit false both read as false; only the flag
  /// separates them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UsePgnLookup {
    get { return _hasBits0.HasFlag(HasBits0.UsePgnLookup) ? usePgnLookup_ : default(bool); }
    set {
      usePgnLookup_ = value;
      _hasBits0 |= HasBits0.UsePgnLookup;
    }
  }
  /// <summary>
  /// Clears the flag only, so the getter goes back to false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUsePgnLookup() {
    _hasBits0 &= ~HasBits0.UsePgnLookup;
  }

}

public sealed partial class InterpreterSettings : pb::IMessage<InterpreterSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// InterpreterSettings is a oneof whose only member is J1939Settings. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// The getter returns the object only while the case is J1939Settings. Assigning null sets the
  /// case to None and leaves the message with no interpreter settings.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.J1939InterpreterSettings J1939Settings {
    get { return settingsCase_ == SettingsOneofCase.J1939Settings ? (global::Kvaser.CanKing.Protos.Measurement.J1939InterpreterSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.J1939Settings;
    }
  }

}

public sealed partial class J1939InterpreterSettings : pb::IMessage<J1939InterpreterSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// J1939InterpreterSettings has no fields: the reflection table passes null for its property
  /// names. Whether it is present inside InterpreterSettings is the only thing it conveys.
  /// </summary>
  private void OnConstruction() {
  }

}

public sealed partial class ServiceExtensionSettings : pb::IMessage<ServiceExtensionSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// ServiceExtensionSettings pairs a required extension name with optional configuration text. The
  /// hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string: null throws ArgumentNullException, and empty is accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ExtensionName {
    get { return extensionName_; }
    set {
      extensionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Optional string: null means absent and the getter returns "" for it. Assigning null is the
  /// same as ClearConfiguration.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Configuration {
    get { return configuration_ ?? ""; }
    set {
      configuration_ = value;
    }
  }
  /// <summary>Gets whether the "configuration" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasConfiguration {
    // Checks the backing field, so Configuration = "" makes this true.
    get { return configuration_ != null; }
  }
  /// <summary>Clears the value of the "configuration" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearConfiguration() {
    // Restores the absent state.
    configuration_ = null;
  }

}

public sealed partial class FrameReceivedTrigger : pb::IMessage<FrameReceivedTrigger>
    , pb::IBufferMessage
{
  /// <summary>
  /// FrameReceivedTrigger names a frame by id and id type, both required strings, and optionally a
  /// source id. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string: null is rejected, and the text is not parsed here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FrameId {
    get { return frameId_; }
    set {
      frameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Required string stored as text, not as an enum, so any non-null value is accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FrameIdType {
    get { return frameIdType_; }
    set {
      frameIdType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Optional string: null means no source filter is recorded, and the getter reports it as "".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SourceId {
    get { return sourceId_ ?? ""; }
    set {
      sourceId_ = value;
    }
  }
  /// <summary>Gets whether the "source_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSourceId {
    // True for any non-null value, including "".
    get { return sourceId_ != null; }
  }
  /// <summary>Clears the value of the "source_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSourceId() {
    // Sets the field to null, so HasSourceId becomes false.
    sourceId_ = null;
  }

}

public sealed partial class SignalValueTrigger : pb::IMessage<SignalValueTrigger>
    , pb::IBufferMessage
{
  /// <summary>
  /// SignalValueTrigger identifies a signal by frame id and qualified name, and carries a
  /// comparison operator plus value, min and max. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string: null throws, and empty is stored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FrameId {
    get { return frameId_; }
    set {
      frameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Required string: null throws; the name is not checked against any database here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SignalQualifiedName {
    get { return signalQualifiedName_; }
    set {
      signalQualifiedName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// SignalValue, SignalMinValue and SignalMaxValue are independent plain doubles. Which of them
  /// applies for a given Operator is not decided here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double SignalValue {
    get { return signalValue_; }
    set {
      signalValue_ = value;
    }
  }

  /// <summary>
  /// Stored without comparison to SignalMaxValue, so a min above the max is accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double SignalMinValue {
    get { return signalMinValue_; }
    set {
      signalMinValue_ = value;
    }
  }

  /// <summary>
  /// Plain double; 0.0 is both its starting value and an explicit zero.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double SignalMaxValue {
    get { return signalMaxValue_; }
    set {
      signalMaxValue_ = value;
    }
  }

  /// <summary>
  /// Enum stored without range check; any cast integer is kept.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.SignalValueTriggerOperator Operator {
    get { return operator_; }
    set {
      operator_ = value;
    }
  }

  /// <summary>
  /// Required string kept as text, not parsed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FrameIdType {
    get { return frameIdType_; }
    set {
      frameIdType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Optional string, null meaning absent; the getter returns "" for null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SourceId {
    get { return sourceId_ ?? ""; }
    set {
      sourceId_ = value;
    }
  }
  /// <summary>Gets whether the "source_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSourceId {
    // True for any non-null source id, "" included.
    get { return sourceId_ != null; }
  }
  /// <summary>Clears the value of the "source_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSourceId() {
    // Nulls the field, which the getter then reports as "".
    sourceId_ = null;
  }

}

public sealed partial class TriggerSettings : pb::IMessage<TriggerSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// TriggerSettings holds at most one of three trigger kinds (timeout, frame received or signal
  /// value) in the shared trigger_ slot. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Value-typed oneof member: the setter boxes the double into trigger_ and sets the case
  /// unconditionally. Even TimeoutTrigger = 0 selects this case and discards a frame or signal
  /// trigger.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double TimeoutTrigger {
    // The cast unboxes trigger_ only when the case matches. Otherwise 0D is returned without
    // touching the slot, which then holds a different object type.
    get { return triggerCase_ == TriggerOneofCase.TimeoutTrigger ? (double) trigger_ : 0D; }
    set {
      trigger_ = value;
      triggerCase_ = TriggerOneofCase.TimeoutTrigger;
    }
  }

  /// <summary>
  /// Assigning null sets the case to None. Because all three members share trigger_, that also
  /// clears a timeout or signal trigger.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.FrameReceivedTrigger FrameReceivedTrigger {
    get { return triggerCase_ == TriggerOneofCase.FrameReceivedTrigger ? (global::Kvaser.CanKing.Protos.Measurement.FrameReceivedTrigger) trigger_ : null; }
    set {
      trigger_ = value;
      triggerCase_ = value == null ? TriggerOneofCase.None : TriggerOneofCase.FrameReceivedTrigger;
    }
  }

  /// <summary>
  /// Same shared-slot rule: a non-null SignalValueTrigger replaces whichever trigger was set
  /// before, and null clears all three.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.SignalValueTrigger SignalValueTrigger {
    get { return triggerCase_ == TriggerOneofCase.SignalValueTrigger ? (global::Kvaser.CanKing.Protos.Measurement.SignalValueTrigger) trigger_ : null; }
    set {
      trigger_ = value;
      triggerCase_ = value == null ? TriggerOneofCase.None : TriggerOneofCase.SignalValueTrigger;
    }
  }

}

public sealed partial class MessageLoggerSettings : pb::IMessage<MessageLoggerSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// MessageLoggerSettings holds a required file name, a format and a conflict action, followed by
  /// a run of optional output settings, each with its own bit in _hasBits0. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Required string: null throws ArgumentNullException.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FileName {
    get { return fileName_; }
    set {
      fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Enum stored without range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.LogFileFormat FileFormat {
    get { return fileFormat_; }
    set {
      fileFormat_ = value;
    }
  }

  /// <summary>
  /// Enum stored without range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.FileConflictAction FileConflictAction {
    get { return fileConflictAction_; }
    set {
      fileConflictAction_ = value;
    }
  }

  /// <summary>Field number for the "write_file_header" field.</summary>
  public const int WriteFileHeaderFieldNumber = 10;

  /// <summary>Field number for the "write_data_in_hex" field.</summary>
  public const int WriteDataInHexFieldNumber = 11;

  /// <summary>Field number for the "write_id_in_hex" field.</summary>
  public const int WriteIdInHexFieldNumber = 12;

  /// <summary>Field number for the "decimal_separator" field.</summary>
  public const int DecimalSeparatorFieldNumber = 13;

  /// <summary>Field number for the "col_separator" field.</summary>
  public const int ColSeparatorFieldNumber = 14;

  /// <summary>Field number for the "data_bytes_converter_limit" field.</summary>
  public const int DataBytesConverterLimitFieldNumber = 15;

  /// <summary>Field number for the "size_limit" field.</summary>
  public const int SizeLimitFieldNumber = 16;

  /// <summary>Field number for the "time_limit" field.</summary>
  public const int TimeLimitFieldNumber = 17;

  /// <summary>Field number for the "number_of_time_decimals" field.</summary>
  public const int NumberOfTimeDecimalsFieldNumber = 18;

  /// <summary>Field number for the "time_reference" field.</summary>
  public const int TimeReferenceFieldNumber = 19;

  /// <summary>Field number for the "use_calendar_time" field.</summary>
  public const int UseCalendarTimeFieldNumber = 20;

  /// <summary>Field number for the "use_utc_time" field.</summary>
  public const int UseUtcTimeFieldNumber = 21;

  /// <summary>
  /// Optional bool: unset and explicit false both read false; the WriteFileHeader bit records
  /// which.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool WriteFileHeader {
    get { return _hasBits0.HasFlag(HasBits0.WriteFileHeader) ? writeFileHeader_ : default(bool); }
    set {
      writeFileHeader_ = value;
      _hasBits0 |= HasBits0.WriteFileHeader;
    }
  }
  /// <summary>
  /// Clears this bit only. Every other optional setting in the class keeps its own bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWriteFileHeader() {
    _hasBits0 &= ~HasBits0.WriteFileHeader;
  }

  /// <summary>
  /// Optional bool with its own bit; unset reads false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool WriteDataInHex {
    get { return _hasBits0.HasFlag(HasBits0.WriteDataInHex) ? writeDataInHex_ : default(bool); }
    set {
      writeDataInHex_ = value;
      _hasBits0 |= HasBits0.WriteDataInHex;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWriteDataInHex() {
    _hasBits0 &= ~HasBits0.WriteDataInHex;
  }

  /// <summary>
  /// Optional bool with its own bit, independent of WriteDataInHex.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool WriteIdInHex {
    get { return _hasBits0.HasFlag(HasBits0.WriteIdInHex) ? writeIdInHex_ : default(bool); }
    set {
      writeIdInHex_ = value;
      _hasBits0 |= HasBits0.WriteIdInHex;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearWriteIdInHex() {
    _hasBits0 &= ~HasBits0.WriteIdInHex;
  }

  /// <summary>
  /// Optional enum. Unset reads as default(DecimalChar), the enum's zero value, so the flag, not
  /// the value, tells unset from an explicit zero.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.DecimalChar DecimalSeparator {
    get { return _hasBits0.HasFlag(HasBits0.DecimalSeparator) ? decimalSeparator_ : default(global::Kvaser.CanKing.Protos.Measurement.DecimalChar); }
    set {
      decimalSeparator_ = value;
      _hasBits0 |= HasBits0.DecimalSeparator;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDecimalSeparator() {
    _hasBits0 &= ~HasBits0.DecimalSeparator;
  }

  /// <summary>
  /// Same presence rule as DecimalSeparator: unset reads as Separator's zero value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.Separator ColSeparator {
    get { return _hasBits0.HasFlag(HasBits0.ColSeparator) ? colSeparator_ : default(global::Kvaser.CanKing.Protos.Measurement.Separator); }
    set {
      colSeparator_ = value;
      _hasBits0 |= HasBits0.ColSeparator;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearColSeparator() {
    _hasBits0 &= ~HasBits0.ColSeparator;
  }

  /// <summary>
  /// Optional int; unset reads 0 and no range check applies when set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DataBytesConverterLimit {
    get { return _hasBits0.HasFlag(HasBits0.DataBytesConverterLimit) ? dataBytesConverterLimit_ : default(int); }
    set {
      dataBytesConverterLimit_ = value;
      _hasBits0 |= HasBits0.DataBytesConverterLimit;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDataBytesConverterLimit() {
    _hasBits0 &= ~HasBits0.DataBytesConverterLimit;
  }

  /// <summary>
  /// Optional int. A zero or negative limit is stored and flagged as present like any other number.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SizeLimit {
    get { return _hasBits0.HasFlag(HasBits0.SizeLimit) ? sizeLimit_ : default(int); }
    set {
      sizeLimit_ = value;
      _hasBits0 |= HasBits0.SizeLimit;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSizeLimit() {
    _hasBits0 &= ~HasBits0.SizeLimit;
  }

  /// <summary>
  /// Optional int with its own bit; unset reads 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimeLimit {
    get { return _hasBits0.HasFlag(HasBits0.TimeLimit) ? timeLimit_ : default(int); }
    set {
      timeLimit_ = value;
      _hasBits0 |= HasBits0.TimeLimit;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTimeLimit() {
    _hasBits0 &= ~HasBits0.TimeLimit;
  }

  /// <summary>
  /// Optional int; the setter does not bound the number of decimals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfTimeDecimals {
    get { return _hasBits0.HasFlag(HasBits0.NumberOfTimeDecimals) ? numberOfTimeDecimals_ : default(int); }
    set {
      numberOfTimeDecimals_ = value;
      _hasBits0 |= HasBits0.NumberOfTimeDecimals;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearNumberOfTimeDecimals() {
    _hasBits0 &= ~HasBits0.NumberOfTimeDecimals;
  }

  /// <summary>
  /// Optional enum; unset reads as TimeReference's zero value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.TimeReference TimeReference {
    get { return _hasBits0.HasFlag(HasBits0.TimeReference) ? timeReference_ : default(global::Kvaser.CanKing.Protos.Measurement.TimeReference); }
    set {
      timeReference_ = value;
      _hasBits0 |= HasBits0.TimeReference;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearTimeReference() {
    _hasBits0 &= ~HasBits0.TimeReference;
  }

  /// <summary>
  /// Optional bool with its own bit; unset reads false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseCalendarTime {
    get { return _hasBits0.HasFlag(HasBits0.UseCalendarTime) ? useCalendarTime_ : default(bool); }
    set {
      useCalendarTime_ = value;
      _hasBits0 |= HasBits0.UseCalendarTime;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUseCalendarTime() {
    _hasBits0 &= ~HasBits0.UseCalendarTime;
  }

  /// <summary>
  /// Optional bool stored independently of UseCalendarTime; the setters do not interact.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseUtcTime {
    get { return _hasBits0.HasFlag(HasBits0.UseUtcTime) ? useUtcTime_ : default(bool); }
    set {
      useUtcTime_ = value;
      _hasBits0 |= HasBits0.UseUtcTime;
    }
  }
  /// <summary>
  /// Clears the last of this class's optional bits, leaving the stored bool hidden.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUseUtcTime() {
    _hasBits0 &= ~HasBits0.UseUtcTime;
  }

}

public sealed partial class BaseNodeProperties : pb::IMessage<BaseNodeProperties>
    , pb::IBufferMessage
{
  /// <summary>
  /// BaseNodeProperties is the common part referenced as BaseNode by source, processor and target
  /// node messages. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Plain bool; no presence tracking.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ReadOnlyProperties {
    get { return readOnlyProperties_; }
    set {
      readOnlyProperties_ = value;
    }
  }

  /// <summary>
  /// Plain bool, stored separately from ReadOnlyProperties.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ReadOnlyConnections {
    get { return readOnlyConnections_; }
    set {
      readOnlyConnections_ = value;
    }
  }

  /// <summary>
  /// Plain bool stored as given.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Disabled {
    get { return disabled_; }
    set {
      disabled_ = value;
    }
  }

}

public sealed partial class SourceNodeProperties : pb::IMessage<SourceNodeProperties>
    , pb::IBufferMessage
{
  /// <summary>
  /// SourceNodeProperties holds a base node, a generator flag and at most one of channel, log
  /// replay or traffic generator settings in a shared oneof slot. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Stores the BaseNodeProperties reference, null included. The object stays shared with the
  /// caller.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties BaseNode {
    get { return baseNode_; }
    set {
      baseNode_ = value;
    }
  }

  /// <summary>
  /// Plain bool. Its setter does not change which settings member is selected.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsDataGenerator {
    get { return isDataGenerator_; }
    set {
      isDataGenerator_ = value;
    }
  }

  /// <summary>Field number for the "channel_settings" field.</summary>
  public const int ChannelSettingsFieldNumber = 3;

  /// <summary>Field number for the "log_replay_settings" field.</summary>
  public const int LogReplaySettingsFieldNumber = 4;

  /// <summary>Field number for the "traffic_generator_settings" field.</summary>
  public const int TrafficGeneratorSettingsFieldNumber = 5;

  /// <summary>
  /// The getter returns the object only while the case is ChannelSettings. Assigning null sets None
  /// and so also drops log replay or traffic generator settings.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.ChannelSettings ChannelSettings {
    get { return settingsCase_ == SettingsOneofCase.ChannelSettings ? (global::Kvaser.CanKing.Protos.Measurement.ChannelSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.ChannelSettings;
    }
  }

  /// <summary>
  /// Assigning a non-null value replaces any channel or traffic generator settings held in
  /// settings_.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.LogReplaySettings LogReplaySettings {
    get { return settingsCase_ == SettingsOneofCase.LogReplaySettings ? (global::Kvaser.CanKing.Protos.Measurement.LogReplaySettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.LogReplaySettings;
    }
  }

  /// <summary>
  /// The member is named TrafficGeneratorSettings but holds a PeriodicTransmissionSettings. Like
  /// the other two members it overwrites the shared slot.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.PeriodicTransmissionSettings TrafficGeneratorSettings {
    get { return settingsCase_ == SettingsOneofCase.TrafficGeneratorSettings ? (global::Kvaser.CanKing.Protos.Measurement.PeriodicTransmissionSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.TrafficGeneratorSettings;
    }
  }

}

public sealed partial class DataProcessorNodeProperties : pb::IMessage<DataProcessorNodeProperties>
    , pb::IBufferMessage
{
  /// <summary>
  /// DataProcessorNodeProperties holds a base node, a list of connected node strings and at most
  /// one of four settings kinds in the shared settings_ slot. The hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

  /// <summary>
  /// Shared reference to the base node; null is accepted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties BaseNode {
    get { return baseNode_; }
    set {
      baseNode_ = value;
    }
  }

  /// <summary>
  /// Getter-only string list, edited in place; duplicates are kept.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> ConnectedNodes {
    get { return connectedNodes_; }
  }

  /// <summary>
  /// The getter returns the object only while the case is CanMessageFilterSettings. Assigning null
  /// sets None and clears whichever settings member was present.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterSettings CanMessageFilterSettings {
    get { return settingsCase_ == SettingsOneofCase.CanMessageFilterSettings ? (global::Kvaser.CanKing.Protos.Measurement.CanMessageFilterSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.CanMessageFilterSettings;
    }
  }

  /// <summary>
  /// Non-null assignment replaces any other settings member.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.DatabasesSettings DatabasesSettings {
    get { return settingsCase_ == SettingsOneofCase.DatabasesSettings ? (global::Kvaser.CanKing.Protos.Measurement.DatabasesSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.DatabasesSettings;
    }
  }

  /// <summary>
  /// Same shared-slot rule as the other members; null sets the case to None.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.InterpreterSettings InterpreterSettings {
    get { return settingsCase_ == SettingsOneofCase.InterpreterSettings ? (global::Kvaser.CanKing.Protos.Measurement.InterpreterSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.InterpreterSettings;
    }
  }

  /// <summary>
  /// Last member of the Settings oneof. It overwrites settings_ like the others.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings ExtensionSettings {
    get { return settingsCase_ == SettingsOneofCase.ExtensionSettings ? (global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings) settings_ : null; }
    set {
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.ExtensionSettings;
    }
  }

}

public sealed partial class TargetNodeProperties : pb::IMessage<TargetNodeProperties>
    , pb::IBufferMessage
{
  /// <summary>
  /// TargetNodeProperties, per the reflection table, holds a base node, connected nodes and one of
  /// message logger, signal logger or extension settings. Its hook is empty.
  /// </summary>
  private void OnConstruction() {
  }
}

public sealed partial class MeasurementSetup : pb::IMessage<MeasurementSetup>
    , pb::IBufferMessage
{
  /// <summary>
  /// MeasurementSetup, per the reflection table, holds repeated Sources, DataProcessors and Targets
  /// plus a Language string, and so is the top of the node hierarchy above. Its hook is empty.
  /// </summary>
  private void OnConstruction() {
  }

}

#endregion

}

#endregion Designer generated code
