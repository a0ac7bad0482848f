// Stand-in for the licence server (not the real one): it answers every action it receives
// (activate, status, deactivate) with success false and an error text, and so never grants a licence.
// Start it with --urls https://127.0.0.1:PORT and a certificate given as
// --Kestrel:Certificates:Default:Path=cert.pem --Kestrel:Certificates:Default:KeyPath=key.pem.
namespace LicenseServer;

public static class StandIn
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        app.MapGet("/", (HttpRequest request) =>
        {
            var action = request.Query["wc_am_action"].ToString();
            return Results.Json(new { success = false, error = $"The licence server stand-in refuses every request (action '{action}')." });
        });
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();
}
