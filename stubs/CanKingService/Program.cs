// Stand-in for the CanKingService (not the real service): a gRPC server that keeps one measurement
// setup in memory and simulates a device with virtual CAN and LIN channels, so that `ck` can run here.
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace CanKingService;

public static class StandIn
{
    /// <summary>
    /// The address that `ck` uses when no -u option is given (plain HTTP/2 on loopback).
    /// </summary>
    public const string DefaultUrl = "http://127.0.0.1:50051";

    /// <summary>
    /// Builds the service; --urls moves it from the default address.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls(DefaultUrl);
        builder.WebHost.ConfigureKestrel(k => k.ConfigureEndpointDefaults(e => e.Protocols = HttpProtocols.Http2));
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.AddGrpc();
        builder.Services.AddSingleton<ServiceState>();
        var app = builder.Build();
        app.MapGrpcService<MeasurementServiceImpl>();
        app.MapGrpcService<DeviceServiceImpl>();
        app.MapGrpcService<AppServiceImpl>();
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();
}
