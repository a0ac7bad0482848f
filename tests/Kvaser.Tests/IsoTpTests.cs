/*
 * Exercises IsoTpChannel in pairs on one CAN channel number: a writer and a reader with swapped
 * local and remote ids exchange payloads, and the reader's callbacks report what arrived. The
 * helper lambdas build callbacks that ignore everything except the data or the confirmation handle
 * and result. A channel with matching ids on another CAN channel number must see nothing, a closed
 * channel must not deliver, and a disposed one must refuse calls.
 */
using Kvaser.KvIsoTpLib;
using Xunit;
using static Kvaser.KvIsoTpLib.KvIsoTpLibDLL;

public class IsoTpTests
{
    private static FirstFrameIndicationCallback FirstFrame() => (_, _, _, _, _, _) => { };
    private static IndicationCallback Indicated(Action<byte[]> received) => (_, _, _, _, _, _, data, _, _) => received(data);
    private static ConfirmationCallback Confirmed(Action<(uint, NResult)> confirmed) => (_, _, _, _, _, result, handle) => confirmed((handle, result));

    private static IsoTpChannel Open(uint canChannel, uint localId, uint remoteId)
    {
        // Opens in plain CAN mode at 500000 bit/s; Open returns 0 on success.
        var channel = new IsoTpChannel(canChannel, CanMode.Can, true, new AddressInfo { can_id = localId }, new AddressInfo { can_id = remoteId }, 500000);
        Assert.Equal(0, channel.Open());
        return channel;
    }

    [Fact]
    public void PayloadsArriveThroughTheOtherChannelsCallbacks()
    {
        using var writer = Open(0, 0x7E0, 0x7E8);
        using var reader = Open(0, 0x7E8, 0x7E0);
        using var otherBus = Open(1, 0x7E8, 0x7E0);
        var firstFrames = new List<uint>();
        var received = new List<byte[]>();
        var confirmed = new List<(uint Handle, NResult Result)>();
        var elsewhere = 0;
        // The three-byte payload is delivered without a first-frame callback, so only the 100-byte
        // payload appears in firstFrames, reporting its total length of 100.
        Assert.True(reader.RegisterCallbacks((_, _, _, _, length, _) => firstFrames.Add(length),
            (_, canId, _, _, length, _, data, dataLength, result) => { Assert.Equal(NResult.Ok, result); Assert.Equal(0x7E0, canId); received.Add(data); }, Confirmed(_ => { })));
        Assert.True(writer.RegisterCallbacks(FirstFrame(), Indicated(_ => { }), Confirmed(confirmed.Add)));
        Assert.True(otherBus.RegisterCallbacks(FirstFrame(), Indicated(_ => elsewhere++), Confirmed(_ => { })));

        byte[] shortPayload = [1, 2, 3];
        var longPayload = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();
        // The request handles 11 and 12 come back in the writer's confirmations in send order,
        // each with NResult.Ok.
        Assert.True(writer.Write(MType.Diagnostics, 0x7E0, TAType.Physical, 0, shortPayload, requestHandle: 11));
        Assert.True(writer.Write(MType.Diagnostics, 0x7E0, TAType.Physical, 0, longPayload, requestHandle: 12));

        Assert.Equal([shortPayload, longPayload], received);
        Assert.Equal([100u], firstFrames);
        Assert.Equal([(11u, NResult.Ok), (12u, NResult.Ok)], confirmed);
        Assert.Equal(0, elsewhere);
    }

    [Fact]
    public void ClosedChannelReceivesNothing()
    {
        using var writer = Open(2, 1, 2);
        using var reader = Open(2, 2, 1);
        var received = 0;
        reader.RegisterCallbacks(FirstFrame(), Indicated(_ => received++), Confirmed(_ => { }));
        Assert.Equal(0, reader.Close());
        Assert.True(writer.Write(MType.Diagnostics, 1, TAType.Physical, 0, [1]));
        Assert.Equal(0, received);
    }

    [Fact]
    public void DisposedChannelRefusesCalls()
    {
        var channel = Open(3, 1, 2);
        Assert.True(channel.SetBlockSize(8));
        channel.Dispose();
        Assert.Throws<ObjectDisposedException>(() => channel.SetBlockSize(8));
        Assert.Throws<ObjectDisposedException>(() => channel.Open());
        // After Dispose, SetBlockSize and Open throw ObjectDisposedException, while
        // RegisterCallbacks returns false.
        Assert.False(channel.RegisterCallbacks(FirstFrame(), Indicated(_ => { }), Confirmed(_ => { })));
    }

    [Fact]
    public void EmptyPayloadIsRefused()
    {
        using var channel = Open(4, 1, 2);
        // A zero-length payload throws ArgumentException instead of returning false.
        Assert.Throws<ArgumentException>(() => channel.Write(MType.Diagnostics, 1, TAType.Physical, 0, []));
    }
}
