/*
 * Asks the service to stop the named channel and turns the result into an exit code: 0 on a
 * response, -1 on a null response or an RpcException.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Stop a channel, i.e. go bus off.")]
internal sealed class StopChannelCommand : AsyncCommand<StopChannelCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// The argument may be omitted on the command line, so Validate rejects a missing or
        /// whitespace-only value and prints an error.
        /// </summary>
        [CommandArgument(0, "[NameOrIdentifier]")]
        [Description("The name or identifier of the node to be stopped.")]
        public string NameOrIdentifier { get; init; }

        public override ValidationResult Validate()
        {
            var isValid = true;
            if (string.IsNullOrWhiteSpace(NameOrIdentifier))
            {
                isValid = false;
                AnsiConsole.MarkupLine($"[red bold]Error:[/] A node need to be specified.");
            }

            return isValid ? ValidationResult.Success() : ValidationResult.Error("Use -h for usage guide.");
        }
    }

    /// <summary>
    /// Sends the identifier with the shared preferences in a single StopChannel call. The
    /// RpcException status is escaped before printing so its brackets are not read as markup.
    /// </summary>
    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        var request = new IdentifierRequest
        {
            Preferences = settings.Preferences,
            Identifier = settings.NameOrIdentifier,
        };

        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var response = await client.StopChannelAsync(request);
            if (response == null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            return 0;
        }
        catch (RpcException e)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
