/*
 * Fetches the current measurement setup from the CanKing service over gRPC and prints it as JSON.
 * ExecuteAsync builds a measurement client on the channel from the shared settings base and
 * requests the setup with the stored preferences. It then serializes the reply, and the --indented
 * switch controls both the indentation and how the text is written. A null reply or a gRPC error
 * prints a red error and returns -1; a printed setup returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using Kvaser.CanKing.Protos.Common;
using Kvaser.CanKing.Protos.Measurement;
using Spectre.Console;
using Spectre.Console.Cli;
using Spectre.Console.Json;

namespace CanKingCli.Commands;

[Description("Gets the current measurement setup.")]
internal sealed class GetMeasurementSetupCommand : AsyncCommand<GetMeasurementSetupCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [Description("Returns an indented JSON string.")]
        [CommandOption("-i|--indented")]
        public bool Indented { get; init; }
    }

    public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
    {
        try
        {
            var measurementClient = new MeasurementService.MeasurementServiceClient(settings.Channel);
            var measSetup = await measurementClient.GetSetupAsync(settings.Preferences);

            if (measSetup is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }
            // Serialize and write
            string serializedString = JsonSerializer.Serialize(
                measSetup,
                new JsonSerializerOptions
                {
                    WriteIndented = settings.Indented,
                    IgnoreReadOnlyProperties = true,
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                    PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                });

            // The options above drop null values, skip properties with no public setter and
            // camel-case names. Indented output then goes through Spectre's JsonText for colored
            // rendering, while the compact form is written as one plain line.
            if (settings.Indented)
            {
                AnsiConsole.Write(new JsonText(serializedString));
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine(serializedString);
            }
            return 0;
        }
        catch(Grpc.Core.RpcException ex)
        {
            // The status text is markup-escaped because any square brackets in it would otherwise
            // be read as Spectre markup tags by MarkupLine.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }

}
