#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Device {

  /// <summary>
  /// This class holds the reflection data for every message and enum that the device parameter
  /// types define.
  /// </summary>
  public static class DeviceParamsReflection {

    #region Descriptor
    /// <summary>
    /// This is the reflection entry point for the whole schema file. Message types look up their
    /// own descriptors from it by index, so the order of the message table below matters.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is set only by the static constructor and never reassigned. Every message type in
    /// this namespace shares this single descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before Descriptor is first read. That makes the descriptor
    /// available before any message here is reflected over or printed through its descriptor.
    /// </summary>
    static DeviceParamsReflection() {
      // The serialized file descriptor is carried as base64 text and decoded once when the class
      // is first touched. Editing any of these fragments by hand corrupts the descriptor, so the
      // schema has to be regenerated instead.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNkZXZpY2VfcGFyYW1zLnByb3RvEgxkZXZpY2VwYXJhbXMiaAoMQ2FuQnVz",
            "UGFyYW1zEgoKAnRxGAEgASgFEg4KBnBoYXNlMRgCIAEoBRIOCgZwaGFzZTIY",
            "AyABKAUSCwoDc2p3GAQgASgFEgwKBHByb3AYBSABKAUSEQoJcHJlc2NhbGVy",
            "GAYgASgFIusBChFDYW5CdXNQYXJhbUxpbWl0cxIzCg9hcmJpdHJhdGlvbl9t",
            "aW4YASABKAsyGi5kZXZpY2VwYXJhbXMuQ2FuQnVzUGFyYW1zEjMKD2FyYml0",
            "cmF0aW9uX21heBgCIAEoCzIaLmRldmljZXBhcmFtcy5DYW5CdXNQYXJhbXMS",
            "LAoIZGF0YV9taW4YAyABKAsyGi5kZXZpY2VwYXJhbXMuQ2FuQnVzUGFyYW1z",
            "EiwKCGRhdGFfbWF4GAQgASgLMhouZGV2aWNlcGFyYW1zLkNhbkJ1c1BhcmFt",
            "cxIQCghpc192YWxpZBgFIAEoCCKvAQoPQ2FuQnVzU3BlZWRJbmZvEhAKCGJp",
            "dF9yYXRlGAEgASgFEhcKD2FjdHVhbF9iaXRfcmF0ZRgCIAEoBRIWCg5iaXRf",
            "cmF0ZV9lcnJvchgDIAEoARIUCgxzYW1wbGVfcG9pbnQYBCABKAESEwoLZGVz",
            "Y3JpcHRpb24YBSABKAkSLgoKYnVzX3BhcmFtcxgGIAEoCzIaLmRldmljZXBh",
            "cmFtcy5DYW5CdXNQYXJhbXMigAEKEUNhbkZEQnVzU3BlZWRJbmZvEhAKCGJp",
            "dF9yYXRlGAEgASgFEhQKDHNhbXBsZV9wb2ludBgCIAEoARITCgtkZXNjcmlw",
            "dGlvbhgDIAEoCRIuCgpidXNfcGFyYW1zGAQgASgLMhouZGV2aWNlcGFyYW1z",
            "LkNhbkJ1c1BhcmFtcyKUAQoYQ2FuRkRCdXNTcGVlZENvbWJpbmF0aW9uEj4K",
            "FWFyYml0cmF0aW9uX2J1c19zcGVlZBgBIAEoCzIfLmRldmljZXBhcmFtcy5D",
            "YW5GREJ1c1NwZWVkSW5mbxI4Cg9kYXRhX2J1c19zcGVlZHMYAiADKAsyHy5k",
            "ZXZpY2VwYXJhbXMuQ2FuRkRCdXNTcGVlZEluZm8isQEKEkNhbkNoYW5uZWxD",
            "YXBhY2l0eRI5ChBidXNfcGFyYW1fbGltaXRzGAEgASgLMh8uZGV2aWNlcGFy",
            "YW1zLkNhbkJ1c1BhcmFtTGltaXRzEjEKDGNoYW5uZWxfY2FwcxgCIAMoDjIb",
            "LmRldmljZXBhcmFtcy5DYW5DaGFubmVsQ2FwEhQKDG1heF9iaXRfcmF0ZRgD",
            "IAEoBRIXCg9jbG9ja19mcmVxdWVuY3kYBCABKAEiwgEKB0NoYW5uZWwSFgoO",
            "Y2hhbm5lbF9udW1iZXIYASABKAUSIAoYY2hhbm5lbF9udW1iZXJfb25fZGV2",
            "aWNlGAIgASgFEgwKBG5hbWUYAyABKAkSEQoJcHJvdG9jb2xzGAQgAygJEkMK",
            "FGNhbl9jaGFubmVsX2NhcGFjaXR5GAUgASgLMiAuZGV2aWNlcGFyYW1zLkNh",
            "bkNoYW5uZWxDYXBhY2l0eUgAiAEBQhcKFV9jYW5fY2hhbm5lbF9jYXBhY2l0",
            "eSKnAQoGRGV2aWNlEhEKCWNhcmRfdHlwZRgBIAEoBRITCgtjYXJkX251bWJl",
            "chgCIAEoBRIUCgxwcm9kdWN0X2NvZGUYAyABKAkSFQoNc2VyaWFsX251bWJl",
            "chgEIAEoCRIMCgRuYW1lGAUgASgJEhEKCXByb3RvY29scxgGIAMoCRInCghj",
            "aGFubmVscxgHIAMoCzIVLmRldmljZXBhcmFtcy5DaGFubmVsIi4KB0Rldmlj",
            "ZXMSIwoFaXRlbXMYASADKAsyFC5kZXZpY2VwYXJhbXMuRGV2aWNlIj8KEUdl",
            "dERldmljZXNSZXF1ZXN0EhcKD2luY2x1ZGVfdmlydHVhbBgCIAEoCEoECAEQ",
            "AlILcHJlZmVyZW5jZXMiOwoSR2V0RGV2aWNlc1Jlc3BvbnNlEiUKB2Rldmlj",
            "ZXMYASADKAsyFC5kZXZpY2VwYXJhbXMuRGV2aWNlIvABCh1HZXRDYW5DaGFu",
            "bmVsQnVzU3BlZWRzUmVxdWVzdBIWCg5jaGFubmVsX251bWJlchgCIAEoBRIV",
            "CghiaXRfcmF0ZRgDIAEoBUgAiAEBEicKGmJpdF9yYXRlX2FyYml0cmF0aW9u",
            "X3BoYXNlGAQgASgFSAGIAQESIAoTYml0X3JhdGVfZGF0YV9waGFzZRgFIAEo",
            "BUgCiAEBQgsKCV9iaXRfcmF0ZUIdChtfYml0X3JhdGVfYXJiaXRyYXRpb25f",
            "cGhhc2VCFgoUX2JpdF9yYXRlX2RhdGFfcGhhc2VKBAgBEAJSC3ByZWZlcmVu",
            "Y2VzIqYBCh5HZXRDYW5DaGFubmVsQnVzU3BlZWRzUmVzcG9uc2USOwoUYXZh",
            "aWxhYmxlX2J1c19zcGVlZHMYASADKAsyHS5kZXZpY2VwYXJhbXMuQ2FuQnVz",
            "U3BlZWRJbmZvEkcKF2F2YWlsYWJsZV9idXNfc3BlZWRzX2ZkGAIgAygLMiYu",
            "ZGV2aWNlcGFyYW1zLkNhbkZEQnVzU3BlZWRDb21iaW5hdGlvbiJdCh1HZXRD",
            "bGFzc2ljQ2FuQnVzU3BlZWRzUmVxdWVzdBIWCg5jaGFubmVsX251bWJlchgC",
            "IAEoBRIRCgliaXRfcmF0ZXMYAyADKAVKBAgBEAJSC3ByZWZlcmVuY2VzIl0K",
            "HkdldENsYXNzaWNDYW5CdXNTcGVlZHNSZXNwb25zZRI7ChRhdmFpbGFibGVf",
            "YnVzX3NwZWVkcxgBIAMoCzIdLmRldmljZXBhcmFtcy5DYW5CdXNTcGVlZElu",
            "Zm8iiAEKGEdldENhbkZkQnVzU3BlZWRzUmVxdWVzdBIWCg5jaGFubmVsX251",
            "bWJlchgCIAEoBRIjChtiaXRfcmF0ZXNfYXJiaXRyYXRpb25fcGhhc2UYAyAD",
            "KAUSHAoUYml0X3JhdGVzX2RhdGFfcGhhc2UYBCADKAVKBAgBEAJSC3ByZWZl",
            "cmVuY2VzImQKGUdldENhbkZkQnVzU3BlZWRzUmVzcG9uc2USRwoXYXZhaWxh",
            "YmxlX2J1c19zcGVlZHNfZmQYASADKAsyJi5kZXZpY2VwYXJhbXMuQ2FuRkRC",
            "dXNTcGVlZENvbWJpbmF0aW9uIngKD0RldmljZUV2ZW50QXJncxItCgpldmVu",
            "dF90eXBlGAEgASgOMhkuZGV2aWNlcGFyYW1zLkRldmljZUV2ZW50EigKB2Rl",
            "dmljZXMYAiABKAsyFS5kZXZpY2VwYXJhbXMuRGV2aWNlc0gAQgwKCmV2ZW50",
            "X2RhdGEqwAUKDUNhbkNoYW5uZWxDYXASHwobQ0FOX0NIQU5ORUxfQ0FQX1VO",
            "U1BFQ0lGSUVEEAASIAocQ0FOX0NIQU5ORUxfQ0FQX0VYVEVOREVEX0NBThAB",
            "EiIKHkNBTl9DSEFOTkVMX0NBUF9CVVNfU1RBVElTVElDUxACEiIKHkNBTl9D",
            "SEFOTkVMX0NBUF9FUlJPUl9DT1VOVEVSUxADEiIKHkNBTl9DSEFOTkVMX0NB",
            "UF9HRU5FUkFURV9FUlJPUhAEEiUKIUNBTl9DSEFOTkVMX0NBUF9HRU5FUkFU",
            "RV9PVkVSTE9BRBAFEh0KGUNBTl9DSEFOTkVMX0NBUF9UWFJFUVVFU1QQBhIh",
            "Ch1DQU5fQ0hBTk5FTF9DQVBfVFhBQ0tOT1dMRURHRRAHEhsKF0NBTl9DSEFO",
            "TkVMX0NBUF9WSVJUVUFMEAgSHQoZQ0FOX0NIQU5ORUxfQ0FQX1NJTVVMQVRF",
            "RBAJEhoKFkNBTl9DSEFOTkVMX0NBUF9DQU5fRkQQChIhCh1DQU5fQ0hBTk5F",
            "TF9DQVBfQ0FOX0ZEX05PTklTTxALEh8KG0NBTl9DSEFOTkVMX0NBUF9TSUxF",
            "TlRfTU9ERRAMEh8KG0NBTl9DSEFOTkVMX0NBUF9TSU5HTEVfU0hPVBANEhoK",
            "FkNBTl9DSEFOTkVMX0NBUF9MT0dHRVIQDhIhCh1DQU5fQ0hBTk5FTF9DQVBf",
            "UkVNT1RFX0FDQ0VTUxAPEhoKFkNBTl9DSEFOTkVMX0NBUF9TQ1JJUFQQEBIe",
            "ChpDQU5fQ0hBTk5FTF9DQVBfTElOX0hZQlJJRBAREhoKFkNBTl9DSEFOTkVM",
            "X0NBUF9JT19BUEkQEhIeChpDQU5fQ0hBTk5FTF9DQVBfQ0FOVEVHUklUWRAT",
            "EiMKH0NBTl9DSEFOTkVMX0NBUF9FWF9CVVNQQVJBTVNfVFEQFCpNCgtEZXZp",
            "Y2VFdmVudBIcChhERVZJQ0VfRVZFTlRfVU5TUEVDSUZJRUQQABIgChxERVZJ",
            "Q0VfRVZFTlRfREVWSUNFU19DSEFOR0VEEAFCH6oCHEt2YXNlci5DYW5LaW5n",
            "LlByb3Rvcy5EZXZpY2ViBnByb3RvMw=="));
      // Descriptor building and the type table must agree: the first array lists the enums
      // CanChannelCap and DeviceEvent, and the nested array lists the messages in descriptor
      // order. Each property-name array must follow the field order of its message, or reflection
      // maps names to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Device.CanChannelCap), typeof(global::Kvaser.CanKing.Protos.Device.DeviceEvent), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusParams), global::Kvaser.CanKing.Protos.Device.CanBusParams.Parser, new[]{ "Tq", "Phase1", "Phase2", "Sjw", "Prop", "Prescaler" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusParamLimits), global::Kvaser.CanKing.Protos.Device.CanBusParamLimits.Parser, new[]{ "ArbitrationMin", "ArbitrationMax", "DataMin", "DataMax", "IsValid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusSpeedInfo), global::Kvaser.CanKing.Protos.Device.CanBusSpeedInfo.Parser, new[]{ "BitRate", "ActualBitRate", "BitRateError", "SamplePoint", "Description", "BusParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedInfo), global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedInfo.Parser, new[]{ "BitRate", "SamplePoint", "Description", "BusParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedCombination), global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedCombination.Parser, new[]{ "ArbitrationBusSpeed", "DataBusSpeeds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanChannelCapacity), global::Kvaser.CanKing.Protos.Device.CanChannelCapacity.Parser, new[]{ "BusParamLimits", "ChannelCaps", "MaxBitRate", "ClockFrequency" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Channel), global::Kvaser.CanKing.Protos.Device.Channel.Parser, new[]{ "ChannelNumber", "ChannelNumberOnDevice", "Name", "Protocols", "CanChannelCapacity" }, new[]{ "CanChannelCapacity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Device), global::Kvaser.CanKing.Protos.Device.Device.Parser, new[]{ "CardType", "CardNumber", "ProductCode", "SerialNumber", "Name", "Protocols", "Channels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Devices), global::Kvaser.CanKing.Protos.Device.Devices.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetDevicesRequest), global::Kvaser.CanKing.Protos.Device.GetDevicesRequest.Parser, new[]{ "IncludeVirtual" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetDevicesResponse), global::Kvaser.CanKing.Protos.Device.GetDevicesResponse.Parser, new[]{ "Devices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsRequest.Parser, new[]{ "ChannelNumber", "BitRate", "BitRateArbitrationPhase", "BitRateDataPhase" }, new[]{ "BitRate", "BitRateArbitrationPhase", "BitRateDataPhase" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeeds", "AvailableBusSpeedsFd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsRequest.Parser, new[]{ "ChannelNumber", "BitRates" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeeds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsRequest.Parser, new[]{ "ChannelNumber", "BitRatesArbitrationPhase", "BitRatesDataPhase" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeedsFd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.DeviceEventArgs), global::Kvaser.CanKing.Protos.Device.DeviceEventArgs.Parser, new[]{ "EventType", "Devices" }, new[]{ "EventData" }, null, null, null)
          }));
    }
    #endregion

  }
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanBusParams : pb::IMessage<CanBusParams>
    , pb::IBufferMessage
{
  /// <summary>
  /// Fields that this build does not know are kept here while parsing and written back out on
  /// serialization. This lets a message pass through an older peer without losing data.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// A single shared parser is built lazily through the factory, and each parse starts from a fresh
  /// default instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanBusParams> Parser { get; } = new pb::MessageParser<CanBusParams>(() => new CanBusParams());

  /// <summary>Field number for the "tq" field.</summary>
  public const int TqFieldNumber = 1;
  /// <summary>Field number for the "phase1" field.</summary>
  public const int Phase1FieldNumber = 2;
  /// <summary>Field number for the "phase2" field.</summary>
  public const int Phase2FieldNumber = 3;
  /// <summary>Field number for the "sjw" field.</summary>
  public const int SjwFieldNumber = 4;
  /// <summary>Field number for the "prop" field.</summary>
  public const int PropFieldNumber = 5;
  /// <summary>Field number for the "prescaler" field.</summary>
  public const int PrescalerFieldNumber = 6;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanBusParamLimits : pb::IMessage<CanBusParamLimits>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved so that a round trip does not drop data added by newer senders.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for CanBusParamLimits. ArbitrationMin, ArbitrationMax, DataMin and
  /// DataMax are nested CanBusParams messages, and IsValid is a separate flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanBusParamLimits> Parser { get; } = new pb::MessageParser<CanBusParamLimits>(() => new CanBusParamLimits());

  /// <summary>Field number for the "arbitration_min" field.</summary>
  public const int ArbitrationMinFieldNumber = 1;
  /// <summary>Field number for the "arbitration_max" field.</summary>
  public const int ArbitrationMaxFieldNumber = 2;
  /// <summary>Field number for the "data_min" field.</summary>
  public const int DataMinFieldNumber = 3;
  /// <summary>Field number for the "data_max" field.</summary>
  public const int DataMaxFieldNumber = 4;
  /// <summary>Field number for the "is_valid" field.</summary>
  public const int IsValidFieldNumber = 5;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanBusSpeedInfo : pb::IMessage<CanBusSpeedInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for CanBusSpeedInfo. The message carries both the requested BitRate
  /// and ActualBitRate, together with BitRateError and the CanBusParams that produce them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanBusSpeedInfo> Parser { get; } = new pb::MessageParser<CanBusSpeedInfo>(() => new CanBusSpeedInfo());

  /// <summary>Field number for the "bit_rate" field.</summary>
  public const int BitRateFieldNumber = 1;
  /// <summary>Field number for the "actual_bit_rate" field.</summary>
  public const int ActualBitRateFieldNumber = 2;
  /// <summary>Field number for the "bit_rate_error" field.</summary>
  public const int BitRateErrorFieldNumber = 3;
  /// <summary>Field number for the "sample_point" field.</summary>
  public const int SamplePointFieldNumber = 4;
  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 5;
  /// <summary>Field number for the "bus_params" field.</summary>
  public const int BusParamsFieldNumber = 6;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanFDBusSpeedInfo : pb::IMessage<CanFDBusSpeedInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for CanFDBusSpeedInfo. Unlike the classic speed info, it has no
  /// actual rate or error field, which is why its field numbers differ for the same names.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanFDBusSpeedInfo> Parser { get; } = new pb::MessageParser<CanFDBusSpeedInfo>(() => new CanFDBusSpeedInfo());

  /// <summary>Field number for the "bit_rate" field.</summary>
  public const int BitRateFieldNumber = 1;
  /// <summary>Field number for the "sample_point" field.</summary>
  public const int SamplePointFieldNumber = 2;
  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 3;
  /// <summary>Field number for the "bus_params" field.</summary>
  public const int BusParamsFieldNumber = 4;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanFDBusSpeedCombination : pb::IMessage<CanFDBusSpeedCombination>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for CanFDBusSpeedCombination. It pairs one arbitration speed with a
  /// repeated list of the data speeds that can go with it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanFDBusSpeedCombination> Parser { get; } = new pb::MessageParser<CanFDBusSpeedCombination>(() => new CanFDBusSpeedCombination());

  /// <summary>Field number for the "arbitration_bus_speed" field.</summary>
  public const int ArbitrationBusSpeedFieldNumber = 1;
  /// <summary>Field number for the "data_bus_speeds" field.</summary>
  public const int DataBusSpeedsFieldNumber = 2;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CanChannelCapacity : pb::IMessage<CanChannelCapacity>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for CanChannelCapacity. ChannelCaps is a repeated enum list, and
  /// values outside CanChannelCap still parse as plain numbers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CanChannelCapacity> Parser { get; } = new pb::MessageParser<CanChannelCapacity>(() => new CanChannelCapacity());

  /// <summary>Field number for the "bus_param_limits" field.</summary>
  public const int BusParamLimitsFieldNumber = 1;
  /// <summary>Field number for the "channel_caps" field.</summary>
  public const int ChannelCapsFieldNumber = 2;
  /// <summary>Field number for the "max_bit_rate" field.</summary>
  public const int MaxBitRateFieldNumber = 3;
  /// <summary>Field number for the "clock_frequency" field.</summary>
  public const int ClockFrequencyFieldNumber = 4;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Channel : pb::IMessage<Channel>
    , pb::IBufferMessage
{
  /// <summary>
  /// CanChannelCapacity on Channel has its own oneof group, so it has explicit presence. A channel
  /// with no capacity data can be told apart from one carrying an empty capacity message.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for Channel.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Channel> Parser { get; } = new pb::MessageParser<Channel>(() => new Channel());

  /// <summary>Field number for the "channel_number" field.</summary>
  public const int ChannelNumberFieldNumber = 1;
  /// <summary>Field number for the "channel_number_on_device" field.</summary>
  public const int ChannelNumberOnDeviceFieldNumber = 2;
  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 3;
  /// <summary>Field number for the "protocols" field.</summary>
  public const int ProtocolsFieldNumber = 4;
  /// <summary>Field number for the "can_channel_capacity" field.</summary>
  public const int CanChannelCapacityFieldNumber = 5;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Device : pb::IMessage<Device>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for Device. Channels is a repeated list of Channel messages that are
  /// nested inside each device.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Device> Parser { get; } = new pb::MessageParser<Device>(() => new Device());

  /// <summary>Field number for the "card_type" field.</summary>
  public const int CardTypeFieldNumber = 1;
  /// <summary>Field number for the "card_number" field.</summary>
  public const int CardNumberFieldNumber = 2;
  /// <summary>Field number for the "product_code" field.</summary>
  public const int ProductCodeFieldNumber = 3;
  /// <summary>Field number for the "serial_number" field.</summary>
  public const int SerialNumberFieldNumber = 4;
  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 5;
  /// <summary>Field number for the "protocols" field.</summary>
  public const int ProtocolsFieldNumber = 6;
  /// <summary>Field number for the "channels" field.</summary>
  public const int ChannelsFieldNumber = 7;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Devices : pb::IMessage<Devices>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for Devices. Its single repeated Items field is the payload that
  /// DeviceEventArgs carries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Devices> Parser { get; } = new pb::MessageParser<Devices>(() => new Devices());

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetDevicesRequest : pb::IMessage<GetDevicesRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The only field in GetDevicesRequest is IncludeVirtual, numbered 2, and number 1 is not
  /// assigned. A new field must not take number 1 unless it keeps the meaning that older peers give
  /// that number.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetDevicesRequest.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetDevicesRequest> Parser { get; } = new pb::MessageParser<GetDevicesRequest>(() => new GetDevicesRequest());

  /// <summary>Field number for the "include_virtual" field.</summary>
  public const int IncludeVirtualFieldNumber = 2;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetDevicesResponse : pb::IMessage<GetDevicesResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetDevicesResponse. Devices here is a repeated Device list, not
  /// the Devices wrapper message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetDevicesResponse> Parser { get; } = new pb::MessageParser<GetDevicesResponse>(() => new GetDevicesResponse());

  /// <summary>Field number for the "devices" field.</summary>
  public const int DevicesFieldNumber = 1;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetCanChannelBusSpeedsRequest : pb::IMessage<GetCanChannelBusSpeedsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The field numbering in GetCanChannelBusSpeedsRequest starts at 2, so number 1 is never
  /// assigned here. BitRate, BitRateArbitrationPhase and BitRateDataPhase are listed as their own
  /// oneof groups, which gives each one explicit presence. Leaving a rate unset is therefore
  /// distinct from sending 0.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetCanChannelBusSpeedsRequest.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetCanChannelBusSpeedsRequest> Parser { get; } = new pb::MessageParser<GetCanChannelBusSpeedsRequest>(() => new GetCanChannelBusSpeedsRequest());

  /// <summary>Field number for the "channel_number" field.</summary>
  public const int ChannelNumberFieldNumber = 2;
  /// <summary>Field number for the "bit_rate" field.</summary>
  public const int BitRateFieldNumber = 3;
  /// <summary>Field number for the "bit_rate_arbitration_phase" field.</summary>
  public const int BitRateArbitrationPhaseFieldNumber = 4;
  /// <summary>Field number for the "bit_rate_data_phase" field.</summary>
  public const int BitRateDataPhaseFieldNumber = 5;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetCanChannelBusSpeedsResponse : pb::IMessage<GetCanChannelBusSpeedsResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetCanChannelBusSpeedsResponse. Classic speeds and FD
  /// combinations come back in separate repeated fields, and either list may be empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetCanChannelBusSpeedsResponse> Parser { get; } = new pb::MessageParser<GetCanChannelBusSpeedsResponse>(() => new GetCanChannelBusSpeedsResponse());

  /// <summary>Field number for the "available_bus_speeds" field.</summary>
  public const int AvailableBusSpeedsFieldNumber = 1;
  /// <summary>Field number for the "available_bus_speeds_fd" field.</summary>
  public const int AvailableBusSpeedsFdFieldNumber = 2;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetClassicCanBusSpeedsRequest : pb::IMessage<GetClassicCanBusSpeedsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The numbering in GetClassicCanBusSpeedsRequest starts at 2, like the other request messages.
  /// BitRates is repeated, so one request can ask about several classic rates, and an empty list is
  /// a valid request.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetClassicCanBusSpeedsRequest.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetClassicCanBusSpeedsRequest> Parser { get; } = new pb::MessageParser<GetClassicCanBusSpeedsRequest>(() => new GetClassicCanBusSpeedsRequest());

  /// <summary>Field number for the "channel_number" field.</summary>
  public const int ChannelNumberFieldNumber = 2;
  /// <summary>Field number for the "bit_rates" field.</summary>
  public const int BitRatesFieldNumber = 3;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetClassicCanBusSpeedsResponse : pb::IMessage<GetClassicCanBusSpeedsResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetClassicCanBusSpeedsResponse.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetClassicCanBusSpeedsResponse> Parser { get; } = new pb::MessageParser<GetClassicCanBusSpeedsResponse>(() => new GetClassicCanBusSpeedsResponse());

  /// <summary>Field number for the "available_bus_speeds" field.</summary>
  public const int AvailableBusSpeedsFieldNumber = 1;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetCanFdBusSpeedsRequest : pb::IMessage<GetCanFdBusSpeedsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// The numbering in GetCanFdBusSpeedsRequest starts at 2. The arbitration-phase and data-phase
  /// rates are two independent repeated lists, and nothing in this type pairs them up by position.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetCanFdBusSpeedsRequest.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetCanFdBusSpeedsRequest> Parser { get; } = new pb::MessageParser<GetCanFdBusSpeedsRequest>(() => new GetCanFdBusSpeedsRequest());

  /// <summary>Field number for the "channel_number" field.</summary>
  public const int ChannelNumberFieldNumber = 2;
  /// <summary>Field number for the "bit_rates_arbitration_phase" field.</summary>
  public const int BitRatesArbitrationPhaseFieldNumber = 3;
  /// <summary>Field number for the "bit_rates_data_phase" field.</summary>
  public const int BitRatesDataPhaseFieldNumber = 4;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetCanFdBusSpeedsResponse : pb::IMessage<GetCanFdBusSpeedsResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Unknown fields are preserved across parse and serialize.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for GetCanFdBusSpeedsResponse.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GetCanFdBusSpeedsResponse> Parser { get; } = new pb::MessageParser<GetCanFdBusSpeedsResponse>(() => new GetCanFdBusSpeedsResponse());

  /// <summary>Field number for the "available_bus_speeds_fd" field.</summary>
  public const int AvailableBusSpeedsFdFieldNumber = 1;
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class DeviceEventArgs : pb::IMessage<DeviceEventArgs>
    , pb::IBufferMessage
{
  /// <summary>
  /// EventType and Devices share the EventData oneof in DeviceEventArgs. Setting another member of
  /// that oneof clears Devices, so readers should check which case is set before using the payload.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// This is the shared parser for DeviceEventArgs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DeviceEventArgs> Parser { get; } = new pb::MessageParser<DeviceEventArgs>(() => new DeviceEventArgs());

  /// <summary>Field number for the "event_type" field.</summary>
  public const int EventTypeFieldNumber = 1;
  /// <summary>Field number for the "devices" field.</summary>
  public const int DevicesFieldNumber = 2;
}

#endregion

}

#endregion Designer generated code
