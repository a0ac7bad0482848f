/*
 * Sends one CAN frame through a named output channel of the CanKing service. Validate checks that
 * a channel, an id and an even-length hex data string were given. ExecuteAsync then parses the id
 * text, which may carry a hex prefix and an extended suffix, and the data in two-character pairs.
 * It builds a SendMessageRequest whose frame flags follow the switches and sends it over gRPC.
 * Parse failures, a null reply and gRPC errors each print a red message and return -1; a sent
 * frame returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Sends out a CAN message.")]
internal class SendCanMessageCommand : AsyncCommand<SendCanMessageCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [Description("The identifier/name of the output channel to be used.")]
        [CommandArgument(0, "[OutputChannel]")]
        public string OutputChannel { get; init; }


        [Description("The message id. Prefix with 0x to indicate hex format. Suffix with x to indicate extended identifier. (required)")]
        [CommandOption("-i|--id")]
        public string Id { get; init; } = string.Empty;

        [Description("The message data, a byte array (hex format) passed as a string, e.g. 0001020304. (required)")]
        [CommandOption("-d|--data")]
        public string Data { get; init; } = string.Empty;

        [Description("Send message as remote request frame.")]
        [CommandOption("--rtr")]
        public bool Rtr { get; init; }

        [Description("Send message as flexible data frame.")]
        [CommandOption("--fdf")]
        public bool Fdf { get; init; }

        [Description("Send flexible data frame with bit rate switch.")]
        [CommandOption("--brs")]
        public bool Brs { get; init; }

        /// <summary>
        /// Every check runs before returning, so all missing settings are reported in one pass.
        /// Even length is required because ExecuteAsync reads the data two characters at a time, so
        /// "0102" passes and "012" is rejected.
        /// </summary>
        public override ValidationResult Validate()
        {
            bool valid = true;
            if (string.IsNullOrEmpty(OutputChannel))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] An output channel needs to be given.");
            }
            if (string.IsNullOrEmpty(Id))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] An identifier needs to be given.");
            }
            if (string.IsNullOrEmpty(Data))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] Data needs to be given.");
            }
            else if (Data.Length % 2 != 0)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The data length needs to satisfy len % 2 = 0.");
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
        bool extended = false;
        string idstr = settings.Id;
        int id;
        // The extended suffix is stripped before the prefix test so the hex parser sees only
        // digits: "0x1FFx" becomes extended with "0x1FF", parsed as 0x1FF = 511.
        if (idstr.EndsWith('x') || idstr.EndsWith('X'))
        {
            extended = true;
            idstr = idstr[..^1];
        }
        // Without the prefix the text is parsed as decimal, so "100" gives 100 while "1FF" fails
        // and returns -1.
        if (idstr.StartsWith("0x") || idstr.StartsWith("0X"))
        {
            if (!int.TryParse(idstr[2..], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
        }
        else
        {
            if (!int.TryParse(idstr, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
        }

        // Cast to list of bytes
        List<byte> bytes = new();
        // Each pair becomes one byte, so "0A10FF" yields 0x0A, 0x10, 0xFF. A non-hex pair such as
        // "0G" aborts before any request is built.
        for (int i = 0; i < settings.Data.Length; i += 2)
        {
            if (!byte.TryParse(settings.Data.AsSpan(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var cbyte))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Data.");
                return -1;
            }
            bytes.Add(cbyte);
        }

        var req = new SendMessageRequest
        {
            Preferences = settings.Preferences,
            ChannelIdentifier = settings.OutputChannel,
            Frame = new WriteFrame
            {
                Id = id,
                CanFrameFlags = new CanFrameFlags()
            }
        };
        // The frame's data field takes uint values, so each byte is widened one by one, keeping
        // the input order.
        req.Frame.Data.Add(bytes.Select(d => (uint)d));
        if (extended)
        {
            // The Ide flag marks the id as an extended identifier.
            req.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Ide);
        }
        // FD takes precedence over remote request. With --fdf, --rtr is not applied, and --brs is
        // only added alongside FD; "--fdf --brs --rtr" therefore sends Fdf and Brs.
        if (settings.Fdf)
        {
            req.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Fdf);
            if (settings.Brs)
            {
                req.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Brs);
            }
        }
        else if (settings.Rtr)
        {
            req.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Rtr);
        }

        try
        {
            var measurementClient = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await measurementClient.SendMessageAsync(req);
            // A null reply is treated as the service not answering, separately from gRPC errors
            // caught below.
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            return 0;
        }
        catch(Grpc.Core.RpcException ex)
        {
            // The status is escaped so brackets in it are not parsed as Spectre markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
