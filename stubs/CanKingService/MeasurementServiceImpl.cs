// Stand-in for the CanKingService (not the real service): the measurement calls that `ck` makes,
// acting on the in-memory setup and the simulated channels.
using System.Threading.Channels;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.CanKing.Protos.Common;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;

namespace CanKingService;

public class MeasurementServiceImpl(ServiceState state) : MeasurementService.MeasurementServiceBase
{
    private static readonly Task<Empty> Done = Task.FromResult(new Empty());

    private Task<Empty> Locked(Action action)
    {
        lock (state)
            action();
        return Done;
    }

    public override Task<MeasurementSetup> GetSetup(ApiPreferences request, ServerCallContext context)
    {
        lock (state)
            return Task.FromResult(state.Setup.Clone());
    }

    public override Task<Empty> SetSetup(SetMeasurementSetupRequest request, ServerCallContext context) =>
        Locked(() => state.Setup = request.Setup?.Clone() ?? new MeasurementSetup());

    public override Task<Empty> AddSource(AddOrUpdateSourceRequest request, ServerCallContext context) => Locked(() =>
    {
        var source = request.Source;
        state.CheckNew(source?.BaseNode);
        switch (source.SettingsCase)
        {
            case SourceNodeProperties.SettingsOneofCase.ChannelSettings:
                CheckDeviceChannel(source.ChannelSettings);
                break;
            case SourceNodeProperties.SettingsOneofCase.TrafficGeneratorSettings:
                state.FindChannel(source.TrafficGeneratorSettings.ChannelIdentifier);
                break;
            case SourceNodeProperties.SettingsOneofCase.LogReplaySettings:
                foreach (var channel in source.LogReplaySettings.ChannelIdentifiers.Values)
                    state.FindChannel(channel);
                break;
        }
        state.Setup.Sources.Add(source.Clone());
    });

    /// <summary>
    /// A channel source names one of the simulated device's channels, of the protocol it configures.
    /// </summary>
    private static void CheckDeviceChannel(ChannelSettings settings)
    {
        var channel = DeviceServiceImpl.StandInDevice().Channels.FirstOrDefault(c => c.ChannelNumber == settings.ChannelNumber)
            ?? throw ServiceState.Error(StatusCode.NotFound, $"The device has no channel {settings.ChannelNumber}.");
        var lin = settings.ConfigurationCase == ChannelSettings.ConfigurationOneofCase.LinConfiguration;
        if (channel.Protocols.Contains(Kvaser.CanKing.Protos.Device.Protocols.Lin) != lin)
            throw ServiceState.Error(StatusCode.FailedPrecondition, $"Channel {settings.ChannelNumber} is not a {(lin ? "LIN" : "CAN")} channel.");
    }

    public override Task<Empty> AddAllConnectedCanChannels(AddAllConnectedCanChannelsRequest request, ServerCallContext context) =>
        AddAllConnected(Kvaser.CanKing.Protos.Device.Protocols.Can, "CAN", s => s.CanConfiguration = request.Configuration?.Clone() ?? new());

    public override Task<Empty> AddAllConnectedLinChannels(AddAllConnectedLinChannelsRequest request, ServerCallContext context) =>
        AddAllConnected(Kvaser.CanKing.Protos.Device.Protocols.Lin, "LIN", s => s.LinConfiguration = request.Configuration?.Clone() ?? new());

    private Task<Empty> AddAllConnected(Kvaser.CanKing.Protos.Device.Protocols protocol, string prefix, Action<ChannelSettings> configure) => Locked(() =>
    {
        foreach (var channel in DeviceServiceImpl.StandInDevice().Channels.Where(c => c.Protocols.Contains(protocol)))
        {
            var settings = new ChannelSettings { ChannelNumber = channel.ChannelNumber, ChannelNumberOnDevice = channel.ChannelNumberOnDevice };
            configure(settings);
            var baseNode = new BaseNodeProperties { Identifier = Guid.NewGuid().ToString("D"), Name = $"{prefix} {channel.ChannelNumber + 1}" };
            state.CheckNew(baseNode);
            state.Setup.Sources.Add(new SourceNodeProperties { BaseNode = baseNode, ChannelSettings = settings });
        }
    });

    public override Task<Empty> AddDataProcessor(AddOrUpdateDataProcessorRequest request, ServerCallContext context) => Locked(() =>
    {
        var processor = request.DataProcessor?.Clone();
        state.CheckNew(processor?.BaseNode);
        var previous = string.IsNullOrEmpty(request.PreviousNode) ? null : state.Find(request.PreviousNode);
        var next = string.IsNullOrEmpty(request.NextNode) ? null : state.Find(request.NextNode);
        state.Setup.DataProcessors.Add(processor);
        var node = state.Find(processor.BaseNode.Identifier);
        try
        {
            if (previous != null)
                state.Connect(previous, node);
            if (next != null)
                state.Connect(node, next);
        }
        catch
        {
            state.Remove(node);
            throw;
        }
    });

    public override Task<Empty> AddTarget(AddOrUpdateTargetRequest request, ServerCallContext context) => Locked(() =>
    {
        state.CheckNew(request.Target?.BaseNode);
        state.Setup.Targets.Add(request.Target.Clone());
    });

    public override Task<Empty> DeleteSource(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.Remove(state.Find(request.Identifier, NodeKind.Source, "a source")));

    public override Task<Empty> DeleteDataProcessor(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.Remove(state.Find(request.Identifier, NodeKind.DataProcessor, "a data processor")));

    public override Task<Empty> DeleteTarget(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.Remove(state.Find(request.Identifier, NodeKind.Target, "a target")));

    public override Task<Empty> ConnectNodes(ConnectNodesRequest request, ServerCallContext context) =>
        Locked(() => state.Connect(state.Find(request.StartNode), state.Find(request.EndNode)));

    public override Task<Empty> DisconnectNodes(DisconnectNodesRequest request, ServerCallContext context) => Locked(() =>
    {
        var from = state.Find(request.StartNode);
        var to = state.Find(request.EndNode);
        if (to.Inputs?.Remove(from.Base.Identifier) != true)
            throw ServiceState.Error(StatusCode.FailedPrecondition, $"'{from.Base.Name}' is not connected to '{to.Base.Name}'.");
    });

    public override Task<Empty> EnableNode(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.Find(request.Identifier).Base.Disabled = false);

    public override Task<Empty> DisableNode(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.Find(request.Identifier).Base.Disabled = true);

    /// <summary>
    /// Only sets a flag and restarts the clock that stamps frame times; unlike the real service, no
    /// device channel goes on bus and no traffic is read.
    /// </summary>
    public override Task<Empty> StartMeasurement(ApiPreferences request, ServerCallContext context) => Locked(() =>
    {
        state.MeasurementRunning = true;
        state.SinceStart.Restart();
    });

    public override Task<Empty> StopMeasurement(ApiPreferences request, ServerCallContext context) => Locked(() =>
    {
        state.MeasurementRunning = false;
        state.SinceStart.Stop();
    });

    public override Task<Empty> StartChannel(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.StoppedChannels.Remove(state.FindChannel(request.Identifier).Base.Identifier));

    public override Task<Empty> StopChannel(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.StoppedChannels.Add(state.FindChannel(request.Identifier).Base.Identifier));

    private Node FindSource(string identifier, SourceNodeProperties.SettingsOneofCase kind, string what)
    {
        var node = state.Find(identifier);
        return node.Source?.SettingsCase == kind ? node : throw ServiceState.WrongKind(node, what);
    }

    /// <summary>
    /// Only records the id: no log file is read and no frames are replayed onto the mapped
    /// channels, as the real service would do.
    /// </summary>
    public override Task<Empty> StartLogReplay(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.RunningLogReplays.Add(FindSource(request.Identifier, SourceNodeProperties.SettingsOneofCase.LogReplaySettings, "a log replay").Base.Identifier));

    public override Task<Empty> StopLogReplay(IdentifierRequest request, ServerCallContext context) =>
        Locked(() => state.RunningLogReplays.Remove(FindSource(request.Identifier, SourceNodeProperties.SettingsOneofCase.LogReplaySettings, "a log replay").Base.Identifier));

    public override Task<Empty> StartTrafficGenerator(IdentifierRequest request, ServerCallContext context) => Locked(() =>
    {
        var node = FindSource(request.Identifier, SourceNodeProperties.SettingsOneofCase.TrafficGeneratorSettings, "a traffic generator");
        var id = node.Base.Identifier;
        if (state.RunningGenerators.ContainsKey(id))
            return;
        var settings = node.Source!.TrafficGeneratorSettings;
        var cts = new CancellationTokenSource();
        state.RunningGenerators[id] = cts;
        _ = Task.Run(async () =>
        {
            while (!cts.IsCancellationRequested)
            {
                var interval = settings.RandomInterval
                    ? Random.Shared.Next(settings.RandomIntervalMinMs, Math.Max(settings.RandomIntervalMinMs, settings.RandomIntervalMaxMs) + 1)
                    : (int)settings.ConstantIntervalMs;
                try { await Task.Delay(Math.Max(1, interval), cts.Token); }
                catch (OperationCanceledException) { return; }
                lock (state)
                    state.Deliver(state.FindChannel(settings.ChannelIdentifier), settings.Frame ?? new WriteFrame());
            }
        });
    });

    public override Task<Empty> StopTrafficGenerator(IdentifierRequest request, ServerCallContext context) => Locked(() =>
    {
        var node = FindSource(request.Identifier, SourceNodeProperties.SettingsOneofCase.TrafficGeneratorSettings, "a traffic generator");
        if (state.RunningGenerators.Remove(node.Base.Identifier, out var cts))
            cts.Cancel();
    });

    /// <summary>
    /// The channel that a send call names: a started channel source of the frame's protocol, while the measurement runs.
    /// </summary>
    private Node SendingChannel(string identifier, bool lin)
    {
        var channel = state.FindChannel(identifier);
        if (channel.IsLinChannel != lin)
            throw ServiceState.WrongKind(channel, lin ? "a LIN channel" : "a CAN channel");
        if (!state.MeasurementRunning)
            throw ServiceState.Error(StatusCode.FailedPrecondition, "The measurement is not running.");
        if (state.StoppedChannels.Contains(channel.Base.Identifier))
            throw ServiceState.Error(StatusCode.FailedPrecondition, $"The channel '{channel.Base.Name}' is stopped.");
        return channel;
    }

    public override Task<Empty> SendMessage(SendMessageRequest request, ServerCallContext context) => Locked(() =>
    {
        var frame = request.Frame ?? new WriteFrame();
        state.Deliver(SendingChannel(request.ChannelIdentifier, frame.FlagsCase == WriteFrame.FlagsOneofCase.LinFrameFlags), frame);
    });

    public override Task<Empty> UpdateLinMessage(UpdateLinMessageRequest request, ServerCallContext context) => Locked(() =>
    {
        var channel = SendingChannel(request.ChannelIdentifier, true);
        state.LinResponses[(channel.Base.Identifier, request.Frame.Id)] = request.Frame.Clone();
    });

    public override Task<Empty> RequestLinMessage(RequestLinMessageRequest request, ServerCallContext context) => Locked(() =>
    {
        var channel = SendingChannel(request.ChannelIdentifier, true);
        if (!state.LinResponses.TryGetValue((channel.Base.Identifier, request.FrameId), out var frame))
            throw ServiceState.Error(StatusCode.NotFound, $"No response is stored for the LIN id {request.FrameId}.");
        state.Deliver(channel, frame);
    });

    public override Task<Empty> ClearLinMessage(ClearLinMessageRequest request, ServerCallContext context) => Locked(() =>
    {
        var channel = SendingChannel(request.ChannelIdentifier, true);
        if (!state.LinResponses.Remove((channel.Base.Identifier, request.FrameId)))
            throw ServiceState.Error(StatusCode.NotFound, $"No response is stored for the LIN id {request.FrameId}.");
    });

    public override async Task<Empty> SendLinWakeupFrame(SendLinWakeupFrameRequest request, ServerCallContext context)
    {
        for (var i = 0; i < request.Count; i++)
        {
            if (i > 0)
                await Task.Delay(Math.Max(0, request.Interval), context.CancellationToken);
            lock (state)
                state.Deliver(SendingChannel(request.ChannelIdentifier, true), new WriteFrame(), "Wakeup");
        }
        return new Empty();
    }

    public override Task<GetLogFileFormatsResponse> GetLogFileFormats(GetLogFileFormatsRequest request, ServerCallContext context)
    {
        var response = new GetLogFileFormatsResponse();
        foreach (var (format, extension, signal, description) in LogFormats)
        {
            if ((request.MessageLog || request.SignalLog) && !(signal ? request.SignalLog : request.MessageLog))
                continue;
            response.Formats.Add(format);
            response.Names.Add(format.ToString());
            response.Extensions.Add(extension);
            response.Descriptions.Add(description);
        }
        return Task.FromResult(response);
    }

    private static readonly (LogFileFormat, string, bool Signal, string)[] LogFormats =
    [
        (LogFileFormat.Kme24, ".kme", false, "Kvaser binary format (KME 2.4)"),
        (LogFileFormat.Kme25, ".kme25", false, "Kvaser binary format (KME 2.5)"),
        (LogFileFormat.Kme40, ".kme40", false, "Kvaser binary format (KME 4.0)"),
        (LogFileFormat.Kme50, ".kme50", false, "Kvaser binary format (KME 5.0)"),
        (LogFileFormat.Kme60, ".kme60", false, "Kvaser binary format (KME 6.0)"),
        (LogFileFormat.VectorAsc, ".asc", false, "Vector ASCII"),
        (LogFileFormat.Csv, ".csv", false, "CSV frame format"),
        (LogFileFormat.PlainAsc, ".txt", false, "Plain text"),
        (LogFileFormat.MemoLog, ".log", false, "Memorator log"),
        (LogFileFormat.VectorBlf, ".blf", false, "Vector BLF"),
        (LogFileFormat.VectorBlfFd, ".blf", false, "Vector BLF FD"),
        (LogFileFormat.Mdf, ".log", false, "MDF"),
        (LogFileFormat.Mdf4x, ".mf4", false, "MDF v4.x"),
        (LogFileFormat.CsvSignal, ".csv", true, "CSV signal format"),
        (LogFileFormat.MdfSignal, ".mdf", true, "MDF signal format"),
        (LogFileFormat.Mdf4xSignal, ".mf4", true, "MDF v4.x signal format"),
        (LogFileFormat.Matlab, ".mat", true, "Matlab"),
        (LogFileFormat.Famos, ".dat", true, "FAMOS"),
    ];

    public override Task<FrameDefinitions> GetFrameDefinitions(IdentifierRequest request, ServerCallContext context)
    {
        lock (state)
        {
            var files = string.IsNullOrEmpty(request.Identifier)
                ? state.DatabaseFiles()
                : state.Find(request.Identifier, NodeKind.DataProcessor, "a database node").Properties is DataProcessorNodeProperties { DatabasesSettings: { } db }
                    ? db.DatabaseFiles
                    : throw ServiceState.Error(StatusCode.FailedPrecondition, $"'{request.Identifier}' is not a database node.");
            return Task.FromResult(Dbc.Read(files.ToList()));
        }
    }

    /// <summary>
    /// Streams from the first request on: one with frame ids narrows the stream to those ids, one
    /// without takes every frame.
    /// </summary>
    public override async Task SubscribeForData(IAsyncStreamReader<SubscribeForDataRequest> requestStream, IServerStreamWriter<Frames> responseStream, ServerCallContext context)
    {
        var subscriber = new ServiceState.Subscriber(Channel.CreateUnbounded<Frames>(), []);
        var requests = Task.Run(async () =>
        {
            await foreach (var request in requestStream.ReadAllAsync(context.CancellationToken))
            {
                lock (subscriber.Ids)
                {
                    subscriber.Ids.Clear();
                    subscriber.Ids.UnionWith(request.FrameIds.Select(f => f.Id));
                }
                lock (state)
                    if (!state.Subscribers.Contains(subscriber))
                        state.Subscribers.Add(subscriber);
            }
        });
        try
        {
            await foreach (var frames in subscriber.Queue.Reader.ReadAllAsync(context.CancellationToken))
                await responseStream.WriteAsync(frames);
        }
        catch (OperationCanceledException) { }
        finally
        {
            try { await requests; } catch (Exception) { }
            lock (state)
                state.Subscribers.Remove(subscriber);
        }
    }
}
