/*
 * Asks the CanKing service to install a service extension from a WebAssembly file. Settings
 * validation stops the command before execution when the positional path does not name an existing
 * file. ExecuteAsync then resolves the path to an absolute one and sends it, with the replace flag
 * and stored preferences, through the app service client. It returns 0 when any reply arrives and
 * -1 on a null reply or a gRPC error.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Kvaser.CanKing.Protos.App;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Installs a CanKing service extension.")]
internal class InstallServiceExtensionCommand : AsyncCommand<InstallServiceExtensionCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [Description("The absolute path to the WebAssembly file, .wasm-file, containing the service extension.")]
        [CommandArgument(0, "[FilePath]")]
        public string FilePath { get; init; }

        [Description("Replace/Update any existing extension with the same name.")]
        [CommandOption("-r|--replace")]
        public bool ReplaceExisting { get; init; }

        /// <summary>
        /// File.Exists returns false for a null or empty path, so an omitted argument is caught
        /// here as well. The specific message is printed first, and the returned error carries only
        /// the usage hint.
        /// </summary>
        public override ValidationResult Validate()
        {
            bool valid = true;
            if (!File.Exists(FilePath))
            {
                valid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] A valid file path needs to be given.");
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
        // Path.GetFullPath resolves a relative argument against the CLI's current directory, so
        // "ext.wasm" is sent as that directory's full path to the file.
        var req = new InstallExtensionRequest
        {
            Preferences = settings.Preferences,
            FilePath = Path.GetFullPath(settings.FilePath),
            ReplaceExisting = settings.ReplaceExisting
        };

        try
        {
            var appClient = new AppService.AppServiceClient(settings.Channel);
            var res = await appClient.InstallExtensionAsync(req);
            // The reply's content is not inspected; any non-null reply counts as a successful
            // install.
            if (res is null)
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
