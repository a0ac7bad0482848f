// Stand-in for the CanKingService (not the real service): versions and installed extensions.
// It answers no licence call: those stay unimplemented, so every licence request is refused.
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Kvaser.CanKing.Protos.App;

namespace CanKingService;

public class AppServiceImpl(ServiceState state) : AppService.AppServiceBase
{
    /// <summary>
    /// Returns fixed version strings, where the real service reports its own version and the CANlib
    /// version in use.
    /// </summary>
    public override Task<AboutInformation> GetAbout(Empty request, ServerCallContext context) =>
        Task.FromResult(new AboutInformation { ServiceVersion = "0.1.0-stand-in", CanlibVersion = "none (stand-in)", ApiVersion = "1.0" });

    public override Task<ExtensionInfo> InstallExtension(InstallExtensionRequest request, ServerCallContext context)
    {
        if (!File.Exists(request.FilePath))
            throw ServiceState.Error(StatusCode.NotFound, $"The extension file '{request.FilePath}' does not exist.");
        var name = Path.GetFileNameWithoutExtension(request.FilePath);
        lock (state)
        {
            if (state.Extensions.ContainsKey(name) && !request.ReplaceExisting)
                throw ServiceState.Error(StatusCode.AlreadyExists, $"The extension '{name}' is installed already.");
            state.Extensions[name] = request.FilePath;
        }
        return Task.FromResult(new ExtensionInfo { Name = name });
    }

    public override Task<Empty> UninstallExtension(UninstallExtensionRequest request, ServerCallContext context)
    {
        lock (state)
        {
            if (!state.Extensions.Remove(request.Name))
                throw ServiceState.Error(StatusCode.NotFound, $"No extension named '{request.Name}' is installed.");
        }
        return Task.FromResult(new Empty());
    }
}
