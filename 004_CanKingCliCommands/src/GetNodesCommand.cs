/*
 * Lists the nodes of the current measurement as console trees, one each for sources, data
 * processors and targets. ExecuteAsync fetches the setup once over gRPC. For each selected group
 * it adds one child per node, holding its identifier, its description and a type label chosen from
 * the node's settings oneof. The three switches act as filters: with none given all three trees
 * are drawn, otherwise only the flagged ones, always in the order sources, data processors,
 * targets. A null reply or a gRPC error gives -1; otherwise 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

[Description("Gets all nodes in the measurement.")]
internal sealed class GetNodesCommand : AsyncCommand<GetNodesCommand.Settings>
{
    /// <summary>
    /// All three switches default to false, and the render conditions below read that all-false
    /// state as "show every group".
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        [Description("Get source nodes.")]
        [CommandOption("-s|--sources")]
        public bool Sources { get; init; }

        [Description("Get dataprocessor nodes.")]
        [CommandOption("-d|--dataprocessors")]
        public bool Dataprocessors { get; init; }

        [Description("Get target nodes.")]
        [CommandOption("-t|--target")]
        public bool Targets { get; init; }
    }

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        var preferences = settings.Preferences;

        try
        {
            var measurementClient = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var measSetup = await measurementClient.GetSetupAsync(preferences);
            if (measSetup is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            // Example: "-s" alone prints only this tree; "-s -t" prints sources and targets but
            // skips data processors; with no switches the bracketed test passes here and in both
            // later checks.
            if (settings.Sources || (!settings.Dataprocessors && !settings.Targets))
            {
                var sourcesTree = new Tree("Sources");
                foreach (var src in measSetup.Sources)
                {
                    // A null name becomes an empty string, so the node still gets a label, and it
                    // is escaped so brackets in names are not parsed as markup.
                    var srcNode = sourcesTree.AddNode((src.BaseNode.Name ?? "").EscapeMarkup());
                    srcNode.AddNode($"Identifier: {src.BaseNode.Identifier.EscapeMarkup()}");
                    // With several description entries, each one is prefixed by a line break, so
                    // ["a","b"] gives "Description: \na\nb" with the text starting under the
                    // label. A single entry stays inline, and an empty list adds no description
                    // node.
                    if (src.BaseNode.Description.Count > 1)
                    {
                        string descStr = "";
                        foreach (var str in src.BaseNode.Description)
                        {
                            descStr += '\n' + str;
                        }
                        srcNode.AddNode($"Description: {descStr.EscapeMarkup()}");
                    }
                    else if (src.BaseNode.Description.Count > 0)
                    {
                        srcNode.AddNode($"Description: {src.BaseNode.Description[0].EscapeMarkup()}");
                    }
                    // The label depends on which settings oneof case is set; any case not listed,
                    // including an unset oneof, adds no Type line.
                    switch (src.SettingsCase)
                    {
                        case SourceNodeProperties.SettingsOneofCase.TrafficGeneratorSettings:
                            srcNode.AddNode($"Type: Traffic Generator");
                            break;

                        case SourceNodeProperties.SettingsOneofCase.ChannelSettings:
                            // A channel source is labelled by its configuration oneof; a channel
                            // with neither CAN nor LIN configuration gets no Type line.
                            if (src.ChannelSettings.ConfigurationCase == ChannelSettings.ConfigurationOneofCase.CanConfiguration)
                            {
                                srcNode.AddNode($"Type: CAN Channel");
                            }
                            else if (src.ChannelSettings.ConfigurationCase == ChannelSettings.ConfigurationOneofCase.LinConfiguration)
                            {
                                srcNode.AddNode($"Type: LIN Channel");
                            }
                            break;

                        case SourceNodeProperties.SettingsOneofCase.LogReplaySettings:
                            srcNode.AddNode($"Type: Log Replay");
                            break;

                        default:
                            break;
                    }
                }
                // The tree is written only after every source is added; with no sources it shows
                // just its heading.
                AnsiConsole.Write(sourcesTree);
            }

            if (settings.Dataprocessors || (!settings.Sources && !settings.Targets))
            {
                var dataprocessorsTree = new Tree("Dataprocessors");
                foreach(var dataprocessor in measSetup.DataProcessors)
                {
                    var dpNode = dataprocessorsTree.AddNode((dataprocessor.BaseNode.Name ?? "").EscapeMarkup());
                    dpNode.AddNode($"Identifier: {dataprocessor.BaseNode.Identifier.EscapeMarkup()}");
                    if (dataprocessor.BaseNode.Description.Count > 1)
                    {
                        string descStr = "";
                        foreach (var str in dataprocessor.BaseNode.Description)
                        {
                            descStr += '\n' + str;
                        }
                        dpNode.AddNode($"Description: {descStr.EscapeMarkup()}");
                    }
                    else if (dataprocessor.BaseNode.Description.Count > 0)
                    {
                        dpNode.AddNode($"Description: {dataprocessor.BaseNode.Description[0].EscapeMarkup()}");
                    }
                    // Data processors are labelled the same way; an extension also shows its
                    // escaped extension name after the type.
                    switch (dataprocessor.SettingsCase)
                    {
                        case DataProcessorNodeProperties.SettingsOneofCase.CanMessageFilterSettings:
                            dpNode.AddNode($"Type: CAN Message Filter");
                            break;

                        case DataProcessorNodeProperties.SettingsOneofCase.DatabasesSettings:
                            dpNode.AddNode($"Type: Databases");
                            break;

                        case DataProcessorNodeProperties.SettingsOneofCase.ExtensionSettings:
                            dpNode.AddNode($"Type: Extension - {dataprocessor.ExtensionSettings.ExtensionName.EscapeMarkup()}");
                            break;

                        case DataProcessorNodeProperties.SettingsOneofCase.InterpreterSettings:
                            // Only J1939 interpreter settings produce a label; any other
                            // interpreter setup leaves the node without a Type line.
                            if (dataprocessor.InterpreterSettings.SettingsCase == Kvaser.CanKing.Protos.Measurement.InterpreterSettings.SettingsOneofCase.J1939Settings)
                            {
                                dpNode.AddNode($"Type: J1939 Interpreter");
                            }
                            break;

                        default:
                            break;
                    }
                }
                AnsiConsole.Write(dataprocessorsTree);
            }

            if (settings.Targets || (!settings.Sources && !settings.Dataprocessors))
            {
                var targetTree = new Tree("Targets");
                foreach (var t in measSetup.Targets)
                {
                    // Unlike the other groups, a target's label joins its name and identifier with
                    // a space, and the identifier is repeated in the child node below.
                    var tNode = targetTree.AddNode($"{t.BaseNode.Name.EscapeMarkup()} {t.BaseNode.Identifier.EscapeMarkup()} ");
                    tNode.AddNode($"Identifier: {t.BaseNode.Identifier.EscapeMarkup()}");
                    if (t.BaseNode.Description.Count > 1)
                    {
                        string descStr = "";
                        foreach (var str in t.BaseNode.Description)
                        {
                            descStr += '\n' + str;
                        }
                        tNode.AddNode($"Description: {descStr.EscapeMarkup()}");
                    }
                    else if (t.BaseNode.Description.Count > 0)
                    {
                        tNode.AddNode($"Description: {t.BaseNode.Description[0].EscapeMarkup()}");
                    }
                    // Only message and signal loggers get a type label; other target settings add
                    // nothing.
                    switch (t.SettingsCase)
                    {
                        case Kvaser.CanKing.Protos.Measurement.TargetNodeProperties.SettingsOneofCase.MessageLoggerSettings:
                            tNode.AddNode($"Type: Message Logger");
                            break;

                        case Kvaser.CanKing.Protos.Measurement.TargetNodeProperties.SettingsOneofCase.SignalLoggerSettings:
                            tNode.AddNode($"Type: Signal Logger");
                            break;

                        default:
                            break;
                    }
                }
                AnsiConsole.Write(targetTree);
            }
            // Success is returned even when the selected groups were empty, since the trees then
            // print with headings only.
            return 0;
        }
        catch(Grpc.Core.RpcException ex)
        {
            // The status is escaped before printing so bracket characters in the gRPC status text
            // are not taken as markup.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
