using DeviceId;

namespace LicensingClient
{
    public sealed partial class LicenseHttpClient
    {
        /// <summary>
        /// Names this machine to the licence server; the same machine always gives the same id.
        /// </summary>
        internal static string GetInstanceId()
        {
            return new DeviceIdBuilder().AddMachineName().AddOsVersion().ToString();
        }
    }
}
