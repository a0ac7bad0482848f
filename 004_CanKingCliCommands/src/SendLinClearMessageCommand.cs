/*
 * Asks the CanKing service to clear the LIN message buffer for one frame id on a named output
 * channel. Validate requires a non-blank channel and id. ExecuteAsync parses the id as hex when it
 * starts with 0x in either case, otherwise as decimal, and rejects values outside 0..63. It then
 * sends a ClearLinMessageRequest over gRPC, returning -1 on any failure and 0 when a reply
 * arrives.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Clears a message buffer for a LIN slave. The slave will not answer next time it is polled.")]
internal class SendLinClearMessageCommand : AsyncCommand<SendLinClearMessageCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [Description("The identifier/name of the output channel to be used.")]
        [CommandArgument(0, "[OutputChannel]")]
        public string OutputChannel { get; init; }


        /// <summary>
        /// The id defaults to "0", so leaving out -i targets frame 0; only an explicitly blank
        /// value is rejected by Validate.
        /// </summary>
        [Description("The message id. Prefix with 0x to indicate hex format. Valid identifiers are 0-63.")]
        [CommandOption("-i|--id")]
        public string Id { get; init; } = "0";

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
        // The case-insensitive prefix test accepts "0x" and "0X" alike; "0x3F" parses to 63, while
        // "3F" without a prefix fails the decimal parse.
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

        // LIN frame identifiers span 0..63, so "0x40" (64) or "-1" parse but are refused here
        // before anything is sent.
        if (id < 0 || id > 63)
        {
            AnsiConsole.MarkupLine("[red bold]Error:[/] Invalid command settings! Invalid Id.");
            return -1;
        }

        var req = new ClearLinMessageRequest
        {
            Preferences = settings.Preferences,
            ChannelIdentifier = settings.OutputChannel,
            FrameId = id
        };

        try
        {
            var measurementClient = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await measurementClient.ClearLinMessageAsync(req);
            // A null reply counts as no response; the reply's content is not otherwise checked.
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
