/*
 * Sends a license activation request over gRPC and prints the reply as indented, colored JSON. The
 * request is built from the preferences inherited from the shared settings base and the key given
 * with -k, and it is sent on the inherited Channel. The command returns 0 on success. It returns
 * -1, after printing a red error line, when the reply is null or the call throws an RpcException.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

using Grpc.Core;

using Kvaser.CanKing.Protos.App;

using Spectre.Console;
using Spectre.Console.Cli;
using Spectre.Console.Json;

namespace CanKingCli.Commands;

[Description("Activates the license.")]
internal class ActivateLicenseCommand : AsyncCommand<ActivateLicenseCommand.Settings>
{
    public sealed class Settings : BaseCommandSettings
    {
        [CommandOption("-k|--license-key")]
        [Description("The license key.")]
        public string LicenseKey { get; init; }
    }

    public override async Task<int> ExecuteAsync(
        [NotNull] CommandContext context,
        [NotNull] Settings settings)
    {
        var request = new ActivateLicenseRequest
                      {
                          Preferences  = settings.Preferences,
                          LicenseKey = settings.LicenseKey,
                      };

        try
        {
            var client = new AppService.AppServiceClient(settings.Channel);

            var reply = await client.ActivateLicenseAsync(request);

            if (reply is null)
            {
                AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                return -1;
            }

            // The reply is serialized by System.Text.Json through its public properties, using the
            // listed options, rather than by the protobuf JSON formatter.
            var settingsJson = JsonSerializer.Serialize(reply, new JsonSerializerOptions
                                                               {
                                                                   WriteIndented         = true, // reasonable indent
                                                                   IgnoreReadOnlyProperties = true, // skip read-only props
                                                                   DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, // ignore null values
                                                                   PropertyNamingPolicy  = JsonNamingPolicy.CamelCase, // camelCase property names
                                                               });

            AnsiConsole.Write(new JsonText(settingsJson));

            // JsonText is written without a trailing newline, so this ends the line before the
            // next output or prompt.
            Console.WriteLine();

            return 0;
        }
        catch (RpcException ex)
        {
            // The status text is escaped so that square brackets in it are not read as Spectre
            // markup tags.
            AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
            return -1;
        }
    }
}
