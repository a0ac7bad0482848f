/*
 * Builds a request that adds a periodic CAN traffic generator source to the current measurement,
 * then sends it over gRPC. ExecuteAsync parses the string options in a fixed order: id, data
 * bytes, random interval, random or scan identifier range, then random burst size. It stops with
 * -1 at the first bad value, so bad input never reaches the service. The parsed values fill an
 * AddOrUpdateSourceRequest, and the frame flags are added afterwards. On success the new node's
 * generated identifier is printed and 0 is returned.
 */
using System.ComponentModel;
using Google.Protobuf.Collections;
using Grpc.Core;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Adds a Traffic Generator to the current measurement setup.")]
internal sealed class AddTrafficGeneratorCommand : AsyncCommand<AddTrafficGeneratorCommand.Settings>
{
    /// <summary>
    /// Each error path prints a red markup message and returns -1. All parsing is local and
    /// finishes before the single network call, and 0 is returned only after the service replies.
    /// </summary>
    public override async Task<int> ExecuteAsync([System.Diagnostics.CodeAnalysis.NotNull] CommandContext context, [System.Diagnostics.CodeAnalysis.NotNull] Settings settings)
    {
        // Set by an "x" suffix on --id or on the random or scan range, and never cleared once set.
        // So an extended range makes the frame extended even when --id has no suffix.
        bool isExtended = false;
        
        string idString = settings.Id;
        // The extended suffix is stripped before the hex check so that check sees plain digits.
        // For example "0x1Fx" becomes "0x1F", which gives id 31 with isExtended set. The
        // null-conditional keeps a null Id out of this branch.
        if(idString?.EndsWith("x", StringComparison.OrdinalIgnoreCase) == true)
        {
            isExtended = true;
            idString = idString[0..^1];
        }
        
        int id;
        // A "0x" prefix selects hex parsing of the remaining digits; otherwise the text is read as
        // a signed decimal integer. For example "0x7FF" gives 2047 and "100" gives 100, and the
        // value is passed on as parsed.
        if(idString?.StartsWith("0x", StringComparison.OrdinalIgnoreCase) == true)
        {
            if(!int.TryParse(idString[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out id))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
        }
        else if(!int.TryParse(idString, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
        {
            Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
            return -1;
        }

        // Bytes taken from --data. The list is copied into the frame after the request is built,
        // and it stays empty when no data is given.
        var messageData = new List<byte>();
        // Hex pairs such as "0A1B" give bytes 0x0A, 0x1B. Null data leaves the data empty, and
        // odd-length data fails the command.
        if(settings.Data != null)
        {
            for(var i = 0; i < settings.Data.Length; i += 2)
            {
                // The length test comes first in the ||, so for odd input such as "ABC" it fails
                // at i=0 and AsSpan(i, 2) is never evaluated past the end of the string.
                if(settings.Data.Length % 2 != 0 || !byte.TryParse(settings.Data.AsSpan(i, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out byte byteValue))
                {
                    Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Data.");
                    return -1;
                }
                
                messageData.Add(byteValue);
            }
        }

        // These defaults of 0-50 ms are sent even without --random-interval; the RandomInterval
        // flag in the request says whether they apply.
        int randomIntervalMin = 0;
        int randomIntervalMax = 50;
        if(!string.IsNullOrWhiteSpace(settings.RandomInterval))
        {
            // Spaces around the dash are trimmed and empty pieces dropped, so "100 - 2000" gives
            // min 100 and max 2000. A single number or three parts fails the length check, while
            // equal ends such as "50-50" pass.
            var range = settings.RandomInterval.Split('-', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            if(range.Length != 2 || !int.TryParse(range[0], out randomIntervalMin) || !int.TryParse(range[1], out randomIntervalMax) || randomIntervalMin < 0 || randomIntervalMax < 0 || randomIntervalMin > randomIntervalMax)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Random intervals must be positive and min value must be less than max value.");
                return -1;
            }
        }

        // The default range 0-2047 is sent when neither --random-id nor --scan-id is given. Both
        // options fill these two variables. When both are set, --random-id is parsed and --scan-id
        // is skipped entirely.
        int randomIdMin = 0;
        int randomIdMax = 2047;
        if(!string.IsNullOrWhiteSpace(settings.RandomIdentifier))
        {
            var range = settings.RandomIdentifier.Split('-', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            var identifierMin = range.ElementAtOrDefault(0);
            var identifierMax = range.ElementAtOrDefault(1);
            // Both ends must be present and must agree on the extended suffix, so "0x10x-0x1Fx"
            // passes and "0x10x-0x1F" fails.
            if(string.IsNullOrWhiteSpace(identifierMin) || string.IsNullOrWhiteSpace(identifierMax) || (identifierMin.EndsWith("x", StringComparison.OrdinalIgnoreCase) && !identifierMax.EndsWith("x", StringComparison.OrdinalIgnoreCase) || !identifierMin.EndsWith("x", StringComparison.OrdinalIgnoreCase) && identifierMax.EndsWith("x", StringComparison.OrdinalIgnoreCase)))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
            // The check above makes both ends agree, so the min end decides for both. The suffix
            // is cut from each end before the hex prefix is examined.
            if(identifierMin.EndsWith("x", StringComparison.OrdinalIgnoreCase))
            {
                isExtended = true;
                identifierMin = identifierMin[..^1];
                identifierMax = identifierMax[..^1];
            }
            // Each end picks hex or decimal on its own, so "0x10-31" is valid. Min is checked
            // against max below.
            if(identifierMin.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if(!int.TryParse(identifierMin[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out randomIdMin))
                {
                    Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                    return -1;
                }
            }
            else if(!int.TryParse(identifierMin, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out randomIdMin))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
            if(identifierMax.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if(!int.TryParse(identifierMax[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out randomIdMax))
                {
                    Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                    return -1;
                }
            }
            else if(!int.TryParse(identifierMax, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out randomIdMax))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
        }
        else if(!string.IsNullOrWhiteSpace(settings.ScanIdentifier))
        {
            var range = settings.ScanIdentifier.Split('-', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            var idMin = range.ElementAtOrDefault(0);
            var idMax = range.ElementAtOrDefault(1);
            if(string.IsNullOrWhiteSpace(idMin) || string.IsNullOrWhiteSpace(idMax) || (idMin.EndsWith("x", StringComparison.OrdinalIgnoreCase) && !idMax.EndsWith("x", StringComparison.OrdinalIgnoreCase) || !idMin.EndsWith("x", StringComparison.OrdinalIgnoreCase) && idMax.EndsWith("x", StringComparison.OrdinalIgnoreCase)))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
            if(idMin.EndsWith("x", StringComparison.OrdinalIgnoreCase))
            {
                isExtended = true;
                idMin = idMin[..^1];
                idMax = idMax[..^1];
            }
            if(idMin.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if(!int.TryParse(idMin[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out randomIdMin))
                {
                    Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                    return -1;
                }
            }
            else if(!int.TryParse(idMin, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out randomIdMin))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
            if(idMax.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if(!int.TryParse(idMax[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out randomIdMax))
                {
                    Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                    return -1;
                }
            }
            else if(!int.TryParse(idMax, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out randomIdMax))
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the min/max random identifier.");
                return -1;
            }
        }
        // Covers whichever range was parsed; the 0-2047 defaults always pass. A range such as
        // "0x20-0x10" (32 to 16) is rejected here.
        if(randomIdMin > randomIdMax)
        {
            Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! The min identifier must not be greater than the max identifier.");
            return -1;
        }

        // These defaults of 1-5 are sent unless --random-bs is given. Parsing matches the interval
        // range, so "2-8" gives 2 and 8.
        int randomBurstSizeMin = 1;
        int randomBurstSizeMax = 5;
        if(!string.IsNullOrWhiteSpace(settings.RandomBurstSize))
        {
            var range = settings.RandomBurstSize.Split('-', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            if(range.Length != 2 || !int.TryParse(range[0], out randomBurstSizeMin) || !int.TryParse(range[1], out randomBurstSizeMax) || randomBurstSizeMin < 0 || randomBurstSizeMax < 0 || randomBurstSizeMin > randomBurstSizeMax)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Random burst sizes must be positive and min value must be less than max value.");
                return -1;
            }
        }

        // The node gets a fresh GUID in "D" form, which is printed on success. Each random or scan
        // switch is derived from whether its option text was given, so the bounds always travel
        // with the switch that says whether to use them. ScanIdentifier is false whenever
        // --random-id is set, matching the parsing order above.
        var request = new AddOrUpdateSourceRequest
        {
            Preferences = settings.Preferences,
            Source = new SourceNodeProperties
            {
                BaseNode = new BaseNodeProperties {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "Traffic Generator"
                },
                IsDataGenerator = true,
                TrafficGeneratorSettings = new PeriodicTransmissionSettings
                {
                    ChannelIdentifier = settings.OutputChannel,
                    Frame = new WriteFrame {
                        Id = id,
                        CanFrameFlags = new CanFrameFlags()
                    },
                    RandomInterval = !string.IsNullOrWhiteSpace(settings.RandomInterval),
                    ConstantIntervalMs = settings.IntervalMs,
                    RandomIntervalMinMs = randomIntervalMin,
                    RandomIntervalMaxMs = randomIntervalMax,
                    NumberOfMessages = settings.NumberOfMessages,
                    RandomDataLength = settings.RandomDataLength,
                    RandomMessageData = settings.RandomMessageData,
                    RandomIdentifier = !string.IsNullOrWhiteSpace(settings.RandomIdentifier),
                    ScanIdentifier = string.IsNullOrWhiteSpace(settings.RandomIdentifier) && !string.IsNullOrWhiteSpace(settings.ScanIdentifier),
                    IdentifierMin = randomIdMin,
                    IdentifierMax = randomIdMax,
                    RandomBurstSize = !string.IsNullOrWhiteSpace(settings.RandomBurstSize),
                    ConstantBurstSize = settings.BurstSize,
                    RandomBurstSizeMin = randomBurstSizeMin,
                    RandomBurstSizeMax = randomBurstSizeMax
                }
            }
        };
        // Data is a repeated uint field, so each byte is widened to uint. The Frame it is added to
        // was created in the initializer above.
        request.Source.TrafficGeneratorSettings.Frame.Data.Add(messageData.Select(d => (uint)d));
        // Flags go into the Flags collection of the CanFrameFlags that was created empty in the
        // initializer.
        if(isExtended)
        {
            request.Source.TrafficGeneratorSettings.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Ide);
        }
        // --fdf takes precedence over --rtr: an FD frame gets Fdf, plus Brs when --brs is set, and
        // Rtr is never added to it. --brs without --fdf adds nothing.
        if(settings.Fdf)
        {
            request.Source.TrafficGeneratorSettings.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Fdf);
            if(settings.Brs)
            {
                request.Source.TrafficGeneratorSettings.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Brs);
            }
        }
        else if(settings.Rtr)
        {
            request.Source.TrafficGeneratorSettings.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Rtr);
        }

        try
        {
            // A new client is created on the settings' channel for this single call.
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).AddSourceAsync(request);
            if(response == null)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // Only the identifier is written, as plain text, so a script can capture it from
            // standard output and refer to the new source later.
            Spectre.Console.AnsiConsole.WriteLine(request.Source.BaseNode.Identifier);
            return 0;
        }
        catch(RpcException ex)
        {
            // The status text is escaped so that brackets in it are not read as Spectre markup.
            Spectre.Console.AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    /// <summary>
    /// Options for this command, on top of the URL and language from BaseCommandSettings. Id and
    /// the range options stay as text so that ExecuteAsync can read prefixes and suffixes.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        [Description("The message id. Prefix with 0x to indicate hex format. Suffix with x to indicate extended identifier.")]
        [CommandOption("-i|--id")]
        public string Id { get; init; } = "0";

        [Description("The identifier/name of the output channel to be used.")]
        [CommandArgument(0, "[OutputChannel]")]
        public string OutputChannel { get; init; }

        [Description("Send message as remote request frame.")]
        [CommandOption("--rtr")]
        public bool Rtr { get; init; }

        [Description("Send message as flexible data frame.")]
        [CommandOption("--fdf")]
        public bool Fdf { get; init; }

        [Description("Send flexible data frame with bit rate switch.")]
        [CommandOption("--brs")]
        public bool Brs { get; init; }

        [Description("The message data, a byte array (hex format) passed as a string, e.g. 0001020304.")]
        [CommandOption("-d|--data")]
        public string Data { get; init; }

        [Description("The transmission interval (sample rate) in milliseconds. This option is ignored if --random-interval is set. Default value is 50 ms.")]
        [DefaultValue(50)]
        [CommandOption("-r|--interval")]
        public int IntervalMs { get; init; } = 50;

        [Description("Set this option to send out the message with a randomized interval. The value should be set using format <min>-<max>, e.g. 100-2000.")]
        [CommandOption("--random-interval")]
        public string RandomInterval { get; init; } = string.Empty;

        [Description("Set this option to send out the message with a randomized identifiers. The value should be set using format <min-id>-<max-id>, e.g. 0x10-0x1F or 0x10x-0x1Fx.")]
        [CommandOption("--random-id")]
        public string RandomIdentifier { get; init; } = string.Empty;

        [Description("Set this option to send out the message with identifiers going from min-id to max-id. The value should be set using format <min-id>-<max-id>, e.g. 0x10-0x1F or 0x10x-0x1Fx.")]
        [CommandOption("--scan-id")]
        public string ScanIdentifier { get; init; } = string.Empty;

        [Description("The number of messages that will be sent out. Set to zero to keep sending indefinitely. Default value is 0, indefinitely.")]
        [DefaultValue(0)]
        [CommandOption("-n|--number-of-messages")]
        public int NumberOfMessages { get; init; }

        [Description("Set this option to randomized the message data length.")]
        [CommandOption("--random-length")]
        public bool RandomDataLength { get; init; }

        [Description("Set this option to randomized the message data.")]
        [CommandOption("--random-data")]
        public bool RandomMessageData { get; init; }

        [Description("The burst size, number of messages sent out at every sample. This option is ignored if --random-bs is set. Default value is 1.")]
        [DefaultValue(1)]
        [CommandOption("-b|--bs|--burst-size")]
        public int BurstSize { get; init; } = 1;

        [Description("Set this option to send out the messages with a randomized burst size. The value should be set using format <min-size>-<max-size>, e.g. 1-5.")]
        [CommandOption("--random-bs")]
        public string RandomBurstSize { get; init; } = string.Empty;

        [Description("Name of the node. Default value is 'Traffic Generator'")]
        [CommandOption("--name")]
        public string Name { get; init; } = string.Empty;

        /// <summary>
        /// Spectre.Console.Cli runs this before ExecuteAsync. Every rule is checked, so each
        /// failure prints its own message before one Error result is returned. IntervalMs must be
        /// positive even when --random-interval makes it unused, while NumberOfMessages and
        /// BurstSize may be 0. The range strings are left for ExecuteAsync to parse.
        /// </summary>
        public override Spectre.Console.ValidationResult Validate()
        {
            bool isValid = true;

            if(string.IsNullOrEmpty(OutputChannel))
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] An output channel needs to be given.");
            }

            if(IntervalMs <= 0)
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The interval needs to be greater than 0.");
            }

            if(NumberOfMessages < 0)
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The number of messages needs to be greater than or equal to 0.");
            }

            if(BurstSize < 0)
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The burst size needs to be greater than or equal to 0.");
            }

            if(!isValid)
            {
                return Spectre.Console.ValidationResult.Error("Use -h for usage guide.");
            }

            return Spectre.Console.ValidationResult.Success();
        }
    }
}
