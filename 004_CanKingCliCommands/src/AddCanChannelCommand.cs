/*
 * Adds CAN channels to a CanKing measurement setup over gRPC, based on command-line options.
 * Settings.Validate checks how the options combine. When bus timing is left at zero, it also
 * writes preset timing values into the settings, looked up by bit rate. ExecuteAsync then turns
 * those values into one CanChannelConfiguration and sends it. With --all-connected it sends one
 * request for every connected channel; otherwise it adds a single source node for the given
 * channel number and prints that node's new identifier. The exit code is 0 on success and -1 when
 * the service gives no reply or the call throws an RpcException.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Device;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands
{
    [Description("Adds a CAN Channel to the current measurement setup.")]
    internal sealed class AddCanChannelCommand : AsyncCommand<AddCanChannelCommand.Settings>
    {
        /// <summary>
        /// The bus timing properties use set rather than init because Validate overwrites them with
        /// preset values; every other option stays as parsed.
        /// </summary>
        public sealed class Settings : BaseCommandSettings
        {
            /// <summary>
            /// -1 means no channel number was given, so channel 0 stays a usable value; Validate
            /// uses -1 to require exactly one of --number and --all-connected.
            /// </summary>
            [Description("The canlib channel number.")]
            [CommandOption("-n|--number")]
            public int Number { get; init; } = -1;

            [Description("Name of the node. Default value is 'CAN {X}' where X is a number")]
            [CommandOption("--name")]
            public string Name { get; init; }

            /// <summary>
            /// Sets the arbitration phase rate for both CAN and CAN FD; which preset table applies
            /// depends on whether --bit-rate-data is also given.
            /// </summary>
            [Description("The bit rate in bits per second.")]
            [DefaultValue(500000)]
            [CommandOption("-r|--bit-rate")]
            public int BitRate { get; init; } = 500000;

            [Description("Add all connected channels. Use this option or the --number option.")]
            [CommandOption("-a|--all-connected")]
            public bool AllConnected { get; init; }

            [Description("The access mode to be used. 1 (Init Access), 2 (No Init Access) and 3 (Exclusive Access). Default value is 1 (Init Access).")]
            [DefaultValue(AccessMode.InitAccess)]
            [CommandOption("--access-mode")]
            public AccessMode AccessMode { get; init; } = AccessMode.InitAccess;

            /// <summary>
            /// Zero means classic CAN. Any positive value makes ExecuteAsync choose CanMode.CanFd
            /// and add a data-phase configuration.
            /// </summary>
            [Description("The data phase bit rate in bits per second. Specify this option to indicate that CAN FD will be used.")]
            [CommandOption("--bit-rate-data")]
            public int BitRateDataPhase { get; init; }

            [Description("Specifies if Silent Mode should be used.")]
            [CommandOption("--silent-mode")]
            public bool SilentMode { get; init; }

            /// <summary>
            /// If all five arbitration timing values are zero, Validate picks presets; if some are
            /// zero and some are not, Validate rejects the input.
            /// </summary>
            [Description("Specifies the Propagation Segment length. The tq (1 + Prop + Phase1 + Phase2) needs to be greater than or equal to 3.")]
            [CommandOption("--prop")]
            public int Prop { get; set; }

            [Description("Specifies the Phase Segment 1 length. The tq (1 + Prop + Phase1 + Phase2) needs to be greater than or equal to 3.")]
            [CommandOption("--phase1")]
            public int Phase1 { get; set; }

            [Description("Specifies the Phase Segment 2 length. The tq (1 + Prop + Phase1 + Phase2) needs to be greater than or equal to 3.")]
            [CommandOption("--phase2")]
            public int Phase2 { get; set; }

            [Description("Specifies the Sync Jump Width value. The sjw needs to be less than or equal to the smallest of Phase1 and Phase2.")]
            [CommandOption("--sjw")]
            public int SyncJumpWidth { get; set; }

            [Description("Specifies the Prescaler value. The Prescaler needs to greater or equal to 1.")]
            [CommandOption("--prescaler")]
            public int Prescaler { get; set; }

            /// <summary>
            /// There is no propagation segment option for the data phase; ExecuteAsync sends Prop =
            /// 0 for it.
            /// </summary>
            [Description("Specifies the Phase Segment 1 length for the data phase. The tq_data (1 + Phase1Data + Phase2Data) needs to be greater than or equal to 3.")]
            [CommandOption("--phase1-data")]
            public int Phase1DataPhase { get; set; }

            [Description("Specifies the Phase Segment 2 length for the data phase. The tq_data (1 + Phase1Data + Phase2Data) needs to be greater than or equal to 3.")]
            [CommandOption("--phase2-data")]
            public int Phase2DataPhase { get; set; }

            [Description("Specifies the Sync Jump Width value for the data phase. The sjw_data needs to be less than or equal to the smallest of Phase1Data and Phase2Data.")]
            [CommandOption("--sjw-data")]
            public int SyncJumpWidthDataPhase { get; set; }

            [Description("Specifies the Prescaler value for the data phase. The prescaler_data must be equal to the prescaler of the arbitration phase.")]
            [CommandOption("--prescaler-data")]
            public int PrescalerDataPhase { get; set; }

            /// <summary>
            /// Every check runs and prints its own message, and only then is one combined error
            /// returned, so the user sees all problems at once. Besides checking, this fills in
            /// preset timing that ExecuteAsync later reads.
            /// </summary>
            public override ValidationResult Validate()
            {
                var valid = true;
                if (this.AllConnected && this.Number != -1)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of the parameters -n|--numbers and -a|--all-connected can be used.");
                }

                if (!this.AllConnected && this.Number == -1)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] One of the parameters -n|--number and -a|--all-connected must be used.");
                }

                // Rejects numeric values such as 4 that parse as an AccessMode but match none of
                // the three defined members.
                if (this.AccessMode != AccessMode.ExclusiveAccess && this.AccessMode != AccessMode.InitAccess && this.AccessMode != AccessMode.NoInitAccess)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The given Access mode does not exist. Use -h to see the available Access modes.");
                }

                // This runs before any presets are written, so it sees only values the user
                // actually gave.
                if (this.Phase1DataPhase != 0 || this.Phase2DataPhase != 0 || this.SyncJumpWidthDataPhase != 0 || this.PrescalerDataPhase != 0)
                {
                    if (this.BitRateDataPhase < 1)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] Data phase parameters should only be specified if a bit rate for the data phase is assigned.");
                    }
                }

                if (this.BitRate < 1)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The given Bitrate is to low.");
                }

                // Zero here means classic CAN and is accepted; only negative values fail.
                if (this.BitRateDataPhase != 0 && this.BitRateDataPhase < 1)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The given Bitrate is to low for the data phase.");
                }

                // Three paths are possible: explicit arbitration timing with all five values set,
                // classic CAN presets chosen by --bit-rate when no data bit rate is given, or CAN
                // FD arbitration presets otherwise.
                if (this.Prop != 0 || this.Phase1 != 0 || this.Phase2 != 0 || this.SyncJumpWidth != 0 || this.Prescaler != 0)
                {
                    if (this.Prop == 0 || this.Phase1 == 0 || this.Phase2 == 0 || this.SyncJumpWidth == 0 || this.Prescaler == 0 || this.BitRate < 1)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] When assigning specific bus speed all parameters needs to be set: --bit-rate, --prop, --phase1, --phase2, --sjw, and --prescaler.");
                    }
                    else
                    {
                        // Example: prop 3, phase1 2 and phase2 2 give tq = 8 and minPhase = 2, so
                        // sjw may be 1 or 2.
                        var tq = 1 + this.Prop + this.Phase1 + this.Phase2;
                        var minPhase = Math.Min(this.Phase1, this.Phase2);
                        if (tq < 3 || this.SyncJumpWidth > minPhase || this.Prescaler < 1)
                        {
                            valid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The tq (1 + Prop + Phase1 + Phase2) needs to be greater than or equal to 3 and the sjw needs to be less than or equal to the smallest of phase1 and phase2 and prescaler needs to greater or equal to 1.");
                        }
                    }
                }
                else if (this.BitRateDataPhase == 0)
                {
                    (this.Prop, this.Phase1, this.Phase2, this.SyncJumpWidth, this.Prescaler) = this.BitRate switch
                    {
                        33333 => (3, 2, 2, 2, 300),
                        50000 => (7, 4, 4, 4, 100),
                        62000 => (7, 4, 4, 4, 80),
                        83000 => (3, 2, 2, 2, 120),
                        100000 => (7, 4, 4, 4, 50),
                        125000 => (7, 4, 4, 4, 40),
                        250000 => (3, 2, 2, 2, 40),
                        500000 => (3, 2, 2, 2, 20),
                        1000000 => (3, 2, 2, 2, 10),
                        _ => (0, 0, 0, 0, 0)
                    };
                    // A bit rate missing from the table hits the default arm and leaves all five
                    // values at zero, which is how unsupported rates are caught. For 500000 the
                    // arm gives tq 1 + 3 + 2 + 2 = 8 with prescaler 20.
                    if (this.Prop == 0 || this.Phase1 == 0 || this.Phase2 == 0 || this.SyncJumpWidth == 0 || this.Prescaler == 0)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] When only specifying --bit-rate and leaving other bus speed parameters as default, then the bit rate must be one of: 33333, 50000, 62000, 83000, 100000, 125000, 250000, 500000 or 1000000");
                    }
                }
                else
                {
                    (this.Prop, this.Phase1, this.Phase2, this.SyncJumpWidth, this.Prescaler) = this.BitRate switch
                    {
                        500000 => (47, 16, 16, 16, 2),
                        1000000 => (23, 8, 8, 8, 2),
                        2000000 => (17, 1, 1, 1, 2),
                        _ => (0, 0, 0, 0, 0)
                    };
                    // For CAN FD, 500000 maps to tq 1 + 47 + 16 + 16 = 80 and 2000000 maps to tq 1
                    // + 17 + 1 + 1 = 20, each with prescaler 2.
                    if (this.Prop == 0 || this.Phase1 == 0 || this.Phase2 == 0 || this.SyncJumpWidth == 0 || this.Prescaler == 0)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] When only specifying --bit-rate and leaving other bus speed parameters as default, then the bit rate must be one of: 500000, 1000000 or 2000000");
                    }
                }

                // This must run after the arbitration block, because the explicit data-phase check
                // compares against Prescaler, which may only just have been filled from a preset.
                if (this.Phase1DataPhase != 0 || this.Phase2DataPhase != 0 || this.SyncJumpWidthDataPhase != 0 || this.PrescalerDataPhase != 0)
                {
                    if (this.Phase1DataPhase == 0 || this.Phase2DataPhase == 0 || this.SyncJumpWidthDataPhase == 0 || this.PrescalerDataPhase == 0 || this.BitRateDataPhase < 1)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] When assigning specific bus speed all parameters needs to be set: --bit-rate-data, --phase1-data, --phase2-data, --sjw-data, and --prescaler-data.");
                    }
                    else
                    {
                        // The tq rule matches the arbitration phase but has no propagation
                        // segment; for example, phase1 15 and phase2 4 give tq 20 and allow sjw up
                        // to 4.
                        var tq = 1 + this.Phase1DataPhase + this.Phase2DataPhase;
                        var minPhase = Math.Min(this.Phase1DataPhase, this.Phase2DataPhase);
                        if (tq < 3 || this.SyncJumpWidthDataPhase > minPhase || this.PrescalerDataPhase != this.Prescaler)
                        {
                            valid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The tq (1 + Phase1 + Phase2) for the data phase needs to be greater than or equal to 3 and the sjw needs to be less than or equal to the smallest of phase 1 and phase 2 and the prescaler of the data phase must be equal to the prescaler of the arbitration phase.");
                        }
                    }
                }
                else if (this.BitRateDataPhase > 0)
                {
                    (this.Phase1DataPhase, this.Phase2DataPhase, this.SyncJumpWidthDataPhase, this.PrescalerDataPhase) = this.BitRateDataPhase switch
                    {
                        500000 => (63, 16, 16, 2),
                        1000000 => (31, 8, 8, 2),
                        2000000 => (15, 4, 4, 2),
                        4000000 => (7, 2, 2, 2),
                        8000000 => (3, 1, 1, 2),
                        _ => (0, 0, 0, 0)
                    };
                    // Every data-phase preset uses prescaler 2, the same as the CAN FD arbitration
                    // presets. For 8000000 the arm gives tq 1 + 3 + 1 = 5.
                    if (this.Phase1DataPhase == 0 || this.Phase2DataPhase == 0 || this.SyncJumpWidthDataPhase == 0 || this.PrescalerDataPhase == 0)
                    {
                        valid = false;
                        AnsiConsole.MarkupLine("[red bold]Error:[/] When only specifying --bit-rate-data and leaving other bus speed parameters as default, then the bit rate must be one of: 500000, 1000000, 2000000, 4000000 or 8000000");
                    }
                }

                // The detailed reasons have already been printed above; the returned error carries
                // only a pointer to the help text.
                if (!valid)
                {
                    return ValidationResult.Error($"Use -h for usage guide.");
                }

                return ValidationResult.Success();
            }
        }

        /// <summary>
        /// Relies on Validate having written the preset timing values into settings before this
        /// runs.
        /// </summary>
        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            // Tq is recomputed with the same formula Validate checked. This one configuration
            // object is used by both request kinds below.
            var configuration = new CanChannelConfiguration()
            {
                CanMode = settings.BitRateDataPhase == 0 ? CanMode.Can : CanMode.CanFd,
                AccessMode = settings.AccessMode,
                SilentMode = settings.SilentMode,
                BusParamsBitRate = settings.BitRate,
                BusParams = new CanBusParams
                {
                    Tq = 1 + settings.Prop + settings.Phase1 + settings.Phase2,
                    Phase1 = settings.Phase1,
                    Phase2 = settings.Phase2,
                    Sjw = settings.SyncJumpWidth,
                    Prop = settings.Prop,
                    Prescaler = settings.Prescaler
                }
            };

            // Only CAN FD gets a data-phase block. Its Prop is fixed at 0 and its Tq is 1 + Phase1
            // + Phase2, which matches the data-phase check in Validate.
            if (settings.BitRateDataPhase > 0)
            {
                configuration.BusParamsBitRateFd = settings.BitRateDataPhase;
                configuration.BusParamsFd = new CanBusParams
                {
                    Tq = 1 + settings.Phase1DataPhase + settings.Phase2DataPhase,
                    Phase1 = settings.Phase1DataPhase,
                    Phase2 = settings.Phase2DataPhase,
                    Sjw = settings.SyncJumpWidthDataPhase,
                    Prop = 0,
                    Prescaler = settings.PrescalerDataPhase
                };
            }

            // With --all-connected, the service gets one configuration for all connected channels,
            // and no node identifier is created or printed.
            if (settings.AllConnected)
            {
                var request = new AddAllConnectedCanChannelsRequest
                {
                    Preferences = settings.Preferences,
                    Configuration = configuration
                };

                try
                {
                    // A new client is built on settings.Channel for this single call.
                    var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
                    var reply = await client.AddAllConnectedCanChannelsAsync(request);

                    // A null reply is treated as no response from the service and gives exit code
                    // -1.
                    if (reply is null)
                    {
                        AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                        return -1;
                    }

                    return 0;
                }
                catch (RpcException e)
                {
                    // The status text is escaped because Spectre markup would otherwise read any
                    // square brackets in it as style tags.
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Status.ToString().EscapeMarkup()}");
                    return -1;
                }
            }
            else
            {
                // The source node gets a fresh GUID in "D" format (hyphen-separated hex). The
                // default name is one-based, so --number 0 becomes "CAN 1". Serial-number locking
                // is off and the device fields are left empty.
                var request = new AddOrUpdateSourceRequest
                {
                    Preferences = settings.Preferences,
                    Source = new SourceNodeProperties
                    {
                        BaseNode = new BaseNodeProperties
                        {
                            Identifier = Guid.NewGuid().ToString("D"),
                            Name = !(string.IsNullOrWhiteSpace(settings.Name)) ? settings.Name : $"CAN {settings.Number + 1}"
                        },
                        IsDataGenerator = false,
                        ChannelSettings = new ChannelSettings
                        {
                            ChannelNumber = settings.Number,
                            LockedToSerialNumber = false,
                            DeviceProductCode = string.Empty,
                            DeviceSerialNumber = string.Empty,
                            ChannelNumberOnDevice = 0,
                            CanConfiguration = configuration
                        }
                    }
                };

                try
                {
                    var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
                    var reply = await client.AddSourceAsync(request);

                    if (reply is null)
                    {
                        AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                        return -1;
                    }

                    // Prints the identifier generated locally for the request, not one read from
                    // the reply.
                    AnsiConsole.WriteLine(request.Source.BaseNode.Identifier);
                    return 0;
                }
                catch (RpcException e)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Status.ToString().EscapeMarkup()}");
                    return -1;
                }
            }
        }
    }
}
