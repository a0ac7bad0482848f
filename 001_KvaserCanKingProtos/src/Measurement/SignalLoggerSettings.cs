/*
 * Holds the settings of a signal logging run as a Protocol Buffers message: output file name,
 * format and conflict handling, an optional signal filter, start and stop trigger lists with their
 * combining operators, and a set of formatting and limit options. Fields 1 to 9 have no presence
 * tracking and count as absent whenever they hold their default value, while fields 10 to 27
 * record presence in the bit mask _hasBits0, which their getters, Has and Clear members, writing,
 * sizing, hashing and merging all consult. Serialization runs through CalculateSize and
 * InternalWriteTo, and parsing through InternalMergeFrom. Both keep tags matched by no case in
 * _unknownFields, so those fields survive a parse and write cycle.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Measurement {
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SignalLoggerSettings : pb::IMessage<SignalLoggerSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser whose factory returns a new empty instance for each parse, which is then
  /// filled through InternalMergeFrom; callers reach it through Parser, for example
  /// SignalLoggerSettings.Parser.ParseFrom(bytes).
  /// </summary>
  private static readonly pb::MessageParser<SignalLoggerSettings> _parser = new pb::MessageParser<SignalLoggerSettings>(() => new SignalLoggerSettings());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SignalLoggerSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor at position 16 in the message type list of the
    // measurement settings reflection descriptor; reflection-based code such as the JSON
    // formatting in ToString depends on it.
    get { return global::Kvaser.CanKing.Protos.Measurement.MeasurementSettingsReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so code that holds the instance only as an IMessage reaches the
    // same static descriptor.
    get { return Descriptor; }
  }

  /// <summary>
  /// Holds every field read during parsing whose tag matches no case in InternalMergeFrom; it stays
  /// null until the first such tag, and it is written after the known fields so that unrecognised
  /// data is emitted again on serialization.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask for fields 10 to 27, one bit per field in field-number order: bit 0 (value 1)
  /// for write_file_header up to bit 17 (value 131072) for write_only_signals. While a bit is
  /// clear, the matching getter returns the declared default whatever the backing field holds.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SignalLoggerSettings() {
    // Partial hook; with no implementing declaration the call does nothing, and because the copy
    // constructor chains to this(), any implementation also runs for copies before their fields
    // are filled.
    OnConstruction();
  }

  /// <summary>
  /// Declared without a body, so another part of this partial class may supply construction-time
  /// setup.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SignalLoggerSettings(SignalLoggerSettings other) : this() {
    // Copies the raw mask and the raw backing fields rather than going through the getters and
    // setters, so presence stays exact: a field explicitly set to false or zero is still marked as
    // set in the copy, and a cleared field stays cleared.
    _hasBits0 = other._hasBits0;
    fileName_ = other.fileName_;
    fileFormat_ = other.fileFormat_;
    fileConflictAction_ = other.fileConflictAction_;
    // The filter is cloned instead of shared, so edits to the copy's filter leave the source
    // untouched; a null filter stays null.
    signalFilter_ = other.signalFilter_ != null ? other.signalFilter_.Clone() : null;
    // A constructor may assign a readonly field, so this replaces the empty list created by the
    // field initializer with a clone of the source list; adding or removing triggers on the copy
    // then does not change the source's list.
    startTriggerSettings_ = other.startTriggerSettings_.Clone();
    startTriggersOperator_ = other.startTriggersOperator_;
    stopTriggerSettings_ = other.stopTriggerSettings_.Clone();
    stopTriggersOperator_ = other.stopTriggersOperator_;
    autoRestartAfterStop_ = other.autoRestartAfterStop_;
    writeFileHeader_ = other.writeFileHeader_;
    writeDataInHex_ = other.writeDataInHex_;
    writeIdInHex_ = other.writeIdInHex_;
    decimalSeparator_ = other.decimalSeparator_;
    colSeparator_ = other.colSeparator_;
    dataBytesConverterLimit_ = other.dataBytesConverterLimit_;
    sizeLimit_ = other.sizeLimit_;
    numberOfDataDecimals_ = other.numberOfDataDecimals_;
    timeLimit_ = other.timeLimit_;
    numberOfTimeDecimals_ = other.numberOfTimeDecimals_;
    timeReference_ = other.timeReference_;
    useCalendarTime_ = other.useCalendarTime_;
    useUtcTime_ = other.useUtcTime_;
    useEnumValues_ = other.useEnumValues_;
    writeFullyQualifiedNames_ = other.writeFullyQualifiedNames_;
    writeCounter_ = other.writeCounter_;
    writeUnitsOnOwnRow_ = other.writeUnitsOnOwnRow_;
    writeOnlySignals_ = other.writeOnlySignals_;
    // Gives the copy its own unknown-field data, so later merges into one instance do not show up
    // in the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SignalLoggerSettings Clone() {
    // Goes through the copy constructor, so presence bits and unknown fields are carried over
    // along with the values.
    return new SignalLoggerSettings(this);
  }

  /// <summary>Field number for the "file_name" field.</summary>
  public const int FileNameFieldNumber = 1;
  /// <summary>
  /// An empty string is the not-set state: it is skipped when writing, hashing and sizing, and an
  /// empty name in a merge source never overwrites an existing name.
  /// </summary>
  private string fileName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string FileName {
    get { return fileName_; }
    set {
      // Assigning null throws ArgumentNullException, which keeps fileName_ non-null, so
      // FileName.Length in hashing, writing, sizing and merging can be read without a null check.
      fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "file_format" field.</summary>
  public const int FileFormatFieldNumber = 2;
  /// <summary>
  /// Unspecified stands for not set: it is skipped on write and in CalculateSize, is left out of
  /// the hash, and never overwrites a value during MergeFrom.
  /// </summary>
  private LogFileFormat fileFormat_ = LogFileFormat.Unspecified;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LogFileFormat FileFormat {
    get { return fileFormat_; }
    set {
      fileFormat_ = value;
    }
  }

  /// <summary>Field number for the "file_conflict_action" field.</summary>
  public const int FileConflictActionFieldNumber = 3;
  /// <summary>
  /// Follows the same rule as FileFormat: Unspecified counts as absent for writing, sizing, hashing
  /// and merging.
  /// </summary>
  private FileConflictAction fileConflictAction_ = FileConflictAction.Unspecified;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public FileConflictAction FileConflictAction {
    get { return fileConflictAction_; }
    set {
      fileConflictAction_ = value;
    }
  }

  /// <summary>Field number for the "signal_filter" field.</summary>
  public const int SignalFilterFieldNumber = 4;
  /// <summary>
  /// Null means no filter is configured; the getter returns null rather than an empty message, and
  /// assigning null removes the filter so that field 4 is no longer written.
  /// </summary>
  private SignalFilterSettings signalFilter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SignalFilterSettings SignalFilter {
    get { return signalFilter_; }
    set {
      signalFilter_ = value;
    }
  }

  /// <summary>Field number for the "start_trigger_settings" field.</summary>
  public const int StartTriggerSettingsFieldNumber = 5;
  /// <summary>
  /// Codec for the start trigger list. Its tag of 42 is field number 5 times 8 plus wire type 2
  /// (length-delimited), 5 * 8 + 2 = 42, which is the same value as case 42 in InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> _repeated_startTriggerSettings_codec
      = pb::FieldCodec.ForMessage(42, global::Kvaser.CanKing.Protos.Measurement.TriggerSettings.Parser);
  /// <summary>
  /// The list reference is readonly and created up front, so it is never null; callers change its
  /// contents through StartTriggerSettings but cannot swap in another list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> startTriggerSettings_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> StartTriggerSettings {
    // There is no setter; to replace the triggers, clear the returned list and add the new
    // entries.
    get { return startTriggerSettings_; }
  }

  /// <summary>Field number for the "start_triggers_operator" field.</summary>
  public const int StartTriggersOperatorFieldNumber = 6;
  /// <summary>
  /// Operator for combining the start triggers; Unspecified is treated as absent, like FileFormat.
  /// </summary>
  private TriggerOperator startTriggersOperator_ = TriggerOperator.Unspecified;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TriggerOperator StartTriggersOperator {
    get { return startTriggersOperator_; }
    set {
      startTriggersOperator_ = value;
    }
  }

  /// <summary>Field number for the "stop_trigger_settings" field.</summary>
  public const int StopTriggerSettingsFieldNumber = 7;
  /// <summary>
  /// Tag 58 is field number 7 times 8 plus wire type 2: 7 * 8 + 2 = 58, matching case 58 in
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> _repeated_stopTriggerSettings_codec
      = pb::FieldCodec.ForMessage(58, global::Kvaser.CanKing.Protos.Measurement.TriggerSettings.Parser);
  /// <summary>
  /// Same readonly, never-null list pattern as the start triggers, edited in place through
  /// StopTriggerSettings.
  /// </summary>
  private readonly pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> stopTriggerSettings_ = new pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Kvaser.CanKing.Protos.Measurement.TriggerSettings> StopTriggerSettings {
    get { return stopTriggerSettings_; }
  }

  /// <summary>Field number for the "stop_triggers_operator" field.</summary>
  public const int StopTriggersOperatorFieldNumber = 8;
  /// <summary>
  /// Operator for combining the stop triggers, with Unspecified as the absent state.
  /// </summary>
  private TriggerOperator stopTriggersOperator_ = TriggerOperator.Unspecified;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TriggerOperator StopTriggersOperator {
    get { return stopTriggersOperator_; }
    set {
      stopTriggersOperator_ = value;
    }
  }

  /// <summary>Field number for the "auto_restart_after_stop" field.</summary>
  public const int AutoRestartAfterStopFieldNumber = 9;
  /// <summary>
  /// Has no presence bit, so false is both the default and the not-set state: an explicit false
  /// cannot be told apart from absence, is not written, and is not copied over a true in MergeFrom.
  /// </summary>
  private bool autoRestartAfterStop_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool AutoRestartAfterStop {
    get { return autoRestartAfterStop_; }
    set {
      autoRestartAfterStop_ = value;
    }
  }

  /// <summary>Field number for the "write_file_header" field.</summary>
  public const int WriteFileHeaderFieldNumber = 10;
  /// <summary>
  /// Value the getter returns while bit 0 (mask 1) of _hasBits0 is clear; it matches the initial
  /// value of the backing field, so a new instance reads false either way.
  /// </summary>
  private readonly static bool WriteFileHeaderDefaultValue = false;

  private bool writeFileHeader_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteFileHeader {
    // Reads through the presence bit, so after ClearWriteFileHeader the getter returns the default
    // even though writeFileHeader_ still holds its old value.
    get { if ((_hasBits0 & 1) != 0) { return writeFileHeader_; } else { return WriteFileHeaderDefaultValue; } }
    set {
      // Any assignment sets the bit, including false, so an explicit false is written as tag 80
      // followed by the byte 0, which is two bytes on the wire, where an unset field writes
      // nothing.
      _hasBits0 |= 1;
      writeFileHeader_ = value;
    }
  }
  /// <summary>Gets whether the "write_file_header" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteFileHeader {
    // Becomes true through the setter, a parse of tag 80, a merge from a source that has it, or
    // the copy constructor, and becomes false only through ClearWriteFileHeader.
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "write_file_header" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteFileHeader() {
    // Drops only the bit, with ~1 masking out bit 0; the backing field keeps its value but is
    // hidden by the getter, and the field is no longer written, sized or hashed.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "write_data_in_hex" field.</summary>
  public const int WriteDataInHexFieldNumber = 11;
  private readonly static bool WriteDataInHexDefaultValue = false;

  private bool writeDataInHex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteDataInHex {
    // Presence lives in bit 1 (mask 2), with the same read-through-the-bit rule as
    // WriteFileHeader, so a cleared field reads false.
    get { if ((_hasBits0 & 2) != 0) { return writeDataInHex_; } else { return WriteDataInHexDefaultValue; } }
    set {
      // Marks the field as present even when the value is false, so tag 88 followed by 0 is
      // written.
      _hasBits0 |= 2;
      writeDataInHex_ = value;
    }
  }
  /// <summary>Gets whether the "write_data_in_hex" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteDataInHex {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "write_data_in_hex" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteDataInHex() {
    // Clears only bit 1; writeDataInHex_ keeps its value but is hidden from the getter and from
    // serialization.
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "write_id_in_hex" field.</summary>
  public const int WriteIdInHexFieldNumber = 12;
  private readonly static bool WriteIdInHexDefaultValue = false;

  private bool writeIdInHex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteIdInHex {
    // Presence lives in bit 2 (mask 4); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 4) != 0) { return writeIdInHex_; } else { return WriteIdInHexDefaultValue; } }
    set {
      // Sets bit 2, so any explicit value, including false, is serialized under tag 96.
      _hasBits0 |= 4;
      writeIdInHex_ = value;
    }
  }
  /// <summary>Gets whether the "write_id_in_hex" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteIdInHex {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "write_id_in_hex" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteIdInHex() {
    // Clears bit 2 only, leaving writeIdInHex_ in place but unseen.
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "decimal_separator" field.</summary>
  public const int DecimalSeparatorFieldNumber = 13;
  /// <summary>
  /// Unlike FileFormat, this enum tracks presence, so an explicit Unspecified is still written and
  /// HasDecimalSeparator tells it apart from never having been set.
  /// </summary>
  private readonly static DecimalChar DecimalSeparatorDefaultValue = DecimalChar.Unspecified;

  private DecimalChar decimalSeparator_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DecimalChar DecimalSeparator {
    // Presence lives in bit 3 (mask 8); while the bit is clear the getter returns
    // DecimalSeparatorDefaultValue, whatever decimalSeparator_ holds.
    get { if ((_hasBits0 & 8) != 0) { return decimalSeparator_; } else { return DecimalSeparatorDefaultValue; } }
    set {
      // Setting any value, including Unspecified, sets bit 3 and causes tag 104 to be written.
      _hasBits0 |= 8;
      decimalSeparator_ = value;
    }
  }
  /// <summary>Gets whether the "decimal_separator" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDecimalSeparator {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "decimal_separator" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDecimalSeparator() {
    // Clears bit 3, so the getter returns Unspecified and tag 104 is no longer written.
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "col_separator" field.</summary>
  public const int ColSeparatorFieldNumber = 14;
  /// <summary>
  /// Default returned while bit 4 (mask 16) is clear; an explicitly set Unspecified still counts as
  /// present.
  /// </summary>
  private readonly static Separator ColSeparatorDefaultValue = Separator.Unspecified;

  private Separator colSeparator_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Separator ColSeparator {
    // Reads bit 4 (mask 16) before trusting colSeparator_.
    get { if ((_hasBits0 & 16) != 0) { return colSeparator_; } else { return ColSeparatorDefaultValue; } }
    set {
      // Any assignment sets bit 4, so tag 112 is written even for the default value.
      _hasBits0 |= 16;
      colSeparator_ = value;
    }
  }
  /// <summary>Gets whether the "col_separator" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasColSeparator {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "col_separator" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearColSeparator() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "data_bytes_converter_limit" field.</summary>
  public const int DataBytesConverterLimitFieldNumber = 15;
  /// <summary>
  /// Zero is both the default and the backing field's initial value, but because of presence
  /// tracking an explicit 0 still sets bit 5 and is written under tag 120.
  /// </summary>
  private readonly static int DataBytesConverterLimitDefaultValue = 0;

  private int dataBytesConverterLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int DataBytesConverterLimit {
    // Presence lives in bit 5 (mask 32); this is the last presence field with a one-byte tag,
    // since field 15 times 8 is 120, below 128.
    get { if ((_hasBits0 & 32) != 0) { return dataBytesConverterLimit_; } else { return DataBytesConverterLimitDefaultValue; } }
    set {
      _hasBits0 |= 32;
      dataBytesConverterLimit_ = value;
    }
  }
  /// <summary>Gets whether the "data_bytes_converter_limit" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDataBytesConverterLimit {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "data_bytes_converter_limit" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDataBytesConverterLimit() {
    // Clears bit 5 only, so the getter returns 0 and nothing is written for field 15.
    _hasBits0 &= ~32;
  }

  /// <summary>Field number for the "size_limit" field.</summary>
  public const int SizeLimitFieldNumber = 16;
  /// <summary>
  /// Zero is the value returned while bit 6 (mask 64) is clear.
  /// </summary>
  private readonly static int SizeLimitDefaultValue = 0;

  private int sizeLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int SizeLimit {
    // Presence lives in bit 6 (mask 64); field 16 is the first field whose tag needs two bytes on
    // the wire.
    get { if ((_hasBits0 & 64) != 0) { return sizeLimit_; } else { return SizeLimitDefaultValue; } }
    set {
      // Any assignment sets bit 6, so an explicit 0 is written as three bytes: two tag bytes and
      // one value byte.
      _hasBits0 |= 64;
      sizeLimit_ = value;
    }
  }
  /// <summary>Gets whether the "size_limit" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasSizeLimit {
    get { return (_hasBits0 & 64) != 0; }
  }
  /// <summary>Clears the value of the "size_limit" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearSizeLimit() {
    _hasBits0 &= ~64;
  }

  /// <summary>Field number for the "number_of_data_decimals" field.</summary>
  public const int NumberOfDataDecimalsFieldNumber = 17;
  private readonly static int NumberOfDataDecimalsDefaultValue = 0;

  private int numberOfDataDecimals_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NumberOfDataDecimals {
    // Presence lives in bit 7 (mask 128); while the bit is clear the getter returns 0.
    get { if ((_hasBits0 & 128) != 0) { return numberOfDataDecimals_; } else { return NumberOfDataDecimalsDefaultValue; } }
    set {
      // Sets bit 7 even when the value equals the default.
      _hasBits0 |= 128;
      numberOfDataDecimals_ = value;
    }
  }
  /// <summary>Gets whether the "number_of_data_decimals" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumberOfDataDecimals {
    get { return (_hasBits0 & 128) != 0; }
  }
  /// <summary>Clears the value of the "number_of_data_decimals" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumberOfDataDecimals() {
    _hasBits0 &= ~128;
  }

  /// <summary>Field number for the "time_limit" field.</summary>
  public const int TimeLimitFieldNumber = 18;
  private readonly static int TimeLimitDefaultValue = 0;

  private int timeLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int TimeLimit {
    // Presence lives in bit 8 (mask 256); while the bit is clear the getter returns 0.
    get { if ((_hasBits0 & 256) != 0) { return timeLimit_; } else { return TimeLimitDefaultValue; } }
    set {
      // Sets bit 8; a negative value is stored as is and is later written as a 10-byte varint.
      _hasBits0 |= 256;
      timeLimit_ = value;
    }
  }
  /// <summary>Gets whether the "time_limit" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimeLimit {
    get { return (_hasBits0 & 256) != 0; }
  }
  /// <summary>Clears the value of the "time_limit" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimeLimit() {
    _hasBits0 &= ~256;
  }

  /// <summary>Field number for the "number_of_time_decimals" field.</summary>
  public const int NumberOfTimeDecimalsFieldNumber = 19;
  private readonly static int NumberOfTimeDecimalsDefaultValue = 0;

  private int numberOfTimeDecimals_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NumberOfTimeDecimals {
    // Presence lives in bit 9 (mask 512); while the bit is clear the getter returns 0.
    get { if ((_hasBits0 & 512) != 0) { return numberOfTimeDecimals_; } else { return NumberOfTimeDecimalsDefaultValue; } }
    set {
      _hasBits0 |= 512;
      numberOfTimeDecimals_ = value;
    }
  }
  /// <summary>Gets whether the "number_of_time_decimals" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNumberOfTimeDecimals {
    get { return (_hasBits0 & 512) != 0; }
  }
  /// <summary>Clears the value of the "number_of_time_decimals" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNumberOfTimeDecimals() {
    // Clears bit 9, hiding numberOfTimeDecimals_ until the next assignment.
    _hasBits0 &= ~512;
  }

  /// <summary>Field number for the "time_reference" field.</summary>
  public const int TimeReferenceFieldNumber = 20;
  private readonly static TimeReference TimeReferenceDefaultValue = TimeReference.Unspecified;

  private TimeReference timeReference_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TimeReference TimeReference {
    // Presence lives in bit 10 (mask 1024); while the bit is clear the getter returns Unspecified.
    get { if ((_hasBits0 & 1024) != 0) { return timeReference_; } else { return TimeReferenceDefaultValue; } }
    set {
      // Any assignment, including Unspecified, sets bit 10 and causes tag 160 to be written.
      _hasBits0 |= 1024;
      timeReference_ = value;
    }
  }
  /// <summary>Gets whether the "time_reference" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimeReference {
    get { return (_hasBits0 & 1024) != 0; }
  }
  /// <summary>Clears the value of the "time_reference" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimeReference() {
    _hasBits0 &= ~1024;
  }

  /// <summary>Field number for the "use_calendar_time" field.</summary>
  public const int UseCalendarTimeFieldNumber = 21;
  private readonly static bool UseCalendarTimeDefaultValue = false;

  private bool useCalendarTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool UseCalendarTime {
    // Presence lives in bit 11 (mask 2048); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 2048) != 0) { return useCalendarTime_; } else { return UseCalendarTimeDefaultValue; } }
    set {
      _hasBits0 |= 2048;
      useCalendarTime_ = value;
    }
  }
  /// <summary>Gets whether the "use_calendar_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUseCalendarTime {
    get { return (_hasBits0 & 2048) != 0; }
  }
  /// <summary>Clears the value of the "use_calendar_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUseCalendarTime() {
    _hasBits0 &= ~2048;
  }

  /// <summary>Field number for the "use_utc_time" field.</summary>
  public const int UseUtcTimeFieldNumber = 22;
  private readonly static bool UseUtcTimeDefaultValue = false;

  private bool useUtcTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool UseUtcTime {
    // Presence lives in bit 12 (mask 4096); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 4096) != 0) { return useUtcTime_; } else { return UseUtcTimeDefaultValue; } }
    set {
      _hasBits0 |= 4096;
      useUtcTime_ = value;
    }
  }
  /// <summary>Gets whether the "use_utc_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUseUtcTime {
    get { return (_hasBits0 & 4096) != 0; }
  }
  /// <summary>Clears the value of the "use_utc_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUseUtcTime() {
    _hasBits0 &= ~4096;
  }

  /// <summary>Field number for the "use_enum_values" field.</summary>
  public const int UseEnumValuesFieldNumber = 23;
  private readonly static bool UseEnumValuesDefaultValue = false;

  private bool useEnumValues_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool UseEnumValues {
    // Presence lives in bit 13 (mask 8192); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 8192) != 0) { return useEnumValues_; } else { return UseEnumValuesDefaultValue; } }
    set {
      _hasBits0 |= 8192;
      useEnumValues_ = value;
    }
  }
  /// <summary>Gets whether the "use_enum_values" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUseEnumValues {
    get { return (_hasBits0 & 8192) != 0; }
  }
  /// <summary>Clears the value of the "use_enum_values" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUseEnumValues() {
    _hasBits0 &= ~8192;
  }

  /// <summary>Field number for the "write_fully_qualified_names" field.</summary>
  public const int WriteFullyQualifiedNamesFieldNumber = 24;
  private readonly static bool WriteFullyQualifiedNamesDefaultValue = false;

  private bool writeFullyQualifiedNames_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteFullyQualifiedNames {
    // Presence lives in bit 14 (mask 16384); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 16384) != 0) { return writeFullyQualifiedNames_; } else { return WriteFullyQualifiedNamesDefaultValue; } }
    set {
      _hasBits0 |= 16384;
      writeFullyQualifiedNames_ = value;
    }
  }
  /// <summary>Gets whether the "write_fully_qualified_names" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteFullyQualifiedNames {
    get { return (_hasBits0 & 16384) != 0; }
  }
  /// <summary>Clears the value of the "write_fully_qualified_names" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteFullyQualifiedNames() {
    _hasBits0 &= ~16384;
  }

  /// <summary>Field number for the "write_counter" field.</summary>
  public const int WriteCounterFieldNumber = 25;
  private readonly static bool WriteCounterDefaultValue = false;

  private bool writeCounter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteCounter {
    // Presence lives in bit 15 (mask 32768); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 32768) != 0) { return writeCounter_; } else { return WriteCounterDefaultValue; } }
    set {
      _hasBits0 |= 32768;
      writeCounter_ = value;
    }
  }
  /// <summary>Gets whether the "write_counter" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteCounter {
    get { return (_hasBits0 & 32768) != 0; }
  }
  /// <summary>Clears the value of the "write_counter" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteCounter() {
    _hasBits0 &= ~32768;
  }

  /// <summary>Field number for the "write_units_on_own_row" field.</summary>
  public const int WriteUnitsOnOwnRowFieldNumber = 26;
  private readonly static bool WriteUnitsOnOwnRowDefaultValue = false;

  private bool writeUnitsOnOwnRow_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteUnitsOnOwnRow {
    // Presence lives in bit 16 (mask 65536); while the bit is clear the getter returns false.
    get { if ((_hasBits0 & 65536) != 0) { return writeUnitsOnOwnRow_; } else { return WriteUnitsOnOwnRowDefaultValue; } }
    set {
      _hasBits0 |= 65536;
      writeUnitsOnOwnRow_ = value;
    }
  }
  /// <summary>Gets whether the "write_units_on_own_row" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteUnitsOnOwnRow {
    get { return (_hasBits0 & 65536) != 0; }
  }
  /// <summary>Clears the value of the "write_units_on_own_row" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteUnitsOnOwnRow() {
    _hasBits0 &= ~65536;
  }

  /// <summary>Field number for the "write_only_signals" field.</summary>
  public const int WriteOnlySignalsFieldNumber = 27;
  private readonly static bool WriteOnlySignalsDefaultValue = false;

  private bool writeOnlySignals_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WriteOnlySignals {
    // Presence lives in bit 17 (mask 131072), the highest bit used, so 18 of the 32 bits in
    // _hasBits0 are taken.
    get { if ((_hasBits0 & 131072) != 0) { return writeOnlySignals_; } else { return WriteOnlySignalsDefaultValue; } }
    set {
      _hasBits0 |= 131072;
      writeOnlySignals_ = value;
    }
  }
  /// <summary>Gets whether the "write_only_signals" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWriteOnlySignals {
    get { return (_hasBits0 & 131072) != 0; }
  }
  /// <summary>Clears the value of the "write_only_signals" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWriteOnlySignals() {
    // Clears bit 17 only; every other presence bit is left as it was.
    _hasBits0 &= ~131072;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as cast yields null for any object of another type, which the typed overload then
    // reports as not equal.
    return Equals(other as SignalLoggerSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SignalLoggerSettings other) {
    // A null argument is never equal, even though this instance may hold only defaults.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same instance: the field checks are skipped.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String inequality in C# is ordinal, so names that differ only in case are different.
    if (FileName != other.FileName) return false;
    if (FileFormat != other.FileFormat) return false;
    if (FileConflictAction != other.FileConflictAction) return false;
    // The static object.Equals treats two null filters as equal and otherwise calls the filter's
    // own Equals.
    if (!object.Equals(SignalFilter, other.SignalFilter)) return false;
    // Compares the list contents, not the list references, so two separately built lists with
    // equal triggers in the same order pass.
    if(!startTriggerSettings_.Equals(other.startTriggerSettings_)) return false;
    if (StartTriggersOperator != other.StartTriggersOperator) return false;
    if(!stopTriggerSettings_.Equals(other.stopTriggerSettings_)) return false;
    if (StopTriggersOperator != other.StopTriggersOperator) return false;
    if (AutoRestartAfterStop != other.AutoRestartAfterStop) return false;
    if (WriteFileHeader != other.WriteFileHeader) return false;
    if (WriteDataInHex != other.WriteDataInHex) return false;
    if (WriteIdInHex != other.WriteIdInHex) return false;
    if (DecimalSeparator != other.DecimalSeparator) return false;
    if (ColSeparator != other.ColSeparator) return false;
    if (DataBytesConverterLimit != other.DataBytesConverterLimit) return false;
    if (SizeLimit != other.SizeLimit) return false;
    if (NumberOfDataDecimals != other.NumberOfDataDecimals) return false;
    if (TimeLimit != other.TimeLimit) return false;
    if (NumberOfTimeDecimals != other.NumberOfTimeDecimals) return false;
    if (TimeReference != other.TimeReference) return false;
    if (UseCalendarTime != other.UseCalendarTime) return false;
    if (UseUtcTime != other.UseUtcTime) return false;
    if (UseEnumValues != other.UseEnumValues) return false;
    if (WriteFullyQualifiedNames != other.WriteFullyQualifiedNames) return false;
    if (WriteCounter != other.WriteCounter) return false;
    if (WriteUnitsOnOwnRow != other.WriteUnitsOnOwnRow) return false;
    if (WriteOnlySignals != other.WriteOnlySignals) return false;
    // The static Equals also treats two null unknown-field sets as equal, so instances with no
    // unknown data compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that would be written. For example, an
    // instance with only FileName set hashes to 1 ^ FileName.GetHashCode() ^ the hashes of the two
    // empty trigger lists.
    int hash = 1;
    if (FileName.Length != 0) hash ^= FileName.GetHashCode();
    if (FileFormat != LogFileFormat.Unspecified) hash ^= FileFormat.GetHashCode();
    if (FileConflictAction != FileConflictAction.Unspecified) hash ^= FileConflictAction.GetHashCode();
    // Tests the backing field, so an absent filter adds nothing, while any present filter, even an
    // empty one, adds its hash.
    if (signalFilter_ != null) hash ^= SignalFilter.GetHashCode();
    // The trigger lists are hashed even when empty, unlike the scalar fields, which are skipped
    // when absent.
    hash ^= startTriggerSettings_.GetHashCode();
    if (StartTriggersOperator != TriggerOperator.Unspecified) hash ^= StartTriggersOperator.GetHashCode();
    hash ^= stopTriggerSettings_.GetHashCode();
    if (StopTriggersOperator != TriggerOperator.Unspecified) hash ^= StopTriggersOperator.GetHashCode();
    if (AutoRestartAfterStop != false) hash ^= AutoRestartAfterStop.GetHashCode();
    // From here on, presence decides whether a field contributes, not whether its value differs
    // from the default.
    if (HasWriteFileHeader) hash ^= WriteFileHeader.GetHashCode();
    if (HasWriteDataInHex) hash ^= WriteDataInHex.GetHashCode();
    if (HasWriteIdInHex) hash ^= WriteIdInHex.GetHashCode();
    if (HasDecimalSeparator) hash ^= DecimalSeparator.GetHashCode();
    if (HasColSeparator) hash ^= ColSeparator.GetHashCode();
    if (HasDataBytesConverterLimit) hash ^= DataBytesConverterLimit.GetHashCode();
    if (HasSizeLimit) hash ^= SizeLimit.GetHashCode();
    if (HasNumberOfDataDecimals) hash ^= NumberOfDataDecimals.GetHashCode();
    if (HasTimeLimit) hash ^= TimeLimit.GetHashCode();
    if (HasNumberOfTimeDecimals) hash ^= NumberOfTimeDecimals.GetHashCode();
    if (HasTimeReference) hash ^= TimeReference.GetHashCode();
    if (HasUseCalendarTime) hash ^= UseCalendarTime.GetHashCode();
    if (HasUseUtcTime) hash ^= UseUtcTime.GetHashCode();
    if (HasUseEnumValues) hash ^= UseEnumValues.GetHashCode();
    if (HasWriteFullyQualifiedNames) hash ^= WriteFullyQualifiedNames.GetHashCode();
    if (HasWriteCounter) hash ^= WriteCounter.GetHashCode();
    if (HasWriteUnitsOnOwnRow) hash ^= WriteUnitsOnOwnRow.GetHashCode();
    if (HasWriteOnlySignals) hash ^= WriteOnlySignals.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON for diagnostics; the DebuggerDisplay attribute on the class
    // shows this same text in the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below; it writes the message body only, with
    // no length prefix of its own.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (FileName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(FileName);
    }
    if (FileFormat != LogFileFormat.Unspecified) {
      output.WriteRawTag(16);
      // Enums are written as their integer value in varint form; a value above 127 takes more than
      // one byte.
      output.WriteEnum((int) FileFormat);
    }
    if (FileConflictAction != FileConflictAction.Unspecified) {
      output.WriteRawTag(24);
      output.WriteEnum((int) FileConflictAction);
    }
    if (signalFilter_ != null) {
      // 34 = 4 * 8 + 2; WriteMessage puts the filter's byte length in front of its contents.
      output.WriteRawTag(34);
      output.WriteMessage(SignalFilter);
    }
    // Writes one tag-42 record per trigger in list order; an empty list writes nothing.
    startTriggerSettings_.WriteTo(ref output, _repeated_startTriggerSettings_codec);
    if (StartTriggersOperator != TriggerOperator.Unspecified) {
      output.WriteRawTag(48);
      output.WriteEnum((int) StartTriggersOperator);
    }
    // Placed after field 6 and before field 8 to keep the output in field-number order, with one
    // tag-58 record per stop trigger.
    stopTriggerSettings_.WriteTo(ref output, _repeated_stopTriggerSettings_codec);
    if (StopTriggersOperator != TriggerOperator.Unspecified) {
      output.WriteRawTag(64);
      output.WriteEnum((int) StopTriggersOperator);
    }
    // Only true is written, since this field has no presence bit.
    if (AutoRestartAfterStop != false) {
      output.WriteRawTag(72);
      output.WriteBool(AutoRestartAfterStop);
    }
    // From here on each field is written whenever its bit is set, so an explicit false writes tag
    // 80 followed by 0.
    if (HasWriteFileHeader) {
      output.WriteRawTag(80);
      output.WriteBool(WriteFileHeader);
    }
    if (HasWriteDataInHex) {
      output.WriteRawTag(88);
      output.WriteBool(WriteDataInHex);
    }
    if (HasWriteIdInHex) {
      output.WriteRawTag(96);
      output.WriteBool(WriteIdInHex);
    }
    if (HasDecimalSeparator) {
      output.WriteRawTag(104);
      output.WriteEnum((int) DecimalSeparator);
    }
    if (HasColSeparator) {
      output.WriteRawTag(112);
      output.WriteEnum((int) ColSeparator);
    }
    if (HasDataBytesConverterLimit) {
      output.WriteRawTag(120);
      output.WriteInt32(DataBytesConverterLimit);
    }
    if (HasSizeLimit) {
      // Field 16 gives 16 * 8 = 128, which needs two varint bytes: the low 7 bits are 0, giving 0
      // | 0x80 = 128 with the continuation bit set, then 128 >> 7 = 1.
      output.WriteRawTag(128, 1);
      output.WriteInt32(SizeLimit);
    }
    if (HasNumberOfDataDecimals) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(NumberOfDataDecimals);
    }
    if (HasTimeLimit) {
      output.WriteRawTag(144, 1);
      output.WriteInt32(TimeLimit);
    }
    if (HasNumberOfTimeDecimals) {
      output.WriteRawTag(152, 1);
      output.WriteInt32(NumberOfTimeDecimals);
    }
    if (HasTimeReference) {
      // 20 * 8 = 160: the low 7 bits are 32, and 32 | 128 = 160 for the first byte, then 160 >> 7
      // = 1 for the second byte.
      output.WriteRawTag(160, 1);
      output.WriteEnum((int) TimeReference);
    }
    if (HasUseCalendarTime) {
      output.WriteRawTag(168, 1);
      output.WriteBool(UseCalendarTime);
    }
    if (HasUseUtcTime) {
      output.WriteRawTag(176, 1);
      output.WriteBool(UseUtcTime);
    }
    if (HasUseEnumValues) {
      output.WriteRawTag(184, 1);
      output.WriteBool(UseEnumValues);
    }
    if (HasWriteFullyQualifiedNames) {
      output.WriteRawTag(192, 1);
      output.WriteBool(WriteFullyQualifiedNames);
    }
    if (HasWriteCounter) {
      output.WriteRawTag(200, 1);
      output.WriteBool(WriteCounter);
    }
    if (HasWriteUnitsOnOwnRow) {
      output.WriteRawTag(208, 1);
      output.WriteBool(WriteUnitsOnOwnRow);
    }
    if (HasWriteOnlySignals) {
      // 27 * 8 = 216: the low 7 bits are 88, and 88 | 128 = 216, followed by 1; this is the
      // largest tag used here.
      output.WriteRawTag(216, 1);
      output.WriteBool(WriteOnlySignals);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after every known field, in the order they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (FileName.Length != 0) {
      // One tag byte plus ComputeStringSize, which counts the UTF-8 byte length and its varint
      // length prefix. For example, a 10-character ASCII name costs 1 + 1 + 10 = 12 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
    }
    if (FileFormat != LogFileFormat.Unspecified) {
      // ComputeEnumSize gives the varint length of the integer value, which is 1 byte for values 0
      // to 127.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FileFormat);
    }
    if (FileConflictAction != FileConflictAction.Unspecified) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FileConflictAction);
    }
    if (signalFilter_ != null) {
      // ComputeMessageSize includes the filter's own length prefix as well as its contents.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SignalFilter);
    }
    // Counts one tag byte plus a length-prefixed body for each trigger; an empty list adds 0.
    size += startTriggerSettings_.CalculateSize(_repeated_startTriggerSettings_codec);
    if (StartTriggersOperator != TriggerOperator.Unspecified) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StartTriggersOperator);
    }
    size += stopTriggerSettings_.CalculateSize(_repeated_stopTriggerSettings_codec);
    if (StopTriggersOperator != TriggerOperator.Unspecified) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StopTriggersOperator);
    }
    if (AutoRestartAfterStop != false) {
      // One tag byte plus one byte for the bool, which is always encoded as a single varint byte.
      size += 1 + 1;
    }
    if (HasWriteFileHeader) {
      size += 1 + 1;
    }
    if (HasWriteDataInHex) {
      size += 1 + 1;
    }
    if (HasWriteIdInHex) {
      size += 1 + 1;
    }
    if (HasDecimalSeparator) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DecimalSeparator);
    }
    if (HasColSeparator) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ColSeparator);
    }
    if (HasDataBytesConverterLimit) {
      // ComputeInt32Size is 1 for 0 to 127, 2 for 128 to 16383, and 10 for any negative value,
      // because negatives are sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DataBytesConverterLimit);
    }
    if (HasSizeLimit) {
      // From field 16 on the tag takes two bytes. For example, SizeLimit = 1000 needs a 2-byte
      // varint, since 128 <= 1000 < 16384, so the field costs 2 + 2 = 4 bytes.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(SizeLimit);
    }
    if (HasNumberOfDataDecimals) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumberOfDataDecimals);
    }
    if (HasTimeLimit) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(TimeLimit);
    }
    if (HasNumberOfTimeDecimals) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumberOfTimeDecimals);
    }
    if (HasTimeReference) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TimeReference);
    }
    if (HasUseCalendarTime) {
      // Two tag bytes plus one bool byte: 3 bytes whenever the field is present, whatever its
      // value.
      size += 2 + 1;
    }
    if (HasUseUtcTime) {
      size += 2 + 1;
    }
    if (HasUseEnumValues) {
      size += 2 + 1;
    }
    if (HasWriteFullyQualifiedNames) {
      size += 2 + 1;
    }
    if (HasWriteCounter) {
      size += 2 + 1;
    }
    if (HasWriteUnitsOnOwnRow) {
      size += 2 + 1;
    }
    if (HasWriteOnlySignals) {
      size += 2 + 1;
    }
    if (_unknownFields != null) {
      // Adds the exact byte length of the stored unknown fields, which InternalWriteTo writes
      // last.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SignalLoggerSettings other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    if (other.FileName.Length != 0) {
      FileName = other.FileName;
    }
    if (other.FileFormat != LogFileFormat.Unspecified) {
      FileFormat = other.FileFormat;
    }
    if (other.FileConflictAction != FileConflictAction.Unspecified) {
      FileConflictAction = other.FileConflictAction;
    }
    if (other.signalFilter_ != null) {
      // Creates an empty filter first, so the source's filter is merged into a new object instead
      // of being attached by reference.
      if (signalFilter_ == null) {
        SignalFilter = new global::Kvaser.CanKing.Protos.Measurement.SignalFilterSettings();
      }
      SignalFilter.MergeFrom(other.SignalFilter);
    }
    // Appends the source's triggers after the existing ones; existing entries are kept, not
    // replaced.
    startTriggerSettings_.Add(other.startTriggerSettings_);
    if (other.StartTriggersOperator != TriggerOperator.Unspecified) {
      StartTriggersOperator = other.StartTriggersOperator;
    }
    stopTriggerSettings_.Add(other.stopTriggerSettings_);
    if (other.StopTriggersOperator != TriggerOperator.Unspecified) {
      StopTriggersOperator = other.StopTriggersOperator;
    }
    // A false value in other never resets a true value here, because false counts as absent.
    if (other.AutoRestartAfterStop != false) {
      AutoRestartAfterStop = other.AutoRestartAfterStop;
    }
    // For presence fields, an explicit false or 0 in other overwrites this instance's value and
    // sets its bit through the setter.
    if (other.HasWriteFileHeader) {
      WriteFileHeader = other.WriteFileHeader;
    }
    if (other.HasWriteDataInHex) {
      WriteDataInHex = other.WriteDataInHex;
    }
    if (other.HasWriteIdInHex) {
      WriteIdInHex = other.WriteIdInHex;
    }
    if (other.HasDecimalSeparator) {
      DecimalSeparator = other.DecimalSeparator;
    }
    if (other.HasColSeparator) {
      ColSeparator = other.ColSeparator;
    }
    if (other.HasDataBytesConverterLimit) {
      DataBytesConverterLimit = other.DataBytesConverterLimit;
    }
    if (other.HasSizeLimit) {
      SizeLimit = other.SizeLimit;
    }
    if (other.HasNumberOfDataDecimals) {
      NumberOfDataDecimals = other.NumberOfDataDecimals;
    }
    if (other.HasTimeLimit) {
      TimeLimit = other.TimeLimit;
    }
    if (other.HasNumberOfTimeDecimals) {
      NumberOfTimeDecimals = other.NumberOfTimeDecimals;
    }
    if (other.HasTimeReference) {
      TimeReference = other.TimeReference;
    }
    if (other.HasUseCalendarTime) {
      UseCalendarTime = other.UseCalendarTime;
    }
    if (other.HasUseUtcTime) {
      UseUtcTime = other.UseUtcTime;
    }
    if (other.HasUseEnumValues) {
      UseEnumValues = other.UseEnumValues;
    }
    if (other.HasWriteFullyQualifiedNames) {
      WriteFullyQualifiedNames = other.WriteFullyQualifiedNames;
    }
    if (other.HasWriteCounter) {
      WriteCounter = other.WriteCounter;
    }
    if (other.HasWriteUnitsOnOwnRow) {
      WriteUnitsOnOwnRow = other.WriteUnitsOnOwnRow;
    }
    if (other.HasWriteOnlySignals) {
      WriteOnlySignals = other.WriteOnlySignals;
    }
    // Combines the unknown fields of both instances, creating the set here if only other has one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls back into InternalMergeFrom, so parsing into an instance that already
    // has values merges into them instead of resetting it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Stores the unrecognised field, creating the set on first use, so it is written out
          // again after the known fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the tag occurs more than once, the last value read wins, because each read
          // overwrites the field through the setter.
          FileName = input.ReadString();
          break;
        }
        case 16: {
          // Casting an integer that names no declared member still produces an enum value, and it
          // is stored unchanged.
          FileFormat = (global::Kvaser.CanKing.Protos.Measurement.LogFileFormat) input.ReadEnum();
          break;
        }
        case 24: {
          FileConflictAction = (global::Kvaser.CanKing.Protos.Measurement.FileConflictAction) input.ReadEnum();
          break;
        }
        case 34: {
          // A second tag-34 record merges into the filter already present instead of replacing it.
          if (signalFilter_ == null) {
            SignalFilter = new global::Kvaser.CanKing.Protos.Measurement.SignalFilterSettings();
          }
          input.ReadMessage(SignalFilter);
          break;
        }
        case 42: {
          // Each tag-42 record adds one trigger, appended after any entries the list already
          // holds.
          startTriggerSettings_.AddEntriesFrom(ref input, _repeated_startTriggerSettings_codec);
          break;
        }
        case 48: {
          StartTriggersOperator = (global::Kvaser.CanKing.Protos.Measurement.TriggerOperator) input.ReadEnum();
          break;
        }
        case 58: {
          // Stop triggers accumulate the same way under tag 58.
          stopTriggerSettings_.AddEntriesFrom(ref input, _repeated_stopTriggerSettings_codec);
          break;
        }
        case 64: {
          StopTriggersOperator = (global::Kvaser.CanKing.Protos.Measurement.TriggerOperator) input.ReadEnum();
          break;
        }
        case 72: {
          // Going through the setter only stores the value, because this field has no presence
          // bit; a parsed false looks the same as absence.
          AutoRestartAfterStop = input.ReadBool();
          break;
        }
        case 80: {
          // Going through the setter sets the presence bit, so a parsed false is remembered as
          // explicitly set.
          WriteFileHeader = input.ReadBool();
          break;
        }
        case 88: {
          WriteDataInHex = input.ReadBool();
          break;
        }
        case 96: {
          WriteIdInHex = input.ReadBool();
          break;
        }
        case 104: {
          DecimalSeparator = (global::Kvaser.CanKing.Protos.Measurement.DecimalChar) input.ReadEnum();
          break;
        }
        case 112: {
          ColSeparator = (global::Kvaser.CanKing.Protos.Measurement.Separator) input.ReadEnum();
          break;
        }
        case 120: {
          // ReadInt32 reads a varint; a negative number arrives as 10 bytes and is narrowed back
          // to 32 bits.
          DataBytesConverterLimit = input.ReadInt32();
          break;
        }
        // ReadTag has already decoded the two wire bytes 128, 1 into the single tag value 128,
        // which is field 16 with wire type 0.
        case 128: {
          SizeLimit = input.ReadInt32();
          break;
        }
        case 136: {
          NumberOfDataDecimals = input.ReadInt32();
          break;
        }
        case 144: {
          TimeLimit = input.ReadInt32();
          break;
        }
        case 152: {
          NumberOfTimeDecimals = input.ReadInt32();
          break;
        }
        case 160: {
          // Tag 160 is field 20 with wire type 0; its two wire bytes were combined by ReadTag.
          TimeReference = (global::Kvaser.CanKing.Protos.Measurement.TimeReference) input.ReadEnum();
          break;
        }
        case 168: {
          UseCalendarTime = input.ReadBool();
          break;
        }
        case 176: {
          UseUtcTime = input.ReadBool();
          break;
        }
        case 184: {
          UseEnumValues = input.ReadBool();
          break;
        }
        case 192: {
          WriteFullyQualifiedNames = input.ReadBool();
          break;
        }
        case 200: {
          WriteCounter = input.ReadBool();
          break;
        }
        case 208: {
          WriteUnitsOnOwnRow = input.ReadBool();
          break;
        }
        case 216: {
          // Tag 216 is field 27, the last known field; any higher tag falls to default and is kept
          // as unknown.
          WriteOnlySignals = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion
}
