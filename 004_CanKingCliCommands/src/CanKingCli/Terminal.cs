/*
 * Runs one command line in the system shell, using PowerShell with -Command on Windows and bash
 * with -c elsewhere. Standard output and standard error are redirected and read asynchronously,
 * one line at a time. ExecuteCommand prints each non-empty line as it arrives, while
 * ExecuteCommandAndCaptureResult gathers them into one string. Both block until the shell exits.
 * Empty lines are dropped, and output from the two streams is interleaved in arrival order.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace CanKingCli;

internal static class Terminal
{
    public static void ExecuteCommand(string command)
    {
        using var process = CreateProcess(command);

        process.OutputDataReceived += (sender, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                Console.WriteLine(e.Data);
            }
        };

        process.ErrorDataReceived += (sender, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                Console.WriteLine(e.Data);
            }
        };

        RunCommand(process);
    }

    public static string ExecuteCommandAndCaptureResult(string command)
    {
        var outputBuilder = new StringBuilder();

        // The using declaration disposes the process after RunCommand returns, which is after the
        // process has exited.
        using var process = CreateProcess(command);

        process.OutputDataReceived += (sender, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                // The two streams are read on different threads, so appends take turns.
                lock (outputBuilder)
                    outputBuilder.AppendLine(e.Data);
            }
        };

        process.ErrorDataReceived += (sender, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                lock (outputBuilder)
                    outputBuilder.AppendLine(e.Data);
            }
        };

        RunCommand(process);

        // Each captured line ends with a newline. Callers such as VariableManager.UpdateVariable
        // trim the result.
        return outputBuilder.ToString();
    }

    /// <summary>
    /// The command is wrapped in double quotes and placed after -Command or -c, so it becomes the
    /// script text the shell runs.
    /// </summary>
    private static Process CreateProcess(string command) =>
        new()
        {
            StartInfo =
            {
                FileName = _shell,
                Arguments = _isWindows
                                ? $"-Command \"{command}\""
                                : $"-c \"{command}\"",
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            }
        };

    /// <summary>
    /// The handlers are attached before Start, and the asynchronous reads can begin only after
    /// Start. WaitForExit without a timeout also waits until the redirected streams reach their
    /// end, so all output has been delivered when it returns.
    /// </summary>
    private static void RunCommand(Process process)
    {
        process.Start();
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        process.WaitForExit();
    }

    private static readonly bool _isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

    /// <summary>
    /// This reads _isWindows, which is initialized first because it appears earlier in the class.
    /// </summary>
    private static readonly string _shell = _isWindows
                                                ? "powershell.exe"
                                                : "/bin/bash";
}
