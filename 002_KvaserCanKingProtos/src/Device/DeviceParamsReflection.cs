#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Device {

  /// <summary>Holder for reflection information generated from device_params.proto</summary>
  public static class DeviceParamsReflection {

    #region Descriptor
    /// <summary>File descriptor for device_params.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime finishes the static constructor before this getter can run, so the value is
      // already built on first access. If construction throws, for example on malformed base64 or
      // a type table that does not match the descriptor, the type initializer fails. Every later
      // access then throws TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and never reassigned in this class. It
    /// holds the fully linked descriptor, including the types resolved from the dependency
    /// descriptor, so every caller sees the same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain before the first use of this class. The order inside
    /// matters. The bytes must be decoded before FromGeneratedCode can parse them. Reading
    /// CommonParamsReflection.Descriptor in the argument list runs that class's own static
    /// initialization first, so its descriptor exists when fields here that refer to types declared
    /// there are linked.
    /// </summary>
    static DeviceParamsReflection() {
      // The blob is split into many short literals and joined with string.Concat before decoding.
      // Only the joined text has to be valid base64, because a single piece may end partway
      // through a four-character group. The decoded bytes are the serialized file descriptor that
      // FromGeneratedCode parses. A corrupted piece makes FromBase64String throw FormatException
      // here, inside type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNkZXZpY2VfcGFyYW1zLnByb3RvEgxkZXZpY2VwYXJhbXMaE2NvbW1vbl9w",
            "YXJhbXMucHJvdG8iaAoMQ2FuQnVzUGFyYW1zEgoKAnRxGAEgASgFEg4KBnBo",
            "YXNlMRgCIAEoBRIOCgZwaGFzZTIYAyABKAUSCwoDc2p3GAQgASgFEgwKBHBy",
            "b3AYBSABKAUSEQoJcHJlc2NhbGVyGAYgASgFIusBChFDYW5CdXNQYXJhbUxp",
            "bWl0cxIzCg9hcmJpdHJhdGlvbl9taW4YASABKAsyGi5kZXZpY2VwYXJhbXMu",
            "Q2FuQnVzUGFyYW1zEjMKD2FyYml0cmF0aW9uX21heBgCIAEoCzIaLmRldmlj",
            "ZXBhcmFtcy5DYW5CdXNQYXJhbXMSLAoIZGF0YV9taW4YAyABKAsyGi5kZXZp",
            "Y2VwYXJhbXMuQ2FuQnVzUGFyYW1zEiwKCGRhdGFfbWF4GAQgASgLMhouZGV2",
            "aWNlcGFyYW1zLkNhbkJ1c1BhcmFtcxIQCghpc192YWxpZBgFIAEoCCKvAQoP",
            "Q2FuQnVzU3BlZWRJbmZvEhAKCGJpdF9yYXRlGAEgASgFEhcKD2FjdHVhbF9i",
            "aXRfcmF0ZRgCIAEoBRIWCg5iaXRfcmF0ZV9lcnJvchgDIAEoARIUCgxzYW1w",
            "bGVfcG9pbnQYBCABKAESEwoLZGVzY3JpcHRpb24YBSABKAkSLgoKYnVzX3Bh",
            "cmFtcxgGIAEoCzIaLmRldmljZXBhcmFtcy5DYW5CdXNQYXJhbXMigAEKEUNh",
            "bkZEQnVzU3BlZWRJbmZvEhAKCGJpdF9yYXRlGAEgASgFEhQKDHNhbXBsZV9w",
            "b2ludBgCIAEoARITCgtkZXNjcmlwdGlvbhgDIAEoCRIuCgpidXNfcGFyYW1z",
            "GAQgASgLMhouZGV2aWNlcGFyYW1zLkNhbkJ1c1BhcmFtcyKUAQoYQ2FuRkRC",
            "dXNTcGVlZENvbWJpbmF0aW9uEj4KFWFyYml0cmF0aW9uX2J1c19zcGVlZBgB",
            "IAEoCzIfLmRldmljZXBhcmFtcy5DYW5GREJ1c1NwZWVkSW5mbxI4Cg9kYXRh",
            "X2J1c19zcGVlZHMYAiADKAsyHy5kZXZpY2VwYXJhbXMuQ2FuRkRCdXNTcGVl",
            "ZEluZm8isQEKEkNhbkNoYW5uZWxDYXBhY2l0eRI5ChBidXNfcGFyYW1fbGlt",
            "aXRzGAEgASgLMh8uZGV2aWNlcGFyYW1zLkNhbkJ1c1BhcmFtTGltaXRzEjEK",
            "DGNoYW5uZWxfY2FwcxgCIAMoDjIbLmRldmljZXBhcmFtcy5DYW5DaGFubmVs",
            "Q2FwEhQKDG1heF9iaXRfcmF0ZRgDIAEoBRIXCg9jbG9ja19mcmVxdWVuY3kY",
            "BCABKAEi2wEKB0NoYW5uZWwSFgoOY2hhbm5lbF9udW1iZXIYASABKAUSIAoY",
            "Y2hhbm5lbF9udW1iZXJfb25fZGV2aWNlGAIgASgFEgwKBG5hbWUYAyABKAkS",
            "KgoJcHJvdG9jb2xzGAQgAygOMhcuZGV2aWNlcGFyYW1zLlByb3RvY29scxJD",
            "ChRjYW5fY2hhbm5lbF9jYXBhY2l0eRgFIAEoCzIgLmRldmljZXBhcmFtcy5D",
            "YW5DaGFubmVsQ2FwYWNpdHlIAIgBAUIXChVfY2FuX2NoYW5uZWxfY2FwYWNp",
            "dHkiwAEKBkRldmljZRIRCgljYXJkX3R5cGUYASABKAUSEwoLY2FyZF9udW1i",
            "ZXIYAiABKAUSFAoMcHJvZHVjdF9jb2RlGAMgASgJEhUKDXNlcmlhbF9udW1i",
            "ZXIYBCABKAkSDAoEbmFtZRgFIAEoCRIqCglwcm90b2NvbHMYBiADKA4yFy5k",
            "ZXZpY2VwYXJhbXMuUHJvdG9jb2xzEicKCGNoYW5uZWxzGAcgAygLMhUuZGV2",
            "aWNlcGFyYW1zLkNoYW5uZWwiLgoHRGV2aWNlcxIjCgVpdGVtcxgBIAMoCzIU",
            "LmRldmljZXBhcmFtcy5EZXZpY2UiXwoRR2V0RGV2aWNlc1JlcXVlc3QSMQoL",
            "cHJlZmVyZW5jZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5j",
            "ZXMSFwoPaW5jbHVkZV92aXJ0dWFsGAIgASgIIjsKEkdldERldmljZXNSZXNw",
            "b25zZRIlCgdkZXZpY2VzGAEgAygLMhQuZGV2aWNlcGFyYW1zLkRldmljZSKQ",
            "AgodR2V0Q2FuQ2hhbm5lbEJ1c1NwZWVkc1JlcXVlc3QSMQoLcHJlZmVyZW5j",
            "ZXMYASABKAsyHC5jb21tb25wYXJhbXMuQXBpUHJlZmVyZW5jZXMSFgoOY2hh",
            "bm5lbF9udW1iZXIYAiABKAUSFQoIYml0X3JhdGUYAyABKAVIAIgBARInChpi",
            "aXRfcmF0ZV9hcmJpdHJhdGlvbl9waGFzZRgEIAEoBUgBiAEBEiAKE2JpdF9y",
            "YXRlX2RhdGFfcGhhc2UYBSABKAVIAogBAUILCglfYml0X3JhdGVCHQobX2Jp",
            "dF9yYXRlX2FyYml0cmF0aW9uX3BoYXNlQhYKFF9iaXRfcmF0ZV9kYXRhX3Bo",
            "YXNlIqYBCh5HZXRDYW5DaGFubmVsQnVzU3BlZWRzUmVzcG9uc2USOwoUYXZh",
            "aWxhYmxlX2J1c19zcGVlZHMYASADKAsyHS5kZXZpY2VwYXJhbXMuQ2FuQnVz",
            "U3BlZWRJbmZvEkcKF2F2YWlsYWJsZV9idXNfc3BlZWRzX2ZkGAIgAygLMiYu",
            "ZGV2aWNlcGFyYW1zLkNhbkZEQnVzU3BlZWRDb21iaW5hdGlvbiJ9Ch1HZXRD",
            "bGFzc2ljQ2FuQnVzU3BlZWRzUmVxdWVzdBIxCgtwcmVmZXJlbmNlcxgBIAEo",
            "CzIcLmNvbW1vbnBhcmFtcy5BcGlQcmVmZXJlbmNlcxIWCg5jaGFubmVsX251",
            "bWJlchgCIAEoBRIRCgliaXRfcmF0ZXMYAyADKAUiXQoeR2V0Q2xhc3NpY0Nh",
            "bkJ1c1NwZWVkc1Jlc3BvbnNlEjsKFGF2YWlsYWJsZV9idXNfc3BlZWRzGAEg",
            "AygLMh0uZGV2aWNlcGFyYW1zLkNhbkJ1c1NwZWVkSW5mbyKoAQoYR2V0Q2Fu",
            "RmRCdXNTcGVlZHNSZXF1ZXN0EjEKC3ByZWZlcmVuY2VzGAEgASgLMhwuY29t",
            "bW9ucGFyYW1zLkFwaVByZWZlcmVuY2VzEhYKDmNoYW5uZWxfbnVtYmVyGAIg",
            "ASgFEiMKG2JpdF9yYXRlc19hcmJpdHJhdGlvbl9waGFzZRgDIAMoBRIcChRi",
            "aXRfcmF0ZXNfZGF0YV9waGFzZRgEIAMoBSJkChlHZXRDYW5GZEJ1c1NwZWVk",
            "c1Jlc3BvbnNlEkcKF2F2YWlsYWJsZV9idXNfc3BlZWRzX2ZkGAEgAygLMiYu",
            "ZGV2aWNlcGFyYW1zLkNhbkZEQnVzU3BlZWRDb21iaW5hdGlvbiJ4Cg9EZXZp",
            "Y2VFdmVudEFyZ3MSLQoKZXZlbnRfdHlwZRgBIAEoDjIZLmRldmljZXBhcmFt",
            "cy5EZXZpY2VFdmVudBIoCgdkZXZpY2VzGAIgASgLMhUuZGV2aWNlcGFyYW1z",
            "LkRldmljZXNIAEIMCgpldmVudF9kYXRhKsAFCg1DYW5DaGFubmVsQ2FwEh8K",
            "G0NBTl9DSEFOTkVMX0NBUF9VTlNQRUNJRklFRBAAEiAKHENBTl9DSEFOTkVM",
            "X0NBUF9FWFRFTkRFRF9DQU4QARIiCh5DQU5fQ0hBTk5FTF9DQVBfQlVTX1NU",
            "QVRJU1RJQ1MQAhIiCh5DQU5fQ0hBTk5FTF9DQVBfRVJST1JfQ09VTlRFUlMQ",
            "AxIiCh5DQU5fQ0hBTk5FTF9DQVBfR0VORVJBVEVfRVJST1IQBBIlCiFDQU5f",
            "Q0hBTk5FTF9DQVBfR0VORVJBVEVfT1ZFUkxPQUQQBRIdChlDQU5fQ0hBTk5F",
            "TF9DQVBfVFhSRVFVRVNUEAYSIQodQ0FOX0NIQU5ORUxfQ0FQX1RYQUNLTk9X",
            "TEVER0UQBxIbChdDQU5fQ0hBTk5FTF9DQVBfVklSVFVBTBAIEh0KGUNBTl9D",
            "SEFOTkVMX0NBUF9TSU1VTEFURUQQCRIaChZDQU5fQ0hBTk5FTF9DQVBfQ0FO",
            "X0ZEEAoSIQodQ0FOX0NIQU5ORUxfQ0FQX0NBTl9GRF9OT05JU08QCxIfChtD",
            "QU5fQ0hBTk5FTF9DQVBfU0lMRU5UX01PREUQDBIfChtDQU5fQ0hBTk5FTF9D",
            "QVBfU0lOR0xFX1NIT1QQDRIaChZDQU5fQ0hBTk5FTF9DQVBfTE9HR0VSEA4S",
            "IQodQ0FOX0NIQU5ORUxfQ0FQX1JFTU9URV9BQ0NFU1MQDxIaChZDQU5fQ0hB",
            "Tk5FTF9DQVBfU0NSSVBUEBASHgoaQ0FOX0NIQU5ORUxfQ0FQX0xJTl9IWUJS",
            "SUQQERIaChZDQU5fQ0hBTk5FTF9DQVBfSU9fQVBJEBISHgoaQ0FOX0NIQU5O",
            "RUxfQ0FQX0NBTlRFR1JJVFkQExIjCh9DQU5fQ0hBTk5FTF9DQVBfRVhfQlVT",
            "UEFSQU1TX1RREBQqTAoJUHJvdG9jb2xzEhkKFVBST1RPQ09MU19VTlNQRUNJ",
            "RklFRBAAEhEKDVBST1RPQ09MU19DQU4QARIRCg1QUk9UT0NPTFNfTElOEAIq",
            "TQoLRGV2aWNlRXZlbnQSHAoYREVWSUNFX0VWRU5UX1VOU1BFQ0lGSUVEEAAS",
            "IAocREVWSUNFX0VWRU5UX0RFVklDRVNfQ0hBTkdFRBABQh+qAhxLdmFzZXIu",
            "Q2FuS2luZy5Qcm90b3MuRGV2aWNlYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Kvaser.CanKing.Protos.Common.CommonParamsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.CanKing.Protos.Device.CanChannelCap), typeof(global::Kvaser.CanKing.Protos.Device.Protocols), typeof(global::Kvaser.CanKing.Protos.Device.DeviceEvent), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusParams), global::Kvaser.CanKing.Protos.Device.CanBusParams.Parser, new[]{ "Tq", "Phase1", "Phase2", "Sjw", "Prop", "Prescaler" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusParamLimits), global::Kvaser.CanKing.Protos.Device.CanBusParamLimits.Parser, new[]{ "ArbitrationMin", "ArbitrationMax", "DataMin", "DataMax", "IsValid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanBusSpeedInfo), global::Kvaser.CanKing.Protos.Device.CanBusSpeedInfo.Parser, new[]{ "BitRate", "ActualBitRate", "BitRateError", "SamplePoint", "Description", "BusParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedInfo), global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedInfo.Parser, new[]{ "BitRate", "SamplePoint", "Description", "BusParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedCombination), global::Kvaser.CanKing.Protos.Device.CanFDBusSpeedCombination.Parser, new[]{ "ArbitrationBusSpeed", "DataBusSpeeds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.CanChannelCapacity), global::Kvaser.CanKing.Protos.Device.CanChannelCapacity.Parser, new[]{ "BusParamLimits", "ChannelCaps", "MaxBitRate", "ClockFrequency" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Channel), global::Kvaser.CanKing.Protos.Device.Channel.Parser, new[]{ "ChannelNumber", "ChannelNumberOnDevice", "Name", "Protocols", "CanChannelCapacity" }, new[]{ "CanChannelCapacity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Device), global::Kvaser.CanKing.Protos.Device.Device.Parser, new[]{ "CardType", "CardNumber", "ProductCode", "SerialNumber", "Name", "Protocols", "Channels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.Devices), global::Kvaser.CanKing.Protos.Device.Devices.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetDevicesRequest), global::Kvaser.CanKing.Protos.Device.GetDevicesRequest.Parser, new[]{ "Preferences", "IncludeVirtual" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetDevicesResponse), global::Kvaser.CanKing.Protos.Device.GetDevicesResponse.Parser, new[]{ "Devices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsRequest.Parser, new[]{ "Preferences", "ChannelNumber", "BitRate", "BitRateArbitrationPhase", "BitRateDataPhase" }, new[]{ "BitRate", "BitRateArbitrationPhase", "BitRateDataPhase" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetCanChannelBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeeds", "AvailableBusSpeedsFd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsRequest.Parser, new[]{ "Preferences", "ChannelNumber", "BitRates" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetClassicCanBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeeds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsRequest), global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsRequest.Parser, new[]{ "Preferences", "ChannelNumber", "BitRatesArbitrationPhase", "BitRatesDataPhase" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsResponse), global::Kvaser.CanKing.Protos.Device.GetCanFdBusSpeedsResponse.Parser, new[]{ "AvailableBusSpeedsFd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.CanKing.Protos.Device.DeviceEventArgs), global::Kvaser.CanKing.Protos.Device.DeviceEventArgs.Parser, new[]{ "EventType", "Devices" }, new[]{ "EventData" }, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
