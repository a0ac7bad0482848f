/*
 * Stops a traffic generator node through the CanKing measurement gRPC service. Spectre.Console.Cli
 * binds the positional argument into Settings and runs Validate, and ExecuteAsync runs only if
 * validation succeeds. ExecuteAsync builds an IdentifierRequest from the settings, sends it over
 * the settings' channel, and returns 0 when a reply arrives, or -1 when the reply is null or an
 * RpcException is thrown.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands;


[Description("Stops a Traffic Generator.")]
internal class StopTrafficGeneratorCommand : AsyncCommand<StopTrafficGeneratorCommand.Settings>
{

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context,
        [NotNull] Settings settings)
    {
        var request = new IdentifierRequest
        {
            Preferences = settings.Preferences,
            Identifier = settings.NameOrIdentifier
        };

        try
        {
            // A new client is created for each run over the Channel that Settings inherits; a null
            // awaited reply is reported as no response.
            if (await new MeasurementService.MeasurementServiceClient(settings.Channel).StopTrafficGeneratorAsync(request) is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            return 0;
        }
        catch (RpcException ex)
        {
            // The status text is escaped so that square brackets in the server message are not
            // read as Spectre markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    public sealed class Settings : BaseCommandSettings
    {
        [Description("The name or identifier of the traffic generator node to be stopped.")]
        [CommandArgument(0, "[NameOrIdentifier]")]
        public string NameOrIdentifier { get; init; }

        public override ValidationResult Validate()
        {
            bool validationOk = true;

            // Whitespace-only input such as "  " is rejected, as well as null or empty.
            if (string.IsNullOrWhiteSpace(NameOrIdentifier))
            {
                validationOk = false;
                AnsiConsole.MarkupLine($"[red bold]Error:[/] A node need to be specified.");
            }

            // The specific cause has already been printed, so the returned error adds only the
            // usage hint.
            if (!validationOk) return ValidationResult.Error("Use -h for usage guide.");
            
            return ValidationResult.Success();
        }
    }


}
