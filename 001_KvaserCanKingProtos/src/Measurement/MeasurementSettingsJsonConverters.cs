/*
 * Maps each measurement enum to and from fixed upper-case names for System.Text.Json, with one
 * JsonConverter per enum. Every Read passes a name-to-member switch to Field.EnumReadString, and
 * every Write passes the switch's chosen name to Field.EnumWriteString, so each spelling lives
 * only in these two tables. Matching is exact and case-sensitive. A name not listed reads as the
 * enum's Unspecified member, and a value without a named arm writes the UNSPECIFIED name, so an
 * unnamed integer survives neither direction.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Kvaser.CanKing.Protos.Device;
using Kvaser.CanKing.Protos.Frame;

namespace Kvaser.CanKing.Protos.Measurement;

#region Enum JSON converters

/// <summary>
/// The Read and Write tables must hold the same names for a value to round-trip. CanMode.CanFd
/// writes "CAN_MODE_CAN_FD", and that string reads back as CanFd. (CanMode)9 instead writes
/// "CAN_MODE_UNSPECIFIED" and returns as Unspecified.
/// </summary>
public sealed class CanModeJsonConverter : JsonConverter<CanMode>
{
  /// <summary>
  /// A C# string switch compares ordinally, so "can_mode_can" or a name with surrounding spaces
  /// falls to the discard arm and yields Unspecified rather than an error.
  /// </summary>
  public override CanMode Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "CAN_MODE_UNSPECIFIED" => CanMode.Unspecified,
        "CAN_MODE_CAN" => CanMode.Can,
        "CAN_MODE_CAN_FD" => CanMode.CanFd,
        "CAN_MODE_CAN_FD_NONISO" => CanMode.CanFdNonIso,
        "CAN_MODE_CAN_XL" => CanMode.CanXl,
        _ => CanMode.Unspecified,
      });
  /// <summary>
  /// The discard arm catches integers outside the named members and writes the UNSPECIFIED name
  /// rather than a number.
  /// </summary>
  public override void Write(Utf8JsonWriter w, CanMode v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        CanMode.Unspecified => "CAN_MODE_UNSPECIFIED",
        CanMode.Can => "CAN_MODE_CAN",
        CanMode.CanFd => "CAN_MODE_CAN_FD",
        CanMode.CanFdNonIso => "CAN_MODE_CAN_FD_NONISO",
        CanMode.CanXl => "CAN_MODE_CAN_XL",
        _ => "CAN_MODE_UNSPECIFIED",
      });
}

/// <summary>
/// Same two-table pattern as CanModeJsonConverter, covering AccessMode's four names.
/// </summary>
public sealed class AccessModeJsonConverter : JsonConverter<AccessMode>
{
  /// <summary>
  /// Unknown or differently cased text reads as AccessMode.Unspecified.
  /// </summary>
  public override AccessMode Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "ACCESS_MODE_UNSPECIFIED" => AccessMode.Unspecified,
        "ACCESS_MODE_INIT_ACCESS" => AccessMode.InitAccess,
        "ACCESS_MODE_NO_INIT_ACCESS" => AccessMode.NoInitAccess,
        "ACCESS_MODE_EXCLUSIVE_ACCESS" => AccessMode.ExclusiveAccess,
        _ => AccessMode.Unspecified,
      });
  /// <summary>
  /// An unnamed AccessMode value is written as "ACCESS_MODE_UNSPECIFIED".
  /// </summary>
  public override void Write(Utf8JsonWriter w, AccessMode v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        AccessMode.Unspecified => "ACCESS_MODE_UNSPECIFIED",
        AccessMode.InitAccess => "ACCESS_MODE_INIT_ACCESS",
        AccessMode.NoInitAccess => "ACCESS_MODE_NO_INIT_ACCESS",
        AccessMode.ExclusiveAccess => "ACCESS_MODE_EXCLUSIVE_ACCESS",
        _ => "ACCESS_MODE_UNSPECIFIED",
      });
}

/// <summary>
/// Three names: Unspecified, Pass and Block. Anything else reads as Unspecified.
/// </summary>
public sealed class CanMessageFilterTypeJsonConverter : JsonConverter<CanMessageFilterType>
{
  public override CanMessageFilterType Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "CAN_MESSAGE_FILTER_TYPE_UNSPECIFIED" => CanMessageFilterType.Unspecified,
        "CAN_MESSAGE_FILTER_TYPE_PASS" => CanMessageFilterType.Pass,
        "CAN_MESSAGE_FILTER_TYPE_BLOCK" => CanMessageFilterType.Block,
        _ => CanMessageFilterType.Unspecified,
      });
  /// <summary>
  /// An unnamed value writes the UNSPECIFIED name, so it reads back as Unspecified.
  /// </summary>
  public override void Write(Utf8JsonWriter w, CanMessageFilterType v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        CanMessageFilterType.Unspecified => "CAN_MESSAGE_FILTER_TYPE_UNSPECIFIED",
        CanMessageFilterType.Pass => "CAN_MESSAGE_FILTER_TYPE_PASS",
        CanMessageFilterType.Block => "CAN_MESSAGE_FILTER_TYPE_BLOCK",
        _ => "CAN_MESSAGE_FILTER_TYPE_UNSPECIFIED",
      });
}

/// <summary>
/// The JSON name "CAN_CONFIG_MODE_3_SAMPLES" maps to the member ThreeSamples. The digit in the text
/// and the spelled-out member must both stay as written in both tables for that value to
/// round-trip.
/// </summary>
public sealed class CanConfigModeJsonConverter : JsonConverter<CanConfigMode>
{
  /// <summary>
  /// Seven names. The list read into CanChannelConfiguration.CanConfigModes gets Unspecified for
  /// any unrecognised entry.
  /// </summary>
  public override CanConfigMode Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "CAN_CONFIG_MODE_UNSPECIFIED" => CanConfigMode.Unspecified,
        "CAN_CONFIG_MODE_3_SAMPLES" => CanConfigMode.ThreeSamples,
        "CAN_CONFIG_MODE_TDC_OFF" => CanConfigMode.TdcOff,
        "CAN_CONFIG_MODE_TDC_MANUAL" => CanConfigMode.TdcManual,
        "CAN_CONFIG_MODE_TDC_ABS_SP" => CanConfigMode.TdcAbsSp,
        "CAN_CONFIG_MODE_XL_TMS" => CanConfigMode.XlTms,
        "CAN_CONFIG_MODE_ERR_SIGNAL_OFF" => CanConfigMode.ErrSignalOff,
        _ => CanConfigMode.Unspecified,
      });
  /// <summary>
  /// Mirror of Read. Adding a CanConfigMode member needs an arm here and in Read, or it writes and
  /// reads back as Unspecified.
  /// </summary>
  public override void Write(Utf8JsonWriter w, CanConfigMode v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        CanConfigMode.Unspecified => "CAN_CONFIG_MODE_UNSPECIFIED",
        CanConfigMode.ThreeSamples => "CAN_CONFIG_MODE_3_SAMPLES",
        CanConfigMode.TdcOff => "CAN_CONFIG_MODE_TDC_OFF",
        CanConfigMode.TdcManual => "CAN_CONFIG_MODE_TDC_MANUAL",
        CanConfigMode.TdcAbsSp => "CAN_CONFIG_MODE_TDC_ABS_SP",
        CanConfigMode.XlTms => "CAN_CONFIG_MODE_XL_TMS",
        CanConfigMode.ErrSignalOff => "CAN_CONFIG_MODE_ERR_SIGNAL_OFF",
        _ => "CAN_CONFIG_MODE_UNSPECIFIED",
      });
}

/// <summary>
/// Ten names, Unspecified included, for the comparison operators used by
/// SignalValueTrigger.Operator.
/// </summary>
public sealed class SignalValueTriggerOperatorJsonConverter : JsonConverter<SignalValueTriggerOperator>
{
  /// <summary>
  /// The arms compare whole strings, so "..._GREATER_THAN" and "..._GREATER_THAN_OR_EQUAL" never
  /// match each other regardless of arm order.
  /// </summary>
  public override SignalValueTriggerOperator Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "SIGNAL_VALUE_TRIGGER_OPERATOR_UNSPECIFIED" => SignalValueTriggerOperator.Unspecified,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_EQUAL_TO" => SignalValueTriggerOperator.EqualTo,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_NOT_EQUAL_TO" => SignalValueTriggerOperator.NotEqualTo,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_LESS_THAN" => SignalValueTriggerOperator.LessThan,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_LESS_THAN_OR_EQUAL" => SignalValueTriggerOperator.LessThanOrEqual,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_GREATER_THAN_OR_EQUAL" => SignalValueTriggerOperator.GreaterThanOrEqual,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_GREATER_THAN" => SignalValueTriggerOperator.GreaterThan,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_CHANGE_TO" => SignalValueTriggerOperator.ChangeTo,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_CHANGE_FROM" => SignalValueTriggerOperator.ChangeFrom,
        "SIGNAL_VALUE_TRIGGER_OPERATOR_ON_CHANGE" => SignalValueTriggerOperator.OnChange,
        _ => SignalValueTriggerOperator.Unspecified,
      });
  /// <summary>
  /// Each named member writes its full prefixed name; anything else writes the UNSPECIFIED name.
  /// </summary>
  public override void Write(Utf8JsonWriter w, SignalValueTriggerOperator v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        SignalValueTriggerOperator.Unspecified => "SIGNAL_VALUE_TRIGGER_OPERATOR_UNSPECIFIED",
        SignalValueTriggerOperator.EqualTo => "SIGNAL_VALUE_TRIGGER_OPERATOR_EQUAL_TO",
        SignalValueTriggerOperator.NotEqualTo => "SIGNAL_VALUE_TRIGGER_OPERATOR_NOT_EQUAL_TO",
        SignalValueTriggerOperator.LessThan => "SIGNAL_VALUE_TRIGGER_OPERATOR_LESS_THAN",
        SignalValueTriggerOperator.LessThanOrEqual => "SIGNAL_VALUE_TRIGGER_OPERATOR_LESS_THAN_OR_EQUAL",
        SignalValueTriggerOperator.GreaterThanOrEqual => "SIGNAL_VALUE_TRIGGER_OPERATOR_GREATER_THAN_OR_EQUAL",
        SignalValueTriggerOperator.GreaterThan => "SIGNAL_VALUE_TRIGGER_OPERATOR_GREATER_THAN",
        SignalValueTriggerOperator.ChangeTo => "SIGNAL_VALUE_TRIGGER_OPERATOR_CHANGE_TO",
        SignalValueTriggerOperator.ChangeFrom => "SIGNAL_VALUE_TRIGGER_OPERATOR_CHANGE_FROM",
        SignalValueTriggerOperator.OnChange => "SIGNAL_VALUE_TRIGGER_OPERATOR_ON_CHANGE",
        _ => "SIGNAL_VALUE_TRIGGER_OPERATOR_UNSPECIFIED",
      });
}

/// <summary>
/// Three names: Unspecified, And and Or.
/// </summary>
public sealed class TriggerOperatorJsonConverter : JsonConverter<TriggerOperator>
{
  public override TriggerOperator Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "TRIGGER_OPERATOR_UNSPECIFIED" => TriggerOperator.Unspecified,
        "TRIGGER_OPERATOR_AND" => TriggerOperator.And,
        "TRIGGER_OPERATOR_OR" => TriggerOperator.Or,
        _ => TriggerOperator.Unspecified,
      });
  /// <summary>
  /// Unnamed values write "TRIGGER_OPERATOR_UNSPECIFIED".
  /// </summary>
  public override void Write(Utf8JsonWriter w, TriggerOperator v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        TriggerOperator.Unspecified => "TRIGGER_OPERATOR_UNSPECIFIED",
        TriggerOperator.And => "TRIGGER_OPERATOR_AND",
        TriggerOperator.Or => "TRIGGER_OPERATOR_OR",
        _ => "TRIGGER_OPERATOR_UNSPECIFIED",
      });
}

/// <summary>
/// Twenty-three names. "LOG_FILE_FORMAT_FAMOS_XCP" maps to the member FomasXcp in both directions.
/// </summary>
public sealed class LogFileFormatJsonConverter : JsonConverter<LogFileFormat>
{
  /// <summary>
  /// Unrecognised text, for example a format name in lower case, reads as
  /// LogFileFormat.Unspecified.
  /// </summary>
  public override LogFileFormat Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "LOG_FILE_FORMAT_UNSPECIFIED" => LogFileFormat.Unspecified,
        "LOG_FILE_FORMAT_KME24" => LogFileFormat.Kme24,
        "LOG_FILE_FORMAT_KME25" => LogFileFormat.Kme25,
        "LOG_FILE_FORMAT_VECTOR_ASC" => LogFileFormat.VectorAsc,
        "LOG_FILE_FORMAT_CSV" => LogFileFormat.Csv,
        "LOG_FILE_FORMAT_PLAIN_ASC" => LogFileFormat.PlainAsc,
        "LOG_FILE_FORMAT_MEMO_LOG" => LogFileFormat.MemoLog,
        "LOG_FILE_FORMAT_KME40" => LogFileFormat.Kme40,
        "LOG_FILE_FORMAT_VECTOR_BLF" => LogFileFormat.VectorBlf,
        "LOG_FILE_FORMAT_KME50" => LogFileFormat.Kme50,
        "LOG_FILE_FORMAT_KME60" => LogFileFormat.Kme60,
        "LOG_FILE_FORMAT_CSV_SIGNAL" => LogFileFormat.CsvSignal,
        "LOG_FILE_FORMAT_MDF" => LogFileFormat.Mdf,
        "LOG_FILE_FORMAT_MATLAB" => LogFileFormat.Matlab,
        "LOG_FILE_FORMAT_J1587_ALT" => LogFileFormat.J1587Alt,
        "LOG_FILE_FORMAT_FAMOS" => LogFileFormat.Famos,
        "LOG_FILE_FORMAT_MDF_SIGNAL" => LogFileFormat.MdfSignal,
        "LOG_FILE_FORMAT_MDF_4X" => LogFileFormat.Mdf4x,
        "LOG_FILE_FORMAT_MDF_4X_SIGNAL" => LogFileFormat.Mdf4xSignal,
        "LOG_FILE_FORMAT_VECTOR_BLF_FD" => LogFileFormat.VectorBlfFd,
        "LOG_FILE_FORMAT_XCP" => LogFileFormat.Xcp,
        "LOG_FILE_FORMAT_FAMOS_XCP" => LogFileFormat.FomasXcp,
        "LOG_FILE_FORMAT_DEBUG" => LogFileFormat.Debug,
        _ => LogFileFormat.Unspecified,
      });
  /// <summary>
  /// A LogFileFormat value with no arm here is written as "LOG_FILE_FORMAT_UNSPECIFIED", so it is
  /// lost on the next Read.
  /// </summary>
  public override void Write(Utf8JsonWriter w, LogFileFormat v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        LogFileFormat.Unspecified => "LOG_FILE_FORMAT_UNSPECIFIED",
        LogFileFormat.Kme24 => "LOG_FILE_FORMAT_KME24",
        LogFileFormat.Kme25 => "LOG_FILE_FORMAT_KME25",
        LogFileFormat.VectorAsc => "LOG_FILE_FORMAT_VECTOR_ASC",
        LogFileFormat.Csv => "LOG_FILE_FORMAT_CSV",
        LogFileFormat.PlainAsc => "LOG_FILE_FORMAT_PLAIN_ASC",
        LogFileFormat.MemoLog => "LOG_FILE_FORMAT_MEMO_LOG",
        LogFileFormat.Kme40 => "LOG_FILE_FORMAT_KME40",
        LogFileFormat.VectorBlf => "LOG_FILE_FORMAT_VECTOR_BLF",
        LogFileFormat.Kme50 => "LOG_FILE_FORMAT_KME50",
        LogFileFormat.Kme60 => "LOG_FILE_FORMAT_KME60",
        LogFileFormat.CsvSignal => "LOG_FILE_FORMAT_CSV_SIGNAL",
        LogFileFormat.Mdf => "LOG_FILE_FORMAT_MDF",
        LogFileFormat.Matlab => "LOG_FILE_FORMAT_MATLAB",
        LogFileFormat.J1587Alt => "LOG_FILE_FORMAT_J1587_ALT",
        LogFileFormat.Famos => "LOG_FILE_FORMAT_FAMOS",
        LogFileFormat.MdfSignal => "LOG_FILE_FORMAT_MDF_SIGNAL",
        LogFileFormat.Mdf4x => "LOG_FILE_FORMAT_MDF_4X",
        LogFileFormat.Mdf4xSignal => "LOG_FILE_FORMAT_MDF_4X_SIGNAL",
        LogFileFormat.VectorBlfFd => "LOG_FILE_FORMAT_VECTOR_BLF_FD",
        LogFileFormat.Xcp => "LOG_FILE_FORMAT_XCP",
        LogFileFormat.FomasXcp => "LOG_FILE_FORMAT_FAMOS_XCP",
        LogFileFormat.Debug => "LOG_FILE_FORMAT_DEBUG",
        _ => "LOG_FILE_FORMAT_UNSPECIFIED",
      });
}

/// <summary>
/// Four names: Unspecified, Overwrite, AppendIndex and AppendTimestamp.
/// </summary>
public sealed class FileConflictActionJsonConverter : JsonConverter<FileConflictAction>
{
  public override FileConflictAction Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "FILE_CONFLICT_ACTION_UNSPECIFIED" => FileConflictAction.Unspecified,
        "FILE_CONFLICT_ACTION_OVERWRITE" => FileConflictAction.Overwrite,
        "FILE_CONFLICT_ACTION_APPEND_INDEX" => FileConflictAction.AppendIndex,
        "FILE_CONFLICT_ACTION_APPEND_TIMESTAMP" => FileConflictAction.AppendTimestamp,
        _ => FileConflictAction.Unspecified,
      });
  /// <summary>
  /// Unnamed values write the UNSPECIFIED name.
  /// </summary>
  public override void Write(Utf8JsonWriter w, FileConflictAction v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        FileConflictAction.Unspecified => "FILE_CONFLICT_ACTION_UNSPECIFIED",
        FileConflictAction.Overwrite => "FILE_CONFLICT_ACTION_OVERWRITE",
        FileConflictAction.AppendIndex => "FILE_CONFLICT_ACTION_APPEND_INDEX",
        FileConflictAction.AppendTimestamp => "FILE_CONFLICT_ACTION_APPEND_TIMESTAMP",
        _ => "FILE_CONFLICT_ACTION_UNSPECIFIED",
      });
}

/// <summary>
/// Three names: Unspecified, DecDot and DecComma.
/// </summary>
public sealed class DecimalCharJsonConverter : JsonConverter<DecimalChar>
{
  public override DecimalChar Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "DECIMAL_CHAR_UNSPECIFIED" => DecimalChar.Unspecified,
        "DECIMAL_CHAR_DEC_DOT" => DecimalChar.DecDot,
        "DECIMAL_CHAR_DEC_COMMA" => DecimalChar.DecComma,
        _ => DecimalChar.Unspecified,
      });
  /// <summary>
  /// Unnamed values write "DECIMAL_CHAR_UNSPECIFIED".
  /// </summary>
  public override void Write(Utf8JsonWriter w, DecimalChar v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        DecimalChar.Unspecified => "DECIMAL_CHAR_UNSPECIFIED",
        DecimalChar.DecDot => "DECIMAL_CHAR_DEC_DOT",
        DecimalChar.DecComma => "DECIMAL_CHAR_DEC_COMMA",
        _ => "DECIMAL_CHAR_UNSPECIFIED",
      });
}

/// <summary>
/// Three names: Unspecified, Comma and Semicolon.
/// </summary>
public sealed class SeparatorJsonConverter : JsonConverter<Separator>
{
  public override Separator Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "SEPARATOR_UNSPECIFIED" => Separator.Unspecified,
        "SEPARATOR_COMMA" => Separator.Comma,
        "SEPARATOR_SEMICOLON" => Separator.Semicolon,
        _ => Separator.Unspecified,
      });
  /// <summary>
  /// Unnamed values write "SEPARATOR_UNSPECIFIED".
  /// </summary>
  public override void Write(Utf8JsonWriter w, Separator v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        Separator.Unspecified => "SEPARATOR_UNSPECIFIED",
        Separator.Comma => "SEPARATOR_COMMA",
        Separator.Semicolon => "SEPARATOR_SEMICOLON",
        _ => "SEPARATOR_UNSPECIFIED",
      });
}

/// <summary>
/// Three names: Unspecified, FirstTrigger and StartOfMeasurement.
/// </summary>
public sealed class TimeReferenceJsonConverter : JsonConverter<TimeReference>
{
  public override TimeReference Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o)
      => Field.EnumReadString(ref r, s => s switch
      {
        "TIME_REFERENCE_UNSPECIFIED" => TimeReference.Unspecified,
        "TIME_REFERENCE_FIRST_TRIGGER" => TimeReference.FirstTrigger,
        "TIME_REFERENCE_START_OF_MEASUREMENT" => TimeReference.StartOfMeasurement,
        _ => TimeReference.Unspecified,
      });
  /// <summary>
  /// Unnamed values write "TIME_REFERENCE_UNSPECIFIED", which reads back as Unspecified.
  /// </summary>
  public override void Write(Utf8JsonWriter w, TimeReference v, JsonSerializerOptions o)
      => Field.EnumWriteString(w, v switch
      {
        TimeReference.Unspecified => "TIME_REFERENCE_UNSPECIFIED",
        TimeReference.FirstTrigger => "TIME_REFERENCE_FIRST_TRIGGER",
        TimeReference.StartOfMeasurement => "TIME_REFERENCE_START_OF_MEASUREMENT",
        _ => "TIME_REFERENCE_UNSPECIFIED",
      });
}

#endregion
