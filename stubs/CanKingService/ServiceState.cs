// Stand-in for the CanKingService (not the real service): the in-memory state that its calls share.
using System.Diagnostics;
using System.Threading.Channels;
using Grpc.Core;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Measurement;

namespace CanKingService;

public enum NodeKind { Source, DataProcessor, Target }

/// <summary>
/// One node of the setup, found by id or by name.
/// </summary>
public record Node(NodeKind Kind, BaseNodeProperties Base, Google.Protobuf.IMessage Properties)
{
    public SourceNodeProperties? Source => Properties as SourceNodeProperties;
    public bool IsChannel => Source?.SettingsCase == SourceNodeProperties.SettingsOneofCase.ChannelSettings;
    public bool IsLinChannel => IsChannel && Source!.ChannelSettings.ConfigurationCase == ChannelSettings.ConfigurationOneofCase.LinConfiguration;

    /// <summary>
    /// The nodes this one takes data from; sources take none.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<string>? Inputs => Properties switch
    {
        DataProcessorNodeProperties d => d.ConnectedNodes,
        TargetNodeProperties t => t.ConnectedNodes,
        _ => null,
    };
}

public class ServiceState
{
    public MeasurementSetup Setup = new();
    public bool MeasurementRunning;
    public readonly Stopwatch SinceStart = new();
    public readonly HashSet<string> StoppedChannels = [];
    public readonly HashSet<string> RunningLogReplays = [];
    public readonly Dictionary<string, CancellationTokenSource> RunningGenerators = [];
    public readonly Dictionary<(string Channel, int Id), WriteFrame> LinResponses = [];
    public readonly Dictionary<string, string> Extensions = [];
    public readonly List<Subscriber> Subscribers = [];

    public record Subscriber(Channel<Frames> Queue, HashSet<int> Ids);

    public static RpcException Error(StatusCode code, string detail) => new(new Status(code, detail));

    public IEnumerable<Node> Nodes() =>
        Setup.Sources.Select(s => new Node(NodeKind.Source, s.BaseNode, s))
            .Concat(Setup.DataProcessors.Select(d => new Node(NodeKind.DataProcessor, d.BaseNode, d)))
            .Concat(Setup.Targets.Select(t => new Node(NodeKind.Target, t.BaseNode, t)));

    /// <summary>
    /// The node named by id or by name; NotFound when there is none.
    /// </summary>
    public Node Find(string identifier) =>
        Nodes().FirstOrDefault(n => n.Base?.Identifier == identifier)
        ?? Nodes().FirstOrDefault(n => n.Base?.Name == identifier)
        ?? throw Error(StatusCode.NotFound, $"No node named '{identifier}' in the measurement setup.");

    public Node Find(string identifier, NodeKind kind, string what)
    {
        var node = Find(identifier);
        return node.Kind == kind ? node : throw WrongKind(node, what);
    }

    public Node FindChannel(string identifier)
    {
        var node = Find(identifier);
        return node.IsChannel ? node : throw WrongKind(node, "a channel");
    }

    public static RpcException WrongKind(Node node, string what) =>
        Error(StatusCode.FailedPrecondition, $"The node '{node.Base.Name}' is not {what}.");

    /// <summary>
    /// Refuses a node whose id or name is taken already.
    /// </summary>
    public void CheckNew(BaseNodeProperties baseNode)
    {
        if (baseNode is null || string.IsNullOrEmpty(baseNode.Identifier))
            throw Error(StatusCode.InvalidArgument, "The node has no identifier.");
        if (Nodes().Any(n => n.Base.Identifier == baseNode.Identifier || (!string.IsNullOrEmpty(baseNode.Name) && n.Base.Name == baseNode.Name)))
            throw Error(StatusCode.AlreadyExists, $"A node with the identifier or name of '{baseNode.Name}' exists already.");
    }

    public void Connect(Node from, Node to)
    {
        var inputs = to.Inputs ?? throw Error(StatusCode.FailedPrecondition, $"The source '{to.Base.Name}' takes no input.");
        if (from.Kind == NodeKind.Target)
            throw Error(StatusCode.FailedPrecondition, $"The target '{from.Base.Name}' has no output.");
        if (!inputs.Contains(from.Base.Identifier))
            inputs.Add(from.Base.Identifier);
    }

    public void Remove(Node node)
    {
        _ = node.Kind switch
        {
            NodeKind.Source => Setup.Sources.Remove(node.Source!),
            NodeKind.DataProcessor => Setup.DataProcessors.Remove((DataProcessorNodeProperties)node.Properties),
            _ => Setup.Targets.Remove((TargetNodeProperties)node.Properties),
        };
        foreach (var other in Nodes())
            other.Inputs?.Remove(node.Base.Identifier);
        if (RunningGenerators.Remove(node.Base.Identifier, out var cts))
            cts.Cancel();
    }

    /// <summary>
    /// Delivers a frame written on a channel to every data subscriber as a received frame.
    /// </summary>
    public void Deliver(Node channel, WriteFrame written, string? messageName = null)
    {
        var frame = new Frame
        {
            SourceId = channel.Base.Identifier,
            SourceName = channel.Base.Name,
            Id = written.Id,
            Dlc = written.Data.Count,
            TimeUs = (ulong)(SinceStart.Elapsed.Ticks / 10),
            MessageName = messageName ?? string.Empty,
        };
        frame.Data.Add(written.Data);
        if (channel.IsLinChannel)
        {
            frame.LinFrameFlags = new LinFrameFlags();
            frame.LinFrameFlags.Flags.Add(LinFrameFlag.IsValid);
        }
        else
        {
            var flags = written.CanFrameFlags?.Flags ?? [];
            frame.CanFrameFlags = new CanFrameFlags();
            frame.CanFrameFlags.Flags.Add(flags.Contains(CanFrameFlag.Ide) ? CanFrameFlag.IsExtended : CanFrameFlag.IsStandard);
            if (flags.Contains(CanFrameFlag.Fdf))
            {
                frame.CanFrameFlags.Flags.Add(CanFrameFlag.IsFd);
                if (flags.Contains(CanFrameFlag.Brs))
                    frame.CanFrameFlags.Flags.Add(CanFrameFlag.IsFdBrs);
            }
            Dbc.Decode(this, frame);
        }
        foreach (var subscriber in Subscribers)
        {
            lock (subscriber.Ids)
                if (subscriber.Ids.Count > 0 && !subscriber.Ids.Contains(frame.Id))
                    continue;
            subscriber.Queue.Writer.TryWrite(new Frames { Items = { frame } });
        }
    }

    /// <summary>
    /// The DBC files of the setup's database nodes.
    /// </summary>
    public IEnumerable<string> DatabaseFiles() =>
        Setup.DataProcessors.Where(d => d.SettingsCase == DataProcessorNodeProperties.SettingsOneofCase.DatabasesSettings)
            .SelectMany(d => d.DatabasesSettings.DatabaseFiles);
}
