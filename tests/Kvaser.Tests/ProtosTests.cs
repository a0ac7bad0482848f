/*
 * Checks the generated protobuf types for the measurement setup. The first test finds every
 * generated reflection class in that assembly. It then forces each file descriptor to build and
 * checks its links. The next test builds a MeasurementSetup using nested, repeated and oneof
 * fields and checks that it survives binary serialisation. The last two tests check that
 * System.Text.Json writes and reads enums by their proto names, as Google.Protobuf's JSON parser
 * does.
 */
using System.Reflection;
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Kvaser.CanKing.Protos.Measurement;
using Xunit;

public class ProtosTests
{
    [Fact]
    public void EveryDescriptorBuildsAndLinksItsDependencies()
    {
        // Generated reflection classes are found by their name suffix and a public static
        // Descriptor property.
        var reflections = typeof(MeasurementSetup).Assembly.GetTypes()
            .Where(t => t.Name.EndsWith("Reflection") && t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static) != null)
            .ToList();
        // The count is fixed, so adding or removing a generated proto file means updating this
        // number.
        Assert.Equal(11, reflections.Count);
        foreach (var t in reflections)
        {
            // Reading Descriptor builds the file descriptor, which throws if a dependency cannot
            // be linked.
            var fd = (FileDescriptor)t.GetProperty("Descriptor")!.GetValue(null)!;
            Assert.All(fd.Dependencies, Assert.NotNull);
            foreach (var m in fd.MessageTypes)
                Assert.NotNull(m.ClrType);
        }
    }

    [Fact]
    public void MeasurementSetupSurvivesBinaryRoundTrip()
    {
        var setup = new MeasurementSetup { Language = "en" };
        setup.Sources.Add(new SourceNodeProperties
        {
            BaseNode = new BaseNodeProperties { Identifier = "ch0", Name = "CAN 1", Disabled = true },
            ChannelSettings = new ChannelSettings
            {
                ChannelNumber = 2,
                CanConfiguration = new CanChannelConfiguration { CanMode = CanMode.CanFd, BusParamsBitRate = 500000, BusParamsBitRateFd = 2000000 },
            },
        });
        setup.DataProcessors.Add(new DataProcessorNodeProperties
        {
            BaseNode = new BaseNodeProperties { Identifier = "f1", Name = "Filter" },
            CanMessageFilterSettings = new CanMessageFilterSettings { StdCanIds = "0x100", FilterType = CanMessageFilterType.Pass },
        });
        var target = new TargetNodeProperties
        {
            BaseNode = new BaseNodeProperties { Identifier = "log", Name = "Logger" },
            MessageLoggerSettings = new MessageLoggerSettings { FileName = "a.kme50", FileFormat = LogFileFormat.Kme50 },
        };
        target.ConnectedNodes.Add("f1");
        setup.Targets.Add(target);

        // Serialises to bytes and parses back with the generated parser.
        var back = MeasurementSetup.Parser.ParseFrom(setup.ToByteArray());

        // Generated messages compare by value, so this checks every field, including nested and
        // repeated ones.
        Assert.Equal(setup, back);
        Assert.Equal(2000000, back.Sources[0].ChannelSettings.CanConfiguration.BusParamsBitRateFd);
        // Checks that the oneof on the target kept the logger case rather than falling back to
        // none.
        Assert.Equal(TargetNodeProperties.SettingsOneofCase.MessageLoggerSettings, back.Targets[0].SettingsCase);
        Assert.Equal("f1", back.Targets[0].ConnectedNodes.Single());
    }

    [Fact]
    public void EnumConvertersWriteProtoNamesThatParseJsonReads()
    {
        // Serialised with default options, so the proto-style names must come from converters
        // attached to the enum types themselves.
        var json = JsonSerializer.Serialize(new { canMode = CanMode.CanFd, configMode = CanConfigMode.ThreeSamples });
        Assert.Equal("{\"canMode\":\"CAN_MODE_CAN_FD\",\"configMode\":\"CAN_CONFIG_MODE_3_SAMPLES\"}", json);

        // Google.Protobuf's own JSON parser must accept the same names that the converters write.
        var setup = MeasurementSetup.Parser.ParseJson(
            "{\"sources\":[{\"channelSettings\":{\"canConfiguration\":{\"canMode\":\"CAN_MODE_CAN_FD\"}}}]}");
        Assert.Equal(CanMode.CanFd, setup.Sources[0].ChannelSettings.CanConfiguration.CanMode);
    }

    [Fact]
    public void UnknownEnumNameReadsAsUnspecified()
    {
        // An unknown name reads as Unspecified instead of throwing.
        Assert.Equal(LogFileFormat.Unspecified, JsonSerializer.Deserialize<LogFileFormat>("\"LOG_FILE_FORMAT_NONE_SUCH\""));
        // The JSON name LOG_FILE_FORMAT_FAMOS_XCP maps to the member FomasXcp.
        Assert.Equal(LogFileFormat.FomasXcp, JsonSerializer.Deserialize<LogFileFormat>("\"LOG_FILE_FORMAT_FAMOS_XCP\""));
    }
}
