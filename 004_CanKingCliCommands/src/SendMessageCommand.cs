/*
 * Sends one CAN frame through a named output channel of the measurement service. ExecuteAsync
 * validates the settings and then turns the id text into a decimal integer. The id may carry an
 * "x" suffix for an extended id and a "0x" prefix for hex. The hex data string is split into byte
 * pairs. The frame is then built with its CAN flags and sent with SendMessageAsync over the
 * settings' gRPC channel. Any parse failure, null reply or RpcException prints a red error line
 * and returns -1; success returns 0 and prints nothing.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace CanKingCli.Commands;

[Description("Sends out a message.")]
internal class SendMessageCommand : AsyncCommand<SendMessageCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [CommandArgument(0, "[OutputChannel]")]
        [Description("The identifier/name of the output channel to be used.")]
        public string OutputChannel { get; init; }

        [CommandOption("--rtr")]
        [Description("Send message as remote request frame.")]
        public bool Rtr { get; init; }

        [CommandOption("--fdf")]
        [Description("Send message as flexible data frame.")]
        public bool Fdf { get; init; }

        [CommandOption("--brs")]
        [Description("Send flexible data frame with bit rate switch.")]
        public bool Brs { get; init; }

        [CommandOption("-d|--data")]
        [Description("The message data, a byte array (hex format) passed as a string, e.g. 0001020304.")]
        public string Data { get; init; }

        [CommandOption("-i|--id")]
        [Description("The message id. Prefix with 0x to indicate hex format. Suffix with x to indicate extended identifier.")]
        public string Id { get; init; } = "0";
    }

    public async override Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // Data must be present with an even number of hex digits; an empty string passes and sends
        // a frame with no data bytes.
        if (string.IsNullOrWhiteSpace(settings.OutputChannel) || string.IsNullOrWhiteSpace(settings.Id) || settings.Data is null || settings.Data.Length % 2 != 0)
        {
            AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings!");
            return -1;
        }

        var extended = false;
        var id = settings.Id;
        // The suffix is removed before the prefix check. For example, "0x1FFx" becomes "0x1FF"
        // with extended set, and "0x" alone becomes "0" with extended set.
        if (id.EndsWith("x", StringComparison.OrdinalIgnoreCase))
        {
            extended = true;
            id = id[0..^1];
        }

        if (id.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        {
            if (!int.TryParse(id[2..], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var idHex))
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
            else
            {
                // The hex value is rewritten as decimal text, e.g. "0x1FF" becomes "511", so both
                // branches leave id as a decimal integer string.
                id = idHex.ToString(CultureInfo.InvariantCulture);
            }
        }
        else if (!int.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out var _))
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
            return -1;
        }

        var dataBytes = new List<byte>();
        // Each pair of characters is one byte. For example, "0001020304" gives the bytes 0, 1, 2,
        // 3, 4, and a pair such as "0G" fails the whole command.
        for (var i = 0; i < settings.Data.Length; i += 2)
        {
            if (!byte.TryParse(settings.Data.AsSpan(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var data))
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Data.");
                return -1;
            }
            else
            {
                dataBytes.Add(data);
            }
        }

        var request = new SendMessageRequest()
        {
            Preferences = settings.Preferences,
            ChannelIdentifier = settings.OutputChannel,
            Frame = new()
            {
                Id = int.Parse(id, NumberStyles.Integer, CultureInfo.InvariantCulture),
                CanFrameFlags = new()
            }
        };

        // Each byte is widened to uint because the frame's data field holds uint values, one per
        // byte.
        request.Frame.Data.Add(dataBytes.Select(d => (uint)d));

        if (extended)
        {
            request.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Ide);
        }

        // The FD flag takes precedence: with --fdf, --rtr is ignored. --brs is only applied when
        // --fdf is also given.
        if (settings.Fdf)
        {
            request.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Fdf);
            if (settings.Brs)
            {
                request.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Brs);
            }
        }
        else if (settings.Rtr)
        {
            request.Frame.CanFrameFlags.Flags.Add(CanFrameFlag.Rtr);
        }

        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await client.SendMessageAsync(request);
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            return 0;
        }
        catch (RpcException exr)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {exr.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
