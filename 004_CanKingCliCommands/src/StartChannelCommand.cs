/*
 * Puts one channel bus on by sending its name or identifier to the measurement service over gRPC.
 * Validate only requires that the argument is not blank. ExecuteAsync wraps it with the inherited
 * Preferences in an IdentifierRequest and calls StartChannelAsync. An RpcException or a null reply
 * prints a red error and returns -1; otherwise the command returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Start a channel, i.e. go bus on.")]
    internal sealed class StartChannelCommand : AsyncCommand<StartChannelCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The name or identifier of the node to be started.")]
            [CommandArgument(0, "[NameOrIdentifier]")]
            public string? NameOrIdentifier { get; init; }

            /// <summary>
            /// Printing the message before returning the failure shows which argument is missing;
            /// the returned text only points to the help.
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
            // The argument is sent exactly as typed; it is resolved to a channel outside this
            // command.
            var request = new IdentifierRequest
            {
                Preferences = settings.Preferences,
                Identifier = settings.NameOrIdentifier
            };

            try
            {
                // Any RPC failure, such as an unreachable service, surfaces as the RpcException
                // handled below.
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                var response = await client.StartChannelAsync(request);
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
