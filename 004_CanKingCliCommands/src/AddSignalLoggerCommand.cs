/*
 * Turns the command-line options into an AddOrUpdateTargetRequest describing a new signal logger
 * node and sends it through the gRPC MeasurementServiceClient on settings.Channel.
 * Spectre.Console.Cli fills the nested Settings, then calls ExecuteAsync, which maps nullable
 * options to fixed defaults, splits the signal list, and appends start and stop triggers of three
 * kinds (timeout, signal value, frame received). GetFileFormat picks the LogFileFormat from the
 * format option or, failing that, the file path. On success the command prints the node identifier
 * it generated and returns 0; it returns -1 on an unparsable signal value, a null reply or an
 * RpcException.
 */
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Kvaser.CanKing.Protos.Measurement;

namespace CanKingCli.Commands;

/// <summary>
/// The Description text is the command's help; the command itself does not stop several trigger
/// kinds being given at once, and any that are given are added side by side.
/// </summary>
[Description("Adds a Signal Logger to the current measurement setup.\n\nOnly one type of trigger can be used at a time for start and stop seperatly. The available triggers are Timeout, Signal and Identifier.\n\nThe supported file formats are: csv, mdf, mdfv4, mat, dat\n\nThe signal operators that can be used are: 1 (EqualTo), 2 (NotEqualTo), 3 (LessThan), 4 (LessThanOrEqual), 5 (GreaterThanOrEqual), 6 (GreaterThan)")]
internal sealed class AddSignalLoggerCommand : AsyncCommand<AddSignalLoggerCommand.Settings>
{
    /// <summary>
    /// Options left out of the command line stay null or default, and ExecuteAsync replaces each
    /// null with a fixed value, so the DefaultValue attributes and the initializers repeat what
    /// ExecuteAsync would choose anyway.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Each element may itself hold a comma list; ExecuteAsync flattens all elements into one
        /// signal filter.
        /// </summary>
        [Description("A comma separated list containing the qualified names of the signals to log.")]
        [CommandArgument(0, "[SIGNALS]")]
        public required string[] SelectedSignals { get; init; }
        /// <summary>
        /// Besides being sent as the log file name, the extension of this path decides the format
        /// when FileFormat is empty.
        /// </summary>
        [Description("Name of the file to log messages to, including full path (required).")]
        [CommandOption("-p|--path")]
        public string FileName { get; init; } = string.Empty;
        [Description("Format of the file to log messages to. If not given the format will be extracted from the path.")]
        [CommandOption("-f|--format")]
        public string FileFormat { get; init; } = string.Empty;
        /// <summary>
        /// A null, empty or whitespace name is replaced by "Signal Logger" when the request is
        /// built.
        /// </summary>
        [Description("Name of the node. Default value is 'Signal Logger'")]
        [CommandOption("-n|--name")]
        public string Name { get; init; }
        /// <summary>
        /// Only a value above zero adds a start timeout trigger, so the default of 0 means no
        /// timeout.
        /// </summary>
        [Description("A timeout in milliseconds, to be used as start trigger.")]
        [CommandOption("--start-timeout")]
        public double StartTimeoutTrigger { get; init; }
        /// <summary>
        /// A trailing "x" or "X" marks an extended ID and is stripped, so "0x1FFx" is sent as
        /// "0x1FF" with type "extended". When a start signal value is also given, this text goes
        /// into the signal value trigger unchanged and no frame-received trigger is added.
        /// </summary>
        [Description("The Message ID to use as start trigger. Prefix with 0x to indicate hex format.")]
        [CommandOption("--start-id")]
        public string StartMessageIdTrigger { get; init; }
        [Description("A timeout in milliseconds, to be used as stop trigger.")]
        [CommandOption("--stop-timeout")]
        public double StopTimeoutTrigger { get; init; }
        [Description("The Message ID to use as stop trigger. Prefix with 0x to indicate hex format.")]
        [CommandOption("--stop-id")]
        public string StopMessageIdTrigger { get; init; }
        /// <summary>
        /// These bool? flags become false when absent; some of them are then inverted into the
        /// request's positive fields, such as WriteFileHeader or WriteDataInHex.
        /// </summary>
        [Description("Automatically restart after stop.")]
        [CommandOption("--auto-restart")]
        public bool? AutoRestartAfterStop { get; init; }
        [Description("Skip writing file header")]
        [CommandOption("--skip-file-header")]
        public bool? SkipFileHeader { get; init; }
        [Description("Write data in decimal format.")]
        [CommandOption("--write-data-in-dec")]
        public bool? WriteDataInDec { get; init; }
        [Description("Write ID in decimal format.")]
        [CommandOption("--write-id-in-dec")]
        public bool? WriteIdInDec { get; init; }
        /// <summary>
        /// Any value other than 1 selects a comma, so 2 and also 7 give DecComma; only 1 or a null
        /// gives DecDot.
        /// </summary>
        [Description("Use either a dot (1) or comma (2) as the decimal separator. Default value is a dot (1).")]
        [CommandOption("--decimal-separator")]
        [DefaultValue(1)]
        public int? DecimalSeparator { get; init; } = 1;
        /// <summary>
        /// Mapped like DecimalSeparator: any value but 1 gives Semicolon.
        /// </summary>
        [Description("Use either a comma (1) or semicolon (2) as the column separator. Default value is a comma (1).")]
        [CommandOption("--col-separator")]
        [DefaultValue(1)]
        public int? ColSeparator { get; init; } = 1;
        /// <summary>
        /// The ranges in these descriptions are not checked here; the numbers go into the request
        /// as given.
        /// </summary>
        [Description("Number of data bytes a converter will max write to the log file (1-64). Default value is 64.")]
        [CommandOption("--data-bytes-converter-limit")]
        [DefaultValue(64)]
        public int? DataBytesConverterLimit { get; init; } = 64;
        [Description("Number of data decimals (0-9). Default value is 4.")]
        [CommandOption("--data-decimals")]
        [DefaultValue(4)]
        public int? NumberOfDataDecimals { get; init; } = 4;
        [Description("Number of time decimals (0-9). Default value is 9.")]
        [CommandOption("--time-decimals")]
        [DefaultValue(9)]
        public int? NumberOfTimeDecimals { get; init; } = 9;
        /// <summary>
        /// SizeLimit and TimeLimit are copied into the request only when given, leaving the
        /// message's own default otherwise.
        /// </summary>
        [Description("Max file size in megabytes before writing to a new file.")]
        [CommandOption("--size-limit")]
        public int? SizeLimit { get; init; }
        [Description("Max number of seconds between first and last event before writing to a new file.")]
        [CommandOption("--time-limit")]
        public int? TimeLimit { get; init; }
        /// <summary>
        /// Only exactly 2 selects StartOfMeasurement; 1, null or any other number gives
        /// FirstTrigger.
        /// </summary>
        [Description("Use either first trigger (1) or start of measurement (2) as time reference. Default value is 1 (first trigger).")]
        [CommandOption("--time-reference")]
        [DefaultValue(1)]
        public int? TimeReference { get; init; } = 1;
        [Description("Write timestamps in calendar time instead of seconds.")]
        [CommandOption("--use-calendar-time")]
        public bool? UseCalendarTime { get; init; }
        [Description("Use local time instead of UTC for absolute timestamps.")]
        [CommandOption("--use-local-time")]
        public bool? UseLocalTime { get; init; }
        /// <summary>
        /// Parsed to an int in ExecuteAsync; a value that does not parse ends the command with -1
        /// before anything is sent.
        /// </summary>
        [Description("The Signal Value to use as start trigger. Prefix with 0x to indicate hex format.")]
        [CommandOption("--start-signal-value")]
        public string StartSignalValueTrigger { get; init; }
        /// <summary>
        /// The operator enum comes from the Measurement protos and is used only when a start signal
        /// value is given.
        /// </summary>
        [Description("The operator to use as start trigger. Default is 1 (EqualTo).")]
        [CommandOption("--start-operator")]
        [DefaultValue(SignalValueTriggerOperator.EqualTo)]
        public SignalValueTriggerOperator StartOperator { get; init; } = SignalValueTriggerOperator.EqualTo;
        [Description("The Signal Value to use as stop trigger. Prefix with 0x to indicate hex format.")]
        [CommandOption("--stop-signal-value")]
        public string StopSignalValueTrigger { get; init; }
        [Description("The operator to use as stop trigger. Default is 1 (EqualTo).")]
        [CommandOption("--stop-operator")]
        [DefaultValue(SignalValueTriggerOperator.EqualTo)]
        public SignalValueTriggerOperator StopOperator { get; init; } = SignalValueTriggerOperator.EqualTo;
        /// <summary>
        /// Used only inside a signal value trigger; on its own it adds no trigger.
        /// </summary>
        [Description("The Signal Qualified Name to use as start.")]
        [CommandOption("--start-signal-qualified-name")]
        public string StartSignalQualifiedName { get; init; }
        [Description("The Signal Qualified Name to use as stop.")]
        [CommandOption("--stop-signal-qualified-name")]
        public string StopSignalQualifiedName { get; init; }
        [Description(" Use strings from database instead of integer values.")]
        [CommandOption("--use-enum-values")]
        public bool? UseEnumValues { get; init; }
        [Description("Write fully qualified names.")]
        [CommandOption("--write-fully-qualified-names")]
        public bool? WriteFullyQualifiedNames { get; init; }
        [Description("Write counter.")]
        [CommandOption("--write-counter")]
        public bool? WriteCounter { get; init; }
        [Description("Write units on an own row.")]
        [CommandOption("--write-units-on-own-row")]
        public bool? WriteUnitsOnOwnRow { get; init; }
        /// <summary>
        /// Inverted into WriteOnlySignals, so leaving this out logs signals only.
        /// </summary>
        [Description("Write both signals and data frames.")]
        [CommandOption("--write-data-frames")]
        public bool? WriteDataFrames { get; init; }
    }

    /// <summary>
    /// Builds the whole request in memory first and sends it only after all trigger options have
    /// been checked, so a parse error never reaches the service.
    /// </summary>
    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // The identifier is a fresh GUID in "D" form (hyphenated, 36 characters).
        // FileConflictAction is fixed at Overwrite, and several start or stop triggers are
        // combined with Or, so any one of them fires.
        var request = new AddOrUpdateTargetRequest()
        {
            Preferences = settings.Preferences,
            Target = new TargetNodeProperties()
            {
                BaseNode = new BaseNodeProperties()
                {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "Signal Logger"
                },
                SignalLoggerSettings = new SignalLoggerSettings()
                {
                    SignalFilter = new SignalFilterSettings(),
                    FileName = settings.FileName,
                    FileFormat = GetFileFormat(settings.FileFormat, settings.FileName),
                    FileConflictAction = FileConflictAction.Overwrite,
                    AutoRestartAfterStop = settings.AutoRestartAfterStop ?? false,
                    WriteFileHeader = !(settings.SkipFileHeader ?? false),
                    WriteDataInHex = !(settings.WriteDataInDec ?? false),
                    WriteIdInHex = !(settings.WriteIdInDec ?? false),
                    DecimalSeparator = (settings.DecimalSeparator is not null) && (settings.DecimalSeparator != 1) ? DecimalChar.DecComma : DecimalChar.DecDot,
                    ColSeparator = (settings.ColSeparator is not null) && (settings.ColSeparator != 1) ? Separator.Semicolon : Separator.Comma,
                    DataBytesConverterLimit = settings.DataBytesConverterLimit ?? 64,
                    NumberOfDataDecimals = settings.NumberOfDataDecimals ?? 4,
                    NumberOfTimeDecimals = settings.NumberOfTimeDecimals ?? 9,
                    UseCalendarTime = settings.UseCalendarTime ?? false,
                    UseUtcTime = !(settings.UseLocalTime ?? false),
                    UseEnumValues = settings.UseEnumValues ?? false,
                    WriteFullyQualifiedNames = settings.WriteFullyQualifiedNames ?? false,
                    WriteCounter = settings.WriteCounter ?? false,
                    WriteUnitsOnOwnRow = settings.WriteUnitsOnOwnRow ?? false,
                    WriteOnlySignals = !(settings.WriteDataFrames ?? false),
                    StartTriggersOperator = TriggerOperator.Or,
                    StopTriggersOperator = TriggerOperator.Or,
                }
            }
        };

        if (settings.SizeLimit is not null)
            request.Target.SignalLoggerSettings.SizeLimit = settings.SizeLimit.Value;
        if (settings.TimeLimit is not null)
            request.Target.SignalLoggerSettings.TimeLimit = settings.TimeLimit.Value;
        // Set after the initializer, like the optional limits, using the same rule as its option
        // description: 2 means start of measurement.
        request.Target.SignalLoggerSettings.TimeReference = (settings.TimeReference is not null) && (settings.TimeReference == 2) ? TimeReference.StartOfMeasurement : TimeReference.FirstTrigger;

        // SelectedSignals comes from the positional argument. Each array element is split on
        // commas, so "a.b.c,a.b.d" adds two signals.
        foreach (var signal in settings.SelectedSignals.SelectMany(s => s.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)))
        {
            // Entries are trimmed and empty ones dropped, so " a.b , ,c" adds "a.b" and "c";
            // duplicates are not removed.
            request.Target.SignalLoggerSettings.SignalFilter.SelectedSignals.Add(signal);
        }

        // Zero or negative timeouts add nothing.
        if (settings.StartTimeoutTrigger > 0)
        {
            request.Target.SignalLoggerSettings.StartTriggerSettings.Add(
                new TriggerSettings()
                {
                    TimeoutTrigger = settings.StartTimeoutTrigger,
                });
        }

        if (!string.IsNullOrWhiteSpace(settings.StartSignalValueTrigger))
        {
            // A value that does not parse is an error. Example: "0x1F" parses the text after the
            // prefix as hex, giving 31; "31" parses as decimal, giving 31 as well.
            var signalValue = (settings.StartSignalValueTrigger?.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ?? false) ? int.TryParse(settings.StartSignalValueTrigger[2..^0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value) : int.TryParse(settings.StartSignalValueTrigger, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            // "0x" alone leaves an empty string, which fails to parse and returns -1. HexNumber
            // reads the digits as raw bits, so "0xFFFFFFFF" parses to -1.
            if (!signalValue)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the start signal value.");
                return -1;
            }
            // Min and max are fixed at 0; FrameId is the start message ID text as typed, including
            // any trailing "x", or empty when none was given.
            request.Target.SignalLoggerSettings.StartTriggerSettings.Add(
                new TriggerSettings()
                {
                    SignalValueTrigger = new SignalValueTrigger()
                    {
                        FrameId = settings.StartMessageIdTrigger ?? string.Empty,
                        SignalQualifiedName = settings.StartSignalQualifiedName ?? string.Empty,
                        SignalValue = value,
                        SignalMaxValue = 0,
                        SignalMinValue = 0,
                        Operator = settings.StartOperator
                    }
                });
        }

        // A message ID becomes its own frame-received trigger only when no signal value uses it,
        // so the two options never produce two triggers from the same ID.
        if (!string.IsNullOrWhiteSpace(settings.StartMessageIdTrigger) && string.IsNullOrWhiteSpace(settings.StartSignalValueTrigger))
        {
            // The ID text is not parsed or checked here; only the trailing marker is removed
            // before sending.
            var frameIdType = settings.StartMessageIdTrigger.ToUpper()!.EndsWith("X") ? "extended" : "standard";
            var frameId = (settings.StartMessageIdTrigger!.ToUpper().EndsWith("X")) ? settings.StartMessageIdTrigger![..^1] : settings.StartMessageIdTrigger;
            request.Target.SignalLoggerSettings.StartTriggerSettings.Add(
                new TriggerSettings()
                {
                    FrameReceivedTrigger = new FrameReceivedTrigger()
                    {
                        FrameId = frameId,
                        FrameIdType = frameIdType,
                    }
                });
        }

        // The stop triggers repeat the start logic with the stop options, filling
        // StopTriggerSettings instead.
        if (settings.StopTimeoutTrigger > 0)
        {
            request.Target.SignalLoggerSettings.StopTriggerSettings.Add(
                new TriggerSettings()
                {
                    TimeoutTrigger = settings.StopTimeoutTrigger,
                });
        }

        if (!string.IsNullOrWhiteSpace(settings.StopSignalValueTrigger))
        {
            // Same parsing rules as for the start value, where a bad value is an error.
            var signalValue = (settings.StopSignalValueTrigger?.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ?? false) ? int.TryParse(settings.StopSignalValueTrigger[2..^0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value) : int.TryParse(settings.StopSignalValueTrigger, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            // An unparsable stop value returns -1 even if the start triggers were already built,
            // since nothing has been sent yet.
            if (!signalValue)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the stop signal value.");
                return -1;
            }
            request.Target.SignalLoggerSettings.StopTriggerSettings.Add(
                new TriggerSettings()
                {
                    SignalValueTrigger = new SignalValueTrigger()
                    {
                        FrameId = settings.StopMessageIdTrigger ?? string.Empty,
                        SignalQualifiedName = settings.StopSignalQualifiedName ?? string.Empty,
                        SignalValue = value,
                        SignalMaxValue = 0,
                        SignalMinValue = 0,
                        Operator = settings.StopOperator
                    }
                });
        }

        // As with the start ID, a trailing "x" selects "extended" and is stripped before sending.
        if (!string.IsNullOrWhiteSpace(settings.StopMessageIdTrigger) && string.IsNullOrWhiteSpace(settings.StopSignalValueTrigger))
        {
            var frameIdType = settings.StopMessageIdTrigger.ToUpper()!.EndsWith("X") ? "extended" : "standard";
            var frameId = (settings.StopMessageIdTrigger!.ToUpper().EndsWith("X")) ? settings.StopMessageIdTrigger![..^1] : settings.StopMessageIdTrigger;
            request.Target.SignalLoggerSettings.StopTriggerSettings.Add(
                new TriggerSettings()
                {
                    FrameReceivedTrigger = new FrameReceivedTrigger()
                    {
                        FrameId = frameId,
                        FrameIdType = frameIdType,
                    }
                });
        }

        try
        {
            // A new client is created on settings.Channel for this single call.
            var result = await new MeasurementService.MeasurementServiceClient(settings.Channel).AddTargetAsync(request);
            // A null reply counts as no response and is reported as an error.
            if (result == null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // Prints the identifier generated locally in the request, not a value read from the
            // reply.
            AnsiConsole.WriteLine(request.Target.BaseNode.Identifier);
        }
        catch (Grpc.Core.RpcException ex)
        {
            // EscapeMarkup keeps brackets in the status text from being read as Spectre markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }

        return 0;
    }

    /// <summary>
    /// An explicit format wins over the path, so "-f mat" with "x.csv" gives Matlab. With no
    /// format, "log.MF4" gives ".mf4" after lowercasing and maps to Mdf4xSignal, and ".dat" maps to
    /// Famos. A spelling not listed, such as "mdf4", falls through to CsvSignal.
    /// </summary>
    private LogFileFormat GetFileFormat(string fileFormat, string fileName)
    {
        // An empty format falls back to the path's extension, which keeps its leading dot, so both
        // ".csv" and "csv" are matched. Anything unknown, including a path with no extension,
        // becomes CsvSignal.
        return (string.IsNullOrWhiteSpace(fileFormat) ? Path.GetExtension(fileName) : fileFormat).ToLowerInvariant() switch
        {
            ".csv" or "csv" or "csvsignal" or "csv signal" => LogFileFormat.CsvSignal,
            ".mdf" or "mdf" => LogFileFormat.Mdf,
            ".mf4" or "mf4" or "mdf v4" or "mdfv4x" or "mdf v4.x" or "mdf v4x" or "mdfv4.x" or "mdfv4" => LogFileFormat.Mdf4xSignal,
            ".mat" or "mat" or "matlab" => LogFileFormat.Matlab,
            ".dat" or "dat" => LogFileFormat.Famos,
            _ => LogFileFormat.CsvSignal,
        };
    }
}
