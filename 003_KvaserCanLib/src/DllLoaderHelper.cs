/*
 * Makes the native CANLIB binaries findable on Windows by adding one SDK folder to this process's
 * PATH. The base folder comes from the registry, or from a fixed default when none is read; a
 * subfolder is then picked by process and OS bitness.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace Kvaser.CanLib
{
    public static class DllLoaderHelper
    {
        private const string _defaultCanlibSdkFolderX64 = @"C:\Program Files (x86)\Kvaser\Canlib"; // Default Kvaser CANLIB SDK path for 64-bit Windows
        private const string _defaultCanlibSdkFolderX86 = @"C:\Program Files\Kvaser\Canlib"; // Default Kvaser CANLIB SDK path for 32-bit Windows

        public static void SetDllSearchPath()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) // Path can only be modified on Windows
            {
                string? canlibSdkPath;
                try
                {
                    // A null result here is replaced by a default folder through the ?? operators
                    // below.
                    canlibSdkPath = RegistryReader.GetCanlibSdkPath();
                }
                catch (FileNotFoundException)
                {
                    canlibSdkPath = null;
                }

                // A 64-bit process uses bin_x64, while a 32-bit process uses Bin under the x64 or
                // x86 default.
                if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
                {
                    canlibSdkPath = Path.Combine(canlibSdkPath ?? _defaultCanlibSdkFolderX64, "bin_x64");
                }
                else if(RuntimeInformation.OSArchitecture == Architecture.X64)
                {
                    canlibSdkPath = Path.Combine(canlibSdkPath ?? _defaultCanlibSdkFolderX64, "Bin");
                }
                else
                {
                    canlibSdkPath = Path.Combine(canlibSdkPath ?? _defaultCanlibSdkFolderX86, "Bin");
                }

                if (canlibSdkPath != null)
                {
                    var value = Environment.GetEnvironmentVariable("PATH");
                    // PATH entries are compared whole and exactly, so the folder is appended at
                    // most once; a null PATH is left unset.
                    if (value != null && !value.Split(';').Contains(canlibSdkPath))
                    {
                        value += ";" + canlibSdkPath;
                        Environment.SetEnvironmentVariable("PATH", value);
                    }
                }
            }
        }
    }
}
