using Kvaser.CanKing.Protos.Common;

namespace Kvaser.CanKing.GrpcClient;

/// <summary>
/// Builds the preferences that every request carries: the output language and this client's API version.
/// </summary>
internal static class ApiPreferencesCreator
{
    public const string ApiVersion = "1.0";

    public static ApiPreferences Create(string? language = null) =>
        new() { Version = ApiVersion, Language = language ?? string.Empty };
}
