using DeviceId;

namespace LicensingClient
{
    public sealed partial class LicenseHttpClient
    {
        /// <summary>
        /// Names this machine to the licence server: an id built from the machine name and the OS version.
        /// </summary>
        internal static string GetInstanceId()
        {
            return new DeviceIdBuilder().AddMachineName().AddOsVersion().ToString();
        }
    }
}
