using Grpc.Net.Client;

namespace Kvaser.CanKing.GrpcClient;

/// <summary>
/// Opens the gRPC channel to the CanKingService.
/// </summary>
internal static class GrpcChannelHelper
{
    /// <summary>
    /// Plain HTTP/2 on loopback: where the local service listens when no -u option is given.
    /// </summary>
    public const string DefaultAddress = "http://127.0.0.1:50051";

    public static GrpcChannel ForAddress(string? url) => GrpcChannel.ForAddress(url ?? DefaultAddress);
}
