/*
 * Uninstalls a service extension by name through the CanKing app gRPC service. Settings takes the
 * name as a positional argument, and Validate rejects a null or empty name before any call is
 * made. ExecuteAsync sends an UninstallExtensionRequest over the settings' channel and returns 0
 * when a reply arrives, or -1 when the reply is null or an RpcException is thrown.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.App;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands;


[Description("Uninstalls a CanKing service extension.")]
internal class UninstallServiceExtensionCommand : AsyncCommand<UninstallServiceExtensionCommand.Settings>
{

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context,
        [NotNull] Settings settings)
    {
        var request = new UninstallExtensionRequest
        {
            Preferences = settings.Preferences,
            Name = settings.Name
        };

        try
        {
            // A fresh AppService client is built over the inherited Channel; a null reply counts
            // as no response.
            if (await new AppService.AppServiceClient(settings.Channel).UninstallExtensionAsync(request) is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            return 0;
        }
        catch (RpcException ex)
        {
            // Escaping keeps brackets in the status text from breaking the markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

    public sealed class Settings : BaseCommandSettings
    {
        [Description("Name of the service extension to be uninstalled.")]
        [CommandArgument(0, "[Name]")]
        public string Name { get; init; }

        public override ValidationResult Validate()
        {
            bool validationOk = true;

            // IsNullOrEmpty lets a whitespace-only name such as "  " pass validation and be sent
            // as given.
            if (string.IsNullOrEmpty(Name))
            {
                validationOk = false;
                AnsiConsole.MarkupLine($"[red bold]Error:[/] A name needs to be given.");
            }

            if (!validationOk) return ValidationResult.Error("Use -h for usage guide.");

            return ValidationResult.Success();
        }
    }

}
