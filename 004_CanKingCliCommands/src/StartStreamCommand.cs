/*
 * Streams measurement frames from the CanKing service to the console until the user presses Q.
 * Settings.Validate checks the optional message id and its protocol flags before ExecuteAsync
 * runs. ExecuteAsync then opens a duplex SubscribeForData call and writes one subscription
 * request: for the id, for the frames that carry the requested signals, or for all frames. It then
 * starts a background task that prints the frames it receives. The id, the flags and the signal
 * map built while subscribing are shared with that task, which filters and formats frames by them,
 * and pressing Q disposes the call to end the reader.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Grpc.Core;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Starts streaming data to the console.\n\nUse q to quit the stream.")]
internal sealed class StartStreamCommand : AsyncCommand<StartStreamCommand.Settings>
{
    /// <summary>
    /// Options for the stream. An id and signals are mutually exclusive, and the protocol flags are
    /// only checked when an id is given.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Accepts decimal or 0x-prefixed hex, with an optional trailing x for a 29-bit extended
        /// id, for example 291, 0x123 or 0x123x.
        /// </summary>
        [CommandOption("-i|--id")]
        [Description("An optional message id to subscribe for data from. Prefix with 0x to indicate hex format. Suffix with x to indicate extended identifier.")]
        public string Id { get; init; } = string.Empty;

        [CommandOption("--can")]
        [Description("Set to true if the message id belongs to a classical CAN frame.")]
        public bool Can { get; init; }

        [CommandOption("--canfd")]
        [Description("Set to true if the message id belongs to a CAN FD frame.")]
        public bool CanFd { get; init; }

        [CommandOption("--lin")]
        [Description("Set to true if the message id belongs to a LIN frame.")]
        public bool Lin { get; init; }

        [CommandOption("--brs")]
        [Description("Set to true if the message id belongs to a CAN FD frame that is sent using bit rate switching.")]
        public bool Brs { get; init; }

        /// <summary>
        /// Each repeated --signal adds one entry; the names are later matched exactly against the
        /// QualifiedName of the signals in the service's frame definitions.
        /// </summary>
        [CommandOption("--signal <SIGNALS>")]
        [Description("Optional signals to subscribe for data. Use qualified signal names (db.message.signal). Needs a database to be present in the measurement setup. Specify multiple signals by repeating the option.")]
        public string[] Signals { get; set; } = [];

        /// <summary>
        /// Runs every check and prints each failure, so several errors can appear at once; only the
        /// final flag decides whether the command runs. With no id given none of the checks apply,
        /// so signals alone always pass.
        /// </summary>
        public override ValidationResult Validate()
        {
            var isValid = true;

            if (!string.IsNullOrEmpty(Id))
            {
                if (Signals.Length > 0)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Either a message id or one or more signals can be specified, not both.");
                }

                // The prefix and the suffix are stripped independently: "0x1ABx" sets both
                // hexPrefix and extendedSuffix and leaves trimmedId "1AB", while "2047" is left as
                // it is and parsed as decimal.
                var hexPrefix = Id.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
                var extendedSuffix = Id.EndsWith("x", StringComparison.OrdinalIgnoreCase);
                var trimmedId = !hexPrefix ? Id : Id[2..];
                trimmedId = !trimmedId.EndsWith("x", StringComparison.OrdinalIgnoreCase) ? trimmedId : trimmedId[..^1];
                // A hex id must fit 29 bits (0x1FFFFFFF) when extended and 11 bits (0x7FF) when
                // standard, so 0x800 is rejected and 0x800x accepted.
                if (hexPrefix && int.TryParse(trimmedId, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var id))
                {
                    if (extendedSuffix)
                    {
                        if (id is < 0 or > 0x1FFFFFFF)
                        {
                            isValid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The given id is out of range (0 to 0x1FFFFFFF).");
                        }
                    }

                    if (!extendedSuffix)
                    {
                        if (id is < 0 or > 0x7FF)
                        {
                            isValid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The given id is out of range (0 to 0x7FF).");
                        }
                    }
                }
                else if (!hexPrefix && int.TryParse(trimmedId, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    // The decimal branch applies the same limits, printed in decimal: 2048 fails
                    // as a standard id and 2048x passes. NumberStyles.Integer accepts a sign, so
                    // -5 parses and then fails the range check.
                    if (extendedSuffix)
                    {
                        if (id is < 0 or > 0x1FFFFFFF)
                        {
                            isValid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The given id is out of range (0 to 536870911).");
                        }
                    }

                    if (!extendedSuffix)
                    {
                        if (id is < 0 or > 2_047)
                        {
                            isValid = false;
                            AnsiConsole.MarkupLine("[red bold]Error:[/] The given id is out of range (0 to 2047).");
                        }
                    }
                }
                else
                {
                    // Reached when the trimmed text does not parse in the base implied by the
                    // prefix, for example hex digits such as 1F written without 0x.
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The given id is not a valid number.");
                }

                // Exactly one of the three protocol flags must go with an id. Each conflicting
                // combination prints its own message, so --can --canfd --lin prints four errors.
                if (!Can && !CanFd && !Lin)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] One of --can, --canfd or --lin must be specified when an id is given.");
                }

                if (Can && CanFd && Lin)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of --can, --canfd or --lin can be specified.");
                }

                if (Can && CanFd)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of --can or --canfd can be specified.");
                }

                if (Can && Lin)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of --can or --lin can be specified.");
                }

                if (CanFd && Lin)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Only one of --canfd or --lin can be specified.");
                }

                // --brs is accepted whenever --canfd is set and rejected with --can or --lin. With
                // no protocol flag at all it raises no error of its own, because the missing-flag
                // check above has already failed.
                if (CanFd && !Brs || CanFd && Brs)
                {
                }
                else if (Can && Brs)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] --brs can only be specified together with --canfd.");
                }
                else if (Lin && Brs)
                {
                    isValid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] --brs can only be specified together with --canfd.");
                }
            }

            // The individual messages are already printed; the returned error only carries the
            // usage hint.
            return isValid ? ValidationResult.Success() : ValidationResult.Error("Use -h for usage guide.");
        }
    }

    /// <summary>
    /// Returns 0 after the user quits the stream. Returns -1 when no call is returned or the id
    /// cannot be parsed, and also when an RpcException other than a cancellation reaches the outer
    /// handler.
    /// </summary>
    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            // Opens the duplex streaming call: requests go out on RequestStream and frame batches
            // come back on ResponseStream. The same call object is used by the reader task and is
            // disposed at the end.
            var call = client.SubscribeForData();
            if (call == null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // These keep their defaults unless an id is given, and the reader compares received
            // frames against them. Only the flags of the chosen protocol are set; the other stays
            // null.
            var id = 0;
            CanFrameFlags? canFrameFlags = null;
            LinFrameFlags? linFrameFlags = null;

            if (!string.IsNullOrEmpty(settings.Id))
            {
                var buffer = settings.Id;
                var extended = false;
                // The extended suffix is removed before the prefix is checked, so "0x123x" becomes
                // "0x123", parses as hex to 291 and sets extended.
                if (buffer.EndsWith("x", StringComparison.OrdinalIgnoreCase))
                {
                    extended = true;
                    buffer = buffer[..^1];
                }

                var parsingHex = buffer.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
                if (parsingHex)
                {
                    if (!int.TryParse(buffer[2..], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id))
                    {
                        AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                        return -1;
                    }
                }
                else if (!int.TryParse(buffer, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                    return -1;
                }

                var request = new SubscribeForDataRequest
                {
                    Preferences = settings.Preferences,
                };
                // Only one protocol branch runs, tested in the order LIN, CAN FD, CAN, and
                // Validate requires exactly one of them. A LIN subscription carries just the
                // IsValid flag and ignores the extended suffix.
                if (settings.Lin)
                {
                    linFrameFlags = new LinFrameFlags();
                    linFrameFlags.Flags.Add(LinFrameFlag.IsValid);
                    var fixedPosFrameIdentifier = new FixedPosFrameIdentifier
                    {
                        Id = id,
                        Tx = false,
                        LinFrameFlags = linFrameFlags,
                    };
                    request.FrameIds.Add(fixedPosFrameIdentifier);
                }
                else if (settings.CanFd)
                {
                    // The flags are added as standard or extended, then IsFd, then IsFdBrs when
                    // --brs is set. The reader compares received flags with this exact message, so
                    // a frame prints only when its flags equal this list.
                    canFrameFlags = new CanFrameFlags();
                    if (extended)
                    {
                        canFrameFlags.Flags.Add(CanFrameFlag.IsExtended);
                    }
                    else
                    {
                        canFrameFlags.Flags.Add(CanFrameFlag.IsStandard);
                    }

                    canFrameFlags.Flags.Add(CanFrameFlag.IsFd);
                    if (settings.Brs)
                    {
                        canFrameFlags.Flags.Add(CanFrameFlag.IsFdBrs);
                    }

                    var fixedPosFrameIdentifier = new FixedPosFrameIdentifier
                    {
                        Id = id,
                        Tx = false,
                        CanFrameFlags = canFrameFlags,
                    };
                    request.FrameIds.Add(fixedPosFrameIdentifier);
                }
                else if (settings.Can)
                {
                    canFrameFlags = new CanFrameFlags();
                    if (extended)
                    {
                        canFrameFlags.Flags.Add(CanFrameFlag.IsExtended);
                    }
                    else
                    {
                        canFrameFlags.Flags.Add(CanFrameFlag.IsStandard);
                    }

                    var fixedPosFrameIdentifier = new FixedPosFrameIdentifier
                    {
                        Id = id,
                        Tx = false,
                        CanFrameFlags = canFrameFlags,
                    };
                    request.FrameIds.Add(fixedPosFrameIdentifier);
                }

                // The subscription request for the id is written here.
                await call.RequestStream.WriteAsync(request);
            }

            // Maps each subscribed frame identifier to the signal names to print for it. Protobuf
            // messages compare by content, so the reader can rebuild an equal key from a received
            // frame and look it up.
            var frameToSignals = new Dictionary<FixedPosFrameIdentifier, List<string>>();
            if (settings.Signals.Length > 0)
            {
                var dbRequest = new IdentifierRequest
                {
                    Preferences = settings.Preferences,
                    Identifier = string.Empty,
                };
                // Fetches the frame definitions with an empty identifier, then searches every
                // definition for each requested signal.
                var frameDefinitions = await client.GetFrameDefinitionsAsync(dbRequest);
                if (frameDefinitions != null)
                {
                    var request = new SubscribeForDataRequest
                    {
                        Preferences = settings.Preferences,
                    };
                    foreach (var signal in settings.Signals)
                    {
                        var found = false;
                        foreach (var frame in frameDefinitions.Items)
                        {
                            // The search does not stop at the first match, so a signal found in
                            // several frames subscribes to each of them.
                            var signalDef = frame.Signals.FirstOrDefault(s => s.QualifiedName == signal);
                            if (signalDef != null)
                            {
                                found = true;
                                var fixedPosFrameIdentifier = new FixedPosFrameIdentifier
                                {
                                    Id = frame.Id,
                                    Tx = false,
                                };
                                // CAN frames reuse the definition's own flags. Any other flag case
                                // is treated as LIN and keyed with IsValid only, so a received LIN
                                // frame matches its key only when its flags equal exactly that.
                                if (frame.FlagsCase == FrameDefinition.FlagsOneofCase.CanFrameFlags)
                                {
                                    fixedPosFrameIdentifier.CanFrameFlags = frame.CanFrameFlags;
                                }
                                else
                                {
                                    fixedPosFrameIdentifier.LinFrameFlags = new LinFrameFlags();
                                    fixedPosFrameIdentifier.LinFrameFlags.Flags.Add(LinFrameFlag.IsValid);
                                }

                                // A frame with several requested signals is added to the request
                                // once; its later signals are appended to the existing list.
                                if (frameToSignals.TryGetValue(fixedPosFrameIdentifier, out var signals))
                                {
                                    signals.Add(signal);
                                }
                                else
                                {
                                    frameToSignals[fixedPosFrameIdentifier] = new List<string>(1) { signal };
                                    request.FrameIds.Add(fixedPosFrameIdentifier);
                                }
                            }
                        }

                        // An unknown signal is reported but does not stop the command, and the
                        // other matched signals are still subscribed.
                        if (!found)
                        {
                            AnsiConsole.MarkupLine($"[red bold]Error:[/] The given signal '{signal.EscapeMarkup()}' was not found in the measurement setup.");
                        }
                    }

                    // All matched frame ids go out together in a single request after the search.
                    await call.RequestStream.WriteAsync(request);
                }
            }
            else if (string.IsNullOrEmpty(settings.Id))
            {
                // With neither an id nor signals, a request without frame ids subscribes to every
                // frame.
                await call.RequestStream.WriteAsync(new SubscribeForDataRequest { Preferences = settings.Preferences });
            }

            // Reads response batches on a thread-pool task while the main flow waits for keys. The
            // branches are checked in a fixed order: J1939 properties, LIN message info, the id
            // filter, then the signal map or plain output. J1939 and LIN info frames therefore
            // print even when an id or signals were given.
            var readTask = Task.Run(async () =>
            {
                await foreach (var frames in call.ResponseStream.ReadAllAsync())
                {
                    for (var i = 0; i < frames.Items.Count; i++)
                    {
                        var frame = frames.Items[i];
                        // Payload bytes become upper-case two-digit hex separated by spaces; for
                        // example, 0x0A and 0xFF give "0A FF".
                        var buffer = string.Join(" ", frame.Data.Select(b => b.ToString("X2")));
                        if (frame.Properties.ContainsKey("j1939"))
                        {
                            var pgn = frame.Properties.ContainsKey("j1939_pgn") ? frame.Properties["j1939_pgn"] : null;
                            var source = frame.Properties.ContainsKey("j1939_source") ? frame.Properties["j1939_source"] : null;
                            var destination = frame.Properties.ContainsKey("j1939_destination") ? frame.Properties["j1939_destination"] : null;
                            var priority = frame.Properties.ContainsKey("j1939_priority") ? frame.Properties["j1939_priority"] : null;
                            // The destination may arrive as text or as a number. Non-blank text
                            // prints as it is; otherwise a numeric destination prints as two hex
                            // digits. All four properties must be present, or an error line is
                            // printed in place of the frame.
                            if (destination != null && !string.IsNullOrWhiteSpace(destination.StringValue) && pgn != null && source != null && priority != null)
                            {
                                // TimeUs is divided by 1e6 to give seconds in a 10-wide column
                                // with three decimals, so 1234567 prints as "     1.235". Numeric
                                // properties are truncated to int before hex formatting.
                                Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} PGN: {(int)pgn.DoubleValue:X6} SRC: {(int)source.DoubleValue:X2} DST: {destination.StringValue} PRIO: {(int)priority.DoubleValue:X2} DLC: {frame.Data.Count,2} DATA: {buffer}");
                            }
                            else if (destination != null && destination.HasDoubleValue && pgn != null && source != null && priority != null)
                            {
                                Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} PGN: {(int)pgn.DoubleValue:X6} SRC: {(int)source.DoubleValue:X2} DST: {(int)destination.DoubleValue:X2} PRIO: {(int)priority.DoubleValue:X2} DLC: {frame.Data.Count,2} DATA: {buffer}");
                            }
                            else
                            {
                                AnsiConsole.MarkupLine("[red bold]Error:[/] Properties are missing for J1939 or destination is an empty string.");
                            }
                        }
                        else if (frame.Properties.ContainsKey("linMessageInfo"))
                        {
                            // A frame with LIN message info needs all seven properties. Its
                            // numbers print with default formatting, and the two timing entries
                            // print as their string values.
                            var bitrate = frame.Properties.ContainsKey("linMessageInfo_bitrate") ? frame.Properties["linMessageInfo_bitrate"] : null;
                            var checksum = frame.Properties.ContainsKey("linMessageInfo_checksum") ? frame.Properties["linMessageInfo_checksum"] : null;
                            var framelength = frame.Properties.ContainsKey("linMessageInfo_framelength") ? frame.Properties["linMessageInfo_framelength"] : null;
                            var idpar = frame.Properties.ContainsKey("linMessageInfo_idpar") ? frame.Properties["linMessageInfo_idpar"] : null;
                            var synchbreaklength = frame.Properties.ContainsKey("linMessageInfo_synchbreaklength") ? frame.Properties["linMessageInfo_synchbreaklength"] : null;
                            var bytetimes = frame.Properties.ContainsKey("linMessageInfo_bytetimes") ? frame.Properties["linMessageInfo_bytetimes"] : null;
                            var synchedgetimes = frame.Properties.ContainsKey("linMessageInfo_synchedgetimes") ? frame.Properties["linMessageInfo_synchedgetimes"] : null;
                            if (bitrate != null && checksum != null && framelength != null && idpar != null && synchbreaklength != null && bytetimes != null && synchedgetimes != null)
                            {
                                Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} DLC: {frame.Data.Count,2} DATA: {buffer} BR: {bitrate.DoubleValue} CS: {checksum.DoubleValue} FL: {framelength.DoubleValue} IDPAR: {idpar.DoubleValue} SBL: {synchbreaklength.DoubleValue} DBT: {bytetimes.StringValue} SET: {synchedgetimes.StringValue}");
                            }
                            else
                            {
                                AnsiConsole.MarkupLine("[red bold]Error:[/] Properties are missing for LIN Message Info.");
                            }
                        }
                        else if (!string.IsNullOrEmpty(settings.Id))
                        {
                            // With an id, a frame prints only when its id equals the parsed id and
                            // its flags equal the flags built for the subscription. A frame whose
                            // flags differ produces no output.
                            if (frame.Id == id)
                            {
                                if (frame.FlagsCase == Frame.FlagsOneofCase.CanFrameFlags && frame.CanFrameFlags.Equals(canFrameFlags))
                                {
                                    Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} DLC: {frame.Data.Count,2} DATA: {buffer}");
                                }
                                else if (frame.FlagsCase == Frame.FlagsOneofCase.LinFrameFlags && frame.LinFrameFlags.Equals(linFrameFlags))
                                {
                                    Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} DLC: {frame.Data.Count,2} DATA: {buffer}");
                                }
                            }
                        }
                        else
                        {
                            // Without an id, a non-empty map means signals were requested and only
                            // their values print; an empty map prints every frame in the plain
                            // format.
                            if (frameToSignals.Count > 0)
                            {
                                // The key is rebuilt from the frame's id and flags with Tx false,
                                // the same way the subscription keys were built, so equal content
                                // finds the stored signal list.
                                var fixedPosFrameIdentifier = new FixedPosFrameIdentifier
                                {
                                    Id = frame.Id,
                                    Tx = false,
                                };
                                if (frame.FlagsCase == Frame.FlagsOneofCase.CanFrameFlags)
                                {
                                    fixedPosFrameIdentifier.CanFrameFlags = frame.CanFrameFlags;
                                }
                                else if (frame.FlagsCase == Frame.FlagsOneofCase.LinFrameFlags)
                                {
                                    fixedPosFrameIdentifier.LinFrameFlags = frame.LinFrameFlags;
                                }

                                if (frameToSignals.TryGetValue(fixedPosFrameIdentifier, out var signals))
                                {
                                    foreach (var signal in signals)
                                    {
                                        // Each requested signal prints on its own indented line
                                        // with no timestamp. Text values are quoted, other values
                                        // print as a number, and <N/A> appears when the frame
                                        // carries no value for the signal.
                                        var value = frame.SignalValues.FirstOrDefault(sv => sv.QualifiedName == signal);
                                        if (value != null)
                                        {
                                            if (value.HasStringValue)
                                            {
                                                Console.WriteLine($" {signal}=\"{value.StringValue}\"");
                                            }
                                            else
                                            {
                                                Console.WriteLine($" {signal}={value.DoubleValue}");
                                            }
                                        }
                                        else
                                        {
                                            Console.WriteLine($" {signal}=<N/A>");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                Console.WriteLine($"{frame.TimeUs / 1e6,10:F3} ID: {frame.Id:X8} DLC: {frame.Data.Count,2} DATA: {buffer}");
                            }
                        }
                    }
                }
            });

            // A default ConsoleKeyInfo has no key set, so the loop reads at least once.
            // ConsoleKey.Q matches both q and Q.
            var keyInfo = new ConsoleKeyInfo();
            while (keyInfo.Key != ConsoleKey.Q)
            {
                keyInfo = Console.ReadKey();
            }

            try
            {
                // Disposing the call before awaiting the reader is what ends the read loop.
                // Awaiting first would wait for the service to end the stream.
                call.Dispose();
                await readTask.ConfigureAwait(false);
            }
            // Ending the call cancels the reader: its loop stops with a Cancelled RpcException, or
            // finds the call disposed when it reads again.
            catch (Exception e) when (e is ObjectDisposedException or RpcException { StatusCode: StatusCode.Cancelled }) { }

            return 0;
        }
        catch (RpcException e)
        {
            // Any other RpcException lands here, including one the reader raises with a status
            // other than Cancelled. The status text is escaped so that brackets in it are not read
            // as Spectre markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
