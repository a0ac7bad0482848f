/*
 * Loads data into a LIN slave's response buffer for one frame id. Validate checks for a channel,
 * an id string and a data string of even length up to 16 hex characters. ExecuteAsync repeats
 * those checks and parses the id the same way as the request-message command (hex after 0x or
 * decimal, then 0–63). It then splits the data into byte pairs and sends an
 * UpdateLinMessageRequest through a gRPC MeasurementService client. Any failure prints a red error
 * and returns -1; a non-null reply returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;


using Google.Protobuf;

using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Updates a message buffer in a slave. The contents of the message buffer will be used the next time the slave is polled for the specified LIN message id.")]
    internal class SendLinUpdateMessageCommand : AsyncCommand<SendLinUpdateMessageCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The identifier/name of the output channel to be used.")]
            [CommandArgument(0, "[OutputChannel]")]
            public string? OutputChannel { get; init; }

            [Description("The message id. Prefix with 0x to indicate hex format. Valid identifiers are 0-63.")]
            [CommandOption("-i|--id")]
            public string Id { get; init; } = "0";

            [Description("The message data, a byte array (hex format) passed as a string, e.g. 0001020304. Max 8 bytes are allowed.")]
            [CommandOption("-d|--data")]
            public string? Data { get; init; }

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
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] Data needs to be given.");
                }
                else if (Data.Length % 2 is not 0 || Data.Length > 16)
                {
                    valid = false;
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] The data length needs to satisfy len % 2 = 0 and can't be longer than 8 bytes.");
                }

                if (valid is false)
                {
                    return ValidationResult.Error("Use -h for usage guide.");
                }

                return ValidationResult.Success();
            }
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            // Repeats the Validate checks on the bound settings. The null test on Data also lets
            // the compiler treat Data as non-null in the loop below.
            if (string.IsNullOrWhiteSpace(settings.OutputChannel) ||
                string.IsNullOrWhiteSpace(settings.Id) ||
                settings.Data is null ||
                settings.Data.Length % 2 != 0 ||
                settings.Data.Length > 16)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings!");
                return -1;
            }

            int messageId;

            // The 0x prefix is stripped because HexNumber parsing does not accept it. A value such
            // as "0xFFFFFFFF" parses to -1, which the range check then rejects.
            if (settings.Id.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                var idToParse = settings.Id[2..];
                if (int.TryParse(idToParse, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out messageId) is false)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                    return -1;
                }
            }
            else
            {
                if (int.TryParse(settings.Id, NumberStyles.Integer, CultureInfo.InvariantCulture, out messageId) is false)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                    return -1;
                }
            }

            if (messageId is < 0 or > 63)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Invalid Id.");
                return -1;
            }

            // Walks the string two characters at a time: for "0A1B", n = 0 reads "0A" = 10 and n =
            // 2 reads "1B" = 27. A non-hex pair such as "0G" ends the command before anything is
            // sent.
            var databytes = new List<byte>();
            for (int n = 0; n < settings.Data.Length; n += 2)
            {
                if (byte.TryParse(settings.Data.AsSpan(n, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var result) is false)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Data.");
                    return -1;
                }

                databytes.Add(result);
            }

            var request = new UpdateLinMessageRequest
            {
                Preferences = settings.Preferences,
                ChannelIdentifier = settings.OutputChannel,
                Frame = new Kvaser.CanKing.Protos.Frame.WriteFrame
                {
                    Id = messageId,
                    LinFrameFlags = new LinFrameFlags()
                }
            };
            // Each byte is widened to uint before being appended to the frame's repeated Data
            // field. The frame carries a default LinFrameFlags, with no flag set here.
            request.Frame.Data.Add(databytes.Select(d => (uint)d));

            try
            {
                // An RpcException, whether from the service or the transport, is reported with its
                // status text escaped for Spectre markup.
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                var response = await client.UpdateLinMessageAsync(request);
                if (response is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
