using System.ComponentModel;
using System.Reflection;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.App;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that gets information about CanKing.
/// </summary>
[Description( "Gets information about CanKing." )]
internal class GetAboutInformationCommand : AsyncCommand<GetAboutInformationCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        try
        {
            var client = new AppService.AppServiceClient( settings.Channel );

            // Empty is the protobuf well-known type for a call that takes no parameters.
            var result = await client.GetAboutAsync( new Google.Protobuf.WellKnownTypes.Empty() );

            if( result is null )
            {
                AnsiConsole.MarkupLine( "[red bold]Error:[/] The CanKingService didn't respond!" );
                return -1;
            }

            // The CLI's API version comes from ApiPreferencesCreator.Create, not from the reply,
            // so the two API lines can be compared side by side.
            var apiVersion = ApiPreferencesCreator.Create();

            // AnsiConsole.Write with a string writes plain text with no newline and no markup
            // parsing, so each Write is paired with Console.WriteLine, and a second WriteLine
            // makes a blank separator line.
            AnsiConsole.Write( "CanKing About" );
            Console.WriteLine();
            Console.WriteLine();
            AnsiConsole.Write( $"Service version       -> {result.ServiceVersion}" );
            Console.WriteLine();
            AnsiConsole.Write( $"API version (service) -> {result.ApiVersion}" );
            Console.WriteLine();
            AnsiConsole.Write( $"Canlib version        -> {result.CanlibVersion}" );
            Console.WriteLine();
            AnsiConsole.Write( $"API version (CLI)     -> {apiVersion.Version}" );
            Console.WriteLine();
            Console.WriteLine();
            AnsiConsole.Write(
                Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ??
                "Copyright © Example Vendor" );
            Console.WriteLine();
            Console.WriteLine();
            // The contact lines are fixed text and do not come from the service.
            AnsiConsole.Write( "support@vendor.example" );
            Console.WriteLine();
            Console.WriteLine();
            AnsiConsole.Write( "www.vendor.example" );
            Console.WriteLine();


            return 0;
        }
        catch( Grpc.Core.RpcException ex )
        {
            AnsiConsole.MarkupLine( $"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}" );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="GetAboutInformationCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings { }
}
