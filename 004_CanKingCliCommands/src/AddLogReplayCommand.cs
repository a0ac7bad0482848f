/*
 * Adds a log replay source to the measurement service: a data-generating node that reads frames
 * from a log file and sends them on channels the user maps. Spectre.Console.Cli fills Settings
 * from the command line and calls Validate, which checks ranges and uses GetFileFormat to reject
 * files whose extension it cannot map. ExecuteAsync parses the JSON channel mapping, turns the
 * optional settings into a LogReplaySettings message with fallback defaults, sends an
 * AddOrUpdateSourceRequest and prints the new node's identifier. The exit code is 0 on a response,
 * and -1 on malformed JSON, a null response or an RpcException.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Google.Protobuf.Collections;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Adds a Log Replay node to the current measurement setup."
    + "\n\n" +
    "The supported file formats are: .csv, .log, .mf4, .txt, .asc, .blf, .kme, .kme25, .kme40, .kme50"
)]
internal sealed class AddLogReplayCommand : AsyncCommand<AddLogReplayCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Positional argument 0, optional in the command syntax; Validate turns a missing or blank
        /// value into an error. ExecuteAsync reads it as a JSON object whose keys are log-file
        /// channels and whose values are channel identifiers.
        /// </summary>
        [Description("JSON string mapping a channel found in the log file to the channel identifier to be used when replaying the file. Example: '{\"1\":\"abc1-def2-ghi3-4567j\"}'")]
        [CommandArgument(0, "[CHANNELMAPPINGS]")]
        public string OutputChannels { get; init; } = string.Empty;

        [Description("Name of the node. Default value is 'Log replay'")]
        [CommandOption("-n|--name")]
        public string Name { get; init; } = string.Empty;

        [Description("Full path to the log file to read CAN frames from.")]
        [CommandOption("-p|--path")]
        public string FileName { get; init; } = string.Empty;

        /// <summary>
        /// Each nullable option here that has an initializer starts at the same value as its ??
        /// fallback in ExecuteAsync, so a null yields the documented default either way.
        /// </summary>
        [Description("Number of iterations to loop the log file. Set to -1 to keep looping indefinitely. Default value is 1.")]
        [DefaultValue(1)]
        [CommandOption("-i|--iterations")]
        public int? Iterations { get; init; } = 1;

        [Description("Static sample rate in milliseconds to send the CAN frames at. If zero, timestamps from the log file will be used. Default value is 0.")]
        [DefaultValue(0)]
        [CommandOption("-s|--samplerate")]
        public int? SampleRateMs { get; init; } = 0;

        [Description("If only Rx (1), Tx (2), or both (3) messages shall be replayed. Default value is 1 (Rx).")]
        [DefaultValue(1)]
        [CommandOption("-t|--transceiver-mode")]
        public int? TransceiverMode { get; init; } = 1;

        [Description("Replay error frames as well. Default value is false.")]
        [CommandOption("--include-error-frames")]
        public bool? IncludeErrorFrames { get; init; } = false;

        [Description("Send the first message straight away (1), after the time specified in the log file (2) or after an offset (3). Default value is 1 (send directly).")]
        [DefaultValue(1)]
        [CommandOption("-m|--send-first-message-mode")]
        public int? SendFirstMessageMode { get; init; } = 1;

        [Description("Time offset in milliseconds until sending the first message. Default value is 0. This parameter shall be used together with the mode for sending the first message after an offset (3).")]
        [DefaultValue(0)]
        [CommandOption("-o|--time-offset")]
        public int? TimeOffsetMs { get; init; } = 0;

        /// <summary>
        /// Stays null when not given, and ExecuteAsync then sends 0. Validate would reject 0 if it
        /// were typed explicitly.
        /// </summary>
        [Description("Factor in percentage for speeding up or down the waiting time until sending the next message.")]
        [CommandOption("--time-factor")]
        public double? TimeFactor { get; init; }

        [Description("Minimum waiting time variance (0-1) for how long to wait before sending the next message. The resulting range will be between the time factor and the time factor minus the lower variance.")]
        [CommandOption("--lower-variance")]
        public double? LowerVariance { get; init; }

        [Description("Maximum waiting time variance (0-1) for how long to wait before sending the next message. The resulting range will be between the time factor and the time factor plus the higher variance.")]
        [CommandOption("--higher-variance")]
        public double? HigherVariance { get; init; }

        /// <summary>
        /// Only the presence of the flag matters. ExecuteAsync sets IncreaseSpeed to false when it
        /// has any value and to true when it is omitted.
        /// </summary>
        [Description("Decrease the speed by the time factor. By default, the speed will be increased.")]
        [CommandOption("--decrease-speed")]
        public bool? DecreaseSpeed { get; init; }

        /// <summary>
        /// Runs every check and prints each failure before returning one combined error. Null
        /// optional values pass, because lifted comparisons with null are false and relational
        /// patterns never match null.
        /// </summary>
        public override ValidationResult Validate()
        {
            var valid = true;

            if (string.IsNullOrWhiteSpace(OutputChannels))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] An output channel needs to be given.");
            }

            if (string.IsNullOrWhiteSpace(FileName))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] A file needs to be given.");
            }

            // Called even when FileName is blank. The empty extension maps to Unspecified, so a
            // missing -p prints both the missing-file message and the unsupported-format message.
            var fileFormat = GetFileFormat(FileName);
            if (fileFormat == LogFileFormat.Unspecified)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The file format of the given file is not supported or could not be determined.");
            }

            // Accepts -1 (loop forever) and any value from 1 upward; 0 and all other negatives
            // fail. Example: -i 0 fails, and -i -1 passes.
            if (Iterations is not -1 and < 1)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The number of iterations needs to be 1 or greater, set it to -1 to loop indefinetly.");
            }

            // Zero passes here and means the timestamps from the log file are used.
            if (SampleRateMs < 0)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The sample rate needs to be greater than 0.");
            }

            if (TransceiverMode < 1 || TransceiverMode > 3)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The transceiver mode needs to be a setting between 1-3.");
            }

            if (SendFirstMessageMode < 1 || SendFirstMessageMode > 3)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The send first message mode needs to be a setting between 1-3.");
            }

            if (TimeOffsetMs < 0)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The time offset needs to be greater than 0.");
            }

            // Values below 0.1 fail, including 0; 0.1 itself passes.
            if (TimeFactor is < 0.1)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The time factor needs to be greater than 0.");
            }

            // Each variance is checked on its own against the closed range 0 to 1, so 0 and 1 both
            // pass.
            if (LowerVariance is < 0 or > 1 || HigherVariance is < 0 or > 1)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The variance, both high and low, needs to be a number between 0 and 1.");
            }

            if (!valid)
            {
                return ValidationResult.Error("Use -h for usage guide.");
            }

            return ValidationResult.Success();
        }
    }

    /// <summary>
    /// Maps the lowercased extension returned by Path.GetExtension, which includes the leading dot,
    /// to a format. Example: "trace.BLF" gives ".blf" and VectorBlf, and "run.kme" gives Kme24. A
    /// name with no extension gives "" and Unspecified.
    /// </summary>
    private static LogFileFormat GetFileFormat(string fileName)
    {
        return Path.GetExtension(fileName).ToLowerInvariant() switch
        {
            "mdf" or "log" or ".log" => LogFileFormat.Mdf,
            "mf4" or ".mf4" or "mdf v4" or "mdfv4x" or "mdf v4.x" or "mdf v4x" or "mdfv4.x" or "mdfv4" => LogFileFormat.Mdf4x,
            "txt" or ".txt" or "plaintxt" or "plainasc" or "plain txt" or "plain asc" => LogFileFormat.PlainAsc,
            "asc" or ".asc" or "vectorasc" or "vector asc" or "vector ascii" => LogFileFormat.VectorAsc,
            "blf" or ".blf" or "blf fd" or "blffd" or "vectorblf" or "vector blf" or "vectorblffd" or "vector blf fd" => LogFileFormat.VectorBlf,
            "kme" or ".kme" or "kme 2.4" or "kme24" => LogFileFormat.Kme24,
            ".kme25" or "kme 2.5" or "kme25" => LogFileFormat.Kme25,
            ".kme40" or "kme 4.0" or "kme40" => LogFileFormat.Kme40,
            ".kme50" or "kme 5.0" or "kme50" => LogFileFormat.Kme50,
            _ => LogFileFormat.Unspecified,
        };
    }

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // This relies on Validate having rejected a blank mapping. Malformed JSON is reported as
        // an error.
        MapField<string, string> idSettings;
        try
        {
            // Example: '{"1":"abc1-def2-ghi3-4567j"}' yields one entry that maps log channel "1"
            // to that identifier.
            idSettings = JsonSerializer.Deserialize<MapField<string, string>>(settings.OutputChannels);
        }
        catch (JsonException e)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Message.EscapeMarkup()}");
            return -1;
        }

        // The node is marked as a data generator, gets a fresh hyphenated GUID as its identifier,
        // and is named "Log Replay" unless --name is given. The ?? fallbacks supply values for
        // options left null.
        var request = new AddOrUpdateSourceRequest
        {
            Preferences = settings.Preferences,
            Source = new SourceNodeProperties
            {
                BaseNode = new BaseNodeProperties
                {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "Log Replay"
                },
                IsDataGenerator = true,
                LogReplaySettings = new LogReplaySettings
                {
                    LogFile = settings.FileName,
                    Iterations = settings.Iterations ?? 1,
                    SampleRateMs = settings.SampleRateMs ?? 0,
                    TransceiverMode = settings.TransceiverMode ?? 1,
                    IncludeErrorFrames = settings.IncludeErrorFrames ?? false,
                    SendFirstMessageMode = settings.SendFirstMessageMode ?? 1,
                    TimeOffsetMs = settings.TimeOffsetMs ?? 0,
                    TimeFactor = settings.TimeFactor ?? 0,
                    IncreaseSpeed = !settings.DecreaseSpeed.HasValue,
                    LowerVariance = settings.LowerVariance ?? 0,
                    HigherVariance = settings.HigherVariance ?? 0
                }
            }
        };

        // Map fields on generated protobuf messages are read-only properties, so the parsed
        // entries are copied in after the request is built rather than set in the initializer.
        request.Source.LogReplaySettings.ChannelIdentifiers.Add(idSettings);

        try
        {
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).AddSourceAsync(request);
            if (response is not null)
            {
                // Only the identifier is printed, so a caller can capture it to address the node
                // later.
                AnsiConsole.WriteLine(request.Source.BaseNode.Identifier);
                return 0;
            }
            else
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
        }
        catch (Grpc.Core.RpcException ex)
        {
            // The status is escaped so brackets in the message are not read as Spectre markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
