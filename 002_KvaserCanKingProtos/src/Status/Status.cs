#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.CanKing.Protos.Status {

#region Messages
/// <summary>
/// The enum used in the Status message to indicate the state of the message logger
/// </summary>
public enum LoggerState
{
  /// <summary>
  /// Default value, should not be used
  /// </summary>
  [pbr::OriginalName("MESSAGE_LOGGER_STATE_UNSPECIFIED")] MessageLoggerStateUnspecified = 0,
  /// <summary>
  /// The message logger is in pre-start state, i.e. it has not yet been started
  /// </summary>
  [pbr::OriginalName("MESSAGE_LOGGER_STATE_PRESTART")] MessageLoggerStatePrestart = 1,
  /// <summary>
  /// The message logger is running
  /// </summary>
  [pbr::OriginalName("MESSAGE_LOGGER_STATE_STARTED")] MessageLoggerStateStarted = 2,
  /// <summary>
  /// The message logger has stopped
  /// </summary>
  [pbr::OriginalName("MESSAGE_LOGGER_STATE_STOPPED")] MessageLoggerStateStopped = 3,
}

/// <summary>
/// The enum used in the Status message to communicate the status level
/// </summary>
public enum StatusLevel
{
  /// <summary>
  /// The default value of the level. Should not be used
  /// </summary>
  [pbr::OriginalName("STATUS_LEVEL_NONE")] None = 0,
  /// <summary>
  /// The status is OK
  /// </summary>
  [pbr::OriginalName("STATUS_LEVEL_OK")] Ok = 1,
  /// <summary>
  /// Warning status
  /// </summary>
  [pbr::OriginalName("STATUS_LEVEL_WARNING")] Warning = 2,
  /// <summary>
  /// Error status
  /// </summary>
  [pbr::OriginalName("STATUS_LEVEL_ERROR")] Error = 3,
}

#endregion

}

#endregion
