/*
 * Runs the CLI's command shell, either interactively or from scripts. Each input line goes to one
 * of three places: lines starting with "ck" are split into arguments and passed to the Spectre
 * CommandApp, "cd" lines change the process working directory, and any other line runs in the
 * system shell through Terminal. A line naming an existing file is read as a script, and each
 * script line is handled by ProcessLineAsync. With redirected input, a plain ReadLine loop is
 * used. Otherwise RunFullAsync reads keys itself, recalls history and shows inline suggestions,
 * and handles $variables through VariableManager. The static history list and browse index are
 * shared by the line editor and SaveCommandToHistory for the life of the process.
 */
using CanKingCli.Commands;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli;

internal static class CommandLineProcessor
{
    /// <summary>
    /// Lines are trimmed before the checks, so indented comments and blank lines are skipped too.
    /// Only "exit" stops a script early. A "quit" line is not special here, and script lines get no
    /// variable substitution and no history entry.
    /// </summary>
    public static async Task RunAsync(CommandApp app, string file)
    {
        var lines = File.ReadAllLines(file);

        foreach (var l in lines)
        {
            var line = l.Trim();

            if (string.IsNullOrWhiteSpace(line) ||
                line.StartsWith('#') ||
                line.StartsWith("//") ||
                line.StartsWith(';')) continue;
            if (line.Equals("exit", StringComparison.OrdinalIgnoreCase)) break;


            await ProcessLineAsync(app, line);
        }
    }

    /// <summary>
    /// The choice depends on the console: the key-by-key editor needs an interactive console, so
    /// piped or redirected input uses the line-based loop instead.
    /// </summary>
    public static async Task RunAsync(CommandApp app)
    {
        if (Console.IsInputRedirected)
        {
            await RunEmbeddedAsync(app);
            return;
        }

        await RunFullAsync(app);
    }

    /// <summary>
    /// Callers never pass a blank line here, so parts[0] exists. "cd" and "cd.." must match
    /// exactly, and everything that is neither a ck command nor a cd form goes to the shell
    /// untouched.
    /// </summary>
    private static async Task ProcessLineAsync(CommandApp app, string inputCommand)
    {
        var parts = inputCommand.Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries) ?? [];

        // The leading "ck" token is dropped, and the remaining tokens become the argument list for
        // the CommandApp.
        if (parts[0].Equals("ck", StringComparison.OrdinalIgnoreCase))
        {
            var arguments = new List<string>();

            // Quoted tokens are rejoined because the split breaks text at every space. For
            // example, ck run 'my file' gives the tokens 'my and file'. The loop then builds "my
            // file" as a single argument. Several spaces inside quotes collapse to one, because
            // empty entries were removed by the split.
            for (var i = 1; i < parts.Length; i++)
            {
                if (parts[i].StartsWith('\''))
                {
                    var argument = parts[i][1..];
                    var count = argument.Count(c => c is '\'');

                    // A token like 'abc' has exactly one quote left after the opening one is
                    // stripped, and that quote ends it, so "abc" is added.
                    if (count == 1 && argument.EndsWith('\''))
                    {
                        arguments.Add(argument[..^1]);
                    }
                    else if (count == 0 && i + 1 < parts.Length)
                    {
                        // The loop moves i forward to take the following tokens, and stops at the
                        // first token whose joined text ends with a quote. If no closing quote is
                        // found, it stops at the last token, and the text is added without a
                        // trailing quote to strip.
                        do
                        {
                            i++;
                            argument += " ";
                            argument += parts[i];
                        } while (i + 1 < parts.Length && !argument.EndsWith('\''));

                        arguments.Add(!argument.EndsWith('\'') ? argument : argument[..^1]);
                    }
                    else
                    {
                        // The token has more than one quote, or a quote that is not at its end
                        // (such as 'ab'cd), or it is the last token. It is added as-is, apart from
                        // dropping one trailing quote if present.
                        arguments.Add(!argument.EndsWith('\'') ? argument : argument[..^1]);
                    }
                }
                else if (parts[i].StartsWith('"'))
                {
                    var argument = parts[i][1..];
                    var count = argument.Count(c => c is '\"');

                    // The double-quote case mirrors the single-quote case above, step for step.
                    if (count == 1 && argument.EndsWith('"'))
                    {
                        arguments.Add(argument[..^1]);
                    }
                    else if (count == 0 && i + 1 < parts.Length)
                    {
                        do
                        {
                            i++;
                            argument += " ";
                            argument += parts[i];
                        } while (i + 1 < parts.Length && !argument.EndsWith('"'));

                        arguments.Add(!argument.EndsWith('"') ? argument : argument[..^1]);
                    }
                    else
                    {
                        arguments.Add(!argument.EndsWith('"') ? argument : argument[..^1]);
                    }
                }
                else
                {
                    arguments.Add(parts[i]);
                }
            }

            try
            {
                // The command's exit code is not used. Each exception is caught here, so a failing
                // command neither ends a script nor ends the interactive loop.
                await app.RunAsync(arguments);
            }
            catch (CommandParseException e)
            {
                AnsiConsole.WriteLine(e.Message);
            }
            catch (CommandRuntimeException e)
            {
                AnsiConsole.WriteLine(e.Message);
            }
            catch (Exception e)
            {
                AnsiConsole.WriteException(e, ExceptionFormats.ShortenEverything);
            }
        }
        else if (parts.Length == 2 && parts[0].Equals("cd", StringComparison.OrdinalIgnoreCase))
        {
            try
            {
                // The path is resolved against the current directory. A path containing spaces
                // splits into more than two tokens, so it misses this branch and runs in the
                // shell.
                Directory.SetCurrentDirectory(Path.GetFullPath(parts[1]));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        else if (parts.Length == 1 && parts[0].Equals("cd..", StringComparison.OrdinalIgnoreCase))
        {
            try
            {
                // "cd.." must be written without a space. "cd .." splits into two tokens and is
                // handled by the branch above, with ".." as the path.
                Directory.SetCurrentDirectory(Path.GetFullPath(".."));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        else
        {
            try
            {
                // The line is passed as received. It runs in a child shell, so commands there
                // cannot change this process's directory or environment.
                Terminal.ExecuteCommand(inputCommand);
            }
            catch (Exception e)
            {
                AnsiConsole.WriteException(e, ExceptionFormats.ShortenEverything);
            }
        }
    }

    /// <summary>
    /// Used when input is redirected. It has no key editing, history or variables. A line naming an
    /// existing file, alone or after "ck", runs as a script, so "ck status" runs a file named
    /// status if one exists in the current directory.
    /// </summary>
    private static async Task RunEmbeddedAsync(CommandApp app)
    {
        while (true)
        {
            Console.Write("CK " + Directory.GetCurrentDirectory() + "> ");

            // The prompt is still written even though input is redirected.
            var input = Console.ReadLine();

            // A null from ReadLine is the end of input and ends the loop.
            if (input is null) break;
            if (string.IsNullOrWhiteSpace(input)) continue;
            if (input.Equals("exit", StringComparison.OrdinalIgnoreCase) || input.Equals("quit", StringComparison.OrdinalIgnoreCase)) break;

            var parts = input.Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries) ?? [];

            if (parts.Length == 2 && parts[0].Equals("ck", StringComparison.OrdinalIgnoreCase) && File.Exists(parts[1]))
            {
                await RunAsync(app, parts[1]);
                continue;
            }

            // The whole untrimmed line is tested as a file path, and only when it is a single
            // token.
            if (parts.Length == 1 && File.Exists(input))
            {
                await RunAsync(app, input);
                continue;
            }

            await ProcessLineAsync(app, input);
        }
    }

    /// <summary>
    /// Unlike ProcessLineAsync, this interactive loop substitutes variables into shell lines,
    /// handles assignments and $name lookups, and records history. A CommandParseException has no
    /// handler of its own, so it is printed as a formatted exception. "exit" and "quit" leave the
    /// loop before they are saved to history.
    /// </summary>
    private static async Task RunFullAsync(CommandApp app)
    {
        var input = string.Empty;

        while (true)
        {
            var prompt = "CK " + Directory.GetCurrentDirectory() + "> ";

            // The prompt is written here and also passed on: the editor uses its length for column
            // math and rewrites it when it clears the line.
            Console.Write(prompt);

            input = ReadInputWithSuggestion(prompt);

            if (string.IsNullOrWhiteSpace(input)) continue;
            if (input.Equals("exit", StringComparison.OrdinalIgnoreCase) || input.Equals("quit", StringComparison.OrdinalIgnoreCase)) break;

            var parts = input.Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries) ?? [];

            if (parts.Length == 2 && parts[0].Equals("ck", StringComparison.OrdinalIgnoreCase) && File.Exists(parts[1]))
            {
                await RunAsync(app, parts[1]);
            }
            else if (parts.Length == 1 && File.Exists(input))
            {
                await RunAsync(app, input);
            }
            else if (parts[0].Equals("ck", StringComparison.OrdinalIgnoreCase))
            {
                var arguments = new List<string>();

                for (var i = 1; i < parts.Length; i++)
                {
                    if (parts[i].StartsWith('\''))
                    {
                        var argument = parts[i][1..];
                        var count = argument.Count(c => c is '\'');

                        if (count == 1 && argument.EndsWith('\''))
                        {
                            arguments.Add(argument[..^1]);
                        }
                        else if (count == 0 && i + 1 < parts.Length)
                        {
                            do
                            {
                                i++;
                                argument += " ";
                                argument += parts[i];
                            } while (i + 1 < parts.Length && !argument.EndsWith('\''));

                            arguments.Add(!argument.EndsWith('\'') ? argument : argument[..^1]);
                        }
                        else
                        {
                            arguments.Add(!argument.EndsWith('\'') ? argument : argument[..^1]);
                        }
                    }
                    else if (parts[i].StartsWith('"'))
                    {
                        var argument = parts[i][1..];
                        var count = argument.Count(c => c is '\"');

                        if (count == 1 && argument.EndsWith('"'))
                        {
                            arguments.Add(argument[..^1]);
                        }
                        else if (count == 0 && i + 1 < parts.Length)
                        {
                            do
                            {
                                i++;
                                argument += " ";
                                argument += parts[i];
                            } while (i + 1 < parts.Length && !argument.EndsWith('"'));

                            arguments.Add(!argument.EndsWith('"') ? argument : argument[..^1]);
                        }
                        else
                        {
                            arguments.Add(!argument.EndsWith('"') ? argument : argument[..^1]);
                        }
                    }
                    else
                    {
                        arguments.Add(parts[i]);
                    }
                }

                try
                {
                    await app.RunAsync(arguments);
                }
                catch (CommandRuntimeException e)
                {
                    AnsiConsole.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    AnsiConsole.WriteException(e, ExceptionFormats.ShortenEverything);
                }
            }
            else if (!string.IsNullOrWhiteSpace(input))
            {
                if (parts.Length == 2 && parts[0].Equals("cd", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        // Environment.CurrentDirectory sets the same process working directory
                        // that Directory.SetCurrentDirectory does. Here, errors are shown as
                        // formatted exceptions.
                        Environment.CurrentDirectory = Path.GetFullPath(parts[1]);
                    }
                    catch (Exception e)
                    {
                        AnsiConsole.WriteException(e, ExceptionFormats.ShortenEverything);
                    }
                }
                else if (parts.Length == 1 && parts[0].Equals("cd..", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        Environment.CurrentDirectory = Path.GetFullPath("..");
                    }
                    catch (Exception e)
                    {
                        AnsiConsole.WriteException(e, ExceptionFormats.ShortenEverything);
                    }
                }
                else if (parts.Length == 1 && VariableManager.IsVariable(parts[0], out var variableName))
                {
                    // A single token such as $name or ${name} prints the stored value. An unknown
                    // name prints nothing.
                    VariableManager.PrintVariable(variableName);
                }
                else if (input.Contains('='))
                {
                    // Any other line containing '=' is taken as an assignment and is never run as
                    // written. For example, "d = Get-Date" runs "Get-Date" in the shell and stores
                    // its trimmed output under d.
                    if (VariableManager.TryProcessVariableAssignment(input, out var assignedName, out var updated))
                    {
                        var result = Terminal.ExecuteCommandAndCaptureResult(updated);

                        VariableManager.UpdateVariable(assignedName, result);
                    }
                }
                else
                {
                    // A plain shell line has $name and ${name} replaced by stored values before it
                    // runs.
                    Terminal.ExecuteCommand(VariableManager.SubstituteVariables(input));
                }
            }

            if (!string.IsNullOrWhiteSpace(input))
            {
                // Every non-blank line is saved, including script names, cd lines and lines that
                // failed.
                SaveCommandToHistory(input);
            }
        }
    }


    /// <summary>
    /// One command per line, appended as each command is entered, in a "canking" folder under the
    /// user's application data folder.
    /// </summary>
    private static readonly string _historyFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "canking", "ck.history");

    /// <summary>
    /// Static initializers run in textual order, and LoadHistory reads _historyFilePath, so this
    /// field must stay below the path field. Entries are kept oldest first.
    /// </summary>
    private static readonly List<string> _history = LoadHistory();

    /// <summary>
    /// -1 means the user is not browsing history. 0 is the newest entry, and index k maps to
    /// _history[Count - 1 - k].
    /// </summary>
    private static int _historyIndex = -1;


    private static void SaveCommandToHistory(string command)
    {
        // Reset so that the next Up press starts again from the newest entry.
        _historyIndex = -1;

        _history.Add(command);

        // CreateDirectory does nothing when the folder already exists, so the first save on a
        // machine also creates the folder.
        Directory.CreateDirectory(Path.GetDirectoryName(_historyFilePath)!);
        File.AppendAllLines(_historyFilePath, [command]);
    }

    /// <summary>
    /// Keys are read without echo, so this method draws every change itself and keeps cursorPos as
    /// an index into inputBuffer. Enter falls into the default case: its character is a control
    /// character and is not inserted, and the loop ends after the suggestion is redrawn. The buffer
    /// is returned as typed, so a shown suggestion is kept only if Tab accepted it.
    /// </summary>
    private static string ReadInputWithSuggestion(string prompt)
    {
        var inputBuffer = new List<char>();
        var cursorPos = 0;
        string? suggestion = null;
        var promptLength = prompt.Length;

        while (true)
        {
            var key = Console.ReadKey(true);
            // The width is read on every key, so a resized console is taken into account.
            var consoleWidth = Console.BufferWidth;

            switch (key.Key)
            {
                case ConsoleKey.Backspace:
                {
                    // Deletes the character left of the cursor and redraws the characters to
                    // its right one cell to the left, blanking the cell the line no longer uses.
                    if (cursorPos > 0)
                    {
                        inputBuffer.RemoveAt(cursorPos - 1);
                        cursorPos--;
                        MoveCursorLeft();
                        var left = Console.CursorLeft;
                        var top = Console.CursorTop;
                        // The trailing space overwrites the cell that the last character used to
                        // occupy, before the cursor is put back.
                        Console.Write(string.Concat(inputBuffer.Skip(cursorPos)) + ' ');
                        Console.SetCursorPosition(left, top);
                    }

                    suggestion = null;
                    break;
                }
                case ConsoleKey.LeftArrow:
                    if (cursorPos > 0)
                    {
                        cursorPos--;
                        MoveCursorLeft();
                    }
                    break;
                case ConsoleKey.RightArrow:
                    if (cursorPos < inputBuffer.Count)
                    {
                        cursorPos++;
                        MoveCursorRight();
                    }
                    break;
                case ConsoleKey.UpArrow:
                    // Up steps to older entries and stops at the oldest. For example, with history
                    // [a, b, c] the index goes from -1 to 0 and shows c, then to 1 and shows b.
                    if (_history.Count > 0 && _historyIndex < _history.Count - 1)
                    {
                        _historyIndex++;
                        // The line is cleared before the buffer is replaced, because
                        // ClearCurrentLine needs the old input length.
                        ClearCurrentLine(consoleWidth, inputBuffer.Count, prompt, suggestion);
                        inputBuffer = [.. _history[_history.Count - 1 - _historyIndex]];
                        cursorPos = inputBuffer.Count;
                        Console.Write(string.Join("", inputBuffer));
                        suggestion = null;
                    }
                    break;
                case ConsoleKey.DownArrow:
                    // Down steps to newer entries. Leaving entry 0 returns the index to -1 and
                    // leaves an empty line.
                    if (_historyIndex > 0)
                    {
                        _historyIndex--;
                        ClearCurrentLine(consoleWidth, inputBuffer.Count, prompt, suggestion);
                        inputBuffer = [.. _history[_history.Count - 1 - _historyIndex]];
                        cursorPos = inputBuffer.Count;
                        Console.Write(string.Join("", inputBuffer));
                        suggestion = null;
                    }
                    else if (_historyIndex == 0)
                    {
                        _historyIndex--;
                        ClearCurrentLine(consoleWidth, inputBuffer.Count, prompt, suggestion);
                        inputBuffer.Clear();
                        cursorPos = 0;
                        suggestion = null;
                    }
                    break;
                case ConsoleKey.Tab:
                    if (suggestion != null)
                    {
                        ClearCurrentLine(consoleWidth, inputBuffer.Count, prompt, suggestion);
                        // The buffer takes the stored command as written. For example, typed "CK
                        // st" becomes "ck status", because the match ignores case.
                        inputBuffer = [.. suggestion];
                        cursorPos = inputBuffer.Count;
                        Console.Write(string.Join("", inputBuffer));
                        suggestion = null;
                    }
                    break;
                default:
                {
                    if (!char.IsControl(key.KeyChar))
                    {
                        // The character is inserted at the cursor, not appended, so text right of
                        // the cursor shifts one place.
                        inputBuffer.Insert(cursorPos, key.KeyChar);
                        cursorPos++;
                        // The characters right of the cursor are redrawn one cell further on.
                        Console.Write(string.Concat(inputBuffer.Skip(cursorPos - 1)));
                        // The final cursor column is set afterwards by ShowSuggestion, from
                        // promptLength plus cursorPos.
                        MoveCursorRight();
                    }

                    // The suggestion is recomputed for every key that reaches here, including
                    // Enter and other control keys that insert nothing.
                    suggestion = GetSuggestion(inputBuffer);
                    break;
                }
            }

            // This runs after every key. It draws the gray suffix, if there is one, and returns
            // the cursor to the column for cursorPos.
            ShowSuggestion(inputBuffer, cursorPos, suggestion, promptLength);

            if (key.Key == ConsoleKey.Enter) break;
        }

        Console.WriteLine();
        return new string(inputBuffer.ToArray());
    }

    /// <summary>
    /// At column 0, the cursor wraps to the last column of the row above. On the top row, it stays
    /// on row 0.
    /// </summary>
    private static void MoveCursorLeft()
    {
        if (Console.CursorLeft > 0)
        {
            Console.SetCursorPosition(Console.CursorLeft - 1, Console.CursorTop);
        }
        else
        {
            var consoleBufferWidth = Console.BufferWidth;
            var prevCursorTop = Math.Max(Console.CursorTop - 1, 0);

            Console.SetCursorPosition(consoleBufferWidth - 1, prevCursorTop);
        }
    }

    /// <summary>
    /// At the last column, the cursor wraps to column 0 of the next row, clamped to the last buffer
    /// row.
    /// </summary>
    private static void MoveCursorRight()
    {
        if (Console.CursorLeft + 1 < Console.BufferWidth)
        {
            Console.SetCursorPosition(Console.CursorLeft + 1, Console.CursorTop);
        }
        else
        {
            var consoleBufferHeight = Console.BufferHeight;

            Console.SetCursorPosition(0, Math.Min(Console.CursorTop + 1, consoleBufferHeight - 1));
        }
    }

    /// <summary>
    /// Columns wrap by the buffer width, but the row stays the current one. For example, with a
    /// prompt of 20, 5 typed characters and a width of 80, the suffix starts at column 25. The
    /// suggestion always starts with the typed text, so slicing off inputBuffer.Count characters
    /// leaves only the untyped rest.
    /// </summary>
    private static void ShowSuggestion(List<char> inputBuffer, int cursorPos, string? suggestion, int promptLength)
    {
        var originalCursorTop = Console.CursorTop;
        var consoleWidth = Console.BufferWidth;

        if (!string.IsNullOrEmpty(suggestion))
        {
            Console.SetCursorPosition((promptLength + inputBuffer.Count) % consoleWidth, originalCursorTop);

            Console.ForegroundColor = ConsoleColor.DarkGray;

            var suffix = suggestion[inputBuffer.Count..];

            Console.Write(suffix);
            Console.ResetColor();
        }

        Console.SetCursorPosition((promptLength + cursorPos) % consoleWidth, originalCursorTop);
    }

    private static string? GetSuggestion(List<char> inputBuffer)
    {
        var inputText = new string([.. inputBuffer]);

        // The first match in history order is the oldest matching command. With history [ck
        // status, ck start], typing "ck st" suggests "ck status".
        return string.IsNullOrWhiteSpace(inputText) ? null : _history.FirstOrDefault(command => command.StartsWith(inputText, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// This blanks every row that the prompt plus the input or suggestion covers, then rewrites the
    /// prompt at the top row. The caller then writes the new text after it.
    /// </summary>
    private static void ClearCurrentLine(int consoleWidth, int inputLength, string prompt, string? suggestion)
    {
        var totalLength = !string.IsNullOrWhiteSpace(suggestion)
                              ? prompt.Length + suggestion.Length
                              : prompt.Length + inputLength;
        // Example with a width of 80: a prompt of 20 plus a suggestion of 70 gives 90, so
        // linesToClear is 1 and two rows are blanked.
        var linesToClear = totalLength / consoleWidth;
        var promptLinesUsed = (prompt.Length + inputLength) / consoleWidth;

        // The top row is found by stepping back the rows the prompt and input wrap over, starting
        // from the cursor row, which is taken to be on the input's last row.
        var promptTopRow = Math.Max(Console.CursorTop - promptLinesUsed, 0);

        for (var i = 0; i <= linesToClear; i++)
        {
            var rowToClear = Math.Min(promptTopRow + i, Console.BufferHeight - 1);

            Console.SetCursorPosition(0, rowToClear);
            Console.Write(new string(' ', consoleWidth));
        }

        Console.SetCursorPosition(0, promptTopRow);
        Console.Write(prompt);
    }

    /// <summary>
    /// If there is no file, history starts empty. Otherwise it holds every saved line, oldest
    /// first.
    /// </summary>
    private static List<string> LoadHistory() =>
        File.Exists(_historyFilePath) ? File.ReadAllLines(_historyFilePath).ToList() : [];
}
