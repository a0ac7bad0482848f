/*
 * Disables a node in the current measurement. ExecuteAsync sends the given name or identifier in
 * an IdentifierRequest to DisableNodeAsync and returns 0 when a reply arrives. A null reply or an
 * RpcException prints a red error and returns -1. Settings takes the node as the first positional
 * argument and rejects blank input before execution.
 */
using System.ComponentModel;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Disables a node in the current measurement setup.")]
internal sealed class DisableNodeCommand : AsyncCommand<DisableNodeCommand.Settings>
{
    public override async Task<int> ExecuteAsync([System.Diagnostics.CodeAnalysis.NotNull] CommandContext context, [System.Diagnostics.CodeAnalysis.NotNull] Settings settings)
    {
        // The node text goes unchanged into the single Identifier field, whether it is a name or
        // an identifier.
        var request = new IdentifierRequest { Preferences = settings.Preferences, Identifier = settings.NameOrIdentifier };

        try
        {
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).DisableNodeAsync(request);
            if(response == null)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            return 0;
        }
        catch(RpcException ex)
        {
            // Escaping the status keeps markup characters in the service message from being
            // interpreted.
            Spectre.Console.AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    public sealed class Settings : BaseCommandSettings
    {
        [Description("The name or identifier of the node to be disabled.")]
        [CommandArgument(0, "[NameOrIdentifier]")]
        public string NameOrIdentifier { get; init; }

        /// <summary>
        /// Only presence is checked here; whether the node exists is known only from the service's
        /// reply or error.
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
