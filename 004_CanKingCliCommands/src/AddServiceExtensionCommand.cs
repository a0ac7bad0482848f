/*
 * Adds a service-extension node to the measurement setup through the gRPC measurement service.
 * Settings.Validate requires an extension name and rejects giving both neighbour nodes.
 * ExecuteAsync then sends an AddTarget request when neither neighbour is given, or an
 * AddDataProcessor request carrying the one that was given. Both branches build the node the same
 * way, with a new GUID identifier and a name that defaults to the extension name. Each prints that
 * identifier and returns 0 on success, or prints an error and returns -1 on a null reply or
 * RpcException.
 */
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace CanKingCli.Commands;

[Description("Adds a Service Extension node to the current measurement setup. To add a DataProcessor you need to specify either previous node or next node, otherwise a Target will be added.")]
internal class AddServiceExtensionCommand : AsyncCommand<AddServiceExtensionCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// The argument is optional in its syntax because of the brackets, but Validate makes it
        /// required.
        /// </summary>
        [CommandArgument(0, "[Extension Name]")]
        [Description("The service extension name.")]
        public string ExtensionName { get; init; }

        /// <summary>
        /// The configuration is passed on as a string and is not checked as JSON here; a blank
        /// value is left unset.
        /// </summary>
        [CommandOption("-c|--config")]
        [Description("The extension configuration. A valid JSON formatted string to configuring the extension node.")]
        public string Configuration { get; init; }

        [CommandOption("-n|--name")]
        [Description("Name of the node. Default value is the extension name.")]
        public string Name { get; init; }

        /// <summary>
        /// The previous or next node text is sent unchanged as PreviousNode or NextNode; an empty
        /// string means not given.
        /// </summary>
        [CommandOption("-p|--previous-node")]
        [Description("Identifier/Name of the previous node when adding a new node to the measurement setup. If the extension is a DataProcessor, then you need to set either previous node or next node, but not both.")]
        public string PreviousNodeId { get; init; } = string.Empty;

        [CommandOption("--next-node")]
        [Description("Identifier/Name of the next node when adding a new node to the measurement setup. If the extension is a DataProcessor, then you need to set either previous node or next node, but not both.")]
        public string NextNodeId { get; init; } = string.Empty;

        /// <summary>
        /// Every rule is checked before returning, so all problems are printed together; the
        /// returned error only points to the help.
        /// </summary>
        public override ValidationResult Validate()
        {
            var isValid = true;
            if (string.IsNullOrEmpty(ExtensionName))
            {
                isValid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] An extension name needs to be given.");
            }
            // Emptiness is tested with IsNullOrEmpty here and in ExecuteAsync, so a
            // whitespace-only value such as "  " counts as set.
            if (!string.IsNullOrEmpty(PreviousNodeId) && !string.IsNullOrEmpty(NextNodeId))
            {
                isValid = false;
                AnsiConsole.MarkupLine("[red bold]Error:[/] Both previous and next node cannot be set at the same time.");
            }

            if (!isValid)
                return ValidationResult.Error("Use -h for usage guide.");
            return ValidationResult.Success();
        }
    }

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        // This is the same emptiness test Validate uses, so the else branch sends one non-empty
        // neighbour with the other as "".
        if (string.IsNullOrEmpty(settings.PreviousNodeId) && string.IsNullOrEmpty(settings.NextNodeId))
        {
            var request = new AddOrUpdateTargetRequest()
            {
                Preferences = settings.Preferences,
                Target = new TargetNodeProperties()
                {
                    BaseNode = new()
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : settings.ExtensionName
                    },
                    ExtensionSettings = new()
                    {
                        ExtensionName = settings.ExtensionName
                    }
                }
            };

            // The configuration is set only when it is not blank, so an empty option leaves the
            // message field at its default.
            if (!string.IsNullOrWhiteSpace(settings.Configuration))
                request.Target.ExtensionSettings.Configuration = settings.Configuration;

            try
            {
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
                var reply = await client.AddTargetAsync(request);
                if (reply is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                AnsiConsole.WriteLine(request.Target.BaseNode.Identifier);

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
        else
        {
            // This branch uses a different request type and AddDataProcessorAsync, and it prints
            // the identifier from request.DataProcessor instead of request.Target.
            var request = new AddOrUpdateDataProcessorRequest()
            {
                Preferences = settings.Preferences,
                DataProcessor = new DataProcessorNodeProperties()
                {
                    BaseNode = new()
                    {
                        Identifier = Guid.NewGuid().ToString("D"),
                        Name = !string.IsNullOrWhiteSpace(settings.Name) ? settings.Name : settings.ExtensionName
                    },
                    ExtensionSettings = new()
                    {
                        ExtensionName = settings.ExtensionName
                    }
                },
                PreviousNode = settings.PreviousNodeId,
                NextNode = settings.NextNodeId
            };

            if (!string.IsNullOrWhiteSpace(settings.Configuration))
                request.DataProcessor.ExtensionSettings.Configuration = settings.Configuration;

            try
            {
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel);
                var reply = await client.AddDataProcessorAsync(request);
                if (reply is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                AnsiConsole.WriteLine(request.DataProcessor.BaseNode.Identifier);

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                // As in the target branch, the RPC status is escaped so brackets in it are not
                // read as markup.
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
