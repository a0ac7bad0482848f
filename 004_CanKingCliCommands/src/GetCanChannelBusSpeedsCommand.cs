/*
 * Queries the device service for the bus speed settings a CAN channel supports and prints them as
 * JSON. Without an arbitration bit rate the whole reply is printed. With one, the CAN FD
 * combinations are narrowed step by step: by arbitration bit rate, then optionally by both
 * arbitration time segments, then optionally by data bit rate. Each step only shrinks the array
 * left by the one before it, so options that match nothing print an empty JSON array instead of an
 * error.
 */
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
/// Represents a command that gets a CAN channel's possible bus speeds settings.
/// </summary>
[Description( "Gets a CAN channel's possible bus speeds settings." )]
internal sealed class GetCanChannelBusSpeedsCommand : AsyncCommand<GetCanChannelBusSpeedsCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        // ChannelNumber is an int, so an omitted argument reaches the request as 0; this Settings
        // class adds no range check.
        var request = new GetCanChannelBusSpeedsRequest
        {
            Preferences = settings.Preferences, ChannelNumber = settings.ChannelNumber
        };

        try
        {
            var client = new DeviceService.DeviceServiceClient( settings.Channel );

            var result = await client.GetCanChannelBusSpeedsAsync( request );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            // Every filter option is an int that defaults to 0, so a value of 0 or less means "not
            // set" and this branch runs only when -r is positive. Only AvailableBusSpeedsFd is
            // searched, and the other fields of the reply do not appear in this branch's output.
            if( settings.ArbitrationBitRate > 0 )
            {
                var combinations =
                    result.AvailableBusSpeedsFd.Where( bs => bs.ArbitrationBusSpeed.BitRate ==
                                                             settings.ArbitrationBitRate ).ToArray();

                // The segment filter applies only when both segments are positive; giving only one
                // is silently ignored. Segment 1 is compared with Phase1 + Prop, so Phase1 13 with
                // Prop 2 matches --time-seg1 15, while Phase2 must equal --time-seg2 exactly.
                if( settings.ArbitrationTimeSegment1 > 0 && settings.ArbitrationTimeSegment2 > 0 )
                {
                    combinations = combinations.Where( bs =>
                                                           bs.ArbitrationBusSpeed.BusParams.Phase1 +
                                                           bs.ArbitrationBusSpeed.BusParams.Prop ==
                                                           settings.ArbitrationTimeSegment1 &&
                                                           bs.ArbitrationBusSpeed.BusParams.Phase2 ==
                                                           settings.ArbitrationTimeSegment2 ).ToArray();
                }

                // The data bit rate filter works inside each combination, not across the list of
                // combinations.
                if( settings.DataBitRate > 0 )
                {
                    foreach( var combination in combinations )
                    {
                        var infos = combination.DataBusSpeeds.Where( r => r.BitRate == settings.DataBitRate ).ToArray();
                        // Clear and AddRange change the reply's own message objects in place,
                        // keeping only matching data speeds; for example, a combination with data
                        // bit rates 1000000, 2000000 and 4000000 keeps only the 2000000 entry when
                        // --data-bit-rate is 2000000.
                        combination.DataBusSpeeds.Clear();
                        combination.DataBusSpeeds.AddRange( infos );
                    }

                    // Combinations left with no data speed are dropped, so only arbitration
                    // settings that pair with the requested data rate remain.
                    combinations = combinations.Where( r => r.DataBusSpeeds.Count > 0 ).ToArray();
                }

                // These serializer options match the ones in the unfiltered branch, so both
                // outputs use the same naming and null handling.
                AnsiConsole.Write( new JsonText( JsonSerializer.Serialize( combinations,
                                                                           new JsonSerializerOptions
                                                                           {
                                                                               WriteIndented = true,
                                                                               IgnoreReadOnlyProperties = true,
                                                                               DefaultIgnoreCondition =
                                                                                   JsonIgnoreCondition
                                                                                       .WhenWritingNull,
                                                                               PropertyNamingPolicy =
                                                                                   JsonNamingPolicy.CamelCase
                                                                           } ) ) );
                Console.WriteLine();
            }
            else
            {
                // Without a positive -r, the segment and data bit rate options are ignored
                // entirely and the full reply is printed.
                AnsiConsole.Write( new JsonText( JsonSerializer.Serialize( result, new JsonSerializerOptions
                {
                    WriteIndented = true,
                    IgnoreReadOnlyProperties = true,
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                    PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                } ) ) );
                Console.WriteLine();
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
    /// Settings for the <see cref="GetCanChannelBusSpeedsCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes the channel number.
        /// </summary>
        [CommandArgument( 0, "[ChannelNumber]" )]
        [Description( "The channel number." )]
        public int ChannelNumber { get; init; }

        /// <summary>
        /// Gets or initializes the arbitration bit rate.
        /// </summary>
        [CommandOption( "-r|--bit-rate" )]
        [Description( "Wanted arbitration bit rate." )]
        public int ArbitrationBitRate { get; init; }

        /// <summary>
        /// Gets or initializes the arbitration time segment 1.
        /// </summary>
        [CommandOption( "--time-seg1" )]
        [Description( "Wanted arbitration time segment 1." )]
        public int ArbitrationTimeSegment1 { get; init; }

        /// <summary>
        /// Gets or initializes the arbitration time segment 2.
        /// </summary>
        [CommandOption( "--time-seg2" )]
        [Description( "Wanted arbitration time segment 2." )]
        public int ArbitrationTimeSegment2 { get; init; }

        /// <summary>
        /// Gets or initializes the data bit rate.
        /// </summary>
        [CommandOption( "--data-bit-rate" )]
        [Description( "Wanted data bit rate." )]
        public int DataBitRate { get; init; }
    }
}
