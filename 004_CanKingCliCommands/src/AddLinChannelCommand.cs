/*
 * Registers a LIN channel with the measurement service over gRPC, either one canlib channel chosen
 * by number or every connected channel at once. Spectre.Console.Cli binds the command-line options
 * into Settings and runs its Validate before ExecuteAsync. ExecuteAsync then builds one
 * LinChannelConfiguration that both paths share, wraps it in the matching request, and sends it
 * through a MeasurementServiceClient created on the channel from the base settings. The exit code
 * is 0 when the service returns a response, and -1 for invalid settings, a null response or an
 * RpcException.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Spectre.Console;
using Spectre.Console.Cli;
using Kvaser.CanKing.Protos.Measurement;
using System.Linq;

namespace CanKingCli.Commands;

[Description("Adds a LIN Channel to the current measurement setup.")]
internal sealed class AddLinChannelCommand : AsyncCommand<AddLinChannelCommand.Settings>
{
    /// <summary>
    /// Accepted LIN versions. Both Validate and ExecuteAsync match against them by exact,
    /// case-sensitive string equality, so "2" or " 2.2" are rejected.
    /// </summary>
    private static string[] _validProtocolVersions = ["1.3", "2.0", "2.1", "2.2"];

    public sealed class Settings : BaseCommandSettings
    {
        [Description("The bit rate in bits per second, 1000-20000.")]
        [DefaultValue(20000)]
        [CommandOption("-r|--bit-rate")]
        public int BitRate { get; init; } = 20000;

        /// <summary>
        /// -1 marks the option as not given. Validate relies on it to require exactly one of -n and
        /// -a, so an explicit -n -1 also counts as absent.
        /// </summary>
        [Description("The canlib channel number.")]
        [CommandOption("-n|--number")]
        public int Number { get; init; } = -1;

        [Description("The LIN protocol version, 1.3, 2.0, 2.1 or 2.2.")]
        [DefaultValue("2.2")]
        [CommandOption("-v|--protocol-version")]
        public string ProtocolVersion { get; init; } = "2.2";

        [Description("Name of the node. Default value is 'CAN {X}' where X is a number")]
        [CommandOption("--name")]
        public string Name { get; init; } = null!;

        [Description("Add all connected channels. Use this option or the --number option.")]
        [CommandOption("-a|--all-connected")]
        public bool AllConnected { get; init; }

        [Description("Connect to the bus as master.")]
        [CommandOption("-m|--master")]
        public bool Master { get; init; }

        [Description("The LDF database file to get schedule table definition from.")]
        [CommandOption("-d|--database")]
        public string DatabaseFile { get; init; } = null!;

        [Description("Name of the schedule table to be used if this channel is master.")]
        [CommandOption("-t|--schedule-table")]
        public string ScheduleTable { get; init; } = null!;

        [Description("Record LIN Message Info")]
        [CommandOption("--lin-message-info")]
        public bool LinMessageInfo { get; init; }

        /// <summary>
        /// Runs every rule before deciding, so all problems are printed at once, then returns one
        /// generic error that points to the help. Example: -a -n 2 -r 500 prints both the
        /// exclusivity message and the bit rate message.
        /// </summary>
        public override ValidationResult Validate()
        {
            var valid = true;
            if (AllConnected && Number != -1)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of the parameters -n|--numbers and -a|--all-connected can be used.");
            }

            if (!AllConnected && Number == -1)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] One of the parameters -n|--number and -a|--all-connected must be used.");
            }

            if (!_validProtocolVersions.Contains(ProtocolVersion))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The given protocol version is not valid.");
            }

            // The range is inclusive: 1000 and 20000 pass, and 999 fails.
            if (BitRate is < 1000 or > 20000)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The bitrate needs to be between 1000-20000.");
            }

            if (!valid)
            {
                return ValidationResult.Error("Use -h for usage guide.");
            }

            return ValidationResult.Success();
        }
    }

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // Repeats the version and bit rate checks, so ExecuteAsync on its own never sends such a
        // configuration. The -n/-a rule is not checked again here.
        if (!_validProtocolVersions.Contains(settings.ProtocolVersion) || settings.BitRate is < 1000 or > 20000)
        {
            AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings!");
            return -1;
        }

        var lConfig = new LinChannelConfiguration
        {
            BitRate = settings.BitRate,
            ProtocolVersion = settings.ProtocolVersion,
            MasterMode = settings.Master,
            SaveMessageInfo = settings.LinMessageInfo
        };

        // A blank value leaves the database file unset in the message instead of sending an empty
        // path.
        if (!string.IsNullOrWhiteSpace(settings.DatabaseFile))
        {
            lConfig.DatabaseFile = settings.DatabaseFile;
        }

        // A schedule table is forwarded only for a master channel; if it is given without -m, it
        // is dropped with no message.
        if (settings.Master && !string.IsNullOrWhiteSpace(settings.ScheduleTable))
        {
            lConfig.ScheduleTable = settings.ScheduleTable;
        }

        // One request covers all connected channels. Unlike the single-channel path, nothing is
        // printed on success.
        if (settings.AllConnected)
        {
            var request = new AddAllConnectedLinChannelsRequest { Preferences = settings.Preferences, Configuration = lConfig };
            try
            {
                var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).AddAllConnectedLinChannelsAsync(request);
                if (response is not null)
                {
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
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
        else
        {
            // The node gets a fresh GUID in hyphenated "D" form. Without --name it is named "LIN"
            // plus the canlib number plus one, so -n 0 gives "LIN 1". Device product code and
            // serial stay empty, and the channel is not locked to a serial number.
            var request = new AddOrUpdateSourceRequest
            {
                Preferences = settings.Preferences,
                Source = new SourceNodeProperties
                {
                    BaseNode = new BaseNodeProperties
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : $"LIN {settings.Number + 1}"
                    },
                    IsDataGenerator = false,
                    ChannelSettings = new ChannelSettings
                    {
                        ChannelNumber = settings.Number,
                        LockedToSerialNumber = false,
                        DeviceProductCode = string.Empty,
                        DeviceSerialNumber = string.Empty,
                        ChannelNumberOnDevice = 0,
                        LinConfiguration = lConfig
                    }
                },
            };

            try
            {
                var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).AddSourceAsync(request);
                if (response is not null)
                {
                    // The generated identifier is the only output on success, written as plain
                    // text so a caller can capture it.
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
                // The status text is escaped because Spectre would otherwise parse square brackets
                // in it as markup.
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}    
