/*
 * Deletes a target from the current measurement. ExecuteAsync puts the given name or identifier
 * into an IdentifierRequest, calls DeleteTargetAsync and returns 0 when the service replies. A
 * null reply or an RpcException prints a red error and returns -1. Settings reads the node from
 * the first positional argument.
 */
using System.ComponentModel;
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Deletes a target from the current measurement setup.")]
internal sealed class DeleteTargetCommand : AsyncCommand<DeleteTargetCommand.Settings>
{
    public override async Task<int> ExecuteAsync([System.Diagnostics.CodeAnalysis.NotNull] CommandContext context, [System.Diagnostics.CodeAnalysis.NotNull] Settings settings)
    {
        // One field carries either a name or an identifier, exactly as typed.
        var request = new IdentifierRequest { Preferences = settings.Preferences, Identifier = settings.NameOrIdentifier };

        try
        {
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).DeleteTargetAsync(request);
            if(response == null)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            return 0;
        }
        catch(RpcException ex)
        {
            // The status is escaped so that any brackets in it print as text.
            Spectre.Console.AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    public sealed class Settings : BaseCommandSettings
    {
        [Description("The name or identifier of the target to be deleted.")]
        [CommandArgument(0, "[NameOrIdentifier]")]
        public string NameOrIdentifier { get; init; }

        /// <summary>
        /// A null, empty or whitespace-only argument prints an error and stops the command before
        /// execution.
        /// </summary>
        public override Spectre.Console.ValidationResult Validate()
        {
            bool isValid = true;

            if(string.IsNullOrWhiteSpace(this.NameOrIdentifier))
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] A node need to be specified.");
            }

            if(!isValid)
            {
                return Spectre.Console.ValidationResult.Error("Use -h for usage guide.");
            }

            return Spectre.Console.ValidationResult.Success();
        }
    }
}
