/*
 * Sends one LIN frame through a named output channel of the CanKing service. Validate requires a
 * non-blank channel and id, plus an even-length hex data string of at most 8 bytes. ExecuteAsync
 * parses the id, hex with a 0x prefix in either case or decimal otherwise, and limits it to 0..63.
 * It converts the data two characters per byte and sends a SendMessageRequest carrying LIN frame
 * flags over gRPC. Failures print a red message and return -1; a sent frame returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Sends out a LIN message. Only available in master mode.")]
internal class SendLinMessageCommand : AsyncCommand<SendLinMessageCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [Description("The identifier/name of the output channel to be used.")]
        [CommandArgument(0, "[OutputChannel]")]
        public string OutputChannel { get; init; }


        [Description("The message id. Prefix with 0x to indicate hex format. Valid identifiers are 0-63.")]
        [CommandOption("-i|--id")]
        public string Id { get; init; } = "0";

        [Description("The message data, a byte array (hex format) passed as a string, e.g. 0001020304. Max 8 bytes are allowed. (required)")]
        [CommandOption("-d|--data")]
        public string Data { get; init; } = string.Empty;

        /// <summary>
        /// The data limit is counted in hex characters: 16 characters are 8 bytes, so
        /// "0102030405060708" passes while an 18-character string is rejected, as is any odd
        /// length.
        /// </summary>
        public override ValidationResult Validate()
        {
            bool valid = true;
            if (string.IsNullOrWhiteSpace(OutputChannel))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] A output channnel need to be specified.");
            }
            if (string.IsNullOrWhiteSpace(Id))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] An identifier need to be specified.");
            }
            if (string.IsNullOrEmpty(Data))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] Data needs to be given.");
            }
            else if (Data.Length % 2 != 0 || Data.Length > 16)
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] The data length needs to satisfy len % 2 = 0 and can't be longer than 8 bytes.");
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
        int id;
        // Example: "0X1A" parses as hex to 26, and "26" parses as decimal to the same id.
        if (settings.Id.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        {
            if (!int.TryParse(settings.Id[2..], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out id))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
        }
        else
        {
            if (!int.TryParse(settings.Id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                return -1;
            }
        }

        // Ids outside the LIN range 0..63 are refused after parsing, so "0x40" fails here, not at
        // the parse step.
        if (id < 0 || id > 63)
        {
            AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Invalid Id.");
            return -1;
        }

        // Cast to list of bytes
        List<byte> bytes = new();
        // Even length is already guaranteed by Validate, so AsSpan(i, 2) never runs past the end;
        // "0A0B" yields 0x0A, 0x0B, and a non-hex pair aborts the send.
        for (int i = 0; i < settings.Data.Length; i += 2)
        {
            if (!byte.TryParse(settings.Data.AsSpan(i, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out var cbyte))
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Unable to parse out the Data.");
                return -1;
            }
            bytes.Add(cbyte);
        }

        // Both this command and the CAN one use SendMessageRequest; the empty LinFrameFlags, in
        // place of CanFrameFlags, is what marks this frame as LIN, and no LIN flags are set.
        var req = new SendMessageRequest
        {
            Preferences = settings.Preferences,
            ChannelIdentifier = settings.OutputChannel,
            Frame = new WriteFrame
            {
                Id = id,
                LinFrameFlags = new LinFrameFlags()
            }
        };
        // Each byte is widened to uint for the frame's data field, in the order given.
        req.Frame.Data.Add(bytes.Select(d => (uint)d));

        try
        {
            var measurementClient = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await measurementClient.SendMessageAsync(req);
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            return 0;
        }
        catch(Grpc.Core.RpcException ex)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
