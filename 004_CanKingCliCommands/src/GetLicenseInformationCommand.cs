/*
 * Requests the license information from the app service with an empty message and prints the whole
 * reply as indented camelCase JSON, leaving out null values. A null reply or an RpcException
 * prints an error and returns -1; otherwise the command returns 0.
 */
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.App;
using Spectre.Console;
using Spectre.Console.Cli;
using Spectre.Console.Json;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that gets license information.
/// </summary>
[Description( "Gets license information." )]
internal class GetLicenseInformationCommand : AsyncCommand<GetLicenseInformationCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        try
        {
            var client = new AppService.AppServiceClient( settings.Channel );

            // Empty is the protobuf well-known type for a call with no parameters.
            var result = await client.GetLicensesAsync( new Google.Protobuf.WellKnownTypes.Empty() );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            // The reply is serialized with System.Text.Json, so the JSON names are the generated
            // C# property names converted to camelCase.
            AnsiConsole.Write( new JsonText( JsonSerializer.Serialize( result, new JsonSerializerOptions
            {
                WriteIndented = true,
                IgnoreReadOnlyProperties = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase
            } ) ) );
            Console.WriteLine();

            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            // Escaping keeps square brackets in the status text from being read as Spectre markup.
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="GetLicenseInformationCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings { }
}
