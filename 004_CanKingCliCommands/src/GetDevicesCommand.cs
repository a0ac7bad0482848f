using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.Device;
using Spectre.Console;
using Spectre.Console.Cli;
using Spectre.Console.Json;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that gets all available devices.
/// </summary>
[Description( "Gets all available devices." )]
internal sealed class GetDevicesCommand : AsyncCommand<GetDevicesCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        // The flag is inverted because the option means "skip", while the service field means
        // "include".
        var request = new GetDevicesRequest
        {
            Preferences = settings.Preferences,
            IncludeVirtual = !settings.SkipVirtualChannels
        };

        try
        {
            var client = new DeviceService.DeviceServiceClient( settings.Channel );

            var result = await client.GetDevicesAsync( request );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            // -v dumps the devices as JSON; without it they are shown as a tree.
            if( settings.Verbose )
            {
                AnsiConsole.Write( new JsonText( JsonSerializer.Serialize( result.Devices, new JsonSerializerOptions
                {
                    WriteIndented = true,
                    IgnoreReadOnlyProperties = true,
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                    PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                } ) ) );
                Console.WriteLine();
            }
            else
            {
                foreach( var device in result.Devices )
                {
                    var tree = new Tree( device.Name );

                    foreach( var ch in device.Channels )
                    {
                        // Joins protocol names in upper case with slashes, e.g. two protocols Can
                        // and Canfd give "CAN/CANFD"; a channel with no protocols shows "()".
                        var name = ch.Protocols.Aggregate( string.Empty,
                            ( s, p ) => string.IsNullOrEmpty( s ) ? p.ToString().ToUpper() : $"{s}/{p.ToString().ToUpper()}" );
                        tree.AddNode( $"{ch.Name} ({ch.ChannelNumber}) ({name})" );
                    }

                    AnsiConsole.Write( tree );
                }
            }

            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="GetDevicesCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes a value indicating whether or not virtual channels should be included.
        /// </summary>
        [CommandOption( "--no-virtuals" )]
        [Description( "Flag that controls if virtual channels should be included or not." )]
        public bool SkipVirtualChannels { get; init; }

        /// <summary>
        /// Gets or initializes a value indicating whether or not the output should be verbose.
        /// </summary>
        [CommandOption( "-v|--verbose" )]
        [Description( "Flag that controls if the output should be verbose or not." )]
        public bool Verbose { get; init; }
    }
}
