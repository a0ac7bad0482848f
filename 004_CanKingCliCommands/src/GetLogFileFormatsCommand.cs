using System.ComponentModel;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that gets all supported log file formats.
/// </summary>
[Description( "Gets all supported log file formats." )]
internal sealed class GetLogFileFormatsCommand : AsyncCommand<GetLogFileFormatsCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        var request = new GetLogFileFormatsRequest
        {
            Preferences = settings.Preferences, MessageLog = settings.MessageLog, SignalLog = settings.SignalLog,
            ReadSupport = settings.ReadSupport
        };

        try
        {
            var client = new MeasurementService.MeasurementServiceClient( settings.Channel );

            var result = await client.GetLogFileFormatsAsync( request );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            // The reply carries three parallel lists; row i combines the i-th name, extension and
            // description.
            var table = new Table();
            table.AddColumns( new TableColumn( "Format" ), new TableColumn( "Extension" ),
                              new TableColumn( "Description" ) );

            // Indexing is driven by Names, so Extensions and Descriptions must have at least as
            // many entries or this throws an ArgumentOutOfRangeException, which the catch below
            // does not handle.
            for( var i = 0; i < result.Names.Count; i++ )
            {
                // Names is converted with ToString, so its values print by their enum or type
                // name.
                table.AddRow( result.Names[i].ToString(), result.Extensions[i], result.Descriptions[i] );
            }

            AnsiConsole.Write( table );

            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="GetLogFileFormatsCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes a value indicating whether or not message log formats should be included.
        /// </summary>
        [CommandOption( "-m|--msg-log" )]
        [Description( "Include message log formats." )]
        public bool MessageLog { get; init; }

        /// <summary>
        /// Gets or initializes a value indicating whether or not signal log formats should be included.
        /// </summary>
        [CommandOption( "-s|--signal-log" )]
        [Description( "Include signal log formats." )]
        public bool SignalLog { get; init; }

        /// <summary>
        /// Gets or initializes a value indicating whether or not only read support formats should be included.
        /// </summary>
        [CommandOption( "-r|--read-support" )]
        [Description( "Only include formats with support for reading." )]
        public bool ReadSupport { get; init; }
    }
}
