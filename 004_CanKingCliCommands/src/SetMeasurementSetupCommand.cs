/*
 * Replaces the service's measurement setup with one given either as inline JSON or as a CanKing
 * project file. When the argument names an existing file, the file's measurementSetup member is
 * pulled out and re-serialized to JSON; otherwise the argument itself is treated as JSON. The text
 * is then parsed into a protobuf MeasurementSetup and sent in a SetMeasurementSetupRequest over
 * gRPC. Every failure is printed and returns -1.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Sets a new measurement setup.")]
    internal sealed class SetMeasurementSetupCommand : AsyncCommand<SetMeasurementSetupCommand.Settings>
    {
        /// <summary>
        /// There is no Validate override, so Setup may still be null when ExecuteAsync runs.
        /// </summary>
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The measurement setup as JSON or path to a CanKing project file.")]
            [CommandArgument(0, "[Setup]")]
            public string? Setup { get; init; }
        }

        /// <summary>
        /// Deserialization target for a project file. The lower-case property name matches the JSON
        /// key because System.Text.Json compares names case-sensitively by default. Typing it as
        /// object keeps the setup subtree as raw JSON so it can be serialized again.
        /// </summary>
        private class Project
        {
            public object? measurementSetup { get; set; }
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            string? json = settings.Setup;

            // File.Exists returns false for null and for text that is not an existing path, so
            // inline JSON skips this block.
            if (File.Exists(json))
            {
                try
                {
                    var project = JsonSerializer.Deserialize<Project>(File.ReadAllText(json));
                    if (project?.measurementSetup is null)
                    {
                        AnsiConsole.MarkupLine($"[red bold]Error:[/] Invalid CanKing project file!");
                        return -1;
                    }

                    // Turning the subtree back into text lets both input forms share the protobuf
                    // JSON parse below.
                    json = JsonSerializer.Serialize(project?.measurementSetup);
                }
                catch (Exception exc)
                {
                    AnsiConsole.MarkupLine($"[red bold]Error:[/] {exc.Message.EscapeMarkup()}");
                    return -1;
                }
            }

            // A missing argument or JSON the parser refuses is reported like a bad project file.
            SetMeasurementSetupRequest request;
            try
            {
                request = new SetMeasurementSetupRequest
                {
                    Preferences = settings.Preferences,
                    Setup = MeasurementSetup.Parser.ParseJson(json!)
                };
            }
            catch (Exception exc)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {exc.Message.EscapeMarkup()}");
                return -1;
            }

            try
            {
                // Transport and service failures arrive as RpcException, whose status text is
                // escaped before printing.
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                var response = await client.SetSetupAsync(request);
                if (response is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
