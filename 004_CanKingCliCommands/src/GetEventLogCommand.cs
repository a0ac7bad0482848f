/*
 * Gathers recent warning and error entries from two local sources and writes each set to its own
 * timestamped text file: entries from the Windows "Application" event log whose source starts with
 * a fixed prefix, and lines from a tab-separated log file under the local application data folder.
 * No service call is made. Both sources are filtered by the same Start time, which defaults to two
 * days before the settings object is created. A source with nothing to write gives a warning
 * instead of a file and the exit code stays 0; any exception returns -1 and skips the rest of the
 * work.
 */
using System.ComponentModel;
using System.Diagnostics;
using Kvaser.CanKing.GrpcClient;
using Kvaser.CanKing.Protos.App;
using Kvaser.CanKing.Protos.Device;
using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands;

/// <summary>
/// Represents a command that gets the CanKingServce event log entries from windows
/// event logs and gets the CanKing log file.
/// </summary>
[Description(
    "Gets the CanKingServce event log entries from windows event logs and gets the CanKing log file." )]
internal class GetEventLogCommand : AsyncCommand<GetEventLogCommand.Settings>
{
    /// <inheritdoc />
    public override async Task<int> ExecuteAsync( CommandContext context, Settings settings )
    {
        // The catch takes any Exception because this command does file and event log I/O; for
        // example, a missing output directory or a DateTime.Parse failure ends up there.
        try
        {
            // Get the event log entries.
            var serviceLogs = EventLog.GetEventLogs().Where( el => el.Log == "Application" )
                                   .Aggregate( new List<EventLogEntry>(),
                                               ( l, el ) =>
                                               {
                                                   // Three conditions must all hold: the source prefix,
                                                   // an EntryType at or below Warning, and
                                                   // TimeGenerated at or after Start. Because Error is
                                                   // 1 and Warning is 2, "<= Warning" keeps errors and
                                                   // warnings and drops Information (4) and the audit
                                                   // types.
                                                   l.AddRange( el.Entries.Cast<EventLogEntry>().Where( e =>
                                                                                                           e.Source
                                                                                                               .StartsWith(
                                                                                                                   "CanKing" ) &&
                                                                                                           e.EntryType <=
                                                                                                           EventLogEntryType
                                                                                                               .Warning &&
                                                                                                           e.TimeGenerated >=
                                                                                                           settings
                                                                                                               .Start ) );
                                                   return l;
                                               } ).OrderBy( e => e.TimeGenerated )
                                   .Select( e => $"[{e.TimeGenerated}] [{e.EntryType}] {e.Source}: {e.Message}" )
                                   .ToArray();

            string logOutputPath;
            // When no entries match, no event log file is written at all.
            if( serviceLogs.Length != 0 )
            {
                // OutDirectory falls back to the current working directory. The name carries local
                // time to the second, so two runs in the same second target the same path and the
                // second run's write replaces the first file.
                logOutputPath = Path.Combine( settings.OutDirectory ?? Environment.CurrentDirectory,
                                              $"CanKingService_EventLog_{DateTime.Now:yyyyMMdd_HHmmss}.txt" );
                await File.WriteAllLinesAsync( logOutputPath, serviceLogs );
                AnsiConsole.MarkupLine(
                    $"[green]Success:[/] Extracted {serviceLogs.Length} event log entries to [blue]{logOutputPath}[/]" );
            }
            else
            {
                AnsiConsole.MarkupLine(
                    "[yellow]Warning:[/] No event log entries found for CanKingService in the specified time range." );
            }

            // Get the CanKing log file. It is stored in folder %localappdata%\canking\canking.log.

            var path = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ),
                                     "canking", "canking.log" );

            // A missing log file only gives a warning and does not change the exit code.
            if( File.Exists( path ) )
            {
                var logLines = await File.ReadAllLinesAsync( path );

                // Each line is split on tabs and needs at least four fields (date, numeric level,
                // source, message); shorter lines are skipped, and fields after the third are
                // joined again with tabs so a message that contains tabs stays whole. The ", " in
                // the date becomes "T", turning "yyyy-MM-dd, HH:mm:ss" into "yyyy-MM-ddTHH:mm:ss"
                // before parsing. A non-numeric level or an unparsable date throws and ends the
                // command. Levels of 0 or below are dropped, and the level is cast to LogLevel
                // only for display.
                var canKingLogs = logLines.Select( l => l.Split( '\t' ) ).Where( l => l.Length >= 4 )
                                          .Select( l => new
                                          {
                                              date = DateTime.Parse( l[0].Replace( ", ", "T" ) ), type = int.Parse( l[1] ),
                                              source = l[2], message = string.Join( '\t', l[3..] )
                                          } ).Where( l => l.type > 0 && l.date >= settings.Start ).OrderBy( l => l.date )
                                          .Select( l => $"[{l.date}] [{( LogLevel )l.type}] {l.source}: {l.message}" )
                                          .ToArray();

                if( canKingLogs.Length != 0 )
                {
                    // This file name has a different prefix and the .log extension, so it cannot
                    // collide with the event log file written in the same run.
                    logOutputPath = Path.Combine( settings.OutDirectory ?? Environment.CurrentDirectory,
                                                  $"CanKing_Log_{DateTime.Now:yyyyMMdd_HHmmss}.log" );
                    await File.WriteAllLinesAsync( logOutputPath, canKingLogs );
                    AnsiConsole.MarkupLine(
                        $"[green]Success:[/] Extracted {canKingLogs.Length} event log entries to [blue]{logOutputPath}[/]" );
                }
                else
                {
                    AnsiConsole.MarkupLine(
                        "[yellow]Warning:[/] No event log entries found for CanKing in the specified time range." );
                }
            }
            else
            {
                AnsiConsole.MarkupLine( "[yellow]Warning:[/] CanKing log file not found." );
            }

            // This is reached after both phases have finished, even if each one only printed a
            // warning.
            return 0;
        }
        catch( Exception ex )
        {
            AnsiConsole.MarkupLine( "[red bold]Error:[/] " + ex.Message );
            return -1;
        }
    }

    /// <summary>
    /// Settings for the <see cref="GetEventLogCommand" /> command.
    /// </summary>
    public sealed class Settings : BaseCommandSettings
    {
        /// <summary>
        /// Gets or initializes an output directory where the extracted log files will be stored.
        /// </summary>
        [CommandOption( "-o|--out" )]
        [Description( "The output directory where the extracted log files will be stored." )]
        public string OutDirectory { get; init; }

        /// <summary>
        /// Gets or initializes the start date and time for the event log entries to be retrieved.
        /// </summary>
        [CommandOption( "-s|--start" )]
        [Description(
            "The start date and time for the event log entries to be retrieved. Format: yyyy-MM-ddTHH:mm:ss. Default is 48 hours ago." )]
        public DateTime Start { get; init; } = DateTime.Now.AddDays( -2 );
    }
}
