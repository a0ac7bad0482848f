/*
 * Starts the service on a loopback port and runs the `ck` command app in-process against it,
 * capturing what it prints. Capturing output replaces the process-wide Console and AnsiConsole
 * output, which is why test parallelisation is turned off for the assembly.
 */
using CanKingCli;
using CanKingService;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Spectre.Console;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The stand-in service on a free loopback port, and `ck` run in-process against it with its output captured.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    public WebApplication App = null!;
    public string Url = null!;
    public ServiceState State = null!;

    public async Task InitializeAsync()
    {
        // Port 0 lets the OS choose the port, and Url then reads the real address.
        App = StandIn.Build(["--urls", "http://127.0.0.1:0"]);
        await App.StartAsync();
        Url = App.Urls.First();
        // Gives tests the service's shared state from dependency injection.
        State = App.Services.GetRequiredService<ServiceState>();
    }

    public async Task DisposeAsync() => await App.StopAsync();

    public static StringWriter CaptureOutput()
    {
        var writer = new StringWriter();
        Console.SetOut(writer);
        AnsiConsole.Console = AnsiConsole.Create(new AnsiConsoleSettings
        {
            Ansi = AnsiSupport.No,
            ColorSystem = ColorSystemSupport.NoColors,
            Out = new AnsiConsoleOutput(writer),
        });
        // A wide profile keeps tables and lines from wrapping in captured text.
        AnsiConsole.Profile.Width = 250;
        return writer;
    }

    public async Task<(int Code, string Output)> Ck(params string[] args)
    {
        var writer = CaptureOutput();
        // A fresh writer for each call holds only this run's output, and -u Url points the command
        // at this service.
        var code = await CommandAppBuilder.Build().RunAsync([.. args, "-u", Url]);
        return (code, writer.ToString());
    }
}
