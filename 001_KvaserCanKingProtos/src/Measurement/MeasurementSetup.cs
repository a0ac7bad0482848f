/*
 * Defines two protobuf messages for a measurement configuration: TargetNodeProperties holds a base
 * node, a list of connected node names and at most one of three settings kinds in a oneof, and
 * MeasurementSetup holds lists of source, data-processor and target nodes plus a language string.
 * Each message goes to and from the protobuf wire format through IBufferMessage: WriteTo and
 * MergeFrom(CodedInputStream) hand off to the stream, which calls back into InternalWriteTo and
 * InternalMergeFrom. CalculateSize has to agree byte for byte with InternalWriteTo, because the
 * library uses it to write the length prefix of a nested message. MeasurementSetup stores
 * TargetNodeProperties as its target entries, so parsing a setup parses each target through the
 * first class's parser.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class TargetNodeProperties : pb::IMessage<TargetNodeProperties>
    , pb::IBufferMessage
{

  #region Nested types
  /// <summary>
  /// Tells which member of the settings oneof is set; each nonzero value equals that member's field
  /// number, and None (0) means no settings are present.
  /// </summary>
  public enum SettingsOneofCase {
    None = 0,
    MessageLoggerSettings = 3,
    SignalLoggerSettings = 4,
    ExtensionSettings = 5,
  }

  #endregion

  /// <summary>
  /// Shared parser whose factory makes an empty instance that parsing then fills in; the Parser
  /// property exposes it.
  /// </summary>
  private static readonly pb::MessageParser<TargetNodeProperties> _parser = new pb::MessageParser<TargetNodeProperties>(() => new TargetNodeProperties());
  /// <summary>
  /// Keeps fields read from input whose tags this message does not recognise, so they survive a
  /// parse followed by a rewrite; stays null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TargetNodeProperties> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the reflection class's message list, so
    // the index 20 ties this type to that list's order.
    get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TargetNodeProperties() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TargetNodeProperties(TargetNodeProperties other) : this() {
    // Makes a deep copy: the base node and the active oneof member are cloned, not shared, so
    // later edits to the copy leave the source untouched; a null base node stays null.
    baseNode_ = other.baseNode_ != null ? other.baseNode_.Clone() : null;
    connectedNodes_ = other.connectedNodes_.Clone();
    // Only the active case is copied, through its setter, which also sets settingsCase_; when the
    // source case is None nothing is assigned and the copy's case stays None.
    switch (other.SettingsCase) {
      case SettingsOneofCase.MessageLoggerSettings:
        MessageLoggerSettings = other.MessageLoggerSettings.Clone();
        break;
      case SettingsOneofCase.SignalLoggerSettings:
        SignalLoggerSettings = other.SignalLoggerSettings.Clone();
        break;
      case SettingsOneofCase.ExtensionSettings:
        ExtensionSettings = other.ExtensionSettings.Clone();
        break;
    }

    // Unknown fields are copied as well, so the clone writes the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TargetNodeProperties Clone() {
    return new TargetNodeProperties(this);
  }

  /// <summary>Field number for the "baseNode" field.</summary>
  public const int BaseNodeFieldNumber = 1;
  /// <summary>
  /// Null means the base node is absent; it is then neither written nor counted in the size.
  /// </summary>
  private global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties baseNode_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties BaseNode {
    get { return baseNode_; }
    set {
      baseNode_ = value;
    }
  }

  /// <summary>Field number for the "connectedNodes" field.</summary>
  public const int ConnectedNodesFieldNumber = 2;
  /// <summary>
  /// Codec for connectedNodes entries; 18 is the wire tag, field number 2 shifted left three bits
  /// (16) plus wire type 2 for a length-delimited string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_connectedNodes_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// The list is readonly and never null; callers change its contents through ConnectedNodes
  /// instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<string> connectedNodes_ = new pbc::RepeatedField<string>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> ConnectedNodes {
    get { return connectedNodes_; }
  }

  /// <summary>Field number for the "messageLoggerSettings" field.</summary>
  public const int MessageLoggerSettingsFieldNumber = 3;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings MessageLoggerSettings {
    // Yields null unless this member is the active case, even when settings_ holds an object of
    // another settings type.
    get { return settingsCase_ == SettingsOneofCase.MessageLoggerSettings ? (global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings) settings_ : null; }
    set {
      // Assigning replaces whatever settings_ held, so setting this member drops the other two;
      // assigning null clears the whole oneof to None, even when a different member was active.
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.MessageLoggerSettings;
    }
  }

  /// <summary>Field number for the "signalLoggerSettings" field.</summary>
  public const int SignalLoggerSettingsFieldNumber = 4;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings SignalLoggerSettings {
    // Null unless SignalLoggerSettings is the active case.
    get { return settingsCase_ == SettingsOneofCase.SignalLoggerSettings ? (global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings) settings_ : null; }
    set {
      // Same rules as the MessageLoggerSettings setter: a value switches the oneof to this member,
      // null clears it whatever was active.
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.SignalLoggerSettings;
    }
  }

  /// <summary>Field number for the "extensionSettings" field.</summary>
  public const int ExtensionSettingsFieldNumber = 5;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings ExtensionSettings {
    // Null unless ExtensionSettings is the active case.
    get { return settingsCase_ == SettingsOneofCase.ExtensionSettings ? (global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings) settings_ : null; }
    set {
      // A value switches the oneof to this member and drops any other; null clears the oneof.
      settings_ = value;
      settingsCase_ = value == null ? SettingsOneofCase.None : SettingsOneofCase.ExtensionSettings;
    }
  }

  /// <summary>
  /// Single backing slot shared by all three oneof members; settingsCase_ records which type it
  /// holds, and each getter casts it only when the case matches.
  /// </summary>
  private object settings_;
  /// <summary>Enum of possible cases for the "settings" oneof.</summary>
  private SettingsOneofCase settingsCase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SettingsOneofCase SettingsCase {
    get { return settingsCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSettings() {
    // Resetting both the case and the slot makes all three getters return null and frees the old
    // settings object.
    settingsCase_ = SettingsOneofCase.None;
    settings_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // An argument that is not a TargetNodeProperties becomes null through the as cast and so
    // compares unequal.
    return Equals(other as TargetNodeProperties);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TargetNodeProperties other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals accepts null on either side, so two messages with no base node are equal here
    // and one null against one set is not.
    if (!object.Equals(BaseNode, other.BaseNode)) return false;
    // Repeated fields compare element by element in order, so the same names in another order make
    // the messages unequal.
    if(!connectedNodes_.Equals(other.connectedNodes_)) return false;
    if (!object.Equals(MessageLoggerSettings, other.MessageLoggerSettings)) return false;
    if (!object.Equals(SignalLoggerSettings, other.SignalLoggerSettings)) return false;
    if (!object.Equals(ExtensionSettings, other.ExtensionSettings)) return false;
    if (SettingsCase != other.SettingsCase) return false;
    // Unknown fields count too, so two messages that differ only in unrecognised input fields are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XORs the hashes of present parts onto a start value of 1, skipping absent ones, so messages
    // that Equals treats as equal also hash the same.
    int hash = 1;
    if (baseNode_ != null) hash ^= BaseNode.GetHashCode();
    hash ^= connectedNodes_.GetHashCode();
    if (settingsCase_ == SettingsOneofCase.MessageLoggerSettings) hash ^= MessageLoggerSettings.GetHashCode();
    if (settingsCase_ == SettingsOneofCase.SignalLoggerSettings) hash ^= SignalLoggerSettings.GetHashCode();
    if (settingsCase_ == SettingsOneofCase.ExtensionSettings) hash ^= ExtensionSettings.GetHashCode();
    // The case number is mixed in as well; for a message with nothing set this adds 0, leaving 1
    // XOR the empty list's hash.
    hash ^= (int) settingsCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON diagnostic text, which the DebuggerDisplay attribute on the class also shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below, which does the actual encoding.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order; tag 10 is field 1 shifted left three bits (8) plus wire
    // type 2 for an embedded message.
    if (baseNode_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(BaseNode);
    }
    // Each name gets its own tag 18 and length prefix; an empty list writes nothing.
    connectedNodes_.WriteTo(ref output, _repeated_connectedNodes_codec);
    // Only the active oneof member is written; tags 26, 34 and 42 are fields 3, 4 and 5 with wire
    // type 2.
    if (settingsCase_ == SettingsOneofCase.MessageLoggerSettings) {
      output.WriteRawTag(26);
      output.WriteMessage(MessageLoggerSettings);
    }
    if (settingsCase_ == SettingsOneofCase.SignalLoggerSettings) {
      output.WriteRawTag(34);
      output.WriteMessage(SignalLoggerSettings);
    }
    if (settingsCase_ == SettingsOneofCase.ExtensionSettings) {
      output.WriteRawTag(42);
      output.WriteMessage(ExtensionSettings);
    }
    // Unknown fields are appended last, so data this message does not understand is passed on
    // unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each present sub-message costs one tag byte plus its length-prefixed size, as every tag here
    // is below 128; a base node whose body is 5 bytes adds 1 + (1 + 5) = 7.
    int size = 0;
    if (baseNode_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseNode);
    }
    size += connectedNodes_.CalculateSize(_repeated_connectedNodes_codec);
    if (settingsCase_ == SettingsOneofCase.MessageLoggerSettings) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageLoggerSettings);
    }
    if (settingsCase_ == SettingsOneofCase.SignalLoggerSettings) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SignalLoggerSettings);
    }
    if (settingsCase_ == SettingsOneofCase.ExtensionSettings) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtensionSettings);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TargetNodeProperties other) {
    // A null source makes the merge a no-op.
    if (other == null) {
      return;
    }
    // The base node is merged field by field into the existing one, which is created only when
    // absent, instead of being replaced outright.
    if (other.baseNode_ != null) {
      if (baseNode_ == null) {
        BaseNode = new global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties();
      }
      BaseNode.MergeFrom(other.BaseNode);
    }
    // Names are appended and duplicates kept: ["a"] merged with ["a", "b"] gives ["a", "a", "b"].
    connectedNodes_.Add(other.connectedNodes_);
    // When the source has an active case, this message's matching member is created or merged
    // into; if this message held a different case, the getter returns null, so a fresh member
    // replaces and drops it. A source case of None leaves this message's settings as they were.
    switch (other.SettingsCase) {
      case SettingsOneofCase.MessageLoggerSettings:
        if (MessageLoggerSettings == null) {
          MessageLoggerSettings = new global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings();
        }
        MessageLoggerSettings.MergeFrom(other.MessageLoggerSettings);
        break;
      case SettingsOneofCase.SignalLoggerSettings:
        if (SignalLoggerSettings == null) {
          SignalLoggerSettings = new global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings();
        }
        SignalLoggerSettings.MergeFrom(other.SignalLoggerSettings);
        break;
      case SettingsOneofCase.ExtensionSettings:
        if (ExtensionSettings == null) {
          ExtensionSettings = new global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings();
        }
        ExtensionSettings.MergeFrom(other.ExtensionSettings);
        break;
    }

    // Unknown fields from both messages are combined rather than overwritten.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into the current contents without clearing them first, so parsing into a filled
    // message merges as MergeFrom(TargetNodeProperties) does.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of this nested message's length, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      // Unrecognised tags are stored, not rejected; this includes a known field number arriving
      // with another wire type, since that yields a different tag value.
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // Repeated occurrences of field 1 merge into the same base node instead of replacing it.
        if (baseNode_ == null) {
          BaseNode = new global::Kvaser.CanKing.Protos.Measurement.BaseNodeProperties();
        }
        input.ReadMessage(BaseNode);
        break;
      }
      case 18: {
        // Appends the string carried by this tag occurrence to the list.
        connectedNodes_.AddEntriesFrom(ref input, _repeated_connectedNodes_codec);
        break;
      }
      case 26: {
        // A fresh instance first takes in the current value only when the same case is active, so
        // a second occurrence merges into the first; assigning it then switches the oneof, and a
        // member of another case read earlier is discarded.
        global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings subBuilder = new global::Kvaser.CanKing.Protos.Measurement.MessageLoggerSettings();
        if (settingsCase_ == SettingsOneofCase.MessageLoggerSettings) {
          subBuilder.MergeFrom(MessageLoggerSettings);
        }
        input.ReadMessage(subBuilder);
        MessageLoggerSettings = subBuilder;
        break;
      }
      case 34: {
        // Same pattern for field 4: merge with an active value of this case, otherwise start fresh
        // and replace whatever case was set.
        global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings subBuilder = new global::Kvaser.CanKing.Protos.Measurement.SignalLoggerSettings();
        if (settingsCase_ == SettingsOneofCase.SignalLoggerSettings) {
          subBuilder.MergeFrom(SignalLoggerSettings);
        }
        input.ReadMessage(subBuilder);
        SignalLoggerSettings = subBuilder;
        break;
      }
      case 42: {
        // Same pattern for field 5, the service extension settings.
        global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings subBuilder = new global::Kvaser.CanKing.Protos.Measurement.ServiceExtensionSettings();
        if (settingsCase_ == SettingsOneofCase.ExtensionSettings) {
          subBuilder.MergeFrom(ExtensionSettings);
        }
        input.ReadMessage(subBuilder);
        ExtensionSettings = subBuilder;
        break;
      }
    }
    }
  }
}

/// <summary>
/// Settings used for a measurement.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class MeasurementSetup : pb::IMessage<MeasurementSetup>
    , pb::IBufferMessage
{

  /// <summary>
  /// Shared parser that starts each parse from an empty MeasurementSetup.
  /// </summary>
  private static readonly pb::MessageParser<MeasurementSetup> _parser = new pb::MessageParser<MeasurementSetup>(() => new MeasurementSetup());
  /// <summary>
  /// Holds unrecognised fields from parsed input; null until one arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<MeasurementSetup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor at position 21 of the same reflection class's message list.
    get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MeasurementSetup() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MeasurementSetup(MeasurementSetup other) : this() {
    // Each list is cloned, so adding or removing entries on the copy does not touch the source;
    // the language string needs no copy as strings are immutable.
    sources_ = other.sources_.Clone();
    dataProcessors_ = other.dataProcessors_.Clone();
    targets_ = other.targets_.Clone();
    language_ = other.language_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public MeasurementSetup Clone() {
    return new MeasurementSetup(this);
  }

  /// <summary>Field number for the "sources" field.</summary>
  public const int SourcesFieldNumber = 1;
  /// <summary>
  /// Codec for source entries: tag 10 is field 1 with wire type 2, and each entry is parsed with
  /// SourceNodeProperties.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties> _repeated_sources_codec
      = pb::FieldCodec.ForMessage(10, global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties.Parser);
  /// <summary>
  /// Readonly and never null; entries change through Sources.
  /// </summary>
  private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties> sources_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.SourceNodeProperties> Sources {
    get { return sources_; }
  }

  /// <summary>Field number for the "dataProcessors" field.</summary>
  public const int DataProcessorsFieldNumber = 2;
  /// <summary>
  /// Tag 18 marks field 2, data-processor entries parsed by their own message parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties> _repeated_dataProcessors_codec
      = pb::FieldCodec.ForMessage(18, global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties.Parser);
  private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties> dataProcessors_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.DataProcessorNodeProperties> DataProcessors {
    get { return dataProcessors_; }
  }

  /// <summary>Field number for the "targets" field.</summary>
  public const int TargetsFieldNumber = 3;
  /// <summary>
  /// Tag 26 marks field 3; each target entry is parsed through TargetNodeProperties.Parser and so
  /// follows that class's oneof rules.
  /// </summary>
  private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties> _repeated_targets_codec
      = pb::FieldCodec.ForMessage(26, global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties.Parser);
  private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties> targets_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TargetNodeProperties> Targets {
    get { return targets_; }
  }

  /// <summary>Field number for the "language" field.</summary>
  public const int LanguageFieldNumber = 4;
  /// <summary>
  /// An empty string stands for an unset language and is what a fresh message holds.
  /// </summary>
  private string language_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Language {
    get { return language_; }
    set {
      // CheckNotNull throws on null, keeping language_ non-null, which the Length checks in this
      // class depend on.
      language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as MeasurementSetup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(MeasurementSetup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The three lists compare element by element in order, using each entry's own Equals.
    if(!sources_.Equals(other.sources_)) return false;
    if(!dataProcessors_.Equals(other.dataProcessors_)) return false;
    if(!targets_.Equals(other.targets_)) return false;
    if (Language != other.Language) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= sources_.GetHashCode();
    hash ^= dataProcessors_.GetHashCode();
    hash ^= targets_.GetHashCode();
    // An empty language is left out of the hash, matching how it is left out of the output.
    if (Language.Length != 0) hash ^= Language.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each list writes its entries in order, each with its own tag and length; empty lists write
    // nothing.
    sources_.WriteTo(ref output, _repeated_sources_codec);
    dataProcessors_.WriteTo(ref output, _repeated_dataProcessors_codec);
    targets_.WriteTo(ref output, _repeated_targets_codec);
    // Only a non-empty language is written, with tag 34 for field 4 as a length-delimited string,
    // so empty and unset read back the same.
    if (Language.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Language);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += sources_.CalculateSize(_repeated_sources_codec);
    size += dataProcessors_.CalculateSize(_repeated_dataProcessors_codec);
    size += targets_.CalculateSize(_repeated_targets_codec);
    if (Language.Length != 0) {
      // A language of "abc" adds 1 tag byte + 1 length byte + 3 bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(MeasurementSetup other) {
    if (other == null) {
      return;
    }
    // The source's entries are appended after this message's entries, not matched or replaced.
    sources_.Add(other.sources_);
    dataProcessors_.Add(other.dataProcessors_);
    targets_.Add(other.targets_);
    // A non-empty source language overwrites this one; an empty one leaves it as is, so a merge
    // can never clear the language.
    if (other.Language.Length != 0) {
      Language = other.Language;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parses into the existing contents, so lists keep their entries and gain the parsed ones.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Loops until ReadTag returns 0 at the end of the input or of the enclosing length.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unknown tags are kept for a later rewrite instead of failing the parse.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // Each tag occurrence carries one source entry, appended to the list.
        sources_.AddEntriesFrom(ref input, _repeated_sources_codec);
        break;
      }
      case 18: {
        dataProcessors_.AddEntriesFrom(ref input, _repeated_dataProcessors_codec);
        break;
      }
      case 26: {
        // Each target entry is read through TargetNodeProperties.InternalMergeFrom above.
        targets_.AddEntriesFrom(ref input, _repeated_targets_codec);
        break;
      }
      case 34: {
        // When the field appears more than once, the last value read wins.
        Language = input.ReadString();
        break;
      }
    }
    }
  }
}

#endregion

}

#endregion Designer generated code
