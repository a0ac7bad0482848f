/*
 * Defines three protocol buffer message types for the measurement API: a response carrying signal
 * values and raw 32-bit data words, a request for data frames before a timestamp, and a
 * subscription request listing frame identifiers. Each type follows one pattern. Values live in
 * private fields, and InternalWriteTo emits them in field-number order, followed by any unknown
 * fields. CalculateSize walks the same fields to predict the byte count, and InternalMergeFrom
 * dispatches on wire tags to refill them. Parsing enters through the static Parser or
 * MergeFrom(CodedInputStream), and writing through WriteTo; both reach the internal methods via
 * ReadRawMessage and WriteRawMessage. Descriptors come by position from a shared reflection class,
 * so each type's index must stay in step with that list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {
#region Messages
	/// <summary>
	/// Response holding two repeated fields: signal values as field 1 and unsigned 32-bit data
	/// words as field 2. Both lists are created with the object and have no setter, so callers fill
	/// them in place rather than assigning new lists.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	public sealed class SetSignalDataToMessageDataResponse : pb::IMessage<SetSignalDataToMessageDataResponse>
	    , pb::IBufferMessage
	{
	    /// <summary>
	    /// Shared parser whose factory makes a fresh empty instance for each parse, which
	    /// InternalMergeFrom then fills.
	    /// </summary>
	    private static readonly pb::MessageParser<SetSignalDataToMessageDataResponse> _parser = new pb::MessageParser<SetSignalDataToMessageDataResponse>(() => new SetSignalDataToMessageDataResponse());
	    /// <summary>
	    /// Collects fields read from the wire whose tags this type does not handle; stays null
	    /// until one is seen, and is written back after the known fields so they survive a
	    /// parse-and-write round trip.
	    /// </summary>
	    private pb::UnknownFieldSet _unknownFields;
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pb::MessageParser<SetSignalDataToMessageDataResponse> Parser { get { return _parser; } }
	
	    /// <summary>
	    /// Index 33 selects this type's entry in the file descriptor's message list, so it has to
	    /// match the message's position in that list for reflection and JSON formatting to describe
	    /// this type.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pbr::MessageDescriptor Descriptor { get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementParamsReflection.Descriptor.MessageTypes[33]; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
	
		public const int SignalValuesFieldNumber = 1;
	    /// <summary>
	    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2): each signal value is written as
	    /// its own length-prefixed element under that tag.
	    /// </summary>
	    private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Frame.SignalValue> _repeated_signalValues_codec
	        = pb::FieldCodec.ForMessage(10, global::Kvaser.CanKing.Protos.Frame.SignalValue.Parser);
	
	    private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue> signalValues_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue>();
	
		public const int DataFieldNumber = 2;
	    /// <summary>
	    /// Tag 18 is field 2 with wire type 2, so the list is written packed: one tag, one total
	    /// length, then the varints back to back; values 1 and 300 give the bytes 18, 3, 1, 172, 2.
	    /// </summary>
	    private static readonly pb::FieldCodec<uint> _repeated_data_codec
	        = pb::FieldCodec.ForUInt32(18);
	
	    private readonly pbc::RepeatedField<uint> data_ = new pbc::RepeatedField<uint>();
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SetSignalDataToMessageDataResponse() {
	    }
	
	    /// <summary>
	    /// Copy constructor used by Clone; each repeated field gets its own cloned list, so later
	    /// Add calls on the copy leave the source unchanged.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SetSignalDataToMessageDataResponse(SetSignalDataToMessageDataResponse other) : this() {
	        signalValues_ = other.signalValues_.Clone();
	        data_ = other.data_.Clone();
	        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SetSignalDataToMessageDataResponse Clone() {
	        return new SetSignalDataToMessageDataResponse(this);
	    }
	
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.SignalValue> SignalValues {
	        get { return signalValues_; }
	    }
	
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public pbc::RepeatedField<uint> Data {
	        get { return data_; }
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override bool Equals(object other) {
	        // The as cast yields null for any other type, which the typed overload turns into
	        // false.
	        return Equals(other as SetSignalDataToMessageDataResponse);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public bool Equals(SetSignalDataToMessageDataResponse other) {
	        if (ReferenceEquals(other, null)) {
	            return false;
	        }
	        if (ReferenceEquals(other, this)) {
	            return true;
	        }
	        // RepeatedField equality compares element by element in order, so the same values in a
	        // different order are unequal.
	        if(!signalValues_.Equals(other.signalValues_)) return false;
	        if(!data_.Equals(other.data_)) return false;
	        // object.Equals treats two nulls as equal, so two messages that both lack unknown
	        // fields compare equal here.
	        return Equals(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override int GetHashCode() {
	        // XOR-folds each field's hash into a seed of 1; every field that Equals compares feeds
	        // in, so equal messages get equal hashes.
	        int hash = 1;
	        hash ^= signalValues_.GetHashCode();
	        hash ^= data_.GetHashCode();
	        if (_unknownFields != null) {
	            hash ^= _unknownFields.GetHashCode();
	        }
	        return hash;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override string ToString() {
	        // Diagnostic JSON text, which is also what the DebuggerDisplay attribute on the class
	        // shows.
	        return pb::JsonFormatter.ToDiagnosticString(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void WriteTo(pb::CodedOutputStream output) {
	      // WriteRawMessage sets up a WriteContext over the stream and calls InternalWriteTo
	      // below.
	      output.WriteRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
	      // Fields go out in field-number order; an empty list emits no bytes at all, not even a
	      // tag.
	      signalValues_.WriteTo(ref output, _repeated_signalValues_codec);
	      data_.WriteTo(ref output, _repeated_data_codec);
	      if (_unknownFields != null) {
	        _unknownFields.WriteTo(ref output);
	      }
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public int CalculateSize() {
	        int size = 0;
	        // Must count exactly the bytes InternalWriteTo emits, because this size is used for
	        // length prefixes when the message is nested and for sizing output buffers.
	        size += signalValues_.CalculateSize(_repeated_signalValues_codec);
	        size += data_.CalculateSize(_repeated_data_codec);
	        if (_unknownFields != null) {
	            size += _unknownFields.CalculateSize();
	        }
	        return size;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(SetSignalDataToMessageDataResponse other) {
	        if (other == null) {
	            return;
	        }
	        // Merging appends: entries from other follow the existing ones and nothing is
	        // replaced; data [1] merged with [2, 3] becomes [1, 2, 3].
	        signalValues_.Add(other.signalValues_);
	        data_.Add(other.data_);
	        // Unknown fields from both messages are combined, with a null set on either side
	        // handled by the library call.
	        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(pb::CodedInputStream input) {
	      input.ReadRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
	      uint tag;
	      // ReadTag returns 0 once this message's bytes are used up, which ends the loop.
	      while ((tag = input.ReadTag()) != 0) {
	      // The low three bits of a tag are the wire type; 4 marks the end of a group.
	      if ((tag & 7) == 4) {
	        // Abort on any end group tag.
	        return;
	      }
	      switch(tag) {
	          default:
	            // Tags not listed below, including a known field number arriving with an
	            // unexpected wire type, are kept rather than dropped.
	            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
	            break;
	          case 10: {
	            signalValues_.AddEntriesFrom(ref input, _repeated_signalValues_codec);
	            break;
	          }
	          // Both wire forms of field 2 are accepted: 18 is the packed form and 16 (2 << 3 | 0)
	          // is a single unpacked varint, so input from either style of writer fills the same
	          // list.
	          case 18:
	          case 16: {
	            data_.AddEntriesFrom(ref input, _repeated_data_codec);
	            break;
	          }
	        }
	      }
	    }
	
	}
	
	/// <summary>
	/// Request for data frames before a timestamp, with optional API preferences and an optional
	/// cap on the count. The max_count field tracks presence with a bit, so an explicit 0 is
	/// distinguished from not set; timestamp has no such bit.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	public sealed class GetDataFramesBeforeTimestampRequest : pb::IMessage<GetDataFramesBeforeTimestampRequest>
	    , pb::IBufferMessage
	{
	    private static readonly pb::MessageParser<GetDataFramesBeforeTimestampRequest> _parser = new pb::MessageParser<GetDataFramesBeforeTimestampRequest>(() => new GetDataFramesBeforeTimestampRequest());
	    private pb::UnknownFieldSet _unknownFields;
	    /// <summary>
	    /// Presence bits for fields with explicit presence; only bit 0 is used, and it belongs to
	    /// max_count.
	    /// </summary>
	    private int _hasBits0;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pb::MessageParser<GetDataFramesBeforeTimestampRequest> Parser { get { return _parser; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pbr::MessageDescriptor Descriptor { get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementParamsReflection.Descriptor.MessageTypes[34]; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public GetDataFramesBeforeTimestampRequest() {
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public GetDataFramesBeforeTimestampRequest(GetDataFramesBeforeTimestampRequest other) : this() {
	      // The presence bits are copied along with the values, so the copy reports HasMaxCount
	      // exactly as the source does.
	      _hasBits0 = other._hasBits0;
	      // The preferences message is cloned rather than shared, and a null reference stays null.
	      preferences_ = other.preferences_ != null ? other.preferences_.Clone() : null;
	      timestamp_ = other.timestamp_;
	      maxCount_ = other.maxCount_;
	      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public GetDataFramesBeforeTimestampRequest Clone() {
	      return new GetDataFramesBeforeTimestampRequest(this);
	    }
	
	    /// <summary>Field number for the "preferences" field.</summary>
	    public const int PreferencesFieldNumber = 1;
	    /// <summary>
	    /// A null reference means the field is unset, and nothing is written for it.
	    /// </summary>
	    private global::Kvaser.CanKing.Protos.Common.ApiPreferences preferences_;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public global::Kvaser.CanKing.Protos.Common.ApiPreferences Preferences {
	      get { return preferences_; }
	      set {
	        preferences_ = value;
	      }
	    }
	
	    /// <summary>Field number for the "timestamp" field.</summary>
	    public const int TimestampFieldNumber = 2;
	    /// <summary>
	    /// Without presence tracking, 0 counts as unset and is left off the wire.
	    /// </summary>
	    private double timestamp_;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public double Timestamp {
	      get { return timestamp_; }
	      set {
	        timestamp_ = value;
	      }
	    }
	
	    /// <summary>Field number for the "max_count" field.</summary>
	    public const int MaxCountFieldNumber = 3;
	    private static readonly uint MaxCountDefaultValue = 0;
	
	    private uint maxCount_;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public uint MaxCount {
	      // When bit 0 is clear the getter returns the default of 0, whatever is stored in
	      // maxCount_.
	      get { if ((_hasBits0 & 1) != 0) { return maxCount_; } else { return MaxCountDefaultValue; } }
	      set {
	        // Setting any value, 0 included, marks the field present, so it will then be
	        // serialized.
	        _hasBits0 |= 1;
	        maxCount_ = value;
	      }
	    }
	    /// <summary>Gets whether the "max_count" field is set</summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public bool HasMaxCount {
	      get { return (_hasBits0 & 1) != 0; }
	    }
	    /// <summary>Clears the value of the "max_count" field</summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void ClearMaxCount() {
	      // Clears only the presence bit; the old value remains in maxCount_, but the getter no
	      // longer returns it.
	      _hasBits0 &= ~1;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override bool Equals(object other) {
	      return Equals(other as GetDataFramesBeforeTimestampRequest);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public bool Equals(GetDataFramesBeforeTimestampRequest other) {
	      if (ReferenceEquals(other, null)) {
	        return false;
	      }
	      if (ReferenceEquals(other, this)) {
	        return true;
	      }
	      // object.Equals defers to ApiPreferences.Equals when both sides are non-null, and treats
	      // two nulls as equal.
	      if (!object.Equals(Preferences, other.Preferences)) return false;
	      // Compared by bit pattern rather than with ==, so two NaNs with identical bits are
	      // equal, while 0.0 and -0.0 are not.
	      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Timestamp, other.Timestamp)) return false;
	      // Compared through the getter, so an unset max_count and an explicit 0 compare equal
	      // here even though HasMaxCount differs.
	      if (MaxCount != other.MaxCount) return false;
	      return Equals(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override int GetHashCode() {
	      int hash = 1;
	      // Only fields that are present or nonzero are mixed in, matching what InternalWriteTo
	      // would emit.
	      if (preferences_ != null) hash ^= Preferences.GetHashCode();
	      if (Timestamp != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Timestamp);
	      if (HasMaxCount) hash ^= MaxCount.GetHashCode();
	      if (_unknownFields != null) {
	        hash ^= _unknownFields.GetHashCode();
	      }
	      return hash;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override string ToString() {
	      return pb::JsonFormatter.ToDiagnosticString(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void WriteTo(pb::CodedOutputStream output) {
	      output.WriteRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
	      if (preferences_ != null) {
	        // Tag 10 is field 1, length-delimited; WriteMessage writes the nested message's size
	        // first, then its bytes.
	        output.WriteRawTag(10);
	        output.WriteMessage(Preferences);
	      }
	      if (Timestamp != 0D) {
	        // Tag 17 is field 2 with wire type 1 (2 << 3 | 1), a fixed eight-byte little-endian
	        // double.
	        output.WriteRawTag(17);
	        output.WriteDouble(Timestamp);
	      }
	      if (HasMaxCount) {
	        // Tag 24 is field 3 as a varint (3 << 3 | 0). It is written whenever the presence bit
	        // is set, so an explicit 0 still costs two bytes, 24 and 0.
	        output.WriteRawTag(24);
	        output.WriteUInt32(MaxCount);
	      }
	      if (_unknownFields != null) {
	        _unknownFields.WriteTo(ref output);
	      }
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public int CalculateSize() {
	      int size = 0;
	      if (preferences_ != null) {
	        // One byte for tag 10, plus the nested size, which already includes its length prefix.
	        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Preferences);
	      }
	      if (Timestamp != 0D) {
	        // One tag byte plus a fixed eight bytes, whatever the value.
	        size += 1 + 8;
	      }
	      if (HasMaxCount) {
	        // MaxCount 300 needs a two-byte varint, giving 1 + 2 = 3 bytes.
	        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxCount);
	      }
	      if (_unknownFields != null) {
	        size += _unknownFields.CalculateSize();
	      }
	      return size;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(GetDataFramesBeforeTimestampRequest other) {
	      if (other == null) {
	        return;
	      }
	      if (other.preferences_ != null) {
	        // An empty instance is created first so the nested merge has a target; existing
	        // preferences are merged into, not replaced.
	        if (preferences_ == null) {
	          Preferences = new global::Kvaser.CanKing.Protos.Common.ApiPreferences();
	        }
	        Preferences.MergeFrom(other.Preferences);
	      }
	      // A zero timestamp in other looks the same as unset, so it never overwrites a nonzero
	      // value here.
	      if (other.Timestamp != 0D) {
	        Timestamp = other.Timestamp;
	      }
	      // Copied whenever other has it set, even to 0, which also sets the presence bit on this
	      // message.
	      if (other.HasMaxCount) {
	        MaxCount = other.MaxCount;
	      }
	      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(pb::CodedInputStream input) {
	      input.ReadRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
	      uint tag;
	      while ((tag = input.ReadTag()) != 0) {
	      if ((tag & 7) == 4) {
	        // Abort on any end group tag.
	        return;
	      }
	      switch(tag) {
	          default:
	            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
	            break;
	          case 10: {
	            // If field 1 appears more than once in the input, later occurrences merge into the
	            // same instance instead of replacing it.
	            if (preferences_ == null) {
	              Preferences = new global::Kvaser.CanKing.Protos.Common.ApiPreferences();
	            }
	            input.ReadMessage(Preferences);
	            break;
	          }
	          case 17: {
	            // A repeated occurrence of field 2 simply overwrites, so the last value read wins.
	            Timestamp = input.ReadDouble();
	            break;
	          }
	          case 24: {
	            // Going through the setter marks max_count present, even when the value read is 0.
	            MaxCount = input.ReadUInt32();
	            break;
	          }
	        }
	      }
	    }
	
	}
	
	/// <summary>
	/// Subscription request with optional API preferences and a list of frame identifiers. The list
	/// is created with the object and filled in place through FrameIds.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	public sealed class SubscribeForDataRequest : pb::IMessage<SubscribeForDataRequest>
	    , pb::IBufferMessage
	{
	    private static readonly pb::MessageParser<SubscribeForDataRequest> _parser = new pb::MessageParser<SubscribeForDataRequest>(() => new SubscribeForDataRequest());
	    private pb::UnknownFieldSet _unknownFields;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pb::MessageParser<SubscribeForDataRequest> Parser { get { return _parser; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public static pbr::MessageDescriptor Descriptor { get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementParamsReflection.Descriptor.MessageTypes[35]; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SubscribeForDataRequest() {
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SubscribeForDataRequest(SubscribeForDataRequest other) : this() {
	      // The preferences message is cloned, and a null reference stays null.
	      preferences_ = other.preferences_ != null ? other.preferences_.Clone() : null;
	      // The frame identifier list is cloned, so the copy owns its own list.
	      frameIds_ = other.frameIds_.Clone();
	      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public SubscribeForDataRequest Clone() {
	      return new SubscribeForDataRequest(this);
	    }
	
	    /// <summary>Field number for the "preferences" field.</summary>
	    public const int PreferencesFieldNumber = 1;
	    private global::Kvaser.CanKing.Protos.Common.ApiPreferences preferences_;
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public global::Kvaser.CanKing.Protos.Common.ApiPreferences Preferences {
	      get { return preferences_; }
	      set {
	        preferences_ = value;
	      }
	    }
	
	    /// <summary>Field number for the "frame_ids" field.</summary>
	    public const int FrameIdsFieldNumber = 2;
	    /// <summary>
	    /// Tag 18 is field 2, length-delimited; message elements are never packed, so each
	    /// identifier gets its own tag and length prefix.
	    /// </summary>
	    private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Frame.FixedPosFrameIdentifier> _repeated_frameIds_codec
	        = pb::FieldCodec.ForMessage(18, global::Kvaser.CanKing.Protos.Frame.FixedPosFrameIdentifier.Parser);
	    private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.FixedPosFrameIdentifier> frameIds_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.FixedPosFrameIdentifier>();
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Frame.FixedPosFrameIdentifier> FrameIds {
	      get { return frameIds_; }
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override bool Equals(object other) {
	      return Equals(other as SubscribeForDataRequest);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public bool Equals(SubscribeForDataRequest other) {
	      if (ReferenceEquals(other, null)) {
	        return false;
	      }
	      if (ReferenceEquals(other, this)) {
	        return true;
	      }
	      if (!object.Equals(Preferences, other.Preferences)) return false;
	      // Frame identifiers must match in count, order and content.
	      if(!frameIds_.Equals(other.frameIds_)) return false;
	      return Equals(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override int GetHashCode() {
	      int hash = 1;
	      // Preferences only contribute when set; the list's hash is always mixed in, and an empty
	      // list still hashes consistently.
	      if (preferences_ != null) hash ^= Preferences.GetHashCode();
	      hash ^= frameIds_.GetHashCode();
	      if (_unknownFields != null) {
	        hash ^= _unknownFields.GetHashCode();
	      }
	      return hash;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public override string ToString() {
	      return pb::JsonFormatter.ToDiagnosticString(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void WriteTo(pb::CodedOutputStream output) {
	      output.WriteRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
	      if (preferences_ != null) {
	        output.WriteRawTag(10);
	        output.WriteMessage(Preferences);
	      }
	      // Each identifier is written as a separate tag-18 element; an empty list writes nothing.
	      frameIds_.WriteTo(ref output, _repeated_frameIds_codec);
	      if (_unknownFields != null) {
	        _unknownFields.WriteTo(ref output);
	      }
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public int CalculateSize() {
	      int size = 0;
	      if (preferences_ != null) {
	        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Preferences);
	      }
	      // The list's size covers one tag byte, a length prefix and the body for every element.
	      size += frameIds_.CalculateSize(_repeated_frameIds_codec);
	      if (_unknownFields != null) {
	        size += _unknownFields.CalculateSize();
	      }
	      return size;
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(SubscribeForDataRequest other) {
	      if (other == null) {
	        return;
	      }
	      // When other has preferences, they are merged into ours, and an empty instance is
	      // created first if we had none.
	      if (other.preferences_ != null) {
	        if (preferences_ == null) {
	          Preferences = new global::Kvaser.CanKing.Protos.Common.ApiPreferences();
	        }
	        Preferences.MergeFrom(other.Preferences);
	      }
	      // Identifiers from other are appended after the existing ones, and duplicates are kept.
	      frameIds_.Add(other.frameIds_);
	      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    public void MergeFrom(pb::CodedInputStream input) {
	      input.ReadRawMessage(this);
	    }
	
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
	      uint tag;
	      while ((tag = input.ReadTag()) != 0) {
	      if ((tag & 7) == 4) {
	        // Abort on any end group tag.
	        return;
	      }
	      switch(tag) {
	          default:
	            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
	            break;
	          case 10: {
	            if (preferences_ == null) {
	              Preferences = new global::Kvaser.CanKing.Protos.Common.ApiPreferences();
	            }
	            input.ReadMessage(Preferences);
	            break;
	          }
	          // Each tag-18 element adds one identifier, and those elements need not be adjacent
	          // in the input.
	          case 18: {
	            frameIds_.AddEntriesFrom(ref input, _repeated_frameIds_codec);
	            break;
	          }
	        }
	      }
	    }
	
	}
	
	#endregion
}
#endregion

#pragma warning restore 1591, 0612, 3021, 8981
