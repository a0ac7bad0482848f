/*
 * Holds the settings shared by the commands: a hidden service URL and an output language. From
 * these it derives the gRPC channel and the API preferences that each command puts on its request.
 * Validate accepts only English or Chinese.
 */
using System.ComponentModel;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.Common;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

internal class BaseCommandSettings : CommandSettings
{
    [Description("Specify the URL of the CanKingService if connecting to a remote host.")]
    [CommandOption("-u|--url", IsHidden = true)]
    public string ServiceUrl { get; init; }

    public string ServiceUrlWithProtocol => this.ServiceUrl == null || this.ServiceUrl.StartsWith("http") ? this.ServiceUrl : "https://" + this.ServiceUrl;

    [Description("Specify the preferred language to be used in all output strings. Default value is English (en).")]
    [CommandOption("-l|--language")]
    public string Language { get; init; }

    public Grpc.Net.Client.GrpcChannel Channel => GrpcChannelHelper.ForAddress(ServiceUrlWithProtocol);

    public ApiPreferences Preferences => ApiPreferencesCreator.Create(Language);

    public override Spectre.Console.ValidationResult Validate()
    {
        bool isValid = true;

        // The comparison is exact and case-sensitive: null, "en" and "zh" pass, but "EN" fails.
        if(this.Language != null && this.Language != "en" && this.Language != "zh")
        {
            isValid = false;
            Spectre.Console.AnsiConsole.MarkupLine("[red bold]Error:[/] The given language is not supported, use English (en) or Chinese (zh).");
        }

        if(!isValid)
        {
            return Spectre.Console.ValidationResult.Error("Use -h for usage guide.");
        }

        return Spectre.Console.ValidationResult.Success();
    }
}
