// Stand-in for the CanKingService (not the real service): the one simulated device and its channels.
using Grpc.Core;
using Kvaser.CanKing.Protos.Device;

namespace CanKingService;

public class DeviceServiceImpl : DeviceService.DeviceServiceBase
{
    /// <summary>
    /// The simulated device: every channel is virtual, so it is listed only when virtual channels are asked for.
    /// </summary>
    public static Device StandInDevice()
    {
        var device = new Device { CardType = 1, CardNumber = 0, ProductCode = "00000-0", SerialNumber = "1", Name = "Stand-in virtual device" };
        device.Protocols.Add(new[] { Protocols.Can, Protocols.Lin });
        for (var i = 0; i < 4; i++)
        {
            var protocol = i < 2 ? Protocols.Can : Protocols.Lin;
            var channel = new Channel { ChannelNumber = i, ChannelNumberOnDevice = i, Name = $"Virtual channel {i}" };
            channel.Protocols.Add(protocol);
            device.Channels.Add(channel);
        }
        return device;
    }

    public override Task<GetDevicesResponse> GetDevices(GetDevicesRequest request, ServerCallContext context)
    {
        var response = new GetDevicesResponse();
        if (request.IncludeVirtual)
            response.Devices.Add(StandInDevice());
        return Task.FromResult(response);
    }
}
