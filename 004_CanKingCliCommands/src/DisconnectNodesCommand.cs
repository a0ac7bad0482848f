/*
 * Sends one request to the measurement service to remove the link between a start node and an end
 * node, and reports the outcome as exit code 0 or -1. Spectre.Console.Cli runs Settings.Validate
 * before ExecuteAsync, so both node arguments are non-blank when the request is built. The
 * preferences and the gRPC channel come from BaseCommandSettings, since this Settings class
 * declares neither.
 */
using System.ComponentModel;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that disconnects two nodes in the current measurement setup.
/// </summary>
[Description( "Disconnects two nodes in the current measurement setup." )]
internal sealed class DisconnectNodesCommand : AsyncCommand<DisconnectNodesCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        // Start and End are forwarded as raw strings with no lookup or trimming, so a value such
        // as " a " reaches the service with its spaces.
        var request = new DisconnectNodesRequest
        {
            Preferences = settings.Preferences, StartNode = settings.Start, EndNode = settings.End
        };

        try
        {
            // The client wraps the channel supplied by the base settings; it is created for this
            // run only and is not kept.
            var client = new MeasurementService.MeasurementServiceClient( settings.Channel );

            // The reply's content is never inspected: getting a non-null reply without an
            // RpcException counts as success.
            var result = await client.DisconnectNodesAsync( request );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            // The status text is escaped because square brackets in it would otherwise be parsed
            // as Spectre markup tags, and an invalid tag would throw.
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="DisconnectNodesCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes the start node.
        /// </summary>
        [CommandArgument( 0, "[Start]" )]
        [Description( "The start node identifier/name." )]
        public string Start { get; init; }

        /// <summary>
        /// Gets or initializes the end node.
        /// </summary>
        [CommandArgument( 1, "[End]" )]
        [Description( "The end node identifier/name." )]
        public string End { get; init; }

        /// <inheritdoc />
        public override ValidationResult Validate()
        {
            // Both checks run before deciding, so omitting both arguments prints both messages in
            // one run.
            var canContinue = true;
            if( string.IsNullOrWhiteSpace( this.Start ) )
            {
                canContinue = false;
                AnsiConsole.MarkupLine( "[red bold]Error:[/] A start node needs to be specified." );
            }

            if( string.IsNullOrWhiteSpace( this.End ) )
            {
                canContinue = false;
                AnsiConsole.MarkupLine( "[red bold]Error:[/] An end node needs to be specified." );
            }

            if( !canContinue )
            {
                // Returning an error stops Spectre.Console.Cli before ExecuteAsync; the specific
                // reasons were already printed above, so this text only points to the help.
                return ValidationResult.Error( "Use -h for usage guide." );
            }

            return ValidationResult.Success();
        }
    }
}
