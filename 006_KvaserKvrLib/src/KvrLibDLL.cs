/*
 * Declares the managed entry points into the native "kvrlib" library. Blittable structs mirror the
 * native record layouts, constants give caller-side buffer sizes, and extern functions mostly
 * return a Kvrlib.Status. Text goes across as byte arrays, and integer handles come back through
 * out parameters: the configuration and discovery open calls produce handles that the other
 * config, network, WLAN and discovery functions take. The static constructor sets the DLL search
 * path once, before the first method call on the class loads the native library.
 */
namespace Kvaser.KvrLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Lets calls skip the runtime's per-call check for unmanaged-code permission on runtimes that
    /// enforce code access security.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class KvrLibDLL
    {
        /// <summary>
        /// Has no StructLayout attribute, so it gets the default sequential layout: a 4-byte type
        /// followed by 20 inline bytes, 24 bytes in all, passed without copying or conversion.
        /// </summary>
        public struct kvrAddress
        {
            public const int ADDRESS_SIZE = 20;

            public uint type;

            /// <summary>
            /// A fixed buffer stores the bytes inside the struct itself, so declaring it needs an
            /// unsafe context.
            /// </summary>
            public unsafe fixed byte address[ADDRESS_SIZE];
        }


        /// <summary>
        /// Field order is the binary layout the native side reads, so reordering, resizing or
        /// removing any field, the reserved ones included, shifts every later offset. Summing the
        /// fields gives 1428 bytes: 28 for the seven leading integers, 512 for the two names, 8,
        /// 256 for the password, 72 for three addresses, 8, 32 for the key and 512 reserved.
        /// </summary>
        public struct kvrDeviceInfo
        {
            public const int MAX_NAME_SIZE = 256;

            public const int MAX_ENCRYPTION_KEY_SIZE = 32;

            public const int MAX_PASSWORD_SIZE = 256;

            public uint struct_size;

            public uint ean_hi;

            public uint ean_lo;

            public uint ser_no;

            public int fw_major_ver;

            public int fw_minor_ver;

            public int fw_build_ver;

            /// <summary>
            /// Names are raw bytes in a fixed 256-byte buffer, so any conversion to a string
            /// happens on the managed side.
            /// </summary>
            public unsafe fixed byte name[MAX_NAME_SIZE];

            public unsafe fixed byte host_name[MAX_NAME_SIZE];

            public int usage;

            public int accessibility;

            public unsafe fixed byte accessibility_pwd[MAX_PASSWORD_SIZE];

            /// <summary>
            /// The three addresses are embedded by value at 24 bytes each, not held as references.
            /// </summary>
            public kvrAddress device_address;

            public kvrAddress client_address;

            public kvrAddress base_station_id;

            public int request_connection;

            public int availability;

            public unsafe fixed byte encryption_key[MAX_ENCRYPTION_KEY_SIZE];

            /// <summary>
            /// The reserved buffers hold no data here but keep the struct at the size the native
            /// side expects.
            /// </summary>
            public unsafe fixed byte reserved1[MAX_NAME_SIZE];

            public unsafe fixed byte reserved2[MAX_NAME_SIZE];
        }

        /// <summary>
        /// Four 32-bit values, 16 bytes, filled in by kvrWlanGetScanResults and passed back
        /// unchanged to kvrWlanGetSecurityText.
        /// </summary>
        public struct kvrCipherInfoElement
        {
            public uint version;

            public uint capability;

            public uint group_cipher;

            public uint list_cipher_auth;
        }

        /// <summary>
        /// Every import refers to this constant, and it has no file extension, so the runtime's
        /// probing adds the platform-specific file name.
        /// </summary>
        private const string NativeLibraryName = "kvrlib";

        /// <summary>
        /// Suggested byte-array sizes for callers to allocate before passing a buffer and its
        /// length to the text-returning functions.
        /// </summary>
        public const int MAX_STRING_SIZE = 1024;

        // Max length of security string e.g. "WPA2/WPA/WEP"    
        public const int MAX_SECURITY_STRING_LENGTH = 512;

        public const int MAX_LIST_SIZE = 512;
        public const int MAX_ERR_BUFFER_SIZE = 2024;
        public const int MAX_XML_BUFFER_SIZE = 4096;
        public const int MAX_ADDRESS_LIST_SIZE = 512;

        #region Kvaser.KvrLib

        /// <summary>
        /// A byte[] of a blittable type is pinned and passed as a pointer to its first element, so
        /// the native side reads the caller's bytes directly.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrAddressFromString(int address_type, out kvrAddress address, byte[] address_string);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigActiveProfileGet(int can_channel_no, out int profile_number);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigActiveProfileSet(int can_channel_no, int profile_number);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigClear(int handle);

        /// <summary>
        /// Returns nothing, so a failed close cannot be seen from managed code.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern void kvrConfigClose(int handle);

        /// <summary>
        /// The caller owns the buffer and passes its length, for example a new
        /// byte[MAX_XML_BUFFER_SIZE] with size 4096.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigGet(int handle, byte[] xml_buffer, uint xml_buffer_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigInfoGet(int can_channel_no, int profile_no, byte[] xml_buffer, uint xml_buffer_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigNoProfilesGet(int can_channel_no, out int no_profiles);

        /// <summary>
        /// The handle returned here is the int that kvrConfigGet, kvrConfigSet, kvrConfigClear,
        /// kvrConfigClose and the network and WLAN calls take.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigOpen(int can_channel_no, int mode, byte[] password, out int handle);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigOpenEx(int can_channel_no, int mode, byte[] password, out int handle, uint profile_no);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigSet(int handle, byte[] xml_buffer);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrConfigVerifyXml(byte[] xml_buffer, byte[] err_buffer, uint err_buffer_size);

        /// <summary>
        /// Passing with `in` sends a reference to the 1428-byte struct instead of a copy and stops
        /// the callee's changes from reaching the caller's variable.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDeviceGetServiceStatus(in kvrDeviceInfo device_info, out int state, out int start_info);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDeviceGetServiceStatusText(in kvrDeviceInfo device_info, byte[] buffer, uint buffer_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryClearDevicesAtExit(int onoff);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryClose(int handle);

        /// <summary>
        /// Unlike kvrDiscoverySetAddresses, this takes a raw pointer, so the caller allocates and
        /// frees the memory; room for 512 addresses at 24 bytes each is 12288 bytes.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryGetDefaultAddresses(IntPtr address_list, uint address_list_size, out uint address_list_count, uint address_type_flags);

        /// <summary>
        /// Each call fills one kvrDeviceInfo, so reading several devices takes repeated calls on
        /// the same handle.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryGetResults(int handle, out kvrDeviceInfo device_info);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryOpen(out int handle);

        /// <summary>
        /// The array of blittable structs is pinned and passed in place, and the size argument
        /// tells the native side how many elements to read.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoverySetAddresses(int handle, kvrAddress[] address_list, uint address_list_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoverySetEncryptionKey(in kvrDeviceInfo device_info, byte[] key);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoverySetPassword(in kvrDeviceInfo device_info, byte[] password);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryStart(int handle, uint delay_ms, uint timeout_ms);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryStartEx(int handle, uint delay_ms, uint timeout_ms, int add_stored);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrDiscoveryStoreDevices(kvrDeviceInfo[] device_info_list, uint device_info_list_size);

        /// <summary>
        /// Takes the Status value returned by any other import and writes its text into the
        /// caller's buffer.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrGetErrorText(Kvrlib.Status error, byte[] buffer, uint buffer_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern ushort kvrGetVersion();

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrHostName(uint ean_hi, uint ean_lo, uint ser_no, byte[] buffer, uint buffer_size);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern void kvrInitializeLibrary();

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkConnectionTest(int handle, int active);

        /// <summary>
        /// Each key buffer is caller-allocated, and the native side writes into it through the
        /// pinned array.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGenerateWepKeys(byte[] pass_phrase, byte[] key64_1, byte[] key64_2, byte[] key64_3, byte[] key64_4, byte[] key128);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGenerateWpaKeys(byte[] pass_phrase, byte[] ssid, byte[] key);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGetAddressInfo(int handle, out kvrAddress address1, out kvrAddress address2, out kvrAddress netmask, out kvrAddress gateway, out int dhcp);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGetConnectionStatus(int handle, out int state, out int tx_rate, out int rx_rate, out int channel, out int rssi, out int tx_power);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGetHostName(int handle, byte[] buffer, uint buffer_size);

        /// <summary>
        /// Each array has its own capacity argument and its own out count, so the two results can
        /// differ in length.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrNetworkGetRssiRtt(int handle, int[] rssi, uint rssi_size, out uint rssi_count, uint[] rtt, uint rtt_size, out uint rtt_count);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrServiceQuery(out int status);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrServiceStart(out int status);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrServiceStop(out int status);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrStringFromAddress(byte[] buffer, uint buffer_size, in kvrAddress address);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern void kvrUnloadLibrary();

        /// <summary>
        /// The two cipher elements returned here are the inputs kvrWlanGetSecurityText needs, along
        /// with capability and type_wpa.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrWlanGetScanResults(int handle, out int rssi, out int channel, out kvrAddress mac, out int bss_type, byte[] ssid, out uint capability, out uint type_wpa, out kvrCipherInfoElement wpa_info, out kvrCipherInfoElement rsn_info);

        /// <summary>
        /// MAX_SECURITY_STRING_LENGTH, 512, is the buffer size provided for this call.
        /// </summary>
        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrWlanGetSecurityText(byte[] security_string, uint security_string_size, uint capability, uint type_wpa, in kvrCipherInfoElement wpa_info, in kvrCipherInfoElement rsn_info);

        [DllImport(KvrLibDLL.NativeLibraryName)]
        public static extern Kvrlib.Status kvrWlanStartScan(int handle, int active, int bss_type, int domain);

        #endregion

        #region Static Constructor.

        /// <summary>
        /// An explicit static constructor runs before any static method of the class is first
        /// called, so the search path is in place before the runtime loads kvrlib.
        /// </summary>
        static KvrLibDLL()
        {
            Kvaser.CanLib.DllLoaderHelper.SetDllSearchPath();
        }

        #endregion
    }
}
