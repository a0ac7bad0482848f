// Stand-in for the CanKingService (not the real service): its own small reading of DBC files, the
// BO_ and SG_ lines only, which is all that it understands of a database.
using System.Globalization;
using System.Text.RegularExpressions;
using Kvaser.CanKing.Protos.Frame;
using Kvaser.CanKing.Protos.Signal;

namespace CanKingService;

public static partial class Dbc
{
    [GeneratedRegex(@"^BO_\s+(\d+)\s+(\w+)\s*:\s*(\d+)")]
    private static partial Regex Message();

    /// <summary>
    /// The optional word before the colon, a DBC multiplexer indicator, is matched and dropped, so
    /// every multiplexed signal is decoded in every frame, unlike a DBC reader that honours
    /// multiplexing.
    /// </summary>
    [GeneratedRegex(@"^SG_\s+(\w+)\s*(?:\w+\s*)?:\s*(\d+)\|(\d+)@([01])([+-])\s*\(([^,]+),([^)]+)\)(?:\s*\[([^|]+)\|([^\]]+)\])?(?:\s*""([^""]*)"")?")]
    private static partial Regex Signal();

    private static readonly Dictionary<string, (DateTime Written, List<FrameDefinition> Frames)> Parsed = [];

    public static FrameDefinitions Read(IEnumerable<string> files)
    {
        var result = new FrameDefinitions();
        foreach (var file in files.Where(File.Exists))
            result.Items.Add(ReadFile(file));
        return result;
    }

    /// <summary>
    /// A file is parsed again only when it has been written since, since every delivered frame is decoded.
    /// </summary>
    private static List<FrameDefinition> ReadFile(string file)
    {
        var written = File.GetLastWriteTimeUtc(file);
        lock (Parsed)
        {
            if (Parsed.TryGetValue(file, out var cached) && cached.Written == written)
                return cached.Frames;
            var frames = new List<FrameDefinition>();
            var db = Path.GetFileNameWithoutExtension(file);
            FrameDefinition? current = null;
            foreach (var raw in File.ReadLines(file))
            {
                var line = raw.Trim();
                var m = Message().Match(line);
                if (m.Success)
                {
                    var id = uint.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                    var extended = (id & 0x80000000) != 0;
                    current = new FrameDefinition
                    {
                        Id = (int)(id & 0x1FFFFFFF),
                        Name = m.Groups[2].Value,
                        QualifiedName = $"{db}.{m.Groups[2].Value}",
                        Dlc = int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture),
                        CanFrameFlags = new CanFrameFlags { Flags = { extended ? CanFrameFlag.IsExtended : CanFrameFlag.IsStandard } },
                    };
                    frames.Add(current);
                    continue;
                }
                var s = Signal().Match(line);
                if (s.Success && current != null)
                {
                    double D(int g) => s.Groups[g].Success ? double.Parse(s.Groups[g].Value, CultureInfo.InvariantCulture) : 0;
                    current.Signals.Add(new SignalDefinition
                    {
                        Name = s.Groups[1].Value,
                        QualifiedName = $"{current.QualifiedName}.{s.Groups[1].Value}",
                        Startbit = int.Parse(s.Groups[2].Value, CultureInfo.InvariantCulture),
                        Length = int.Parse(s.Groups[3].Value, CultureInfo.InvariantCulture),
                        Encoding = s.Groups[4].Value == "1" ? SignalEncoding.Intel : SignalEncoding.Motorola,
                        DataType = s.Groups[5].Value == "-" ? SignalType.Signed : SignalType.Unsigned,
                        Factor = D(6),
                        Offset = D(7),
                        MinValue = D(8),
                        MaxValue = D(9),
                        Unit = s.Groups[10].Value,
                    });
                }
            }
            Parsed[file] = (written, frames);
            return frames;
        }
    }

    /// <summary>
    /// Adds the values of the signals that the setup's databases declare for this frame.
    /// </summary>
    public static void Decode(ServiceState state, Frame frame)
    {
        var extended = frame.CanFrameFlags.Flags.Contains(CanFrameFlag.IsExtended);
        var definition = Read(state.DatabaseFiles()).Items.FirstOrDefault(d =>
            d.Id == frame.Id && d.CanFrameFlags.Flags.Contains(CanFrameFlag.IsExtended) == extended);
        if (definition is null)
            return;
        frame.MessageName = definition.Name;
        frame.MatchedMessageQualifiedName = definition.QualifiedName;
        var data = frame.Data.Select(b => (byte)b).ToArray();
        foreach (var signal in definition.Signals)
        {
            if (RawValue(data, signal) is ulong raw)
            {
                double value = signal.DataType == SignalType.Signed && signal.Length < 64 && (raw >> (signal.Length - 1) & 1) == 1
                    ? (long)(raw | ulong.MaxValue << signal.Length)
                    : raw;
                frame.SignalValues.Add(new SignalValue { QualifiedName = signal.QualifiedName, DoubleValue = value * signal.Factor + signal.Offset });
            }
        }
    }

    /// <summary>
    /// The signal's bits: Intel counts up from the start bit; Motorola starts at its most
    /// significant bit and goes down each byte, then on to the next byte's bit 7.
    /// </summary>
    public static ulong? RawValue(byte[] data, SignalDefinition signal)
    {
        ulong raw = 0;
        var pos = signal.Startbit;
        for (var i = 0; i < signal.Length; i++)
        {
            if (pos / 8 >= data.Length)
                return null;
            var bit = (ulong)(data[pos / 8] >> (pos % 8)) & 1;
            if (signal.Encoding == SignalEncoding.Intel)
            {
                raw |= bit << i;
                pos++;
            }
            else
            {
                raw = raw << 1 | bit;
                pos = pos % 8 == 0 ? pos + 15 : pos - 1;
            }
        }
        return raw;
    }
}
