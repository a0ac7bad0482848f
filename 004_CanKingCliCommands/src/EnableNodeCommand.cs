/*
 * Asks the measurement service to enable one node, given by name or identifier, and turns the
 * reply into exit code 0 or -1. Validation rejects a blank argument before any request is built or
 * any client is created.
 */
using System.ComponentModel;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that enables a node in the current measurement setup.
/// </summary>
[Description( "Enables a node in the current measurement setup." )]
internal sealed class EnableNodeCommand : AsyncCommand<EnableNodeCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        // The argument goes unchanged into the Identifier field, whitespace included; this code
        // does not tell a name apart from an identifier.
        var request = new IdentifierRequest { Preferences = settings.Preferences, Identifier = settings.NameOrIdentifier };

        try
        {
            var client = new MeasurementService.MeasurementServiceClient( settings.Channel );

            // Only a non-null reply is required; none of its fields are read.
            var result = await client.EnableNodeAsync( request );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            // Escaping keeps square brackets in the gRPC status text from being read as markup
            // tags.
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="EnableNodeCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes the node name or identifier.
        /// </summary>
        [CommandArgument( 0, "[NameOrIdentifier]" )]
        [Description( "The name or identifier of the node to be enabled." )]
        public string NameOrIdentifier { get; init; }

        /// <inheritdoc />
        public override ValidationResult Validate()
        {
            var canContinue = true;
            // IsNullOrWhiteSpace rejects an omitted argument (null), an empty string, and a string
            // of spaces only, such as "   ".
            if( string.IsNullOrWhiteSpace( this.NameOrIdentifier ) )
            {
                canContinue = false;
                AnsiConsole.MarkupLine( "[red bold]Error:[/] A node need to be specified." );
            }

            if( !canContinue )
            {
                // An error result stops the run before ExecuteAsync, so invalid input causes no
                // traffic on the channel.
                return ValidationResult.Error( "Use -h for usage guide." );
            }

            return ValidationResult.Success();
        }
    }
}
