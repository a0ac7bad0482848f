/*
 * Adds a CAN message logger target that writes received frames to a file, and prints the new
 * node's identifier. ExecuteAsync first requires a file name, then builds an
 * AddOrUpdateTargetRequest with fixed logger defaults. It adds optional start and stop triggers
 * from the timeout and message-id options and sends the request with AddTargetAsync over the
 * settings' gRPC channel. GetFileFormat picks the log format from the --format text, or from the
 * file extension when no format is given. The command returns 0 on a reply and -1 on a bad file
 * name, a null reply or an RpcException.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands;

[Description("Adds a CAN Message Logger to the current measurement setup.")]
internal sealed class AddCanMessageLoggerCommand : AsyncCommand<AddCanMessageLoggerCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [CommandOption("-n|--name")]
        [Description("The node name.")]
        public string? Name { get; init; }

        [CommandOption("--start-timeout")]
        [Description("A timeout in milliseconds, to be used as start trigger.")]
        public double StartTimeoutTrigger { get; init; }

        [CommandOption("--start-id")]
        [Description("The CAN Message ID to use as start trigger.")]
        public string StartMessageIdTrigger { get; init; }

        [CommandOption("--stop-timeout")]
        [Description("A timeout in milliseconds, to be used as stop trigger.")]
        public double StopTimeoutTrigger { get; init; }

        [CommandOption("--stop-id")]
        [Description("The CAN Message ID to use as stop trigger.")]
        public string StopMessageIdTrigger { get; init; }

        [CommandOption("-p|--path")]
        [Description("Name of the file to log messages to, including full path.")]
        public string FileName { get; init; } = string.Empty;

        [CommandOption("-f|--format")]
        [Description("Format of the file to log messages to, including full path.")]
        public string FileFormat { get; init; } = string.Empty;
    }

    public async override Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // A missing or whitespace-only path ends the command before any request is built or sent.
        if (string.IsNullOrWhiteSpace(settings.FileName))
        {
            AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid file name!");
            return -1;
        }

        // Fixed defaults apply: an existing file gets an appended index instead of being
        // overwritten. Several start or stop triggers are combined with Or, and the logger does
        // not restart after it stops.
        var request = new AddOrUpdateTargetRequest()
        {
            Preferences = settings.Preferences,
            Target = new()
            {
                BaseNode = new()
                {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = settings.Name ?? "CAN Message Logger"
                },
                MessageLoggerSettings = new()
                {
                    FileName = settings.FileName,
                    FileFormat = GetFileFormat(settings.FileFormat, settings.FileName),
                    FileConflictAction = FileConflictAction.AppendIndex,
                    StartTriggersOperator = TriggerOperator.Or,
                    StopTriggersOperator = TriggerOperator.Or,
                    AutoRestartAfterStop = false
                }
            }
        };

        // The timeout options default to 0, so only a positive value adds a timeout trigger; with
        // no trigger options at all, both trigger lists stay empty.
        if (settings.StartTimeoutTrigger > 0)
        {
            request.Target.MessageLoggerSettings.StartTriggerSettings.Add(new TriggerSettings()
            {
                TimeoutTrigger = settings.StartTimeoutTrigger
            });
        }
        // With both a timeout and a message id given, two start triggers are added and combined
        // with TriggerOperator.Or.
        if (!string.IsNullOrWhiteSpace(settings.StartMessageIdTrigger))
        {
            // The message id text is passed to the service as given; it is not parsed or checked
            // here.
            request.Target.MessageLoggerSettings.StartTriggerSettings.Add(new TriggerSettings()
            {
                FrameReceivedTrigger = new()
                {
                    FrameId = settings.StartMessageIdTrigger
                }
            });
        }
        // Stop triggers follow the same rules as the start triggers: a positive timeout and a
        // non-blank message id each add one entry.
        if (settings.StopTimeoutTrigger > 0)
        {
            request.Target.MessageLoggerSettings.StopTriggerSettings.Add(new TriggerSettings()
            {
                TimeoutTrigger = settings.StopTimeoutTrigger
            });
        }
        if (!string.IsNullOrWhiteSpace(settings.StopMessageIdTrigger))
        {
            request.Target.MessageLoggerSettings.StopTriggerSettings.Add(new TriggerSettings()
            {
                FrameReceivedTrigger = new()
                {
                    FrameId = settings.StopMessageIdTrigger
                }
            });
        }

        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await client.AddTargetAsync(request);
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // The printed value is the GUID generated in the request above, not something read
            // from the reply.
            AnsiConsole.WriteLine(request.Target.BaseNode.Identifier);

            return 0;
        }
        catch (RpcException exr)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {exr.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    /// <summary>
    /// An explicit format wins over the file extension, and matching is case-insensitive through
    /// ToLowerInvariant. For example, format "" with file "run.MF4" gives the extension ".MF4",
    /// then ".mf4", then Mdf4x. "Vector BLF FD" becomes "vector blf fd" and gives VectorBlfFd.
    /// ".blf" maps only to VectorBlf, so BLF FD needs the format option. Any unmatched text,
    /// including a file with no extension, falls back to PlainAsc.
    /// </summary>
    private LogFileFormat GetFileFormat(string fileFormat, string fileName)
    {
        string f = string.IsNullOrWhiteSpace(fileFormat) ? Path.GetExtension(fileName) : fileFormat;
        return f.ToLowerInvariant() switch
        {
            ".csv" or "csv" or "csvframe" or "csv frame" => LogFileFormat.Csv,
            ".log" or "mdf" or "log" => LogFileFormat.Mdf,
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
