/*
 * Builds the command-line parser for the ck tool as a Spectre.Console.Cli CommandApp. Its command
 * tree is a verb branch such as get, add or send followed by a noun that selects a command class,
 * and add holds a further interpreter branch. Each registration also attaches example invocations
 * that feed the generated help, and the root examples sketch a typical session. The returned app
 * is not run here: Program either runs it on raw arguments or passes it to CommandLineProcessor.
 */
using CanKingCli.Commands;
using Spectre.Console;
using Spectre.Console.Cli;
using Spectre.Console.Cli.Help;
using System;

namespace CanKingCli
{
    internal static class CommandAppBuilder
    {
        /// <summary>
        /// Creates a fresh app on each call, so nothing is shared between instances. The command
        /// classes are only named as type arguments here, and the library creates them when their
        /// command line matches.
        /// </summary>
        public static CommandApp Build()
        {
            var app = new CommandApp();

            app.Configure(config =>
            {
                // This is the name shown in usage and help lines, independent of the executable's
                // file name.
                config.SetApplicationName("ck");
                // Makes the library check every example against the command tree, so an example
                // whose tokens no longer parse after an option or command is renamed is reported
                // as an error rather than shown in help; keep examples in step with the command
                // settings.
                config.ValidateExamples();

                // Root examples are full argument arrays starting from the branch word, and
                // together they sketch a session: inspect devices, load or build a setup, add a
                // channel and a filter, start, send one CAN frame and stop. Values with spaces
                // carry literal quote characters so help shows them as a shell user would type
                // them.
                config.AddExample(new string[] { "get", "devices", "--no-virtuals" });
                config.AddExample(new string[] { "get", "meas-setup", "--indented" });
                config.AddExample(new string[] { "set", "meas-setup", "path/to/CanKing/project" });
                config.AddExample(new string[] { "add", "canchannel", "--name", "\"CAN 1\"", "--number", "0", "-r", "1000000" });
                config.AddExample(new string[] { "add", "filter", "--std-ids", "\"1,2,3,5-10\"", "--ext-ids", "\"1,2,3,5-10\"", "--filter-type", "block", "--previous-node", "\"CAN 1\"", "--name", "C1filter" });
                config.AddExample(new string[] { "start", "meas" });
                config.AddExample(new string[] { "send", "can", "\"CAN 1\"", "--id", "0xAB", "-d", "0001020304" });
                config.AddExample(new string[] { "stop", "meas" });

                // Each branch callback receives a configurator for that verb, and a command name
                // is only unique within its branch, so meas-setup under get and set, and nodes
                // under get, connect and disconnect, are separate commands.
                config.AddBranch("get", (add) =>
                {
                    add.SetDescription("Command(s) to get configurations in CanKing Service.");
                    // Command-level examples repeat the branch word because they are read from the
                    // root, the same as the top-level ones.
                    add.AddCommand<GetDevicesCommand>("devices").WithExample(new string[] { "get", "devices", "--no-virtuals" });
                    add.AddCommand<GetMeasurementSetupCommand>("meas-setup").WithExample(new string[] { "get", "meas-setup", "--indented" });
                    add.AddCommand<GetLogFileFormatsCommand>("log-formats").WithExample(new string[] { "get", "log-formats", "--msg-log", "--signal-log" });
                    // Chained WithExample calls append, so this command lists three examples in
                    // its help: no flags, three short flags, then two of them.
                    add.AddCommand<GetNodesCommand>("nodes").WithExample(new string[] { "get", "nodes" }).WithExample(new string[] { "get", "nodes", "-s", "-d", "-t" }).WithExample(new string[] { "get", "nodes", "-s", "-d" });
                    add.AddCommand<GetAboutInformationCommand>("about").WithExample(new string[] { "get", "about" });
                    // Registered without an example, so its help shows only the usage generated
                    // from its settings.
                    add.AddCommand<GetEventLogCommand>("event-log");
                });

                config.AddBranch("set", (add) =>
                {
                    add.SetDescription("Command(s) to set configurations in CanKing Service.");
                    // EscapeMarkup doubles the square brackets, turning [JSON string] into [[JSON
                    // string]], so Spectre's markup renderer prints the placeholder literally
                    // instead of reading it as a style tag. The two examples show a project path
                    // and an inline JSON placeholder as the argument.
                    add.AddCommand<SetMeasurementSetupCommand>("meas-setup").WithExample(new string[] { "set", "meas-setup", "path/to/CanKing/project" }).WithExample(new String[] { "set", "meas-setup", "[JSON string]".EscapeMarkup() });
                });


                config.AddBranch("add", (add) =>
                {
                    add.SetDescription("Command(s) to add nodes in the Measurement Setup used in CanKing Service.");
                    // The three examples go from a named channel to an unnamed one, then add a
                    // data-phase bit rate, which is the only difference between the second and
                    // third.
                    add.AddCommand<AddCanChannelCommand>("canchannel").WithExample(new string[] { "add", "canchannel", "--name", "\"CAN 1\"", "--number", "0", "-r", "1000000" }).WithExample(new string[] { "add", "canchannel", "--number", "1", "-r", "1000000" }).WithExample(new string[] { "add", "canchannel", "--number", "1", "-r", "1000000", "--bit-rate-data", "2000000" });
                    add.AddCommand<AddLinChannelCommand>("linchannel").WithExample(new string[] { "add", "linchannel", "--name", "\"LIN 1\"", "--number", "1", "-r", "9600", "-v", "1.3" }).WithExample(new string[] { "add", "linchannel", "--number", "1", "-r", "9600", "-v", "1.3", "--master", "--database", "path/to/ldffile", "--schedule-table", "\"schedule table name\"" });
                    add.AddCommand<AddTrafficGeneratorCommand>("traffic").WithExample(new string[] { "add", "traffic", "\"CAN 1\"", "--id", "0xABx", "-d", "0001020304", "--interval", "500", "--name", "\"C1 traffic generator\"" });
                    // The first positional argument is written as a single-quoted JSON object so a
                    // shell keeps its inner double quotes.
                    add.AddCommand<AddLogReplayCommand>("logreplay").WithExample(new string[] { "add", "logreplay", "'{\"1\":\"abc1-def2-ghi3-4567j\"}'", "-p", "full/path/to/file", "-t", "3" });
                    add.AddCommand<AddCanMessageFilterCommand>("filter").WithExample(new string[] { "add", "filter", "--std-ids", "\"1,2,3,5-10\"", "--ext-ids", "\"1,2,3,5-10\"", "--filter-type", "block", "--previous-node", "\"CAN 1\"", "--name", "C1filter" });
                    add.AddCommand<AddDatabasesCommand>("db").WithExample(new string[] { "add", "db", "path/to/databasefile", "-n", "C1db", "-p", "\"CAN 1\"" });
                    add.AddCommand<AddServiceExtensionCommand>("extension").WithExample(new string[] { "add", "extension", "my-extension-name", "-n", "Ext1", "-p", "\"CAN 1\"" });
                    // Four examples build on one base of name, path and format, adding start and
                    // stop timeouts, then start and stop message ids, then the same ids plus
                    // signal names and values. The trailing comma after 13000 is an allowed
                    // initializer comma and adds no element.
                    add.AddCommand<AddMessageLoggerCommand>("messagelogger").WithExample(new string[] { "add", "messagelogger", "--name", "\"Message Logger\"", "-p", $"path/to/logfile", "--format", "csv" }).WithExample(new string[] { "add", "messagelogger", "--name", "\"Message Logger\"", "-p", $"path/to/logfile", "--format", "csv", "--start-timeout", "500", "--stop-timeout", "13000", }).WithExample(new string[] { "add", "messagelogger", "--name", "\"Message Logger\"", "-p", $"path/to/logfile", "--format", "csv", "--start-id", $"0x3F", "--stop-id", $"0x0F" }).WithExample(new string[] { "add", "messagelogger", "--name", "\"Message Logger\"", "-p", $"path/to/logfile", "--format", "csv", "--start-id", $"0x3F", "--stop-id", $"0x0F", "--start-signal-qualified-name", "dbcfile.startsignal", "--stop-signal-qualified-name", "dbcfile.stopsignal", "--start-signal-value", "0xAB", "--stop-signal-value", "0x12"});
                    // The signal list is one array element holding space-separated qualified
                    // names, so it reaches the parser as a single positional argument; otherwise
                    // these mirror the message logger's four examples with the csvsignal format.
                    add.AddCommand<AddSignalLoggerCommand>("signallogger").WithExample(new string[] { "add", "signallogger", "dbcfile.engine.speed dbcfile.engine.gear", "--name", "\"Signal Logger\"", "-p", $"path/to/logfile", "--format", "csvsignal" }).WithExample(new string[] { "add", "signallogger", "dbcfile.engine.speed dbcfile.engine.gear", "--name", "\"Signal Logger\"", "-p", $"path/to/logfile", "--format", "csvsignal", "--start-timeout", "500", "--stop-timeout", "13000", }).WithExample(new string[] { "add", "signallogger", "dbcfile.engine.speed dbcfile.engine.gear", "--name", "\"Signal Logger\"", "-p", $"path/to/logfile", "--format", "csvsignal", "--start-id", $"0x3F", "--stop-id", $"0x0F" }).WithExample(new string[] { "add", "signallogger", "dbcfile.engine.speed dbcfile.engine.gear", "--name", "\"Signal Logger\"", "-p", $"path/to/logfile", "--format", "csvsignal", "--start-id", $"0x3F", "--stop-id", $"0x0F", "--start-signal-qualified-name", "dbcfile.startsignal", "--stop-signal-qualified-name", "dbcfile.stopsignal", "--start-signal-value", "0xAB", "--stop-signal-value", "0x12" });
                    // The nested branch makes these commands three words deep, as in add
                    // interpreter j1939.
                    add.AddBranch("interpreter", (interpreter) =>
                    {
                        interpreter.SetDescription("Command(s) to add interpreter nodes in the Measurement Setup used in CanKing Service.");
                        // The -p value names the filter from the root filter example, C1filter, so
                        // the examples chain into one setup.
                        interpreter.AddCommand<AddJ1939InterpreterCommand>("j1939").WithExample(new string[] { "add", "interpreter", "j1939", "--name", "J1939", "-p", "C1filter" });
                    }); // add interpreter
                }); // add

                config.AddBranch("delete", (add) =>
                {
                    add.SetDescription("Command(s) to delete nodes in the Measurement Setup used in CanKing Service.");
                    // Examples show a node given either by its display name or by an identifier
                    // string; dataproc and target follow the same pattern.
                    add.AddCommand<DeleteSourceCommand>("source").WithExample(new string[] { "delete", "source", "\"CAN 1\"" }).WithExample(new string[] { "delete", "source", "1875f340-a9c4-4d5b-993c-b08ce4bdfca2" });
                    add.AddCommand<DeleteDataProcessorCommand>("dataproc").WithExample(new string[] { "delete", "dataproc", "J1939" }).WithExample(new string[] { "delete", "dataproc", "2073f340-b9d7-a55c-cc18-b4e1c43dfc2f" });
                    add.AddCommand<DeleteTargetCommand>("target").WithExample(new string[] { "delete", "target", "\"Message Logger\"" }).WithExample(new string[] { "delete", "target", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("connect", (add) =>
                {
                    add.SetDescription("Command(s) to connect nodes in the Measurement Setup used in CanKing Service.");
                    // Takes two node references in order, each by name or identifier; disconnect
                    // below has the same shape.
                    add.AddCommand<ConnectNodesCommand>("nodes").WithExample(new string[] { "connect", "nodes", "J1939", "\"Message Logger\"" }).WithExample(new string[] { "connect", "nodes", "2073f340-b9d7-a55c-cc18-b4e1c43dfc2f", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("disconnect", (add) =>
                {
                    add.SetDescription("Command(s) to disconnect nodes in the Measurement Setup used in CanKing Service.");
                    add.AddCommand<DisconnectNodesCommand>("nodes").WithExample(new string[] { "disconnect", "nodes", "J1939", "\"Message Logger\"" }).WithExample(new string[] { "disconnect", "nodes", "2073f340-b9d7-a55c-cc18-b4e1c43dfc2f", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("enable", (add) =>
                {
                    add.SetDescription("Command(s) to enable nodes in the Measurement Setup used in CanKing Service.");
                    add.AddCommand<EnableNodeCommand>("node").WithExample(new string[] { "enable", "node", "\"Message Logger\"" }).WithExample(new string[] { "enable", "node", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("disable", (add) =>
                {
                    add.SetDescription("Command(s) to disable nodes in the Measurement Setup used in CanKing Service.");
                    add.AddCommand<DisableNodeCommand>("node").WithExample(new string[] { "disable", "node", "\"Message Logger\"" }).WithExample(new string[] { "disable", "node", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                // start and stop register the same commands except stream, which exists only under
                // start.
                config.AddBranch("start", (add) =>
                {
                    add.SetDescription("Command(s) to start nodes in the Measurement Setup used in CanKing Service.");
                    add.AddCommand<StartMeasurementCommand>("meas").WithExample(new string[] { "start", "meas" });
                    add.AddCommand<StartChannelCommand>("channel").WithExample(new string[] { "start", "channel", "\"CAN 1\"" }).WithExample(new string[] { "start", "channel", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                    add.AddCommand<StartStreamCommand>("stream").WithExample(new string[] { "start", "stream" });
                    add.AddCommand<StartTrafficGeneratorCommand>("traffic").WithExample(new string[] { "start", "traffic", "\"C1 traffic generator\"" }).WithExample(new string[] { "start", "traffic", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                    add.AddCommand<StartLogReplayCommand>("logreplay").WithExample(new string[] { "start", "logreplay", "Logreplay" }).WithExample(new string[] { "start", "logreplay", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("stop", (add) =>
                {
                    add.SetDescription("Command(s) to stop nodes in the Measurement Setup used in CanKing Service.");
                    add.AddCommand<StopMeasurementCommand>("meas").WithExample(new string[] { "stop", "meas" });
                    add.AddCommand<StopChannelCommand>("channel").WithExample(new string[] { "stop", "channel", "\"CAN 1\"" }).WithExample(new string[] { "stop", "channel", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                    add.AddCommand<StopTrafficGeneratorCommand>("traffic").WithExample(new string[] { "stop", "traffic", "\"C1 traffic generator\"" }).WithExample(new string[] { "stop", "traffic", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                    add.AddCommand<StopLogReplayCommand>("logreplay").WithExample(new string[] { "stop", "logreplay", "Logreplay" }).WithExample(new string[] { "stop", "logreplay", "58e31d82-c9e2-4557-a612-4408504bdd36" });
                });

                config.AddBranch("send", (add) =>
                {
                    add.SetDescription("Command(s) to send CAN/LIN messages in CanKing Service.");
                    // Every send command takes the channel as its first positional argument,
                    // quoted here because the name contains a space.
                    add.AddCommand<SendCanMessageCommand>("can").WithExample(new string[] { "send", "can", "\"CAN 1\"", "--id", "0xAB", "-d", "0001020304" });
                    add.AddCommand<SendLinMessageCommand>("lin").WithExample(new string[] { "send", "lin", "\"LIN 1\"", "--id", "1", "--data", "0102030405060708" });
                    add.AddCommand<SendLinWakeupMessageCommand>("lin-wakeup").WithExample(new string[] { "send", "lin-wakeup", "\"LIN 1\"", "-c", "10", "-i", "100" });
                    add.AddCommand<SendLinRequestMessageCommand>("lin-request").WithExample(new string[] { "send", "lin-request", "\"LIN 1\"", "-i", "1" });
                    add.AddCommand<SendLinUpdateMessageCommand>("lin-update").WithExample(new string[] { "send", "lin-update", "\"LIN 1\"", "-i", "1", "-d", "0102030405060708" });
                    add.AddCommand<SendLinClearMessageCommand>("lin-clear").WithExample(new string[] { "send", "lin-clear", "\"LIN 1\"", "-i", "1" });
                });

                config.AddBranch("install", (add) =>
                {
                    add.SetDescription("Command(s) to install/update extensions in CanKing Service");
                    add.AddCommand<InstallServiceExtensionCommand>("extension").WithExample(new string[] { "install", "extension", "path/to/extensionfile", "--replace" });
                });

                config.AddBranch("uninstall", (add) =>
                {
                    add.SetDescription("Command(s) to uninstall extensions in CanKing Service");
                    add.AddCommand<UninstallServiceExtensionCommand>("extension").WithExample(new string[] { "uninstall", "extension", "extensionname" });
                });

                // Exceptions from parsing or from a command are rethrown out of RunAsync instead
                // of being caught and printed by Spectre, so whoever runs the app must handle
                // them.
                config.PropagateExceptions();
            });
            // Nothing has been parsed or executed yet; that happens when the caller runs the app.
            return app;
        }
    }
}
