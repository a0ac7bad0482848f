/*
 * Runs `ck` commands through the fixture's Ck helper, then inspects the ServiceState that the
 * fixture's service keeps, so each assertion sees exactly what a command stored or published. The
 * fixture and its state are shared by all tests in the class, while xUnit builds a new CliTests
 * instance per test, so the constructor resets the state before each one. Frames sent on the bus
 * are observed by adding a Subscriber straight to State.Subscribers and draining its queue with
 * Received. A few tests start ck.dll as a separate process, one of them under the `script` utility
 * so that the stream command gets a terminal it can read single keys from.
 */
using System.Diagnostics;
using System.Threading.Channels;
using CanKingCli;
using CanKingService;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;
using Xunit;

/// <summary>
/// Every registered `ck` command, run through CommandAppBuilder against the stand-in service.
/// </summary>
public class CliTests : IClassFixture<StandInFixture>
{
    private readonly StandInFixture f;
    /// <summary>
    /// Every read or write of this state goes to the one object the fixture owns, so anything a
    /// test leaves behind and the constructor does not reset is seen by the next test.
    /// </summary>
    private ServiceState State => f.State;

    public CliTests(StandInFixture fixture)
    {
        f = fixture;
        // Takes the same lock the tests take when they replace Setup or add subscribers. Only
        // these members are reset; Extensions and RunningLogReplays keep whatever earlier tests
        // left in them.
        lock (State)
        {
            State.Setup = new MeasurementSetup();
            State.MeasurementRunning = false;
            State.StoppedChannels.Clear();
            State.LinResponses.Clear();
            State.Subscribers.Clear();
        }
    }

    /// <summary>
    /// Returns the exit code and captured console output of one invocation. Refused commands come
    /// back as code -1 rather than throwing, while some argument errors surface as
    /// CommandRuntimeException, which is why tests use both Assert.Equal(-1, …) and
    /// Assert.ThrowsAsync.
    /// </summary>
    private Task<(int Code, string Output)> Ck(params string[] args) => f.Ck(args);

    /// <summary>
    /// Runs an add command that must succeed, using the output as the assertion message so a
    /// failure shows the service error. The trimmed output is the new node's identifier, which
    /// tests then use to find the node in State.Setup or to address it in later commands.
    /// </summary>
    private async Task<string> Add(params string[] args)
    {
        var (code, output) = await Ck(args);
        Assert.True(code == 0, output);
        return output.Trim();
    }

    /// <summary>
    /// The names CAN 1 and LIN 1 are what later commands use to address these nodes, and the LIN
    /// channel's defaults are checked in AddChannelsStoreTheirConfiguration.
    /// </summary>
    private Task<string> AddCan() => Add("add", "canchannel", "--name", "CAN 1", "--number", "0");
    private Task<string> AddLin() => Add("add", "linchannel", "--name", "LIN 1", "--number", "2");

    /// <summary>
    /// Registers a subscriber directly in the service state, bypassing the CLI, with an unbounded
    /// queue and an empty id set; in these tests such a subscriber receives every frame published
    /// after it was added.
    /// </summary>
    private ServiceState.Subscriber Subscribe()
    {
        var subscriber = new ServiceState.Subscriber(Channel.CreateUnbounded<Frames>(), []);
        lock (State)
            State.Subscribers.Add(subscriber);
        return subscriber;
    }

    /// <summary>
    /// Drains only what is queued at this moment, without waiting, and flattens each Frames batch
    /// into one list. A frame published after this returns stays queued for the next call, which
    /// TrafficGeneratorSendsUntilStopped relies on.
    /// </summary>
    private static List<Frame> Received(ServiceState.Subscriber subscriber)
    {
        var frames = new List<Frame>();
        while (subscriber.Queue.Reader.TryRead(out var f))
            frames.AddRange(f.Items);
        return frames;
    }

    /// <summary>
    /// Creates the file under a fresh GUID name in the temp folder, empty by default, so commands
    /// that need an existing path of a given extension get one.
    /// </summary>
    private static string TempFile(string extension, string text = "")
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public async Task GetDevicesListsVirtualChannelsUnlessNoVirtuals()
    {
        // The plain listing includes virtual channels, --no-virtuals removes them, and -v prints
        // the verbose JSON form with fields such as channelNumber.
        Assert.Contains("Virtual channel 2", (await Ck("get", "devices")).Output);
        var (code, output) = await Ck("get", "devices", "--no-virtuals");
        Assert.Equal(0, code);
        Assert.DoesNotContain("Virtual channel", output);
        Assert.Contains("\"channelNumber\": 3", (await Ck("get", "devices", "-v")).Output);
    }

    [Fact]
    public async Task GetAndSetMeasurementSetupRoundTrip()
    {
        // Giving --bit-rate-data is what makes the channel CAN FD here, as the canMode in the
        // printed JSON shows.
        await Add("add", "canchannel", "--name", "FD", "--number", "1", "--bit-rate-data", "2000000");
        var (code, json) = await Ck("get", "meas-setup");
        Assert.Equal(0, code);
        Assert.Contains("\"canMode\":\"CAN_MODE_CAN_FD\"", json);
        // Malformed JSON makes `set meas-setup` exit with -1 instead of throwing.
        Assert.Equal(-1, (await Ck("set", "meas-setup", "{not json")).Code);

        // Clearing the setup first proves that the JSON printed by `get meas-setup` alone is
        // enough to rebuild the channel with its FD mode and data bit rate.
        lock (State)
            State.Setup = new MeasurementSetup();
        Assert.Equal(0, (await Ck("set", "meas-setup", json.Trim())).Code);
        var channel = State.Setup.Sources.Single().ChannelSettings;
        Assert.Equal(CanMode.CanFd, channel.CanConfiguration.CanMode);
        Assert.Equal(2000000, channel.CanConfiguration.BusParamsBitRateFd);
    }

    [Fact]
    public async Task GetLogFormatsFiltersBySignalLog()
    {
        // --signal-log keeps signal-log formats such as CsvSignal and leaves out Kme50.
        var (code, output) = await Ck("get", "log-formats", "--signal-log");
        Assert.Equal(0, code);
        Assert.Contains("CsvSignal", output);
        Assert.DoesNotContain("Kme50", output);
    }

    [Fact]
    public async Task GetNodesNarrowsToTheKindsAsked()
    {
        await AddCan();
        await Add("add", "messagelogger", "--name", "Log", "-p", "log.txt");
        // The filter is attached after CAN 1 by name, so both names and the node type label appear
        // in the full listing.
        await Add("add", "filter", "--name", "[F]", "--previous-node", "CAN 1");
        var all = (await Ck("get", "nodes")).Output;
        Assert.Contains("CAN 1", all);
        Assert.Contains("[F]", all);
        Assert.Contains("Type: CAN Channel", all);
        // -t narrows the listing to targets: the message logger stays while the CAN channel, a
        // source, disappears.
        var targets = (await Ck("get", "nodes", "-t")).Output;
        Assert.Contains("Log", targets);
        Assert.DoesNotContain("CAN 1", targets);
    }

    [Fact]
    public async Task GetAboutPrintsTheServiceApiVersion()
    {
        var (code, output) = await Ck("get", "about");
        Assert.Equal(0, code);
        Assert.Contains("Service version       -> 0.1.0-stand-in", output);
        Assert.Contains("API version (service) -> 1.0", output);
    }

    [Fact]
    public async Task GetEventLogReportsThatThePlatformHasNone()
    {
        var (code, output) = await Ck("get", "event-log", "-o", Path.GetTempPath());
        // Only Windows has an event log to export, so the same command exits with 0 there and with
        // -1 and an Error: line elsewhere.
        Assert.Equal(OperatingSystem.IsWindows() ? 0 : -1, code);
        if (!OperatingSystem.IsWindows())
            Assert.Contains("Error:", output);
    }

    [Fact]
    public async Task AddChannelsStoreTheirConfiguration()
    {
        var id = await AddCan();
        var can = State.Setup.Sources.Single(s => s.BaseNode.Identifier == id);
        Assert.Equal(CanMode.Can, can.ChannelSettings.CanConfiguration.CanMode);

        await AddLin();
        // LIN 1 is added without a protocol version and is stored with 2.2.
        Assert.Equal("2.2", State.Setup.Sources.Single(s => s.BaseNode.Name == "LIN 1").ChannelSettings.LinConfiguration.ProtocolVersion);

        // With -a the command succeeds without --name or --number, while the plain forms below,
        // lacking --number, throw CommandRuntimeException before reaching the service.
        Assert.Equal(0, (await Ck("add", "linchannel", "-a", "-r", "9600")).Code);
        await Assert.ThrowsAsync<Spectre.Console.Cli.CommandRuntimeException>(() => Ck("add", "canchannel", "--name", "No number"));
        await Assert.ThrowsAsync<Spectre.Console.Cli.CommandRuntimeException>(() => Ck("add", "linchannel", "--name", "No number"));
        // Exactly two LIN sources end up with bit rate 9600: the one from AddLin, which was given
        // no rate, and the one added with -r 9600.
        Assert.Equal(2, State.Setup.Sources.Count(s => s.ChannelSettings.ConfigurationCase == ChannelSettings.ConfigurationOneofCase.LinConfiguration
                                                      && s.ChannelSettings.LinConfiguration.BitRate == 9600));
    }

    [Fact]
    public async Task AddTrafficAndLogReplayNameTheirChannel()
    {
        await AddCan();
        // The id 0xABx is hex with a trailing x and is stored as 0xAB;
        // SendCanDeliversAReceivedFrame shows the x yields an extended frame. The positional CAN 1
        // becomes the generator's ChannelIdentifier.
        var traffic = await Add("add", "traffic", "CAN 1", "--id", "0xABx", "-d", "0102", "--interval", "20", "--name", "Gen");
        var generator = State.Setup.Sources.Single(s => s.BaseNode.Identifier == traffic).TrafficGeneratorSettings;
        Assert.Equal(0xAB, generator.Frame.Id);
        Assert.Equal("CAN 1", generator.ChannelIdentifier);
        // The data 010 has an odd number of hex digits, so the command is refused with -1.
        Assert.Equal(-1, (await Ck("add", "traffic", "CAN 1", "--id", "1", "-d", "010", "--name", "Odd")).Code);

        // The JSON argument maps the log file's channel key "1" onto the node named CAN 1.
        var replay = await Add("add", "logreplay", "{\"1\":\"CAN 1\"}", "-p", TempFile(".kme50"), "-n", "[Replay]");
        Assert.Equal("CAN 1", State.Setup.Sources.Single(s => s.BaseNode.Identifier == replay).LogReplaySettings.ChannelIdentifiers["1"]);
        // A second replay with the same name is refused, and the output carries both the
        // AlreadyExists status and the clashing name.
        var (code, output) = await Ck("add", "logreplay", "{\"1\":\"CAN 1\"}", "-p", TempFile(".kme50"), "-n", "[Replay]");
        Assert.Equal(-1, code);
        Assert.Contains("AlreadyExists", output);
        Assert.Contains("[Replay]", output);
    }

    [Fact]
    public async Task AddDataProcessorsConnectAfterThePreviousNode()
    {
        // Each data processor is attached with -p/--previous-node to the node before it, giving
        // the chain CAN 1 → F → DB → J1939 → Ext, which the ConnectedNodes assertions check link
        // by link.
        var can = await AddCan();
        // --std-ids takes a list that mixes single ids with ranges such as 5-10, and --filter-type
        // block is stored as CanMessageFilterType.Block.
        var filter = await Add("add", "filter", "--std-ids", "1,2,5-10", "--filter-type", "block", "--previous-node", "CAN 1", "--name", "F");
        var db = await Add("add", "db", TempFile(".dbc"), "-n", "DB", "-p", "F");
        var j1939 = await Add("add", "interpreter", "j1939", "--name", "J1939", "-p", "DB");
        var ext = await Add("add", "extension", "my-ext", "-n", "Ext", "-p", "J1939");

        DataProcessorNodeProperties Dp(string id) => State.Setup.DataProcessors.Single(d => d.BaseNode.Identifier == id);
        Assert.Equal(CanMessageFilterType.Block, Dp(filter).CanMessageFilterSettings.FilterType);
        Assert.Equal([can], Dp(filter).ConnectedNodes);
        Assert.Equal([filter], Dp(db).ConnectedNodes);
        Assert.Single(Dp(db).DatabasesSettings.DatabaseFiles);
        Assert.Equal(InterpreterSettings.SettingsOneofCase.J1939Settings, Dp(j1939).InterpreterSettings.SettingsCase);
        Assert.Equal("my-ext", Dp(ext).ExtensionSettings.ExtensionName);
    }

    [Fact]
    public async Task AddExtensionWithoutNeighboursIsATarget()
    {
        // With no previous node the extension is stored among Targets instead of DataProcessors.
        var ext = await Add("add", "extension", "my-ext", "-n", "Ext");
        Assert.Equal("my-ext", State.Setup.Targets.Single(t => t.BaseNode.Identifier == ext).ExtensionSettings.ExtensionName);
    }

    [Fact]
    public async Task AddLoggersTakeTheirFormats()
    {
        // --format takes a name with a space, "blf fd", stored as VectorBlfFd, and --start-timeout
        // 500 becomes a single start trigger with TimeoutTrigger 500.
        var message = await Add("add", "messagelogger", "--name", "ML", "-p", "a.blf", "--format", "blf fd", "--start-timeout", "500");
        var settings = State.Setup.Targets.Single(t => t.BaseNode.Identifier == message).MessageLoggerSettings;
        Assert.Equal(LogFileFormat.VectorBlfFd, settings.FileFormat);
        Assert.Equal(500, settings.StartTriggerSettings.Single().TimeoutTrigger);

        // No --format is given and the asserted format for the .mf4 path is Mdf4xSignal; the
        // comma-separated first argument becomes SelectedSignals in the same order.
        var signal = await Add("add", "signallogger", "db.msg.speed,db.msg.gear", "--name", "SL", "-p", "b.mf4");
        Assert.Equal(LogFileFormat.Mdf4xSignal, State.Setup.Targets.Single(t => t.BaseNode.Identifier == signal).SignalLoggerSettings.FileFormat);
        Assert.Equal(["db.msg.speed", "db.msg.gear"], State.Setup.Targets.Single(t => t.BaseNode.Identifier == signal).SignalLoggerSettings.SignalFilter.SelectedSignals);
    }

    [Fact]
    public async Task MessageLoggerSignalTriggersTakeOnlyValuesThatParse()
    {
        // The start signal value 0x1F is read as hex and stored as 31.
        var logger = await Add("add", "messagelogger", "--name", "ML", "-p", "a.txt", "--start-signal-value", "0x1F", "--start-signal-qualified-name", "db.msg.speed");
        Assert.Equal(31, State.Setup.Targets.Single(t => t.BaseNode.Identifier == logger).MessageLoggerSettings.StartTriggerSettings.Single().SignalValueTrigger.SignalValue);
        // Values that do not parse, 1.5 here and 0xZZ below for the stop trigger, make the command
        // exit with -1, so Targets still holds only the first logger.
        Assert.Equal(-1, (await Ck("add", "messagelogger", "--name", "ML2", "-p", "a.txt", "--start-signal-value", "1.5", "--start-signal-qualified-name", "db.msg.speed")).Code);
        Assert.Equal(-1, (await Ck("add", "messagelogger", "--name", "ML3", "-p", "a.txt", "--stop-signal-value", "0xZZ", "--stop-signal-qualified-name", "db.msg.speed")).Code);
        Assert.Single(State.Setup.Targets);
    }

    [Fact]
    public async Task DeleteRemovesTheNodeAndItsConnections()
    {
        await AddCan();
        var filter = await Add("add", "filter", "--previous-node", "CAN 1", "--name", "F");
        var log = await Add("add", "messagelogger", "--name", "Log", "-p", "log.txt");
        // Connects F to Log so that deleting F below has a connection to remove; the result of
        // this call is not checked.
        await Ck("connect", "nodes", "F", "Log");

        // Log is a target, so `delete source` refuses it with FailedPrecondition; the delete
        // subcommand has to match the node's kind.
        var (code, output) = await Ck("delete", "source", "Log");
        Assert.Equal(-1, code);
        Assert.Contains("FailedPrecondition", output);

        // Deleting the data processor also removes it from Log's ConnectedNodes. Targets can be
        // deleted by identifier and sources by name, after which no nodes remain.
        Assert.Equal(0, (await Ck("delete", "dataproc", "F")).Code);
        Assert.Empty(State.Setup.Targets.Single().ConnectedNodes);
        Assert.Equal(0, (await Ck("delete", "target", log)).Code);
        Assert.Equal(0, (await Ck("delete", "source", "CAN 1")).Code);
        Assert.Empty(State.Nodes());
    }

    [Fact]
    public async Task ConnectAndDisconnectNodes()
    {
        var can = await AddCan();
        await Add("add", "messagelogger", "--name", "Message Logger", "-p", "log.txt");
        // connect addresses both nodes by name and disconnect addresses the channel by identifier,
        // covering both ways of naming a node.
        Assert.Equal(0, (await Ck("connect", "nodes", "CAN 1", "Message Logger")).Code);
        Assert.Equal([can], State.Setup.Targets.Single().ConnectedNodes);
        Assert.Equal(0, (await Ck("disconnect", "nodes", can, "Message Logger")).Code);
        Assert.Empty(State.Setup.Targets.Single().ConnectedNodes);
    }

    [Fact]
    public async Task EnableAndDisableNode()
    {
        await AddCan();
        // Disable and enable only flip BaseNode.Disabled on the stored source.
        Assert.Equal(0, (await Ck("disable", "node", "CAN 1")).Code);
        Assert.True(State.Setup.Sources.Single().BaseNode.Disabled);
        Assert.Equal(0, (await Ck("enable", "node", "CAN 1")).Code);
        Assert.False(State.Setup.Sources.Single().BaseNode.Disabled);
    }

    [Fact]
    public async Task StartAndStopMeasurementAndChannel()
    {
        await AddCan();
        Assert.Equal(0, (await Ck("start", "meas")).Code);
        Assert.True(State.MeasurementRunning);
        // A stopped channel refuses sends with -1 even while the measurement runs; starting the
        // channel again lets the same send succeed.
        Assert.Equal(0, (await Ck("stop", "channel", "CAN 1")).Code);
        Assert.Equal(-1, (await Ck("send", "can", "CAN 1", "--id", "1", "-d", "01")).Code);
        Assert.Equal(0, (await Ck("start", "channel", "CAN 1")).Code);
        Assert.Equal(0, (await Ck("send", "can", "CAN 1", "--id", "1", "-d", "01")).Code);
        Assert.Equal(0, (await Ck("stop", "meas")).Code);
        Assert.False(State.MeasurementRunning);
    }

    [Fact]
    public async Task SendCanDeliversAReceivedFrame()
    {
        var can = await AddCan();
        await Ck("start", "meas");
        var subscriber = Subscribe();
        // Id 0x1ABx is the extended id 0x1AB, --fdf and --brs add the FD and bit-rate-switch
        // flags, and the data 0001020304 becomes one element per byte: 0, 1, 2, 3, 4.
        Assert.Equal(0, (await Ck("send", "can", "CAN 1", "--id", "0x1ABx", "-d", "0001020304", "--fdf", "--brs")).Code);
        var frame = Received(subscriber).Single();
        // The received frame carries the sending channel's identifier and name alongside its id.
        Assert.Equal((can, "CAN 1", 0x1AB), (frame.SourceId, frame.SourceName, frame.Id));
        Assert.Equal([0u, 1, 2, 3, 4], frame.Data);
        Assert.Equal([CanFrameFlag.IsExtended, CanFrameFlag.IsFd, CanFrameFlag.IsFdBrs], frame.CanFrameFlags.Flags);
    }

    [Fact]
    public async Task TrafficGeneratorSendsUntilStopped()
    {
        await AddCan();
        await Add("add", "traffic", "CAN 1", "--id", "0x10", "-d", "AA", "--interval", "10", "--name", "Gen");
        await Ck("start", "meas");
        var subscriber = Subscribe();
        Assert.Equal(0, (await Ck("start", "traffic", "Gen")).Code);
        // 200 ms at a 10 ms interval would allow many frames; only two are required so that slow
        // timing cannot fail the test.
        await Task.Delay(200);
        Assert.Equal(0, (await Ck("stop", "traffic", "Gen")).Code);
        // The short wait lets frames already in flight when stop returned arrive before the queue
        // is drained.
        await Task.Delay(50);
        var frames = Received(subscriber);
        Assert.True(frames.Count >= 2);
        Assert.All(frames, fr => Assert.Equal(0x10, fr.Id));
        // After another 100 ms the queue must still be empty, showing the generator stopped
        // instead of only pausing.
        await Task.Delay(100);
        Assert.Empty(Received(subscriber));
    }

    [Fact]
    public async Task StartAndStopLogReplayOfThatKindOnly()
    {
        await AddCan();
        var replay = await Add("add", "logreplay", "{\"1\":\"CAN 1\"}", "-p", TempFile(".kme50"), "-n", "Replay");
        Assert.Equal(0, (await Ck("start", "logreplay", "Replay")).Code);
        Assert.Contains(replay, State.RunningLogReplays);
        // `start logreplay` refuses a node that is not a log replay, here the CAN channel.
        Assert.Equal(-1, (await Ck("start", "logreplay", "CAN 1")).Code);
        Assert.Equal(0, (await Ck("stop", "logreplay", replay)).Code);
        Assert.DoesNotContain(replay, State.RunningLogReplays);
    }

    [Fact]
    public async Task LinCommandsActOnALinChannel()
    {
        await AddCan();
        await AddLin();
        await Ck("start", "meas");
        var subscriber = Subscribe();

        // Sending LIN on the CAN channel is refused. lin-update stores the response 0A0B for id 5
        // without publishing, lin-request then publishes it, and lin-clear removes it so the next
        // request fails with -1. lin-wakeup with -c 2 publishes two frames with id 0, giving the
        // ids 1, 5, 0, 0 asserted below.
        Assert.Equal(0, (await Ck("send", "lin", "LIN 1", "--id", "1", "--data", "0102")).Code);
        Assert.Equal(-1, (await Ck("send", "lin", "CAN 1", "--id", "1", "--data", "0102")).Code);
        Assert.Equal(0, (await Ck("send", "lin-update", "LIN 1", "-i", "5", "-d", "0A0B")).Code);
        Assert.Equal(0, (await Ck("send", "lin-request", "LIN 1", "-i", "5")).Code);
        Assert.Equal(0, (await Ck("send", "lin-clear", "LIN 1", "-i", "5")).Code);
        Assert.Equal(-1, (await Ck("send", "lin-request", "LIN 1", "-i", "5")).Code);
        Assert.Equal(0, (await Ck("send", "lin-wakeup", "LIN 1", "-c", "2", "-i", "10")).Code);

        var frames = Received(subscriber);
        Assert.Equal([1, 5, 0, 0], frames.Select(fr => fr.Id));
        Assert.Equal([10u, 11], frames[1].Data);
        Assert.All(frames, fr => Assert.Equal([LinFrameFlag.IsValid], fr.LinFrameFlags.Flags));
    }

    [Fact]
    public async Task InstallAndUninstallExtension()
    {
        var file = TempFile(".ckext");
        var name = Path.GetFileNameWithoutExtension(file);
        // The extension is registered under the file name without its extension. A second install
        // fails unless --replace is given, and uninstalling a name that is no longer installed
        // fails.
        Assert.Equal(0, (await Ck("install", "extension", file)).Code);
        Assert.True(State.Extensions.ContainsKey(name));
        Assert.Equal(-1, (await Ck("install", "extension", file)).Code);
        Assert.Equal(0, (await Ck("install", "extension", file, "--replace")).Code);
        Assert.Equal(0, (await Ck("uninstall", "extension", name)).Code);
        Assert.False(State.Extensions.ContainsKey(name));
        Assert.Equal(-1, (await Ck("uninstall", "extension", name)).Code);
    }

    [Fact]
    public async Task UnknownNodeNamePrintsTheServiceError()
    {
        // An unknown node name gives -1, with the NotFound status and the name in the output.
        var (code, output) = await Ck("enable", "node", "No such node");
        Assert.Equal(-1, code);
        Assert.Contains("NotFound", output);
        Assert.Contains("No such node", output);
    }

    [Fact]
    public async Task LanguageOtherThanEnOrZhIsRefused()
    {
        // CaptureOutput sends console writes to a buffer that is read after the run. The app is
        // built and run directly, with -u pointing at the fixture's URL, because this refusal
        // throws instead of returning an exit code.
        var output = StandInFixture.CaptureOutput();
        await Assert.ThrowsAsync<Spectre.Console.Cli.CommandRuntimeException>(() => CommandAppBuilder.Build().RunAsync(["get", "nodes", "-l", "de", "-u", f.Url]));
        Assert.Contains("language is not supported", output.ToString());
    }

    [Fact]
    public async Task ScriptFileRunsItsCkLinesUntilExit()
    {
        // The script holds a comment line, one ck line, exit, and a second ck line; only CAN 1 may
        // be added, so comment lines are skipped and exit stops the processing of later lines.
        var script = TempFile(".txt", $"# a comment\nck add canchannel --name \"CAN 1\" --number 0 -u {f.Url}\nexit\nck add canchannel --name \"CAN 2\" --number 1 -u {f.Url}\n");
        StandInFixture.CaptureOutput();
        await CommandLineProcessor.RunAsync(CommandAppBuilder.Build(), script);
        Assert.Equal(["CAN 1"], State.Setup.Sources.Select(s => s.BaseNode.Name));
    }

    /// <summary>
    /// Starts a process in ck's own build folder, where ck.dll runs with its own dependencies.
    /// </summary>
    private static Process StartCk(string fileName, string arguments)
    {
        var start = new ProcessStartInfo(fileName, arguments)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = AppContext.BaseDirectory.Replace(Path.Combine("tests", "Kvaser.Tests"), "004_CanKingCliCommands"),
        };
        return Process.Start(start)!;
    }

    [Fact]
    public async Task RedirectedInputEndsAtEndOfInput()
    {
        using var ck = StartCk("dotnet", $"ck.dll");
        await ck.StandardInput.WriteLineAsync($"ck add canchannel --name \"CAN 1\" --number 0 -u {f.Url}");
        // Closing standard input is the end of input; ck must then exit on its own within 30
        // seconds. Output is read concurrently before waiting, so a full output pipe cannot hold
        // the process up.
        ck.StandardInput.Close();
        var output = ck.StandardOutput.ReadToEndAsync();
        Assert.True(ck.WaitForExit(30000), "ck did not end at end of input");
        Assert.Single(State.Setup.Sources);
        // The new node's identifier in ck's output shows the redirected line was run and its
        // result printed.
        Assert.Contains(State.Setup.Sources[0].BaseNode.Identifier, await output);
    }

    /// <summary>
    /// Runs `start stream` on a terminal that `script` provides (it reads single keys), sends a CAN frame once it
    /// has subscribed, reads its output up to the expected text, then quits with q.
    /// </summary>
    private async Task<string> Stream(string arguments, string expected, int[]? subscribedIds = null)
    {
        // `script -qefc` runs the command inside a pseudo-terminal and writes its typescript to
        // /dev/null, so ck sees an interactive console while its output still reaches the
        // redirected stream.
        using var ck = StartCk("script", $"-qefc \"dotnet ck.dll start stream {arguments} -u {f.Url}\" /dev/null");
        // After 30 seconds the timer kills the whole process tree, including the dotnet process
        // started by script, so a stream that never ends cannot hang the run.
        using var limit = new Timer(_ => ck.Kill(true), null, 30000, Timeout.Infinite);
        // The stream counts as subscribed once some subscriber's id set equals the expected ids,
        // an empty set when none are given; each set is read under its own lock.
        bool Subscribed() => State.Subscribers.Any(s => { lock (s.Ids) return s.Ids.SetEquals(subscribedIds ?? []); });
        // Polls every 100 ms, at most 300 times, that is up to 30 seconds.
        for (var i = 0; i < 300 && !Subscribed(); i++)
            await Task.Delay(100);
        Assert.True(Subscribed(), "the stream did not subscribe to the expected ids");
        // The frame is sent only after the stream has subscribed, because a frame published
        // earlier would not reach it.
        Assert.Equal(0, (await Ck("send", "can", "CAN 1", "--id", "0xAB", "-d", "1020F00000000000")).Code);
        var output = "";
        // Reads one character at a time until the expected text appears or output ends; ReadToEnd
        // here would block while the stream keeps running.
        for (int c; !output.Contains(expected) && (c = ck.StandardOutput.Read()) >= 0;)
            output += (char)c;
        // The q key is written and flushed to end the stream, after which the remaining output is
        // read and exit code 0 is required.
        await ck.StandardInput.WriteAsync("q");
        await ck.StandardInput.FlushAsync();
        Assert.True(ck.WaitForExit(30000), "the stream did not end on q");
        output += ck.StandardOutput.ReadToEnd();
        Assert.True(ck.ExitCode == 0, output);
        return output;
    }

    [Fact]
    public async Task StartStreamPrintsSentFramesUntilQ()
    {
        await AddCan();
        await Ck("start", "meas");
        // The stream prints the id as eight hex digits, the DLC, and each data byte in hex.
        var output = await Stream("", "DATA: 10 20 F0 00 00 00 00 00");
        Assert.Contains("ID: 000000AB DLC:  8", output);
    }

    [Fact]
    public async Task StartStreamPrintsSignalsDecodedWithTheDatabase()
    {
        await AddCan();
        var dbc = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "engine.dbc");
        Directory.CreateDirectory(Path.GetDirectoryName(dbc)!);
        // Message 171 is 0xAB, the id that Stream sends. Speed is bits 0–15 little-endian unsigned
        // with factor 0.5: bytes 10 20 give 0x2010 = 8208, so 4104. Gear is 4 bits big-endian
        // signed from bit 23, the top nibble of F0, so 1111 reads as -1.
        File.WriteAllText(dbc, "BO_ 171 Engine: 8 ECU\n SG_ Speed : 0|16@1+ (0.5,0) [0|1000] \"rpm\" Vector__XXX\n SG_ Gear : 23|4@0- (1,0) [-8|7] \"\" Vector__XXX\n");
        await Add("add", "db", dbc, "-n", "DB", "-p", "CAN 1");
        await Ck("start", "meas");
        // Passing [171] makes Stream wait until the stream has subscribed to exactly that message
        // id, the one the two --signal options name.
        var output = await Stream("--signal engine.Engine.Speed --signal engine.Engine.Gear", "engine.Engine.Gear=-1", [171]);
        Assert.Contains("engine.Engine.Speed=4104", output);
    }
}
