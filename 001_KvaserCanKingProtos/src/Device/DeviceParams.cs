#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Device {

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
