/*
 * Builds a request that adds a message-logging target node from command-line options and sends it
 * to the measurement service over gRPC. ExecuteAsync copies each option into the logger settings
 * and fills in defaults for options that were not given. It inverts the skip, decimal and
 * local-time flags into the service's positive fields, then appends start and stop trigger
 * entries. GetFileFormat picks the log format from an explicit name or from the file extension.
 * Signal values are parsed before any call is made, so a bad value ends the command with -1
 * without contacting the service; on success the generated node identifier is printed and 0
 * returned.
 */
using Google.Protobuf.WellKnownTypes;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CanKingCli.Commands;

/// <summary>
/// The help text lists short format names and operator codes; GetFileFormat also accepts longer
/// spellings such as "mf4" or "vector asc".
/// </summary>
[Description(
    """
    Adds a Message Logger to the current measurement setup.

    Only one type of trigger can be used at a time for start and stop seperatly. The available triggers are Timeout, Signal and Identifier.

    The supported file formats are: csv, mdf, mdfv4, txt, asc, blf, blffd, kme, kme25, kme40, kme50

    The signal operators that can be used are: 1 (EqualTo), 2 (NotEqualTo), 3 (LessThan), 4 (LessThanOrEqual), 5 (GreaterThanOrEqual), 6 (GreaterThan)
    """
)]
internal sealed class AddMessageLoggerCommand : AsyncCommand<AddMessageLoggerCommand.Settings>
{
    /// <summary>
    /// Preferences and Channel are inherited from BaseCommandSettings; ExecuteAsync puts
    /// Preferences into the request and uses Channel to build the gRPC client.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// An empty or whitespace-only name falls back to "Message Logger" in ExecuteAsync.
        /// </summary>
        [CommandOption("-n|--name")]
        [Description("Name of the node. Default value is 'Message Logger'")]
        public string Name { get; init; }

        /// <summary>
        /// The path is sent unchanged and, when -f is absent, its extension also decides the log
        /// format.
        /// </summary>
        [CommandOption("-p|--path")]
        [Description("Name of the file to log messages to, including full path (required).")]
        public string FileName { get; init; } = string.Empty;

        [CommandOption("-f|--format")]
        [Description("Format of the file to log messages to. If not given the format will be extracted from the path.")]
        public string FileFormat { get; init; } = string.Empty;

        /// <summary>
        /// Only values above 0 add a timeout trigger, so the default 0 means no timeout and
        /// negative values are ignored.
        /// </summary>
        [CommandOption("--start-timeout")]
        [Description("A timeout in milliseconds, to be used as start trigger.")]
        public double StartTimeoutTrigger { get; init; }

        /// <summary>
        /// This ID has two roles: with a start signal value it becomes that trigger's frame ID
        /// exactly as typed; without one it becomes a frame-received trigger, where a trailing 'x'
        /// or 'X' marks an extended ID and is stripped.
        /// </summary>
        [CommandOption("--start-id")]
        [Description("The Message ID to use as start trigger. Prefix with 0x to indicate hex format.")]
        public string StartMessageIdTrigger { get; init; }

        [CommandOption("--stop-timeout")]
        [Description("A timeout in milliseconds, to be used as stop trigger.")]
        public double StopTimeoutTrigger { get; init; }

        [CommandOption("--stop-id")]
        [Description("The Message ID to use as stop trigger. Prefix with 0x to indicate hex format.")]
        public string StopMessageIdTrigger { get; init; }

        /// <summary>
        /// For these nullable flags, null (option absent) is treated as false.
        /// </summary>
        [CommandOption("--auto-restart")]
        [Description("Automatically restart after stop.")]
        public bool? AutoRestartAfterStop { get; init; }

        [CommandOption("--skip-file-header")]
        [Description("Skip writing file header")]
        public bool? SkipFileHeader { get; init; }

        [CommandOption("--write-data-in-dec")]
        [Description("Write data in decimal format.")]
        public bool? WriteDataInDec { get; init; }

        [CommandOption("--write-id-in-dec")]
        [Description("Write ID in decimal format.")]
        public bool? WriteIdInDec { get; init; }

        /// <summary>
        /// SizeLimit and TimeLimit are written to the request only when given; otherwise the
        /// message field keeps its own default.
        /// </summary>
        [CommandOption("--size-limit")]
        [Description("Max file size in megabytes before writing to a new file.")]
        public int? SizeLimit { get; init; }

        [CommandOption("--time-limit")]
        [Description("Max number of seconds between first and last event before writing to a new file.")]
        public int? TimeLimit { get; init; }

        /// <summary>
        /// Whitespace is stripped before sending, so "1, 2, 5 - 10" becomes "1,2,5-10"; the list
        /// and range syntax is passed on as text and is not parsed here.
        /// </summary>
        [CommandOption("--std-ids")]
        [Description("The standard CAN IDs to be filtered. Example: \"1,2,3,5-10\" in order to filter IDs 1,2,3 and 5 to 10. Prefix IDs with 0x to indicate hex format.")]
        public string StdCanIds { get; init; } = string.Empty;

        [CommandOption("--ext-ids")]
        [Description("The extended CAN IDs to be filtered. Example: \"1,2,3,5-10\" in order to filter IDs 1,2,3 and 5 to 10. Prefix IDs with 0x to indicate hex format.")]
        public string ExtCanIds { get; init; } = string.Empty;

        /// <summary>
        /// Compared case-insensitively with "block"; any other text, including a misspelling, gives
        /// a pass filter.
        /// </summary>
        [CommandOption("--filter-type")]
        [Description("The filter type. Either block or pass CAN IDs through filter. Default: pass")]
        [DefaultValue("pass")]
        public string FilterType { get; init; } = "pass";

        /// <summary>
        /// Only 1 or null selects a dot; any other number, not just 2, selects a comma.
        /// ColSeparator follows the same rule for comma versus semicolon.
        /// </summary>
        [CommandOption("--decimal-separator")]
        [Description("Use either a dot (1) or comma (2) as the decimal separator. Default value is a dot (1).")]
        [DefaultValue(1)]
        public int? DecimalSeparator { get; init; } = 1;

        [CommandOption("--col-separator")]
        [Description("Use either a comma (1) or semicolon (2) as the column separator. Default value is a comma (1).")]
        [DefaultValue(1)]
        public int? ColSeparator { get; init; } = 1;

        /// <summary>
        /// The ranges given in the help are not checked here; the value is passed on as given, and
        /// null falls back to 64 (and to 9 for time decimals).
        /// </summary>
        [CommandOption("--data-bytes-converter-limit")]
        [Description("Number of data bytes a converter will max write to the log file (1-64). Default value is 64.")]
        [DefaultValue(64)]
        public int? DataBytesConverterLimit { get; init; } = 64;

        [CommandOption("--time-decimals")]
        [Description("Number of time decimals (0-9). Default value is 9.")]
        [DefaultValue(9)]
        public int? NumberOfTimeDecimals { get; init; } = 9;

        [CommandOption("--use-calendar-time")]
        [Description("Write timestamps in calendar time instead of seconds.")]
        public bool? UseCalendarTime { get; init; }

        [CommandOption("--use-local-time")]
        [Description("Use local time instead of UTC for absolute timestamps.")]
        public bool? UseLocalTime { get; init; }

        /// <summary>
        /// Only 2 selects start of measurement; 1, null or any other number gives first trigger.
        /// </summary>
        [CommandOption("--time-reference")]
        [Description("Use either first trigger (1) or start of measurement (2) as time reference. Default value is 1 (first trigger).")]
        [DefaultValue(1)]
        public int? TimeReference { get; init; } = 1;

        /// <summary>
        /// Parsed as a 32-bit int in ExecuteAsync, so "0x1A" gives 26 and "-5" gives -5.
        /// </summary>
        [CommandOption("--start-signal-value")]
        [Description("The Signal Value to use as start trigger. Prefix with 0x to indicate hex format.")]
        public string StartSignalValueTrigger { get; init; }

        [CommandOption("--stop-signal-value")]
        [Description("The Signal Value to use as stop trigger. Prefix with 0x to indicate hex format.")]
        public string StopSignalValueTrigger { get; init; }

        /// <summary>
        /// The operator is used only by the signal-value trigger, not by the timeout or
        /// frame-received triggers.
        /// </summary>
        [CommandOption("--start-operator")]
        [Description("The operator to use as start trigger. Default is 1 (EqualTo).")]
        [DefaultValue(SignalValueTriggerOperator.EqualTo)]
        public SignalValueTriggerOperator StartOperator { get; init; } = SignalValueTriggerOperator.EqualTo;

        [CommandOption("--stop-operator")]
        [Description("The operator to use as stop trigger. Default is 1 (EqualTo).")]
        [DefaultValue(SignalValueTriggerOperator.EqualTo)]
        public SignalValueTriggerOperator StopOperator { get; init; } = SignalValueTriggerOperator.EqualTo;

        /// <summary>
        /// Sent only with the start signal trigger, as an empty string when absent.
        /// </summary>
        [CommandOption("--start-signal-qualified-name")]
        [Description("The Signal Qualified Name to use as start.")]
        public string StartSignalQualifiedName { get; init; }

        [CommandOption("--stop-signal-qualified-name")]
        [Description("The Signal Qualified Name to use as stop.")]
        public string StopSignalQualifiedName { get; init; }
    }

    /// <summary>
    /// The request is built in stages: fixed and defaulted settings in the initializer, then
    /// optional limits, the CAN filter and the triggers, and finally a single AddTarget call. The
    /// method returns 0 on success and -1 on any error.
    /// </summary>
    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // The node identifier is a new GUID in "D" form (hyphenated, 36 characters) made on the
        // client, and it is the value printed on success. FileConflictAction is always Overwrite,
        // and both trigger lists are joined with And.
        var request = new AddOrUpdateTargetRequest()
        {
            Preferences = settings.Preferences,
            Target = new TargetNodeProperties()
            {
                BaseNode = new()
                {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "Message Logger"
                },
                MessageLoggerSettings = new()
                {
                    FileName = settings.FileName,
                    FileFormat = GetFileFormat(settings.FileFormat, settings.FileName),
                    FileConflictAction = FileConflictAction.Overwrite,
                    AutoRestartAfterStop = settings.AutoRestartAfterStop ?? false,
                    WriteFileHeader = !(settings.SkipFileHeader ?? false),
                    WriteDataInHex = !(settings.WriteDataInDec ?? false),
                    WriteIdInHex = !(settings.WriteIdInDec ?? false),
                    DecimalSeparator = settings.DecimalSeparator is not null && settings.DecimalSeparator != 1 ? DecimalChar.DecComma : DecimalChar.DecDot,
                    ColSeparator = settings.ColSeparator is not null && settings.ColSeparator != 1 ? Separator.Semicolon : Separator.Comma,
                    DataBytesConverterLimit = settings.DataBytesConverterLimit ?? 64,
                    NumberOfTimeDecimals = settings.NumberOfTimeDecimals ?? 9,
                    UseCalendarTime = settings.UseCalendarTime ?? false,
                    UseUtcTime = !(settings.UseLocalTime ?? false),
                    StartTriggersOperator = TriggerOperator.And,
                    StopTriggersOperator = TriggerOperator.And
                }
            }
        };

        if (settings.SizeLimit is not null)
            request.Target.MessageLoggerSettings.SizeLimit = settings.SizeLimit.Value;
        if (settings.TimeLimit is not null)
            request.Target.MessageLoggerSettings.TimeLimit = settings.TimeLimit.Value;
        request.Target.MessageLoggerSettings.TimeReference = settings.TimeReference == 2 ? TimeReference.StartOfMeasurement : TimeReference.FirstTrigger;

        // The IsNullOrEmpty test lets a whitespace-only list through, but the IsNullOrWhiteSpace
        // checks inside turn it into "", so --std-ids " " still creates a filter with an empty
        // standard list.
        if ((!string.IsNullOrEmpty(settings.StdCanIds)) || (!string.IsNullOrEmpty(settings.ExtCanIds)))
        {
            // \s+ matches spaces, tabs and newlines anywhere in the text, not only around commas,
            // so "0x 1F" also becomes "0x1F".
            var regex = new Regex(@"\s+");
            request.Target.MessageLoggerSettings.CanMessageFilter = new()
            {
                StdCanIds = !string.IsNullOrWhiteSpace(settings.StdCanIds) ? regex.Replace(settings.StdCanIds, "") : "",
                ExtCanIds = !string.IsNullOrWhiteSpace(settings.ExtCanIds) ? regex.Replace(settings.ExtCanIds, "") : "",
                FilterType = settings.FilterType?.ToLower() == "block" ? CanMessageFilterType.Block : CanMessageFilterType.Pass
            };
        }
        else if (!string.IsNullOrEmpty(settings.FilterType))
        {
            // FilterType defaults to "pass", so unless it is set to an empty value this branch
            // runs and the request carries a filter with both ID lists empty.
            request.Target.MessageLoggerSettings.CanMessageFilter = new()
            {
                StdCanIds = "",
                ExtCanIds = "",
                FilterType = settings.FilterType?.ToLower() == "block" ? CanMessageFilterType.Block : CanMessageFilterType.Pass
            };
        }

        // Start triggers
        if (settings.StartTimeoutTrigger > 0)
        {
            // A positive timeout adds its own entry; the signal or frame-received options below
            // can add more entries to the same list.
            request.Target.MessageLoggerSettings.StartTriggerSettings.Add(new TriggerSettings()
            {
                TimeoutTrigger = settings.StartTimeoutTrigger
            });
        }
        // A non-blank start signal value creates a signal trigger and also stops the
        // frame-received trigger below from being added.
        if (!string.IsNullOrWhiteSpace(settings.StartSignalValueTrigger))
        {
            int triggerValue;
            bool parsed;
            // The prefix test ignores case, so "0X1a" is parsed as hex; the ?. and ?? false only
            // matter for null, which the outer check already excludes.
            if (settings.StartSignalValueTrigger?.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                var triggerValueString = settings.StartSignalValueTrigger;
                // A failed parse is an error, so a malformed value such as "0xZZ", or "0x" on its
                // own, is reported instead of becoming a trigger on 0.
                parsed = int.TryParse(triggerValueString.Substring(2, triggerValueString.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out triggerValue);
            }
            else
                parsed = int.TryParse(settings.StartSignalValueTrigger, NumberStyles.Integer, CultureInfo.InvariantCulture, out triggerValue);
            // Returning here means no request is sent and no node is created.
            if (!parsed)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the start signal value.");
                return -1;
            }

            // Min and max are fixed at 0, so only SignalValue and Operator come from options;
            // FrameId keeps any 0x prefix or trailing x as typed, unlike the frame-received
            // branch.
            request.Target.MessageLoggerSettings.StartTriggerSettings.Add(new TriggerSettings()
            {
                SignalValueTrigger = new()
                {
                    FrameId = settings.StartMessageIdTrigger ?? string.Empty,
                    SignalQualifiedName = settings.StartSignalQualifiedName ?? string.Empty,
                    SignalValue = triggerValue,
                    SignalMaxValue = 0,
                    SignalMinValue = 0,
                    Operator = settings.StartOperator
                }
            });
        }
        // Examples: "0x1FFx" gives the extended ID "0x1FF", and "100" gives the standard ID "100";
        // the ID type is sent as a string.
        if (!string.IsNullOrWhiteSpace(settings.StartMessageIdTrigger) && string.IsNullOrWhiteSpace(settings.StartSignalValueTrigger))
        {
            var type = settings.StartMessageIdTrigger.ToUpper().EndsWith("X") ? "extended" : "standard";
            var id = settings.StartMessageIdTrigger.ToUpper().EndsWith("X") ? settings.StartMessageIdTrigger[..^1] : settings.StartMessageIdTrigger;
            request.Target.MessageLoggerSettings.StartTriggerSettings.Add(new TriggerSettings()
            {
                FrameReceivedTrigger = new()
                {
                    FrameId = id,
                    FrameIdType = type
                }
            });
        }

        // Stop triggers
        if (settings.StopTimeoutTrigger > 0)
        {
            // The stop triggers repeat the start logic but read only the Stop options, never their
            // start counterparts.
            request.Target.MessageLoggerSettings.StopTriggerSettings.Add(new TriggerSettings()
            {
                TimeoutTrigger = settings.StopTimeoutTrigger
            });
        }
        if (!string.IsNullOrWhiteSpace(settings.StopSignalValueTrigger))
        {
            int triggerValue;
            bool parsed;
            // This branch mirrors the start signal trigger, so a parse failure here is also an
            // error.
            if (settings.StopSignalValueTrigger?.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                var triggerValueString = settings.StopSignalValueTrigger;
                parsed = int.TryParse(triggerValueString.Substring(2, triggerValueString.Length - 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out triggerValue);
            }
            else
                parsed = int.TryParse(settings.StopSignalValueTrigger, NumberStyles.Integer, CultureInfo.InvariantCulture, out triggerValue);
            if (!parsed)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the stop signal value.");
                return -1;
            }

            request.Target.MessageLoggerSettings.StopTriggerSettings.Add(new TriggerSettings()
            {
                SignalValueTrigger = new()
                {
                    FrameId = settings.StopMessageIdTrigger ?? string.Empty,
                    SignalQualifiedName = settings.StopSignalQualifiedName ?? string.Empty,
                    SignalValue = triggerValue,
                    SignalMaxValue = 0,
                    SignalMinValue = 0,
                    Operator = settings.StopOperator
                }
            });
        }
        // The same suffix rule as for the start ID applies, so "7FFx" gives the extended ID "7FF".
        if (!string.IsNullOrWhiteSpace(settings.StopMessageIdTrigger) && string.IsNullOrWhiteSpace(settings.StopSignalValueTrigger))
        {
            var type = settings.StopMessageIdTrigger.ToUpper().EndsWith("X") ? "extended" : "standard";
            var id = settings.StopMessageIdTrigger.ToUpper().EndsWith("X") ? settings.StopMessageIdTrigger[..^1] : settings.StopMessageIdTrigger;
            request.Target.MessageLoggerSettings.StopTriggerSettings.Add(new TriggerSettings()
            {
                FrameReceivedTrigger = new()
                {
                    FrameId = id,
                    FrameIdType = type
                }
            });
        }

        // A new client is made for each run from the inherited Channel; only RpcException is
        // caught here.
        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await client.AddTargetAsync(request);
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // The identifier printed is the one generated locally, not read from the reply, and it
            // is written without markup so a script can capture it.
            AnsiConsole.WriteLine(request.Target.BaseNode.Identifier);

            return 0;
        }
        catch (Grpc.Core.RpcException ex)
        {
            // EscapeMarkup stops square brackets in the status text from being read as Spectre
            // markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    /// <summary>
    /// An explicit format wins; otherwise Path.GetExtension returns the extension with its dot,
    /// which is why the dotted forms are listed. For example, "D:\logs\run.MF4" gives ".MF4", then
    /// ".mf4", then Mdf4x.
    /// </summary>
    private LogFileFormat GetFileFormat(string fileFormat, string fileName)
    {
        var fileFormatString = string.IsNullOrWhiteSpace(fileFormat) ? Path.GetExtension(fileName) : fileFormat;

        // A name that matches no group, or a file with no extension (which gives ""), falls to
        // PlainAsc; "blffd" has no dotted form, so a ".blffd" path without -f is also PlainAsc,
        // and ".log" maps to Mdf.
        return fileFormatString.ToLowerInvariant() switch
        {
            ".csv" or "csv" or "csvframe" or "csv frame" => LogFileFormat.Csv,
            ".mdf" or ".log" or "mdf" or "log" => LogFileFormat.Mdf,
            ".mf4" or "mf4" or "mdf v4.x" or "mdf v4" or "mdfv4x" or "mdf v4x" or "mdfv4.x" or "mdfv4" => LogFileFormat.Mdf4x,
            ".txt" or "txt" or "plaintxt" or "plainasc" or "plain txt" or "plain asc" => LogFileFormat.PlainAsc,
            ".asc" or "asc" or "vectorasc" or "vector asc" or "vector ascii" => LogFileFormat.VectorAsc,
            ".blf" or "blf" or "vectorblf" or "vector blf" => LogFileFormat.VectorBlf,
            "blf fd" or "blffd" or "vectorblffd" or "vector blf fd" => LogFileFormat.VectorBlfFd,
            ".kme" or "kme" or "kme 2.4" or "kme24" => LogFileFormat.Kme24,
            ".kme25" or "kme 2.5" or "kme25" => LogFileFormat.Kme25,
            ".kme40" or "kme 4.0" or "kme40" => LogFileFormat.Kme40,
            ".kme50" or "kme 5.0" or "kme50" => LogFileFormat.Kme50,
            _ => LogFileFormat.PlainAsc
        };
    }
}
