/*
 * Holds one frame record as a Protocol Buffers message and converts it to and from the protobuf
 * wire format using the Google.Protobuf runtime. Values sit in private backing fields behind
 * properties. The string setters reject null, one bit mask records presence for the two optional
 * numbers, and null records presence for the three optional strings. CanFrameFlags and
 * LinFrameFlags share one slot, so at most one of them is set at a time. Writing and sizing emit
 * fields in ascending field-number order. Parsing and MergeFrom fold input into the existing
 * instance rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Frame {

  #region Messages
  /// <summary>
  /// Message type for a single frame; it implements IBufferMessage so the runtime can write and
  /// parse it directly through span-based contexts.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Frame : pb::IMessage<Frame>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory hands out a fresh empty Frame for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Frame> _parser = new pb::MessageParser<Frame>(() => new Frame());
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Frame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the reflection class's message list; reordering
      // messages in the schema changes which index this must use.
      get { return global::Kvaser.CanKing.Protos.Frame.FrameParamsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Frame() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Frame(Frame other) : this() {
      // Copies presence bits first so optional numeric fields keep their set or unset state in the
      // copy.
      _hasBits0 = other._hasBits0;
      sourceId_ = other.sourceId_;
      // Strings are immutable in .NET, so sharing the reference is enough; null in the optional
      // string fields is copied as-is and the clone keeps them unset.
      sourceName_ = other.sourceName_;
      streamId_ = other.streamId_;
      id_ = other.id_;
      messageName_ = other.messageName_;
      // Repeated and map fields are cloned so that adding to the copy's lists does not touch the
      // source.
      data_ = other.data_.Clone();
      tx_ = other.tx_;
      dlc_ = other.dlc_;
      hashCode_ = other.hashCode_;
      properties_ = other.properties_.Clone();
      signalValues_ = other.signalValues_.Clone();
      timeUs_ = other.timeUs_;
      deltaTimeUs_ = other.deltaTimeUs_;
      fixedPosIdentifier_ = other.fixedPosIdentifier_;
      protocol_ = other.protocol_;
      muxValue_ = other.muxValue_;
      matchedMessageQualifiedName_ = other.matchedMessageQualifiedName_;
      // Only the active member of the flags slot is cloned through its setter, which also sets the
      // case; if no member is active the clone stays at None.
      switch (other.FlagsCase) {
        case FlagsOneofCase.CanFrameFlags:
          CanFrameFlags = other.CanFrameFlags.Clone();
          break;
        case FlagsOneofCase.LinFrameFlags:
          LinFrameFlags = other.LinFrameFlags.Clone();
          break;
      }

      // Unknown fields read from newer schemas are carried over, so a clone re-serializes them
      // unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Frame Clone() {
      return new Frame(this);
    }

    /// <summary>
    /// Presence mask: bit 1 marks DeltaTimeUs as set and bit 2 marks MuxValue as set; the other
    /// fields in this message do not use it.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Plain string fields start as empty strings and never hold null, which lets the writer test
    /// Length without a null check.
    /// </summary>
    private string sourceId_ = "";
    private string sourceName_ = "";
    private string streamId_ = "";

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int SourceIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceId {
      get { return sourceId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so an empty string is the way to
        // clear this field.
        sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "source_name" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int SourceNameFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceName {
      get { return sourceName_; }
      set {
        sourceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "stream_id" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int StreamIdFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StreamId {
      get { return streamId_; }
      set {
        streamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int IdFieldNumber = 4;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "message_name" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int MessageNameFieldNumber = 5;
    private string messageName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MessageName {
      get { return messageName_; }
      set {
        messageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int DataFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2), so the numbers are written packed
    /// into one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_data_codec
        = pb::FieldCodec.ForUInt32(50);
    /// <summary>
    /// Read-only list with no setter; callers change its contents in place, and Clone or MergeFrom
    /// copy or append entries.
    /// </summary>
    private readonly pbc::RepeatedField<uint> data_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> Data {
      get { return data_; }
    }

    /// <summary>Field number for the "Tx" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int TxFieldNumber = 8;
    private bool tx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Tx {
      get { return tx_; }
      set {
        tx_ = value;
      }
    }

    /// <summary>Field number for the "Dlc" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int DlcFieldNumber = 9;
    private int dlc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Dlc {
      get { return dlc_; }
      set {
        dlc_ = value;
      }
    }

    /// <summary>Field number for the "HashCode" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int HashCodeFieldNumber = 10;
    private int hashCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HashCode {
      get { return hashCode_; }
      set {
        hashCode_ = value;
      }
    }

    /// <summary>Field number for the "Properties" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int PropertiesFieldNumber = 11;
    /// <summary>
    /// Each map entry is written as a nested record under tag 90 (field 11, wire type 2), with the
    /// key under tag 10 and the value message under tag 18 inside it.
    /// </summary>
    private static readonly pbc::MapField<string, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue>.Codec _map_properties_codec
        = new pbc::MapField<string, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue.Parser), 90);
    private readonly pbc::MapField<string, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue> properties_ = new pbc::MapField<string, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, global::Kvaser.CanKing.Protos.Frame.FramePropertyValue> Properties {
      get { return properties_; }
    }

    /// <summary>Field number for the "SignalValues" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int SignalValuesFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2; every SignalValue is written as its own
    /// length-delimited record, not packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Frame.SignalValue> _repeated_signalValues_codec
        = pb::FieldCodec.ForMessage(98, global::Kvaser.CanKing.Protos.Frame.SignalValue.Parser);
    private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue> signalValues_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue> SignalValues {
      get { return signalValues_; }
    }

    /// <summary>Field number for the "CanFrameFlags" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int CanFrameFlagsFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Kvaser.CanKing.Protos.Frame.CanFrameFlags CanFrameFlags {
      // Returns null whenever the shared slot holds the other flags type or nothing, so callers
      // never see a wrongly typed cast.
      get { return flagsCase_ == FlagsOneofCase.CanFrameFlags ? (global::Kvaser.CanKing.Protos.Frame.CanFrameFlags) flags_ : null; }
      set {
        flags_ = value;
        // Assigning null here clears the whole slot to None, even if that is done to clear the
        // other member.
        flagsCase_ = value == null ? FlagsOneofCase.None : FlagsOneofCase.CanFrameFlags;
      }
    }

    /// <summary>Field number for the "LinFrameFlags" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int LinFrameFlagsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Kvaser.CanKing.Protos.Frame.LinFrameFlags LinFrameFlags {
      get { return flagsCase_ == FlagsOneofCase.LinFrameFlags ? (global::Kvaser.CanKing.Protos.Frame.LinFrameFlags) flags_ : null; }
      set {
        flags_ = value;
        flagsCase_ = value == null ? FlagsOneofCase.None : FlagsOneofCase.LinFrameFlags;
      }
    }

    /// <summary>Field number for the "TimeUs" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int TimeUsFieldNumber = 19;
    private ulong timeUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TimeUs {
      get { return timeUs_; }
      set {
        timeUs_ = value;
      }
    }

    /// <summary>Field number for the "DeltaTimeUs" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int DeltaTimeUsFieldNumber = 15;
    /// <summary>
    /// Value the getter reports while the field is unset.
    /// </summary>
    private static readonly ulong DeltaTimeUsDefaultValue = 0UL;

    private ulong deltaTimeUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong DeltaTimeUs {
      // Reads go through the presence bit, so after ClearDeltaTimeUs the getter returns 0 even
      // though the old value stays in the backing field.
      get { if ((_hasBits0 & 1) != 0) { return deltaTimeUs_; } else { return DeltaTimeUsDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0, so an explicit 0 is still written
        // out by the serializer.
        _hasBits0 |= 1;
        deltaTimeUs_ = value;
      }
    }
    /// <summary>Gets whether the "DeltaTimeUs" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeltaTimeUs {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "DeltaTimeUs" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeltaTimeUs() {
      // Clears only the bit; the stale value stays in deltaTimeUs_ and is hidden by the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "FixedPosIdentifier" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int FixedPosIdentifierFieldNumber = 16;
    private static readonly string FixedPosIdentifierDefaultValue = "";

    /// <summary>
    /// Null here means unset; unlike the plain strings, this field has no empty-string initializer.
    /// </summary>
    private string fixedPosIdentifier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FixedPosIdentifier {
      // Unset reads as the empty string, so callers cannot tell unset from an explicit empty value
      // without HasFixedPosIdentifier.
      get { return fixedPosIdentifier_ ?? FixedPosIdentifierDefaultValue; }
      set {
        fixedPosIdentifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "FixedPosIdentifier" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFixedPosIdentifier {
      get { return fixedPosIdentifier_ != null; }
    }
    /// <summary>Clears the value of the "FixedPosIdentifier" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFixedPosIdentifier() {
      fixedPosIdentifier_ = null;
    }

    /// <summary>Field number for the "Protocol" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int ProtocolFieldNumber = 17;
    private static readonly string ProtocolDefaultValue = "";

    /// <summary>
    /// Same null-means-unset scheme as FixedPosIdentifier.
    /// </summary>
    private string protocol_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Protocol {
      get { return protocol_ ?? ProtocolDefaultValue; }
      set {
        protocol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "Protocol" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasProtocol {
      get { return protocol_ != null; }
    }
    /// <summary>Clears the value of the "Protocol" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearProtocol() {
      protocol_ = null;
    }

    /// <summary>Field number for the "MuxValue" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int MuxValueFieldNumber = 18;
    private static readonly int MuxValueDefaultValue = 0;

    private int muxValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MuxValue {
      // Same pattern as DeltaTimeUs but on bit 2 of the mask: unset reads as 0.
      get { if ((_hasBits0 & 2) != 0) { return muxValue_; } else { return MuxValueDefaultValue; } }
      set {
        _hasBits0 |= 2;
        muxValue_ = value;
      }
    }
    /// <summary>Gets whether the "MuxValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMuxValue {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "MuxValue" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMuxValue() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "MatchedMessageQualifiedName" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int MatchedMessageQualifiedNameFieldNumber = 20;
    private static readonly string MatchedMessageQualifiedNameDefaultValue = "";

    /// <summary>
    /// Null means unset; setting an empty string makes HasMatchedMessageQualifiedName true and the
    /// field is then written.
    /// </summary>
    private string matchedMessageQualifiedName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MatchedMessageQualifiedName {
      get { return matchedMessageQualifiedName_ ?? MatchedMessageQualifiedNameDefaultValue; }
      set {
        matchedMessageQualifiedName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "MatchedMessageQualifiedName" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMatchedMessageQualifiedName {
      get { return matchedMessageQualifiedName_ != null; }
    }
    /// <summary>Clears the value of the "MatchedMessageQualifiedName" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMatchedMessageQualifiedName() {
      matchedMessageQualifiedName_ = null;
    }

    /// <summary>
    /// Single storage slot for whichever flags message is active; flagsCase_ records which type it
    /// holds.
    /// </summary>
    private object flags_;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enum FlagsOneofCase {
      None = 0,
      CanFrameFlags = 13,
      LinFrameFlags = 14,
    }
    private FlagsOneofCase flagsCase_ = FlagsOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FlagsOneofCase FlagsCase {
      get { return flagsCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFlags() {
      // Resets both the case and the stored object, so neither flags getter returns a value
      // afterwards.
      flagsCase_ = FlagsOneofCase.None;
      flags_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-Frame argument becomes null through the as cast and so compares unequal.
      return Equals(other as Frame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Frame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so an optional field that is unset equals one
      // explicitly set to its default; presence itself is not compared.
      if (SourceId != other.SourceId) return false;
      if (SourceName != other.SourceName) return false;
      if (StreamId != other.StreamId) return false;
      if (Id != other.Id) return false;
      if (MessageName != other.MessageName) return false;
      // RepeatedField equality compares element by element in order, so the same values in a
      // different order are unequal.
      if(!data_.Equals(other.data_)) return false;
      if (Tx != other.Tx) return false;
      if (Dlc != other.Dlc) return false;
      if (HashCode != other.HashCode) return false;
      if (!Properties.Equals(other.Properties)) return false;
      if(!signalValues_.Equals(other.signalValues_)) return false;
      // Both getters return null unless their case is active, so these two checks together compare
      // the shared flags slot by content.
      if (!object.Equals(CanFrameFlags, other.CanFrameFlags)) return false;
      if (!object.Equals(LinFrameFlags, other.LinFrameFlags)) return false;
      if (TimeUs != other.TimeUs) return false;
      if (DeltaTimeUs != other.DeltaTimeUs) return false;
      if (FixedPosIdentifier != other.FixedPosIdentifier) return false;
      if (Protocol != other.Protocol) return false;
      if (MuxValue != other.MuxValue) return false;
      if (MatchedMessageQualifiedName != other.MatchedMessageQualifiedName) return false;
      if (FlagsCase != other.FlagsCase) return false;
      // Unknown fields take part in equality, so two frames parsed from bytes carrying different
      // unknown data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that holds a non-default value, so an empty
      // Frame hashes to 1 plus any unknown-field contribution.
      int hash = 1;
      if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
      if (SourceName.Length != 0) hash ^= SourceName.GetHashCode();
      if (StreamId.Length != 0) hash ^= StreamId.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MessageName.Length != 0) hash ^= MessageName.GetHashCode();
      // Collections always contribute, even when empty, because their hashes come from their
      // contents.
      hash ^= data_.GetHashCode();
      if (Tx != false) hash ^= Tx.GetHashCode();
      if (Dlc != 0) hash ^= Dlc.GetHashCode();
      if (HashCode != 0) hash ^= HashCode.GetHashCode();
      hash ^= Properties.GetHashCode();
      hash ^= signalValues_.GetHashCode();
      if (flagsCase_ == FlagsOneofCase.CanFrameFlags) hash ^= CanFrameFlags.GetHashCode();
      if (flagsCase_ == FlagsOneofCase.LinFrameFlags) hash ^= LinFrameFlags.GetHashCode();
      if (TimeUs != 0UL) hash ^= TimeUs.GetHashCode();
      if (HasDeltaTimeUs) hash ^= DeltaTimeUs.GetHashCode();
      if (HasFixedPosIdentifier) hash ^= FixedPosIdentifier.GetHashCode();
      if (HasProtocol) hash ^= Protocol.GetHashCode();
      if (HasMuxValue) hash ^= MuxValue.GetHashCode();
      if (HasMatchedMessageQualifiedName) hash ^= MatchedMessageQualifiedName.GetHashCode();
      // Mixes in the active case number, 13 or 14, so the two flags types hash apart even with
      // equal content.
      hash ^= (int) flagsCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON rendering for diagnostics and the debugger display attribute on the class,
      // not for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sends control back into InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is field number << 3 | wire type; for example, 10 is field 1 with wire type
      // 2 for a length-prefixed string, and fields holding defaults are skipped.
      if (SourceId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SourceId);
      }
      if (SourceName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SourceName);
      }
      if (StreamId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(StreamId);
      }
      if (Id != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Id);
      }
      if (MessageName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MessageName);
      }
      // Writes nothing when the list is empty; otherwise it emits one packed block under tag 50.
      data_.WriteTo(ref output, _repeated_data_codec);
      if (Tx != false) {
        output.WriteRawTag(64);
        output.WriteBool(Tx);
      }
      if (Dlc != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Dlc);
      }
      if (HashCode != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(HashCode);
      }
      // One entry record per key under tag 90; an empty map writes nothing.
      properties_.WriteTo(ref output, _map_properties_codec);
      signalValues_.WriteTo(ref output, _repeated_signalValues_codec);
      // Only the active flags member is written; a message with no case set carries neither tag
      // 106 nor 114.
      if (flagsCase_ == FlagsOneofCase.CanFrameFlags) {
        output.WriteRawTag(106);
        output.WriteMessage(CanFrameFlags);
      }
      if (flagsCase_ == FlagsOneofCase.LinFrameFlags) {
        output.WriteRawTag(114);
        output.WriteMessage(LinFrameFlags);
      }
      if (HasDeltaTimeUs) {
        // Tag 120 is field 15 with wire type 0; it is written whenever the presence bit is set,
        // even for 0.
        output.WriteRawTag(120);
        output.WriteUInt64(DeltaTimeUs);
      }
      if (HasFixedPosIdentifier) {
        // Field 16 and above need a two-byte varint tag: (16 << 3 | 2) = 130 encodes as 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(FixedPosIdentifier);
      }
      if (HasProtocol) {
        output.WriteRawTag(138, 1);
        output.WriteString(Protocol);
      }
      if (HasMuxValue) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(MuxValue);
      }
      // TimeUs has field number 19, so it is written here between fields 18 and 20 to keep the
      // output in field order; only a non-zero value is written.
      if (TimeUs != 0UL) {
        output.WriteRawTag(152, 1);
        output.WriteUInt64(TimeUs);
      }
      if (HasMatchedMessageQualifiedName) {
        output.WriteRawTag(162, 1);
        output.WriteString(MatchedMessageQualifiedName);
      }
      // Unknown fields go last, so bytes that were not recognised on input survive a read and
      // write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, since the runtime relies on it for
      // length prefixes and buffer sizes.
      int size = 0;
      if (SourceId.Length != 0) {
        // One byte for the tag plus the string size, which includes its length prefix; for
        // example, "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceId);
      }
      if (SourceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceName);
      }
      if (StreamId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StreamId);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (MessageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MessageName);
      }
      // Includes the tag and length prefix of the packed block, or 0 when the list is empty.
      size += data_.CalculateSize(_repeated_data_codec);
      if (Tx != false) {
        // One tag byte plus one byte for the boolean varint.
        size += 1 + 1;
      }
      if (Dlc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dlc);
      }
      if (HashCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HashCode);
      }
      size += properties_.CalculateSize(_map_properties_codec);
      size += signalValues_.CalculateSize(_repeated_signalValues_codec);
      if (flagsCase_ == FlagsOneofCase.CanFrameFlags) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CanFrameFlags);
      }
      if (flagsCase_ == FlagsOneofCase.LinFrameFlags) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LinFrameFlags);
      }
      if (TimeUs != 0UL) {
        // Two tag bytes because field 19 is above 15, matching the 152, 1 tag the writer emits.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TimeUs);
      }
      if (HasDeltaTimeUs) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DeltaTimeUs);
      }
      if (HasFixedPosIdentifier) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FixedPosIdentifier);
      }
      if (HasProtocol) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Protocol);
      }
      if (HasMuxValue) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MuxValue);
      }
      if (HasMatchedMessageQualifiedName) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MatchedMessageQualifiedName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Frame other) {
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // Plain scalars are overwritten only when the source holds a non-default value, so an empty
      // string or 0 in other never erases a value here.
      if (other.SourceId.Length != 0) {
        SourceId = other.SourceId;
      }
      if (other.SourceName.Length != 0) {
        SourceName = other.SourceName;
      }
      if (other.StreamId.Length != 0) {
        StreamId = other.StreamId;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MessageName.Length != 0) {
        MessageName = other.MessageName;
      }
      // Repeated fields are appended, not replaced; merging a frame into a copy of itself doubles
      // Data.
      data_.Add(other.data_);
      if (other.Tx != false) {
        Tx = other.Tx;
      }
      if (other.Dlc != 0) {
        Dlc = other.Dlc;
      }
      if (other.HashCode != 0) {
        HashCode = other.HashCode;
      }
      // Map entries from other are added, and a key that already exists here takes the value from
      // other.
      properties_.MergeFrom(other.properties_);
      signalValues_.Add(other.signalValues_);
      if (other.TimeUs != 0UL) {
        TimeUs = other.TimeUs;
      }
      // Optional fields are copied whenever other marks them set, even when the value equals the
      // default.
      if (other.HasDeltaTimeUs) {
        DeltaTimeUs = other.DeltaTimeUs;
      }
      if (other.HasFixedPosIdentifier) {
        FixedPosIdentifier = other.FixedPosIdentifier;
      }
      if (other.HasProtocol) {
        Protocol = other.Protocol;
      }
      if (other.HasMuxValue) {
        MuxValue = other.MuxValue;
      }
      if (other.HasMatchedMessageQualifiedName) {
        MatchedMessageQualifiedName = other.MatchedMessageQualifiedName;
      }
      // Merging a flags member of the other type replaces the current one: if this holds
      // LinFrameFlags and other holds CanFrameFlags, the CanFrameFlags getter returns null, a new
      // instance is created and the setter switches the case.
      switch (other.FlagsCase) {
        case FlagsOneofCase.CanFrameFlags:
          // When both frames hold the same flags type, the nested message is merged field by field
          // instead of being replaced.
          if (CanFrameFlags == null) {
            CanFrameFlags = new global::Kvaser.CanKing.Protos.Frame.CanFrameFlags();
          }
          CanFrameFlags.MergeFrom(other.CanFrameFlags);
          break;
        case FlagsOneofCase.LinFrameFlags:
          if (LinFrameFlags == null) {
            LinFrameFlags = new global::Kvaser.CanKing.Protos.Frame.LinFrameFlags();
          }
          LinFrameFlags.MergeFrom(other.LinFrameFlags);
          break;
      }

      // Unknown fields from other are added to this frame's set; the helper returns the resulting
      // set, which may be newly created.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below; parsing adds to the current state and does
      // not reset it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen more than
      // once is processed each time, so scalars keep the last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this schema does not know are kept rather than dropped, so they can be written
            // back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            SourceId = input.ReadString();
            break;
          }
          case 18: {
            SourceName = input.ReadString();
            break;
          }
          case 26: {
            StreamId = input.ReadString();
            break;
          }
          case 32: {
            Id = input.ReadInt32();
            break;
          }
          case 42: {
            MessageName = input.ReadString();
            break;
          }
          // Accepts both the packed form (tag 50) and one-value-per-tag form (tag 48, wire type 0)
          // of field 6, so input from either kind of writer parses.
          case 50:
          case 48: {
            data_.AddEntriesFrom(ref input, _repeated_data_codec);
            break;
          }
          case 64: {
            Tx = input.ReadBool();
            break;
          }
          case 72: {
            Dlc = input.ReadInt32();
            break;
          }
          case 80: {
            HashCode = input.ReadInt32();
            break;
          }
          case 90: {
            // Each entry record adds or replaces one key; a missing key or value in the record
            // falls back to that type's default.
            properties_.AddEntriesFrom(ref input, _map_properties_codec);
            break;
          }
          case 98: {
            signalValues_.AddEntriesFrom(ref input, _repeated_signalValues_codec);
            break;
          }
          case 106: {
            // A fresh builder is seeded with any existing CanFrameFlags so that repeated
            // occurrences of field 13 merge instead of overwriting.
            global::Kvaser.CanKing.Protos.Frame.CanFrameFlags subBuilder = new global::Kvaser.CanKing.Protos.Frame.CanFrameFlags();
            if (flagsCase_ == FlagsOneofCase.CanFrameFlags) {
              subBuilder.MergeFrom(CanFrameFlags);
            }
            // Reads the length-prefixed nested message into the builder; the setter below then
            // makes CanFrameFlags the active case and drops any LinFrameFlags.
            input.ReadMessage(subBuilder);
            CanFrameFlags = subBuilder;
            break;
          }
          case 114: {
            global::Kvaser.CanKing.Protos.Frame.LinFrameFlags subBuilder = new global::Kvaser.CanKing.Protos.Frame.LinFrameFlags();
            if (flagsCase_ == FlagsOneofCase.LinFrameFlags) {
              subBuilder.MergeFrom(LinFrameFlags);
            }
            input.ReadMessage(subBuilder);
            LinFrameFlags = subBuilder;
            break;
          }
          case 120: {
            DeltaTimeUs = input.ReadUInt64();
            break;
          }
          // Two-byte tag 130, 1 on the wire; the runtime decodes it to 130, which is field 16 with
          // wire type 2.
          case 130: {
            FixedPosIdentifier = input.ReadString();
            break;
          }
          case 138: {
            Protocol = input.ReadString();
            break;
          }
          case 144: {
            MuxValue = input.ReadInt32();
            break;
          }
          // Field 19 read as an unsigned varint; it may appear anywhere in the input, not just in
          // field order.
          case 152: {
            TimeUs = input.ReadUInt64();
            break;
          }
          case 162: {
            MatchedMessageQualifiedName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
