/*
 * Removes a data processor from the current measurement. ExecuteAsync wraps the given name or
 * identifier in an IdentifierRequest, calls DeleteDataProcessorAsync and returns 0 when a reply
 * arrives. A null reply or an RpcException prints a red error and returns -1. Settings reads the
 * name or identifier as the first positional argument.
 */
using System.ComponentModel;
using Grpc.Core;
using Kvaser.CanKing.Protos.Common;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Deletes a data processor from the current measurement setup.")]
internal sealed class DeleteDataProcessorCommand : AsyncCommand<DeleteDataProcessorCommand.Settings>
{
    public override async Task<int> ExecuteAsync([System.Diagnostics.CodeAnalysis.NotNull] CommandContext context, [System.Diagnostics.CodeAnalysis.NotNull] Settings settings)
    {
        // Names and identifiers share one request field, and the text is sent as typed.
        var request = new IdentifierRequest { Preferences = settings.Preferences, Identifier = settings.NameOrIdentifier };

        try
        {
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).DeleteDataProcessorAsync(request);
            if(response == null)
            {
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            return 0;
        }
        catch(RpcException ex)
        {
            // The status is escaped so that markup characters in the service message print
            // literally.
            Spectre.Console.AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    public sealed class Settings : BaseCommandSettings
    {
        [Description("The name or identifier of the data processor to be deleted.")]
        [CommandArgument(0, "[NameOrIdentifier]")]
        public string NameOrIdentifier { get; init; }

        /// <summary>
        /// Rejects null, empty or whitespace-only input, so no delete request goes out without a
        /// node.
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
