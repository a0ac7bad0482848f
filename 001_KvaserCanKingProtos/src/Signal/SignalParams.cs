/*
 * Two protobuf messages that describe signals. SignalDefinition holds one signal's naming,
 * encoding, data type, bit position and length, scaling factor and offset, value range, a map of
 * integer values to names, multiplexing flags and a read-only flag. SignalDefinitions holds an
 * ordered list of them. Bytes come in through Parser or MergeFrom(CodedInputStream), which hand
 * off to the tag switch in InternalMergeFrom. They go out through WriteTo and InternalWriteTo, and
 * CalculateSize must count exactly the bytes that InternalWriteTo writes. Most fields are omitted
 * when they hold their default value, MultiplexValue and IsReadOnly track presence in _hasBits0,
 * and unrecognised fields are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Kvaser.CanKing.Protos.Signal {

  /// <summary>
  ///Signal Definition
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SignalDefinition : pb::IMessage<SignalDefinition>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds a fresh, empty SignalDefinition for each parse. The Items
    /// codec of SignalDefinitions reuses it through Parser to read each list element.
    /// </summary>
    private static readonly pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinition> _parser = new pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinition>(() => new global::Kvaser.CanKing.Protos.Signal.SignalDefinition());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. When set, it is compared, hashed,
    /// sized and written after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the only two fields that track presence: bit 1 for MultiplexValue and bit
    /// 2 for IsReadOnly. All other fields count as absent when they equal their default.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the reflection descriptor's message list, so it depends on
      // SignalDefinition being the first message declared there.
      get { return global::Kvaser.CanKing.Protos.Signal.SignalParamsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinition(SignalDefinition other) : this() {
      // Presence bits are copied along with the values, so a cleared MultiplexValue or IsReadOnly
      // stays cleared in the copy even though its backing value is copied too.
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      qualifiedName_ = other.qualifiedName_;
      comment_ = other.comment_;
      encoding_ = other.encoding_;
      dataType_ = other.dataType_;
      startbit_ = other.startbit_;
      length_ = other.length_;
      unit_ = other.unit_;
      factor_ = other.factor_;
      offset_ = other.offset_;
      minValue_ = other.minValue_;
      maxValue_ = other.maxValue_;
      // The map is cloned rather than shared, so adding or removing EnumValues entries on one copy
      // does not change the other.
      enumValues_ = other.enumValues_.Clone();
      isMultiplexor_ = other.isMultiplexor_;
      isMultiplexed_ = other.isMultiplexed_;
      multiplexValue_ = other.multiplexValue_;
      isReadOnly_ = other.isReadOnly_;
      // Unknown fields are cloned as well, so the copy writes the same unrecognised data as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinition Clone() {
      // Delegates to the copy constructor, giving a new instance with its own map and
      // unknown-field set.
      return new SignalDefinition(this);
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, so Name is never null. The Length checks in writing,
        // sizing, hashing and merging depend on that; the same holds for QualifiedName, Comment
        // and Unit.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "QualifiedName" field.</summary>
    public const int QualifiedNameFieldNumber = 2;
    private string qualifiedName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string QualifiedName {
      get { return qualifiedName_; }
      set {
        qualifiedName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Comment" field.</summary>
    public const int CommentFieldNumber = 3;
    private string comment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Encoding" field.</summary>
    public const int EncodingFieldNumber = 4;
    /// <summary>
    /// Undefined is the default and counts as absent. It is never written, never copied by
    /// MergeFrom(SignalDefinition) and never hashed.
    /// </summary>
    private global::Kvaser.CanKing.Protos.Signal.SignalEncoding encoding_ = global::Kvaser.CanKing.Protos.Signal.SignalEncoding.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Kvaser.CanKing.Protos.Signal.SignalEncoding Encoding {
      get { return encoding_; }
      set {
        encoding_ = value;
      }
    }

    /// <summary>Field number for the "DataType" field.</summary>
    public const int DataTypeFieldNumber = 5;
    /// <summary>
    /// UnknownType is the default here and is treated the way Undefined is for Encoding: not
    /// written, not merged, not hashed.
    /// </summary>
    private global::Kvaser.CanKing.Protos.Signal.SignalType dataType_ = global::Kvaser.CanKing.Protos.Signal.SignalType.UnknownType;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Kvaser.CanKing.Protos.Signal.SignalType DataType {
      get { return dataType_; }
      set {
        dataType_ = value;
      }
    }

    /// <summary>Field number for the "Startbit" field.</summary>
    public const int StartbitFieldNumber = 6;
    /// <summary>
    /// 0 counts as absent and is not written. A negative value is written as a sign-extended varint
    /// of 10 bytes, while 7 takes a single byte.
    /// </summary>
    private int startbit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Startbit {
      get { return startbit_; }
      set {
        startbit_ = value;
      }
    }

    /// <summary>Field number for the "Length" field.</summary>
    public const int LengthFieldNumber = 7;
    /// <summary>
    /// Same rules as Startbit: 0 is never written and negative values cost 10 bytes on the wire.
    /// </summary>
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    /// <summary>Field number for the "Unit" field.</summary>
    public const int UnitFieldNumber = 8;
    private string unit_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Unit {
      get { return unit_; }
      set {
        unit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Factor" field.</summary>
    public const int FactorFieldNumber = 9;
    /// <summary>
    /// Written as a fixed 8-byte double whenever it differs from 0D. The four double fields all
    /// follow this rule.
    /// </summary>
    private double factor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Factor {
      get { return factor_; }
      set {
        factor_ = value;
      }
    }

    /// <summary>Field number for the "Offset" field.</summary>
    public const int OffsetFieldNumber = 10;
    private double offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    /// <summary>Field number for the "MinValue" field.</summary>
    public const int MinValueFieldNumber = 11;
    private double minValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinValue {
      get { return minValue_; }
      set {
        minValue_ = value;
      }
    }

    /// <summary>Field number for the "MaxValue" field.</summary>
    public const int MaxValueFieldNumber = 12;
    private double maxValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MaxValue {
      get { return maxValue_; }
      set {
        maxValue_ = value;
      }
    }

    /// <summary>Field number for the "EnumValues" field.</summary>
    public const int EnumValuesFieldNumber = 13;
    /// <summary>
    /// Codec for each map entry. The key uses tag 8 (field 1, varint), the value uses tag 18 (field
    /// 2, length-delimited), and each whole entry uses tag 106, which is (13 &lt;&lt; 3) | 2, field
    /// 13 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_enumValues_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForString(18, ""), 106);
    /// <summary>
    /// Readonly with no setter, so callers change EnumValues in place. The map is always present,
    /// empty by default.
    /// </summary>
    private readonly pbc::MapField<int, string> enumValues_ = new pbc::MapField<int, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<int, string> EnumValues {
      get { return enumValues_; }
    }

    /// <summary>Field number for the "IsMultiplexor" field.</summary>
    public const int IsMultiplexorFieldNumber = 14;
    private bool isMultiplexor_;
    /// <summary>
    /// Multiplexing
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMultiplexor {
      get { return isMultiplexor_; }
      set {
        isMultiplexor_ = value;
      }
    }

    /// <summary>Field number for the "IsMultiplexed" field.</summary>
    public const int IsMultiplexedFieldNumber = 15;
    private bool isMultiplexed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMultiplexed {
      get { return isMultiplexed_; }
      set {
        isMultiplexed_ = value;
      }
    }

    /// <summary>Field number for the "MultiplexValue" field.</summary>
    public const int MultiplexValueFieldNumber = 16;
    /// <summary>
    /// Value that the getter returns while presence bit 1 is clear.
    /// </summary>
    private readonly static int MultiplexValueDefaultValue = 0;

    private int multiplexValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MultiplexValue {
      // While bit 1 is clear this returns 0 whatever multiplexValue_ holds. After
      // ClearMultiplexValue the old stored number is still there but hidden.
      get { if ((_hasBits0 & 1) != 0) { return multiplexValue_; } else { return MultiplexValueDefaultValue; } }
      set {
        // Any assignment, 0 included, sets the bit. An explicit 0 is therefore written out, while
        // an unset value is not.
        _hasBits0 |= 1;
        multiplexValue_ = value;
      }
    }
    /// <summary>Gets whether the "MultiplexValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMultiplexValue {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "MultiplexValue" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMultiplexValue() {
      // Only drops the bit. multiplexValue_ keeps its old content until the next assignment
      // overwrites it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "IsReadOnly" field.</summary>
    public const int IsReadOnlyFieldNumber = 17;
    private readonly static bool IsReadOnlyDefaultValue = false;

    private bool isReadOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsReadOnly {
      // Bit 2 plays the role for IsReadOnly that bit 1 plays for MultiplexValue. With the bit
      // clear the getter yields false.
      get { if ((_hasBits0 & 2) != 0) { return isReadOnly_; } else { return IsReadOnlyDefaultValue; } }
      set {
        // Assigning false still marks the field present, so it is written as its two-byte tag
        // followed by a zero byte.
        _hasBits0 |= 2;
        isReadOnly_ = value;
      }
    }
    /// <summary>Gets whether the "IsReadOnly" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsReadOnly {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "IsReadOnly" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsReadOnly() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as SignalDefinition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SignalDefinition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so presence itself is not compared. An unset
      // MultiplexValue and one set to 0 are equal here because both getters return 0.
      if (Name != other.Name) return false;
      if (QualifiedName != other.QualifiedName) return false;
      if (Comment != other.Comment) return false;
      if (Encoding != other.Encoding) return false;
      if (DataType != other.DataType) return false;
      if (Startbit != other.Startbit) return false;
      if (Length != other.Length) return false;
      if (Unit != other.Unit) return false;
      // Bitwise comparison: a NaN equals another NaN with the same bit pattern, and 0.0 differs
      // from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Factor, other.Factor)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Offset, other.Offset)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinValue, other.MinValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxValue, other.MaxValue)) return false;
      // MapField equality compares contents, so key order does not matter.
      if (!EnumValues.Equals(other.EnumValues)) return false;
      if (IsMultiplexor != other.IsMultiplexor) return false;
      if (IsMultiplexed != other.IsMultiplexed) return false;
      if (MultiplexValue != other.MultiplexValue) return false;
      if (IsReadOnly != other.IsReadOnly) return false;
      // Static object.Equals treats two null unknown-field sets as equal and a null set as unequal
      // to a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of the fields that differ from their default. Default-valued fields add
      // nothing, so equal messages produce equal hashes.
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (QualifiedName.Length != 0) hash ^= QualifiedName.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (Encoding != global::Kvaser.CanKing.Protos.Signal.SignalEncoding.Undefined) hash ^= Encoding.GetHashCode();
      if (DataType != global::Kvaser.CanKing.Protos.Signal.SignalType.UnknownType) hash ^= DataType.GetHashCode();
      if (Startbit != 0) hash ^= Startbit.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
      if (Unit.Length != 0) hash ^= Unit.GetHashCode();
      if (Factor != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Factor);
      if (Offset != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Offset);
      if (MinValue != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinValue);
      if (MaxValue != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxValue);
      // The map is always folded in, even when empty, because it has no default check.
      hash ^= EnumValues.GetHashCode();
      if (IsMultiplexor != false) hash ^= IsMultiplexor.GetHashCode();
      if (IsMultiplexed != false) hash ^= IsMultiplexed.GetHashCode();
      // Presence fields join the hash only when their bit is set. A set 0 or false hashes to 0 and
      // leaves the XOR unchanged.
      if (HasMultiplexValue) hash ^= MultiplexValue.GetHashCode();
      if (HasIsReadOnly) hash ^= IsReadOnly.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sends the message into InternalWriteTo, which does the field-by-field
      // encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order and defaults are skipped, so an
      // all-default message with no unknown fields writes zero bytes. Tag 10 is (1 << 3) | 2,
      // field 1 length-delimited.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (QualifiedName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(QualifiedName);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Comment);
      }
      if (Encoding != global::Kvaser.CanKing.Protos.Signal.SignalEncoding.Undefined) {
        // Tag 32 is (4 << 3) | 0, a varint. The enum goes out as its int, so numbers outside the
        // defined members still round-trip.
        output.WriteRawTag(32);
        output.WriteEnum((int) Encoding);
      }
      if (DataType != global::Kvaser.CanKing.Protos.Signal.SignalType.UnknownType) {
        output.WriteRawTag(40);
        output.WriteEnum((int) DataType);
      }
      if (Startbit != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Startbit);
      }
      if (Length != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Length);
      }
      if (Unit.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Unit);
      }
      if (Factor != 0D) {
        // Tag 73 is (9 << 3) | 1, wire type 1, a fixed 64-bit value. Tags 81, 89 and 97 follow the
        // same pattern for fields 10, 11 and 12.
        output.WriteRawTag(73);
        output.WriteDouble(Factor);
      }
      if (Offset != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(Offset);
      }
      if (MinValue != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(MinValue);
      }
      if (MaxValue != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(MaxValue);
      }
      // Writes each entry as its own tag-106 sub-message holding a key and a value. An empty map
      // writes nothing.
      enumValues_.WriteTo(ref output, _map_enumValues_codec);
      if (IsMultiplexor != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsMultiplexor);
      }
      if (IsMultiplexed != false) {
        output.WriteRawTag(120);
        output.WriteBool(IsMultiplexed);
      }
      if (HasMultiplexValue) {
        // Field 16 gives 16 << 3 = 128, which needs two varint bytes: 128 (low seven bits with the
        // continuation bit set) followed by 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(MultiplexValue);
      }
      if (HasIsReadOnly) {
        // Field 17 gives 17 << 3 = 136, encoded as the two varint bytes 136 and 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(IsReadOnly);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly what InternalWriteTo writes. Name "abc" counts as 1 tag byte, 1 length
      // byte and 3 data bytes, 5 in total.
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (QualifiedName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QualifiedName);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (Encoding != global::Kvaser.CanKing.Protos.Signal.SignalEncoding.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Encoding);
      }
      if (DataType != global::Kvaser.CanKing.Protos.Signal.SignalType.UnknownType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DataType);
      }
      if (Startbit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Startbit);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      if (Unit.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      if (Factor != 0D) {
        // One tag byte plus the fixed 8 bytes of a double.
        size += 1 + 8;
      }
      if (Offset != 0D) {
        size += 1 + 8;
      }
      if (MinValue != 0D) {
        size += 1 + 8;
      }
      if (MaxValue != 0D) {
        size += 1 + 8;
      }
      size += enumValues_.CalculateSize(_map_enumValues_codec);
      if (IsMultiplexor != false) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      if (IsMultiplexed != false) {
        size += 1 + 1;
      }
      if (HasMultiplexValue) {
        // Two tag bytes plus the varint. A value of 3 gives 2 + 1 = 3 bytes; -1 gives 2 + 10 = 12.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MultiplexValue);
      }
      if (HasIsReadOnly) {
        // Two tag bytes plus one bool byte, counted whenever the bit is set, false included.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SignalDefinition other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Fields without presence are copied only when other holds a non-default value. A merge can
      // therefore never reset a field here back to empty, zero, Undefined or UnknownType.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.QualifiedName.Length != 0) {
        QualifiedName = other.QualifiedName;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.Encoding != global::Kvaser.CanKing.Protos.Signal.SignalEncoding.Undefined) {
        Encoding = other.Encoding;
      }
      if (other.DataType != global::Kvaser.CanKing.Protos.Signal.SignalType.UnknownType) {
        DataType = other.DataType;
      }
      if (other.Startbit != 0) {
        Startbit = other.Startbit;
      }
      if (other.Length != 0) {
        Length = other.Length;
      }
      if (other.Unit.Length != 0) {
        Unit = other.Unit;
      }
      if (other.Factor != 0D) {
        Factor = other.Factor;
      }
      if (other.Offset != 0D) {
        Offset = other.Offset;
      }
      if (other.MinValue != 0D) {
        MinValue = other.MinValue;
      }
      if (other.MaxValue != 0D) {
        MaxValue = other.MaxValue;
      }
      // Entries from other are added, and any key already present is replaced by other's value.
      enumValues_.MergeFrom(other.enumValues_);
      if (other.IsMultiplexor != false) {
        IsMultiplexor = other.IsMultiplexor;
      }
      if (other.IsMultiplexed != false) {
        IsMultiplexed = other.IsMultiplexed;
      }
      // Presence fields are copied whenever other has their bit set, even when the value is 0 or
      // false, and that also marks them present here.
      if (other.HasMultiplexValue) {
        MultiplexValue = other.MultiplexValue;
      }
      if (other.HasIsReadOnly) {
        IsReadOnly = other.IsReadOnly;
      }
      // Combines both unknown-field sets, creating one if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Because this merges, fields absent from the input
      // keep their current values.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar field that
      // appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            // Unrecognised tags land here and are saved. That includes a known field number
            // arriving with an unexpected wire type, such as Name sent as tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            QualifiedName = input.ReadString();
            break;
          }
          case 26: {
            Comment = input.ReadString();
            break;
          }
          case 32: {
            // The cast does not validate, so a number with no matching enum member is kept as that
            // number.
            Encoding = (global::Kvaser.CanKing.Protos.Signal.SignalEncoding) input.ReadEnum();
            break;
          }
          case 40: {
            DataType = (global::Kvaser.CanKing.Protos.Signal.SignalType) input.ReadEnum();
            break;
          }
          case 48: {
            Startbit = input.ReadInt32();
            break;
          }
          case 56: {
            Length = input.ReadInt32();
            break;
          }
          case 66: {
            Unit = input.ReadString();
            break;
          }
          case 73: {
            Factor = input.ReadDouble();
            break;
          }
          case 81: {
            Offset = input.ReadDouble();
            break;
          }
          case 89: {
            MinValue = input.ReadDouble();
            break;
          }
          case 97: {
            MaxValue = input.ReadDouble();
            break;
          }
          case 106: {
            // Each tag 106 carries one map entry, so entries add up across occurrences.
            enumValues_.AddEntriesFrom(ref input, _map_enumValues_codec);
            break;
          }
          case 112: {
            IsMultiplexor = input.ReadBool();
            break;
          }
          case 120: {
            IsMultiplexed = input.ReadBool();
            break;
          }
          // 128 is the decoded value of the two tag bytes 128 and 1 that InternalWriteTo emits for
          // field 16; likewise 136 stands for field 17.
          case 128: {
            MultiplexValue = input.ReadInt32();
            break;
          }
          case 136: {
            IsReadOnly = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///Multiple signals
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class SignalDefinitions : pb::IMessage<SignalDefinitions>, pb::IBufferMessage {
    /// <summary>
    /// Parser that builds an empty list message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinitions> _parser = new pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinitions>(() => new global::Kvaser.CanKing.Protos.Signal.SignalDefinitions());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<global::Kvaser.CanKing.Protos.Signal.SignalDefinitions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the reflection descriptor's message list, so this depends on SignalDefinitions
      // being declared second.
      get { return global::Kvaser.CanKing.Protos.Signal.SignalParamsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinitions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinitions(SignalDefinitions other) : this() {
      // Cloning a repeated message field also clones each SignalDefinition, so the copy's elements
      // are separate objects.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SignalDefinitions Clone() {
      return new SignalDefinitions(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Each element uses tag 10 (field 1, length-delimited) and is parsed through
    /// SignalDefinition.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Signal.SignalDefinition> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Kvaser.CanKing.Protos.Signal.SignalDefinition.Parser);
    /// <summary>
    /// Readonly and always present, so callers add, remove or reorder elements in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Signal.SignalDefinition> items_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Signal.SignalDefinition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Signal.SignalDefinition> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SignalDefinitions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SignalDefinitions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is order-sensitive: counts must match and each pair of elements must pass
      // SignalDefinition.Equals.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Always folded in; the list hash depends on each element's hash and their order.
      hash ^= items_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes each element as tag 10, a length prefix and that element's bytes, in list order. An
      // empty list writes nothing.
      items_.WriteTo(ref output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Sums each element's tag, length prefix and CalculateSize result, mirroring the write
      // above.
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SignalDefinitions other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the existing ones instead of replacing them, so merging the
      // same list twice leaves duplicates.
      items_.Add(other.items_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, which appends to any elements already in Items.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Each tag 10 parses one SignalDefinition and appends it, so list order follows the input
      // order.
      while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            items_.AddEntriesFrom(ref input, _repeated_items_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion Designer generated code
