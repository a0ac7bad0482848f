/*
 * Sends a LIN master request for one frame id. Spectre.Console.Cli first runs Settings.Validate,
 * which only checks that a channel and an id string were given. ExecuteAsync then parses the id as
 * hex or decimal, limits it to 0–63, and sends a RequestLinMessageRequest through a gRPC
 * MeasurementService client built on the inherited Channel. Every failure prints a red error line
 * and returns -1; a non-null reply returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Writes a LIN message header to the LIN bus. A slave in the system is then expected to fill in the header with data. Only available in master mode.")]
    internal class SendLinRequestMessageCommand : AsyncCommand<SendLinRequestMessageCommand.Settings>
    {
        /// <summary>
        /// Command-line settings; the Preferences and Channel values that ExecuteAsync uses come
        /// from BaseCommandSettings.
        /// </summary>
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The identifier/name of the output channel to be used.")]
            [CommandArgument(0, "[OutputChannel]")]
            public string? OutputChannel { get; init; }

            [Description("The message id. Prefix with 0x to indicate hex format. Valid identifiers are 0-63.")]
            [CommandOption("-i|--id")]
            public string Id { get; init; } = "0";

            /// <summary>
            /// Each missing value is reported before failing, so one run can show both errors; a
            /// non-success result stops Spectre.Console.Cli before ExecuteAsync runs. Whether Id is
            /// a valid number is not checked here.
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

                if (valid is false)
                {
                    return ValidationResult.Error("Use -h for usage guide.");
                }

                return ValidationResult.Success();
            }
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            int messageId;

            // HexNumber parsing does not accept a 0x prefix, so the prefix is cut off first:
            // "0x3C" becomes "3C" = 60. A bare "0x" leaves an empty string, which fails to parse.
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
                // Decimal path; NumberStyles.Integer accepts a sign, so "-5" parses and is left to
                // the range check below.
                if (int.TryParse(settings.Id, NumberStyles.Integer, CultureInfo.InvariantCulture, out messageId) is false)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Unable to parse out the Id.");
                    return -1;
                }
            }

            // Hex input can also come back negative, e.g. "0xFFFFFFFF" parses to -1, so both
            // bounds are tested; "0x40" (64) fails the upper one.
            if (messageId is < 0 or > 63)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid command settings! Invalid Id.");
                return -1;
            }

            var request = new RequestLinMessageRequest
            {
                Preferences = settings.Preferences,
                ChannelIdentifier = settings.OutputChannel,
                FrameId = messageId
            };

            try
            {
                // Channel is asserted non-null. Any RPC failure, including an unreachable service,
                // arrives as the RpcException caught below. Its status is escaped because square
                // brackets in it would otherwise be read as Spectre markup.
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                var response = await client.RequestLinMessageAsync(request);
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
