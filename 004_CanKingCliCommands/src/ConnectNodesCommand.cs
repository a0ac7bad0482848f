/*
 * Connects two nodes of the current measurement, each given by name or identifier. ExecuteAsync
 * sends both in one ConnectNodesRequest through a client on the settings' channel and returns 0
 * once a reply arrives. A null reply or an RpcException prints a red error and returns -1.
 * Settings takes the start and end nodes as the first and second positional arguments and refuses
 * to run when either is blank.
 */
using System.ComponentModel;
using Grpc.Core;
using Kvaser.CanKing.Protos.Common;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Connects two nodes in the current measurement setup.")]
internal sealed class ConnectNodesCommand : AsyncCommand<ConnectNodesCommand.Settings>
{
    public override async Task<int> ExecuteAsync([System.Diagnostics.CodeAnalysis.NotNull] CommandContext context, [System.Diagnostics.CodeAnalysis.NotNull] Settings settings)
    {
        // Both node strings are passed exactly as typed; this command does no lookup of its own.
        var request = new ConnectNodesRequest { Preferences = settings.Preferences, StartNode = settings.Start, EndNode = settings.End };

        try
        {
            var response = await new MeasurementService.MeasurementServiceClient(settings.Channel).ConnectNodesAsync(request);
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
        [Description("The start node identifier/name.")]
        [CommandArgument(0, "[Start]")]
        public string Start { get; init; }

        [Description("The end node identifier/name.")]
        [CommandArgument(1, "[End]")]
        public string End { get; init; }

        /// <summary>
        /// Both checks run before the result is returned, so a call missing both nodes prints two
        /// errors and then one usage hint.
        /// </summary>
        public override Spectre.Console.ValidationResult Validate()
        {
            bool isValid = true;

            if(string.IsNullOrWhiteSpace(this.Start))
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] A start node needs to be specified.");
            }

            if(string.IsNullOrWhiteSpace(this.End))
            {
                isValid = false;
                Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] An end node needs to be specified.");
            }

            if(!isValid)
            {
                return Spectre.Console.ValidationResult.Error("Use -h for usage guide.");
            }

            return Spectre.Console.ValidationResult.Success();
        }
    }
}
