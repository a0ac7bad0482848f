/*
 * Adds a CAN message filter node to a CanKing measurement setup through the gRPC measurement
 * service. Settings.Validate rejects setting both neighbour nodes and any filter type other than
 * exactly "pass" or "block". ExecuteAsync builds an AddOrUpdateDataProcessorRequest holding the
 * whitespace-free ID lists and sends it with AddDataProcessorAsync. It then prints the node's
 * locally generated identifier and returns 0, or returns -1 when the reply is null or an
 * RpcException is thrown.
 */
using Grpc.Core;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace CanKingCli.Commands
{
    [Description("Adds a CAN Message Filter to the current measurement setup.")]
    internal sealed class AddCanMessageFilterCommand : AsyncCommand<AddCanMessageFilterCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("Name of the node. Default value is 'CAN message filter'")]
            [CommandOption("-n|--name")]
            public string Name { get; init; }

            /// <summary>
            /// The list is sent to the service as text. Only whitespace is removed here; ranges and
            /// 0x prefixes are not parsed locally.
            /// </summary>
            [Description("The standard CAN IDs to be filtered. Example: \"1,2,3,5-10\" in order to filter IDs 1,2,3 and 5 to 10. Prefix IDs with 0x to indicate hex format.")]
            [CommandOption("-s|--std-ids")]
            public string StdCanIds { get; init; } = string.Empty;

            [Description("The extended CAN IDs to be filtered. Example: \"1,2,3,5-10\" in order to filter IDs 1,2,3 and 5 to 10. Prefix IDs with 0x to indicate hex format.")]
            [CommandOption("-x|--ext-ids")]
            public string ExtCanIds { get; init; } = string.Empty;

            [Description("The filter type. Either block or pass CAN IDs through filter. Default: pass")]
            [DefaultValue("pass")]
            [CommandOption("-f|--filter-type")]
            public string FilterType { get; init; } = "pass";

            /// <summary>
            /// The value is sent as given, so an empty string goes out when no neighbour is chosen.
            /// </summary>
            [Description("Identifier/Name of the previous node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
            [CommandOption("-p|--previous-node")]
            public string PreviousNodeId { get; init; } = string.Empty;

            [Description("Identifier/Name of the next node when adding a new node to the measurement setup. Set either previous node or next node, not both.")]
            [CommandOption("--next-node")]
            public string NextNodeId { get; init; } = string.Empty;

            public override ValidationResult Validate()
            {
                var valid = true;

                // Leaving both neighbours empty is accepted; only setting both fails.
                if (!string.IsNullOrEmpty(this.PreviousNodeId) && !string.IsNullOrEmpty(this.NextNodeId))
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] Both previous and next node cannot be set at the same time.");
                }

                // The comparison is case-sensitive, so "Pass" or "BLOCK" are rejected.
                if (this.FilterType != "pass" && this.FilterType != "block")
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The filter type needs to be either pass or block");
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
            // Removes every run of whitespace, so "1, 2, 5 - 10" is sent as "1,2,5-10"; an empty
            // option stays empty.
            var stripWhitespace = new Regex(@"\s+");

            // FilterType maps "block" to Block and anything else to Pass; after validation,
            // anything else can only be "pass".
            var request = new AddOrUpdateDataProcessorRequest
            {
                Preferences = settings.Preferences,
                DataProcessor = new DataProcessorNodeProperties
                {
                    BaseNode = new BaseNodeProperties
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "CAN message filter"
                    },
                    CanMessageFilterSettings = new CanMessageFilterSettings
                    {
                        StdCanIds = stripWhitespace.Replace(settings.StdCanIds, ""),
                        ExtCanIds = stripWhitespace.Replace(settings.ExtCanIds, ""),
                        FilterType = settings.FilterType == "block" ? CanMessageFilterType.Block : CanMessageFilterType.Pass
                    }
                },
                PreviousNode = settings.PreviousNodeId,
                NextNode = settings.NextNodeId
            };

            try
            {
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
                var reply = await client.AddDataProcessorAsync(request);

                if (reply is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                // Prints the GUID generated for this request; this is the only output on success.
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
