/*
 * Starts the measurement setup the service currently holds. Settings adds nothing to
 * BaseCommandSettings. ExecuteAsync sends the inherited Preferences message itself as the request
 * to StartMeasurementAsync. It returns 0 on a non-null reply, and -1 after printing an error
 * otherwise.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Starts the current measurement setup.")]
    internal sealed class StartMeasurementCommand : AsyncCommand<StartMeasurementCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            try
            {
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                // No other input is needed, so Preferences is the whole request rather than a
                // field inside a wrapper message.
                var response = await client.StartMeasurementAsync(settings.Preferences);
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
