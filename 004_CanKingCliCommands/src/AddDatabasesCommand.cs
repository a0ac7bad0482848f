/*
 * Adds a databases node to a CanKing measurement setup through the gRPC measurement service,
 * listing DBC or LDF file paths given as positional arguments. Validate requires at least one file
 * and rejects setting both the previous and the next node. ExecuteAsync builds the request, copies
 * the paths into it and sends it with AddDataProcessorAsync. It prints the generated node
 * identifier and returns 0 on success, or -1 when the reply is null or the call throws an
 * RpcException.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CanKingCli.Commands
{
    [Description("Adds a Databases node to the current measurement setup.")]
    internal class AddDatabasesCommand : AsyncCommand<AddDatabasesCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            /// <summary>
            /// Positional argument 0; several paths may follow. They are passed on as typed and not
            /// checked for existence here.
            /// </summary>
            [Description("The database files. Both DBC files and LDF files are supported.")]
            [CommandArgument(0, "[Database Files]")]
            public required string[] DatabaseFiles { get; init; }

            [Description("Name of the node. Default value is 'CAN Databases'")]
            [CommandOption("-n|--name")]
            public string Name { get; init; }

            [Description("Identifier/Name of the previous node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
            [CommandOption("-p|--previous-node")]
            public string PreviousNodeId { get; init; } = string.Empty;

            [Description("Identifier/Name of the next node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
            [CommandOption("--next-node")]
            public string NextNodeId { get; init; } = string.Empty;

            public override ValidationResult Validate()
            {
                var valid = true;

                // Catches a call that gives no positional file paths at all.
                if (this.DatabaseFiles is null || this.DatabaseFiles.Length == 0)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] No database files have been provided.");
                }

                if (!string.IsNullOrEmpty(this.PreviousNodeId) && !string.IsNullOrEmpty(this.NextNodeId))
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Both previous and next node cannot be set at the same time.");
                }

                if (!valid)
                {
                    return ValidationResult.Error($"Use -h for usage guide.");
                }

                return ValidationResult.Success();
            }
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            // DatabasesSettings starts empty and its file list is filled in by the loop below.
            var request = new AddOrUpdateDataProcessorRequest
            {
                Preferences = settings.Preferences,
                DataProcessor = new DataProcessorNodeProperties
                {
                    BaseNode = new BaseNodeProperties
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "CAN Databases"
                    },
                    DatabasesSettings = new DatabasesSettings()
                },
                PreviousNode = settings.PreviousNodeId,
                NextNode = settings.NextNodeId
            };

            // Protobuf repeated fields have no setter, so each path is added in turn, keeping the
            // command-line order.
            foreach (var f in settings.DatabaseFiles)
            {
                request.DataProcessor.DatabasesSettings.DatabaseFiles.Add(f);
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

                // Prints the GUID generated for this request, the only output on success.
                AnsiConsole.WriteLine(request.DataProcessor.BaseNode.Identifier);
                return 0;
            }
            catch (RpcException e)
            {
                // Escaped so that square brackets in the status text are not read as Spectre
                // markup.
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {e.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
