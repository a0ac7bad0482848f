/*
 * Asks the service to stop the current measurement, sending only the shared preferences as the
 * request. Returns 0 when a response arrives and -1 when the response is null or an RpcException
 * is raised.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Stops the current measurement.")]
internal sealed class StopMeasurementCommand : AsyncCommand<StopMeasurementCommand.Settings>
{
    /// <summary>
    /// Adds no options; only the base settings' channel and preferences are used.
    /// </summary>
    public sealed class Settings : BaseCommandSettings;

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var response = await client.StopMeasurementAsync(settings.Preferences);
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
