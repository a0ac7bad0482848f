/*
 * Starts a companion file service if its executable sits in a sibling fs folder, without waiting
 * for it, then routes the arguments to a script file, a code-page query, a direct command line or
 * an argument-free run.
 */
using CanKingCli;
using CanKingCli.Commands;
using Spectre.Console;
using Spectre.Console.Cli;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

class Program
{
    static void Main(string[] args) => MainAsync(args).GetAwaiter().GetResult();

    private static async Task MainAsync(string[] args)
    {
        var fileservicePath = Path.Combine(AppContext.BaseDirectory, "..", "fs", "CanKingFileService.exe");
        if (File.Exists(fileservicePath))
            Process.Start(new ProcessStartInfo() { FileName = fileservicePath, UseShellExecute = false, CreateNoWindow = true });

        var app = CommandAppBuilder.Build();

        // A single argument naming an existing file is checked first, so it wins over --codepage.
        if (args.Length == 1 && File.Exists(args[0]))
            await CommandLineProcessor.RunAsync(app, args[0]);
        else if (args.Length == 1 && args[0] == "--codepage")
            Console.WriteLine(Console.OutputEncoding.CodePage);
        else if (args.Length > 0)
            await app.RunAsync(args);
        else
            await CommandLineProcessor.RunAsync(app);
    }
}
