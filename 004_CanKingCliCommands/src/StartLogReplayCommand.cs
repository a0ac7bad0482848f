/*
 * Starts a named log replay node through the measurement service. Validate requires a non-blank
 * node name or identifier. ExecuteAsync places it with the inherited Preferences in an
 * IdentifierRequest for StartLogReplayAsync. The client and request are built inside the try
 * block, but only RpcException is caught. A null reply or an RPC failure returns -1; success
 * returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Starts a Log Replay node.")]
    internal class StartLogReplayCommand : AsyncCommand<StartLogReplayCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The name or identifier of the log replay node to be started.")]
            [CommandArgument(0, "[NameOrIdentifier]")]
            public string? NameOrIdentifier { get; init; }

            /// <summary>
            /// Prints the error before returning the failure, so the user sees which argument is
            /// missing; the returned text only points to the help.
            /// </summary>
            public override ValidationResult Validate()
            {
                bool valid = true;

                if (string.IsNullOrWhiteSpace(NameOrIdentifier))
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] A node need to be specified.");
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
            try
            {
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);

                var request = new IdentifierRequest
                {
                    Preferences = settings.Preferences,
                    Identifier = settings.NameOrIdentifier
                };

                // Awaiting the call means an RPC failure is raised here and handled by the catch
                // below.
                var response = await client.StartLogReplayAsync(request);
                if (response is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                // Status text is escaped because square brackets in it would otherwise be read as
                // Spectre markup.
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
