/*
 * Builds the protobuf reflection descriptor for the status messages once, on first use of the
 * class. A static constructor joins many base64 fragments into one string and decodes it to bytes.
 * It passes those bytes to the protobuf runtime together with the generated C# types (the three
 * enums, then BusStatus, DataProcessingStatus, LogReplayStatus, LoggerStatus, ErrorStatus,
 * NodeStatus and NodeStatuses). That links each message to its parser and property names. The
 * result is cached in a static field and exposed through Descriptor for reflection-based code such
 * as JSON formatting or descriptor lookups.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Kvaser.CanKing.Protos.Status {

/// <summary>Holder for reflection information generated from status_params.proto</summary>
public static class StatusParamsReflection {
  #region Descriptor
  /// <summary>File descriptor for status_params.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this property is a static member access, so the CLR runs the static constructor
    // first. Callers therefore see the built descriptor, never an unset field, unless construction
    // itself threw.
    get { return descriptor; }
  }
  /// <summary>
  /// Written exactly once, by the static constructor, and read only through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The CLR runs this once per type and serializes concurrent first accesses. If anything inside
  /// throws, later uses of the class fail with TypeInitializationException instead of retrying.
  /// </summary>
  static StatusParamsReflection() {
    // The fragments are only split for line length; string.Concat rejoins them into one base64
    // text. Convert.FromBase64String throws FormatException if any fragment is altered so the text
    // is no longer valid base64.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNzdGF0dXNfcGFyYW1zLnByb3RvEgxzdGF0dXNwYXJhbXMi8gMKCUJ1c1N0",
          "YXR1cxIaChJyeF9tZXNzYWdlX2NvdW50ZXIYASABKAUSHgoWcnhfbWVzc2Fn",
          "ZXNfcGVyX3NlY29uZBgCIAEoBRIaChJ0eF9tZXNzYWdlX2NvdW50ZXIYAyAB",
          "KAUSHgoWdHhfbWVzc2FnZXNfcGVyX3NlY29uZBgEIAEoBRIbChNlcnJvcl9m",
          "cmFtZV9jb3VudGVyGAUgASgFEh8KF2Vycm9yX2ZyYW1lc19wZXJfc2Vjb25k",
          "GAYgASgFEhcKD292ZXJydW5fY291bnRlchgHIAEoBRIbChNvdmVycnVuc19w",
          "ZXJfc2Vjb25kGAggASgFEhgKEHJ4X2Vycm9yX2NvdW50ZXIYCSABKAUSGAoQ",
          "dHhfZXJyb3JfY291bnRlchgKIAEoBRIdChVvdmVycnVuX2Vycm9yX2NvdW50",
          "ZXIYCyABKAUSMAoNYnVzX29uX3N0YXR1cxgMIAEoDjIZLnN0YXR1c3BhcmFt",
          "cy5TdGF0dXNMZXZlbBIvCgxlcnJvcl9zdGF0dXMYDSABKA4yGS5zdGF0dXNw",
          "YXJhbXMuU3RhdHVzTGV2ZWwSMQoOb3ZlcnJ1bl9zdGF0dXMYDiABKA4yGS5z",
          "dGF0dXNwYXJhbXMuU3RhdHVzTGV2ZWwSEAoIYnVzX2xvYWQYDyABKAUiggEK",
          "FERhdGFQcm9jZXNzaW5nU3RhdHVzEhUKDWVycm9yX2NvdW50ZXIYASABKAUS",
          "GwoTbGFzdF9leGVjdXRpb25fdGltZRgCIAEoAxIaChJtaW5fZXhlY3V0aW9u",
          "X3RpbWUYAyABKAMSGgoSbWF4X2V4ZWN1dGlvbl90aW1lGAQgASgDIj4KD0xv",
          "Z1JlcGxheVN0YXR1cxIrCgVzdGF0ZRgBIAEoDjIcLnN0YXR1c3BhcmFtcy5M",
          "b2dSZXBsYXlTdGF0ZSI4CgxMb2dnZXJTdGF0dXMSKAoFc3RhdGUYASABKA4y",
          "GS5zdGF0dXNwYXJhbXMuTG9nZ2VyU3RhdGUiHQoLRXJyb3JTdGF0dXMSDgoG",
          "ZXJyb3JzGAEgASgJItICCgpOb2RlU3RhdHVzEg8KB25vZGVfaWQYASABKAkS",
          "EQoJbm9kZV9uYW1lGAIgASgJEhEKCXN0cmVhbV9pZBgDIAEoCRIrCgpidXNf",
          "c3RhdHVzGAQgASgLMhcuc3RhdHVzcGFyYW1zLkJ1c1N0YXR1cxJCChZkYXRh",
          "X3Byb2Nlc3Npbmdfc3RhdHVzGAUgASgLMiIuc3RhdHVzcGFyYW1zLkRhdGFQ",
          "cm9jZXNzaW5nU3RhdHVzEjgKEWxvZ19yZXBsYXlfc3RhdHVzGAYgASgLMh0u",
          "c3RhdHVzcGFyYW1zLkxvZ1JlcGxheVN0YXR1cxIxCg1sb2dnZXJfc3RhdHVz",
          "GAcgASgLMhouc3RhdHVzcGFyYW1zLkxvZ2dlclN0YXR1cxIvCgxlcnJvcl9z",
          "dGF0dXMYCCABKAsyGS5zdGF0dXNwYXJhbXMuRXJyb3JTdGF0dXMiNwoMTm9k",
          "ZVN0YXR1c2VzEicKBWl0ZW1zGAEgAygLMhguc3RhdHVzcGFyYW1zLk5vZGVT",
          "dGF0dXMqawoLU3RhdHVzTGV2ZWwSFQoRU1RBVFVTX0xFVkVMX05PTkUQABIT",
          "Cg9TVEFUVVNfTEVWRUxfT0sQARIYChRTVEFUVVNfTEVWRUxfV0FSTklORxAC",
          "EhYKElNUQVRVU19MRVZFTF9FUlJPUhADKm4KDkxvZ1JlcGxheVN0YXRlEiAK",
          "HExPR19SRVBMQVlfU1RBVEVfVU5TUEVDSUZJRUQQABIcChhMT0dfUkVQTEFZ",
          "X1NUQVRFX1NUQVJURUQQARIcChhMT0dfUkVQTEFZX1NUQVRFX1NUT1BQRUQQ",
          "Aip6CgtMb2dnZXJTdGF0ZRIcChhMT0dHRVJfU1RBVEVfVU5TUEVDSUZJRUQQ",
          "ABIZChVMT0dHRVJfU1RBVEVfUFJFU1RBUlQQARIYChRMT0dHRVJfU1RBVEVf",
          "U1RBUlRFRBACEhgKFExPR0dFUl9TVEFURV9TVE9QUEVEEANCH6oCHEt2YXNl",
          "ci5DYW5LaW5nLlByb3Rvcy5TdGF0dXNiBnByb3RvMw=="));
    // The empty FileDescriptor array declares no imported proto files. The runtime matches the CLR
    // types to the descriptor by position: enums in declaration order, then messages in
    // declaration order. Each property-name list must follow the field order of its message.
    // Reordering either list, or the messages in the .proto, without regenerating would pair the
    // wrong types or properties. The null arguments mean no extensions, and for each message no
    // oneofs, nested enums, extensions or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Status.StatusLevel), typeof(global::Kvaser.CanKing.Protos.Status.LogReplayState), typeof(global::Kvaser.CanKing.Protos.Status.LoggerState), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.BusStatus), global::Kvaser.CanKing.Protos.Status.BusStatus.Parser, new[]{ "RxMessageCounter", "RxMessagesPerSecond", "TxMessageCounter", "TxMessagesPerSecond", "ErrorFrameCounter", "ErrorFramesPerSecond", "OverrunCounter", "OverrunsPerSecond", "RxErrorCounter", "TxErrorCounter", "OverrunErrorCounter", "BusOnStatus", "ErrorStatus", "OverrunStatus", "BusLoad" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.DataProcessingStatus), global::Kvaser.CanKing.Protos.Status.DataProcessingStatus.Parser, new[]{ "ErrorCounter", "LastExecutionTime", "MinExecutionTime", "MaxExecutionTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.LogReplayStatus), global::Kvaser.CanKing.Protos.Status.LogReplayStatus.Parser, new[]{ "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.LoggerStatus), global::Kvaser.CanKing.Protos.Status.LoggerStatus.Parser, new[]{ "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.ErrorStatus), global::Kvaser.CanKing.Protos.Status.ErrorStatus.Parser, new[]{ "Errors" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.NodeStatus), global::Kvaser.CanKing.Protos.Status.NodeStatus.Parser, new[]{ "NodeId", "NodeName", "StreamId", "BusStatus", "DataProcessingStatus", "LogReplayStatus", "LoggerStatus", "ErrorStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Status.NodeStatuses), global::Kvaser.CanKing.Protos.Status.NodeStatuses.Parser, new[]{ "Items" }, null, null, null, null)
          }));
  }
  #endregion

}
}

#endregion Designer generated code
