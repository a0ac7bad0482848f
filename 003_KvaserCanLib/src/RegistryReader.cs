using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace Kvaser.CanLib
{
    internal static class RegistryReader
    {
        /// <summary>
        /// Reads Windows Registry key that stores Kvaser CANLIB SDK path (if possible)
        /// </summary>
        /// <returns>The path to Kvaser CANLIB SDK product</returns>
        public static string? GetCanlibSdkPath()
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // Callers outside Windows get an exception rather than null.
                throw new InvalidOperationException();
            }
            try
            {
                // Reads the key's default value under the WOW6432Node view; returns null when the
                // key or value is absent.
                var value = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\KVASER AB\CanlibSDK", null, null);
                return value?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
