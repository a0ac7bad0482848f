/*
 * Adds a CAN database data processor to the measurement setup, holding the given DBC file paths,
 * and prints the new node's identifier. ExecuteAsync builds one AddOrUpdateDataProcessorRequest
 * from the parsed settings and sends it through a MeasurementService gRPC client on the settings'
 * channel. The command returns 0 when the service replies. It returns -1 and prints a red error
 * line on a null reply or an RpcException.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands;

[Description("Adds a CAN Database to the current measurement setup.")]
internal class AddCanDatabasesCommand : AsyncCommand<AddCanDatabasesCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [CommandOption("-n|--name")]
        [Description("The node name.")]
        public string? Name { get; init; }

        [CommandArgument(0, "[DBC-Files]")]
        [Description("The DBC files.")]
        public string[] DbcFiles { get; init; } = [];

        [CommandOption("-p|--previous-node")]
        [Description("Identifier/Name of the previous node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
        public string PreviousNodeId { get; init; } = string.Empty;

        [CommandOption("--next-node")]
        [Description("Identifier/Name of the next node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
        public string NextNodeId { get; init; } = string.Empty;
    }

    public async override Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // The node identifier is a new GUID in "D" form, such as 8-4-4-4-12 hex digits with
        // hyphens, created here rather than by the service; the name falls back to "CAN Databases"
        // when -n is not given.
        var request = new AddOrUpdateDataProcessorRequest()
        {
            Preferences = settings.Preferences,
            DataProcessor = new()
            {
                BaseNode = new()
                {
                    Identifier = Guid.NewGuid().ToString("D"),
                    Name = settings.Name ?? "CAN Databases"
                },
                DatabasesSettings = new()
            },
            PreviousNode = settings.PreviousNodeId,
            NextNode = settings.NextNodeId
        };
        // DbcFiles defaults to an empty array, so with no files given the processor is still
        // added, just with no database files.
        foreach (var dbcFile in settings.DbcFiles)
        {
            request.DataProcessor.DatabasesSettings.DatabaseFiles.Add(dbcFile);
        }

        try
        {
            var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var reply = await client.AddDataProcessorAsync(request);
            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // The identifier printed is the one generated above, not a value from the reply; it is
            // written only once the service has answered.
            AnsiConsole.WriteLine(request.DataProcessor.BaseNode.Identifier);

            return 0;
        }
        catch (RpcException exr)
        {
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {exr.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
