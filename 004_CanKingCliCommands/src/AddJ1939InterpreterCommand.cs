/*
 * Adds a J1939 interpreter node to a CanKing measurement setup through the gRPC measurement
 * service. Validate checks only that the previous and next node are not both set. ExecuteAsync
 * sends an AddOrUpdateDataProcessorRequest whose interpreter settings hold a
 * J1939InterpreterSettings object with no fields set. It prints the locally generated node
 * identifier and returns 0, or returns -1 when the reply is null or the call throws an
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
    [Description("Adds a J1939 Interpreter to the current measurement setup.")]
    internal sealed class AddJ1939InterpreterCommand : AsyncCommand<AddJ1939InterpreterCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("Name of the node. Default value is 'J1939 Interpreter'")]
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

                // Leaving both empty is accepted, and the neighbours are then sent as empty
                // strings.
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
            // The J1939 settings object is created with no fields set, because this command offers
            // no J1939 options.
            var request = new AddOrUpdateDataProcessorRequest
            {
                Preferences = settings.Preferences,
                DataProcessor = new DataProcessorNodeProperties
                {
                    BaseNode = new BaseNodeProperties
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : "J1939 Interpreter"
                    },
                    InterpreterSettings = new InterpreterSettings
                    {
                        J1939Settings = new J1939InterpreterSettings()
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

                // Prints the identifier created for this request, not a value read from the reply.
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
