/*
 * Wraps the native kvr functions declared in KvrLibDLL as managed static methods that mostly
 * return the native Status code unchanged. Each wrapper converts its inputs before the call and
 * its outputs after it. Strings go out as zero-terminated UTF-8 byte arrays from GetUTF8Bytes and
 * come back from fixed-size byte buffers that GetUTF8String cuts at the first zero byte. The
 * managed classes Address, DeviceInfo and CipherInfoElement are copied field by field, with unsafe
 * Buffer.MemoryCopy calls, into and out of the blittable KvrLibDLL structs. ConfigHnd and
 * DiscoveryHnd carry the int handle that ConfigOpen/ConfigOpenEx or DiscoveryOpen fill in, which
 * later calls pass back and ConfigClose or DiscoveryClose take last. In many wrappers the out
 * values are set only when the status is OK, and are otherwise empty or null.
 */
namespace Kvaser.KvrLib
{
    using System;
    using System.Text;

    /// <summary>
    /// Holds no static fields, so nothing persists between calls except the int handles that
    /// callers keep in ConfigHnd and DiscoveryHnd objects.
    /// </summary>
    public static class Kvrlib {
        /// <summary>
        /// Bit flags that can be ORed, passed to the native call as a uint by
        /// DiscoveryGetDefaultAddresses; BROADCAST | STORED gives 3, and ALL sets all eight low
        /// bits.
        /// </summary>
        public enum AddressTypeFlag      {
             BROADCAST = 0x01,
             STORED = 0x02,
             ALL = 0xff }

        /// <summary>
        /// Produced only by casting the native int in NetworkGetConnectionStatus; the cast does not
        /// check the range, so a number outside 0 to 11 becomes an unnamed NetworkState value.
        /// </summary>
        public enum NetworkState {
            UNKNOWN = 0,    /*  Initial state                           */
            INVALID = 1,    /*  Failed a receive                        */
            STARTUP = 2,    /*  Got back into an acceptable state       */
            INITIALIZING = 3,    /*  Get the media going                     */
            NOT_CONNECTED = 4,    /*  No Connect Indication of any kind       */
            CONNECTION_DELAY = 5,    /*  Waiting for connection progress        */
            CONNECTING = 6,    /*  Trying to establish a connection        */
            CONNECTED = 7,    /*  Connected */
            AUTHENTICATING = 8,    /*  Authentication in progress. */
            AUTHENTICATION_FAILED = 9,    /*  Authentication failed due to wrong SSID or wrong secret */
            ONLINE = 10,   /*  Communication may proceed               */
            FAILED_MIC = 11    /*  WEP key verification of packets failed. The key is wrong. */
        }

        /// <summary>
        /// Zero means success and every error is negative; the wrappers compare against OK alone,
        /// so any other value, named or not, counts as a failure.
        /// </summary>
        public enum Status {
            OK = 0,    /* Successful initialization */
             NOT_INITIALIZED = (-1)  ,  /* Driver not opened   */
             GENERIC = (-2)  ,  /* Error during initialization */
             CHECKSUM = (-3)  ,  /* Config sector checksum error */
             PARAMETER = (-4)  ,  /* Parameter other than device number out of range */
             PASSWORD = (-5)  ,  /* Wrong OLM password */
             BLANK = (-6)  ,  /* Config sector empty */
             NO_DEVICE= (-7)  ,   /* No device with that number is found */
             NO_ANSWER= (-8)  ,   /* No answer from addressed device */
             NOT_IMPLEMENTED= (-9)  ,   /* Functionality not implemented yet */
             PERMISSION_DENIED= (-10)  ,   /* Permission Denied */
             OUT_OF_SPACE = ( - 11)  ,   /* The device can't store more addresses or user certificates */
             NO_SERVICE = (-12)  ,   /* The service can't install  */
             DUPLICATED_DEVICE = (-13)  ,   /* Already have this scul  */
             XML_VALIDATION = (-14)  ,    /*  Bad xml document       */
             BUFFER_TOO_SMALL = (-15)    /*  Buffer provided is too small for the purpose         */
        }

        /// <summary>
        /// Converted to and from a plain int by the two DeviceInfo copy helpers, with no range
        /// check in either direction.
        /// </summary>
        public enum DeviceUsage  {
            UNKNOWN = 0,    /*  Initial value                           */
            FREE = 1,    /*  Device is available for configuration */
            REMOTE = 2,    /*  Device is not reachable but configured                  */
            USB = 3,    /*  Device is connected                     */
            CONFIG = 4     /*  Device is being configured */
        }

        public enum Accessibility  {
            UNKNOWN = 0,    /*  Initial value                   */
            PUBLIC = 1,    /*  Anyone can use this device      */
            PROTECTED = 2, /*  Device is protected             */
            PRIVATE = 3    /*  Device is in use have IP        */
        }

        /// <summary>
        /// Stored as a uint in the native address struct and cast back to this enum by
        /// GetAddressAsClass and the other copy paths.
        /// </summary>
        public enum AddressType  {
            UNKNOWN = 0,   /*  Initial value                       */
            IPV4 = 1,   /*  IPv4 address                        */
            IPV6 = 2,   /*  IPv6 address                        */
            IPV4_PORT = 3,   /*  IPv4 with port, similar to struct sockaddr_in  */
            MAC = 4    /*  Ethernet address                    */
        }

        /// <summary>
        /// Carried through the availability field of DeviceInfo as an int in the native struct.
        /// </summary>
        public enum Availability  {
            NONE             =  0,   /*  Not available           */
            FOUND_BY_SCAN    =  1,   /*  Found by discovery      */
            STORED           =  2    /*  a stored address        */
        }

        /// <summary>
        /// Filled from the native int returned by DeviceGetServiceStatus; as with every enum cast
        /// here, a value outside 0 to 15 is kept as an unnamed ServiceState.
        /// </summary>
        public enum ServiceState {
            VOID        = 0,
            AVAILABLE   = 1,
            DISCOVERED  = 2,
            STARTING    = 3,
            STARTED     = 4,
            CONNECTION_DOWN = 5,
            CONNECTION_UP = 6,
            REDISCOVER = 7,
            UNWILLING = 8,
            REDISCOVER_PENDING = 9,
            CLOSING = 10,
            REMOVE_ME = 11,
            STANDBY = 12,
            CONFIG_CHANGED = 13,
            STOPPING = 14,
            INSTALLING = 15
        }
        public enum RemoteState {
            VOID_                = 0,
            AVAILABLE            = 1,
            DISCOVERED           = 2,
            STARTING             = 3,
            STARTED              = 4,
            CONNECTION_DOWN      = 5,
            CONNECTION_UP        = 6,
            REDISCOVER           = 7,
            UNWILLING            = 8,
            REDISCOVER_PENDING   = 9,
            CLOSING              = 10,
            REMOVE_ME            = 11,
            STANDBY              = 12,
            CONFIG_CHANGED       = 13,
            STOPPING             = 14,
            INSTALLING           = 15
        }

        /// <summary>
        /// Returned as the second out value of DeviceGetServiceStatus by casting the native int.
        /// </summary>
        public enum StartInfo
        {
            NONE                 = 0,
            START_OK             = 1,
            ERR_IN_USE           = 2,
            ERR_PWD              = 3,
            ERR_NOTME            = 4,
            ERR_CONFIGURING      = 5,
            ERR_PARAM            = 6,
            ERR_ENCRYPTION_PWD   = 7
        }
        /// <summary>
        /// Sent as an int to WlanStartScan and read back as an int in WlanGetScanResults.
        /// </summary>
        public enum Bss
        {
            INFRASTRUCTURE = 0,
            INDEPENDENT    = 1,
            ANY            = 2
        }
        /// <summary>
        /// Passed to WlanStartScan as its int value.
        /// </summary>
        public enum RegulatoryDomain
        {
            JAPAN_TELEC          = 0,
            EUROPE_ETSI          = 1,
            NORTH_AMERICA_FCC    = 2,
            WORLD                = 3,
            CHINA_MII            = 4
        }

        /// <summary>
        /// Cast to int for ConfigOpen and ConfigOpenEx.
        /// </summary>
        public enum ConfigMode
        {
            R               = 0,
            RW              = 1,
            ERASE           = 2
        }

        /// <summary>
        /// Parses address_string on the native side into a kvrAddress and copies its bytes into a
        /// new Address; the string is sent as zero-terminated UTF-8, so a null string throws
        /// ArgumentNullException before the native call.
        /// </summary>
        public static unsafe  Status AddressFromString(AddressType address_type, out Address address, string address_string)
        {
            KvrLibDLL.kvrAddress dll_address;

            // address is assigned first, so the caller always receives a non-null Address, even
            // when parsing fails.
            address = new Address();

            var status = KvrLibDLL.kvrAddressFromString((int) address_type, out dll_address, GetUTF8Bytes(address_string));

            // The byte copy runs before the status check, so on failure the array holds whatever
            // the native call left in dll_address while type stays UNKNOWN; the copy length is the
            // Address array length, which the constructor sets to ADDRESS_SIZE.
            fixed (byte* p_address = address.address)
            {
                Buffer.MemoryCopy(dll_address.address,
                                  p_address, address.address.Length, address.address.Length);
            }

            // Only a successful parse sets the type; callers can treat UNKNOWN as the sign that no
            // valid address came back.
            if (status == Status.OK)
                address.type = (AddressType) dll_address.type;

            return status;
        }

        public static Status ConfigActiveProfileGet(int can_channel_no, out int profile_number)
        {
            return KvrLibDLL.kvrConfigActiveProfileGet(can_channel_no, out profile_number);
        }

        public static Status ConfigActiveProfileSet(int can_channel_no, int profile_number)
        {
            return KvrLibDLL.kvrConfigActiveProfileSet(can_channel_no, profile_number);
        }

        /// <summary>
        /// Forwards the handle unchanged; ch must come from a successful ConfigOpen or
        /// ConfigOpenEx, since a fresh ConfigHnd holds 0.
        /// </summary>
        public static Status ConfigClear(ConfigHnd ch)
        {
            return KvrLibDLL.kvrConfigClear(ch.handle);
        }

        /// <summary>
        /// Returns no status and leaves ch.handle unchanged, so the object still holds the old
        /// number after the call.
        /// </summary>
        public static void ConfigClose(ConfigHnd ch)
        {
            KvrLibDLL.kvrConfigClose(ch.handle);
        }

        /// <summary>
        /// Reads the configuration XML of an open handle into a MAX_XML_BUFFER_SIZE byte buffer;
        /// the text ends at the first zero byte, and on failure xml_buffer is the empty string
        /// rather than null.
        /// </summary>
        public static Status ConfigGet(ConfigHnd ch, out string xml_buffer)
        {
            var buffer = new byte[KvrLibDLL.MAX_XML_BUFFER_SIZE];

            var status = KvrLibDLL.kvrConfigGet(ch.handle, buffer, (uint)buffer.Length);

            xml_buffer = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        /// <summary>
        /// Works like ConfigGet, but picks the device by CAN channel and profile number instead of
        /// by open handle.
        /// </summary>
        public static Status ConfigInfoGet(int can_channel_no, int profile_no, out string xml_buffer)
        {
            var buffer = new byte[KvrLibDLL.MAX_XML_BUFFER_SIZE];

            var status = KvrLibDLL.kvrConfigInfoGet(can_channel_no, profile_no, buffer, (uint)buffer.Length);

            xml_buffer = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        public static Status ConfigNoProfilesGet(int can_channel_no, out int no_profiles)
        {
            return KvrLibDLL.kvrConfigNoProfilesGet(can_channel_no, out no_profiles);
        }

        /// <summary>
        /// The native call writes straight into the handle field of the new ConfigHnd through out
        /// ch.handle, so on failure the field holds whatever the native side wrote there.
        /// </summary>
        public static Status ConfigOpen(int can_channel_no, ConfigMode mode, string password,
            out ConfigHnd ch)
        {
            ch = new ConfigHnd();

            return KvrLibDLL.kvrConfigOpen(can_channel_no, (int)mode, GetUTF8Bytes(password), out ch.handle);
        }

        /// <summary>
        /// Same as ConfigOpen with a profile index; the profile is passed as a uint, which is why
        /// negatives are rejected here first.
        /// </summary>
        public static Status ConfigOpenEx(int can_channel_no, ConfigMode mode, string password,
            out ConfigHnd ch, int profile_no)
        {
            ch = new ConfigHnd();

            // A negative profile_no returns PARAMETER without calling the native side, leaving ch
            // as a fresh handle whose value is 0.
            if (profile_no < 0)
                return Status.PARAMETER;

            return KvrLibDLL.kvrConfigOpenEx(can_channel_no, (int)mode, GetUTF8Bytes(password), out ch.handle, (uint) profile_no);
        }

        /// <summary>
        /// Sends the XML as zero-terminated UTF-8 bytes; a null string throws in GetUTF8Bytes
        /// before anything is sent.
        /// </summary>
        public static Status ConfigSet(ConfigHnd ch, string xml_buffer)
        {
            return KvrLibDLL.kvrConfigSet(ch.handle, GetUTF8Bytes(xml_buffer));
        }

        /// <summary>
        /// Validation messages land in a 2024-byte buffer. The text is returned whatever the
        /// status, so a document that fails validation comes back with its messages.
        /// </summary>
        public static Status ConfigVerifyXml(string xml_buffer, out string err_buffer)
        {
            var errBuffer = new byte[KvrLibDLL.MAX_ERR_BUFFER_SIZE];

            var status = KvrLibDLL.kvrConfigVerifyXml(GetUTF8Bytes(xml_buffer), errBuffer, (uint)errBuffer.Length);

            err_buffer = GetUTF8String(errBuffer);

            return status;
        }

        /// <summary>
        /// Builds the native kvrDeviceInfo from a managed DeviceInfo for the calls that take a
        /// device by value. Each variable-length field is copied into a fixed buffer whose size is
        /// the destination limit passed to MemoryCopy; if the source is longer, MemoryCopy throws
        /// ArgumentOutOfRangeException. Unused tail bytes stay zero because the struct is freshly
        /// created.
        /// </summary>
        private static unsafe void CopyDeviceClassToStruct(DeviceInfo source,
            out KvrLibDLL.kvrDeviceInfo destination)
        {
            byte[] buffer;
            destination = new KvrLibDLL.kvrDeviceInfo();
            // The int to uint casts run unchecked, so a negative value such as -1 arrives as
            // 4294967295.
            destination.struct_size = (uint)source.struct_size;
            destination.ean_hi = (uint)source.ean_hi;
            destination.ean_lo = (uint)source.ean_lo;
            destination.ser_no = (uint)source.ser_no;
            destination.fw_major_ver = source.fw_major_ver;
            destination.fw_minor_ver = source.fw_minor_ver;
            destination.fw_build_ver = source.fw_build_ver;
            // The name is encoded with its terminating zero, so a name of n UTF-8 bytes needs n +
            // 1 to be no more than MAX_NAME_SIZE; for example, a 3-byte name copies 4 bytes.
            buffer = GetUTF8Bytes(source.name);
            fixed (byte* p_destination = destination.name, p_buffer = buffer)
            {
                Buffer.MemoryCopy(p_buffer, p_destination, KvrLibDLL.kvrDeviceInfo.MAX_NAME_SIZE, buffer.Length);
            }
            buffer = GetUTF8Bytes(source.host_name);
            fixed (byte* p_destination = destination.host_name, p_buffer = buffer)
            {
                Buffer.MemoryCopy(p_buffer, p_destination, KvrLibDLL.kvrDeviceInfo.MAX_NAME_SIZE, buffer.Length);
            }
            destination.usage = (int)source.usage;
            destination.accessibility = (int)source.accessibility;
            // Copies exactly the length of the managed password array; DeviceInfo sizes it to
            // MAX_PASSWORD_SIZE, and a longer replacement array makes the copy throw.
            fixed (byte* p_destination = destination.accessibility_pwd, p_source = source.accessibility_pwd)
            {
                Buffer.MemoryCopy(p_source, p_destination, KvrLibDLL.kvrDeviceInfo.MAX_PASSWORD_SIZE, source.accessibility_pwd.Length);
            }
            // Each Address goes through GetAddressAsStruct, so a null address in DeviceInfo throws
            // when its array is pinned.
            destination.device_address = GetAddressAsStruct(source.device_address);
            destination.client_address = GetAddressAsStruct(source.client_address);
            destination.base_station_id = GetAddressAsStruct(source.base_station_id);
            destination.request_connection = source.request_connection;
            destination.availability = (int)source.availability;
            // Same rule as the password: the copy length is the managed key array length, which
            // must not exceed MAX_ENCRYPTION_KEY_SIZE.
            fixed (byte* p_source = source.encryption_key, p_destination = destination.encryption_key)
            {
                Buffer.MemoryCopy(p_source, p_destination, KvrLibDLL.kvrDeviceInfo.MAX_ENCRYPTION_KEY_SIZE, source.encryption_key.Length);
            }
        }

        /// <summary>
        /// Turns a native kvrDeviceInfo from discovery into a new DeviceInfo, whose constructor
        /// already allocates the byte arrays and Address objects that the copies below fill.
        /// </summary>
        private static unsafe void CopyDeviceStructToClass(KvrLibDLL.kvrDeviceInfo source,
            out DeviceInfo destination)
        {
            // A single MAX_NAME_SIZE buffer serves both name and host_name; each copy overwrites
            // all of it, so nothing from the name remains when the host name is decoded.
            byte[] buffer = new byte[KvrLibDLL.kvrDeviceInfo.MAX_NAME_SIZE];
            destination = new DeviceInfo();
            // The uint to int casts reinterpret the bits, so a native value above 2147483647 shows
            // up as a negative int.
            destination.struct_size = (int)source.struct_size;
            destination.ean_hi = (int)source.ean_hi;
            destination.ean_lo = (int)source.ean_lo;
            destination.ser_no = (int)source.ser_no;
            destination.fw_major_ver = source.fw_major_ver;
            destination.fw_minor_ver = source.fw_minor_ver;
            destination.fw_build_ver = source.fw_build_ver;
            fixed (byte* p_buffer = buffer)
            {
                Buffer.MemoryCopy(source.name, p_buffer, buffer.Length, KvrLibDLL.kvrDeviceInfo.MAX_NAME_SIZE);
            }
            // GetUTF8String stops at the first zero byte, and uses the whole buffer when there is
            // none.
            destination.name = GetUTF8String(buffer);
            fixed (byte* p_buffer = buffer)
            {
                Buffer.MemoryCopy(source.host_name, p_buffer, buffer.Length, KvrLibDLL.kvrDeviceInfo.MAX_NAME_SIZE);
            }
            destination.host_name = GetUTF8String(buffer);
            // The enum casts take the native ints as they are, with no check against the named
            // values.
            destination.usage = (DeviceUsage) source.usage;
            destination.accessibility = (Accessibility) source.accessibility;
            fixed (byte* p_destination = destination.accessibility_pwd)
            {
                Buffer.MemoryCopy(source.accessibility_pwd, p_destination, buffer.Length, KvrLibDLL.kvrDeviceInfo.MAX_PASSWORD_SIZE);
            }
            // Every address copy moves ADDRESS_SIZE bytes into the array that the Address
            // constructor allocated with that same length.
            fixed (byte* p_destination = destination.device_address.address)
            {
                Buffer.MemoryCopy(source.device_address.address, p_destination, destination.device_address.address.Length, KvrLibDLL.kvrAddress.ADDRESS_SIZE);
            }
            destination.device_address.type = (AddressType)source.device_address.type;
            fixed (byte* p_destination = destination.client_address.address)
            {
                Buffer.MemoryCopy(source.client_address.address, p_destination, destination.client_address.address.Length, KvrLibDLL.kvrAddress.ADDRESS_SIZE);
            }
            destination.client_address.type = (AddressType)source.client_address.type;
            fixed (byte* p_destination = destination.base_station_id.address)
            {
                Buffer.MemoryCopy(source.base_station_id.address, p_destination, destination.base_station_id.address.Length, KvrLibDLL.kvrAddress.ADDRESS_SIZE);
            }
            destination.base_station_id.type = (AddressType)source.base_station_id.type;
            destination.request_connection = source.request_connection;
            destination.availability = (Availability)source.availability;
            fixed (byte* p_destination = destination.encryption_key)
            {
                Buffer.MemoryCopy(source.encryption_key, p_destination, destination.encryption_key.Length, KvrLibDLL.kvrDeviceInfo.MAX_ENCRYPTION_KEY_SIZE);
            }
        }

        /// <summary>
        /// Converts the managed device into the native struct and reads the service state and start
        /// info that the native side reports for it; both outputs are cast and returned even when
        /// the status is not OK.
        /// </summary>
        public static Status DeviceGetServiceStatus(DeviceInfo device_info,
            out ServiceState state,
            out StartInfo start_info)
        {
            KvrLibDLL.kvrDeviceInfo _device_info = new KvrLibDLL.kvrDeviceInfo();

            CopyDeviceClassToStruct(device_info, out _device_info);

            int _state, _start_info;

            var _status = KvrLibDLL.kvrDeviceGetServiceStatus(_device_info, out _state, out _start_info);

            state = (ServiceState) _state;
            start_info = (StartInfo) _start_info;

            return _status;
        }

        /// <summary>
        /// Asks the native side for a text form of the device's service status, in a
        /// MAX_STRING_SIZE buffer.
        /// </summary>
        public static Status DeviceGetServiceStatusText(DeviceInfo device_info,
            out string status_text)
        {
            byte[] buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];

            KvrLibDLL.kvrDeviceInfo _device_info = new KvrLibDLL.kvrDeviceInfo();

            CopyDeviceClassToStruct(device_info, out _device_info);

            var _status = KvrLibDLL.kvrDeviceGetServiceStatusText(_device_info,
                buffer, (uint) buffer.Length);

            // Unlike ConfigGet and HostName, a failure here yields null rather than an empty
            // string, so callers must check before using the text.
            status_text = _status == Status.OK ? GetUTF8String(buffer) : null;

            return _status;
        }

        /// <summary>
        /// The bool goes out as 1 or 0.
        /// </summary>
        public static Status DiscoveryClearDevicesAtExit(bool onoff)
        {
            return KvrLibDLL.kvrDiscoveryClearDevicesAtExit(onoff ? 1 : 0);
        }

        /// <summary>
        /// Forwards the handle; dh should be the object filled by DiscoveryOpen.
        /// </summary>
        public static Status DiscoveryClose(DiscoveryHnd dh)
        {
            return KvrLibDLL.kvrDiscoveryClose(dh.handle);
        }

        /// <summary>
        /// Fetches up to MAX_ADDRESS_LIST_SIZE default discovery addresses matching the type flags
        /// and returns them as a new Address array; address_list stays null when the status is not
        /// OK.
        /// </summary>
        public static unsafe Status DiscoveryGetDefaultAddresses(out Address[] address_list, AddressTypeFlag address_type_flags)
        {
            address_list = null;
            var count = 0u;
            // The capacity passed in the call below is the array's length, so the native side
            // cannot write past the array.
            var dll_address_list = new KvrLibDLL.kvrAddress[KvrLibDLL.MAX_ADDRESS_LIST_SIZE];

            Status status;
            // Pins the first element so the whole array can be passed as a raw pointer, since the
            // native call takes an IntPtr rather than a marshalled array.
            fixed (KvrLibDLL.kvrAddress* p_dll_address_list = &dll_address_list[0])
            {
                status = KvrLibDLL.kvrDiscoveryGetDefaultAddresses((IntPtr) p_dll_address_list,
                    (uint)dll_address_list.Length, out count, (uint)address_type_flags);
            }

            if (status == Status.OK)
            {
                // The array is sized by the count the native side reports, so a count of 0 yields
                // an empty array rather than null.
                address_list = new Address[count];
                for (var i = 0u; i < count; i++)
                {
                    address_list[i] = new Address();
                    // Each entry gets its own Address so its byte array starts at ADDRESS_SIZE,
                    // which is the number of bytes copied from the native entry.
                    address_list[i].type = (AddressType) dll_address_list[i].type;
                    fixed (byte* p_address = address_list[i].address, p_dll_address = dll_address_list[i].address)
                    {
                        Buffer.MemoryCopy(p_dll_address,
                            p_address,
                            address_list[i].address.Length,
                            address_list[i].address.Length);
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Fetches one discovered device per call from an open discovery handle; device_info stays
        /// null unless the status is OK.
        /// </summary>
        public static Status DiscoveryGetResults(DiscoveryHnd dh, out DeviceInfo device_info)
        {
            device_info = null;

            Status status;

            KvrLibDLL.kvrDeviceInfo dll_device_info;

            status = KvrLibDLL.kvrDiscoveryGetResults(dh.handle, out dll_device_info);

            if (status == Status.OK)
            {
                CopyDeviceStructToClass(dll_device_info, out device_info);
            }

            return status;
        }

        /// <summary>
        /// dh is always a new object; its handle keeps the constructor's 0 unless the native open
        /// succeeds.
        /// </summary>
        public static Status DiscoveryOpen(out DiscoveryHnd dh)
        {
            dh = new DiscoveryHnd();

            int _dh;

            var status = KvrLibDLL.kvrDiscoveryOpen(out _dh);

            if (status == Status.OK)
            {
                dh.handle = _dh;
            }

            return status;
        }

        /// <summary>
        /// Converts the managed address list into native structs and hands it to the discovery
        /// handle. A null list throws at .Length, and an empty list sends a zero-length array with
        /// count 0.
        /// </summary>
        public static unsafe Status DiscoverySetAddresses(DiscoveryHnd dh, Address[] address_list)
        {
            var dll_address_list = new KvrLibDLL.kvrAddress[address_list.Length];

            for (var i = 0u; i < address_list.Length; i++)
            {
                dll_address_list[i].type = (uint)address_list[i].type;

                // Copies the managed array's full length into ADDRESS_SIZE bytes, so an Address
                // whose array was replaced by a longer one makes MemoryCopy throw.
                fixed (byte* p_address = address_list[i].address, p_dll_address = dll_address_list[i].address)
                {
                    Buffer.MemoryCopy(p_address,
                        p_dll_address,
                        KvrLibDLL.kvrAddress.ADDRESS_SIZE,
                        address_list[i].address.Length);
                }
            }

            return KvrLibDLL.kvrDiscoverySetAddresses(dh.handle, dll_address_list, (uint)dll_address_list.Length);
        }

        /// <summary>
        /// Converts the device to its native form and passes the key as zero-terminated UTF-8.
        /// </summary>
        public static Status DiscoverySetEncryptionKey(DeviceInfo device_info, string key)
        {
            KvrLibDLL.kvrDeviceInfo _device_info = new KvrLibDLL.kvrDeviceInfo();

            CopyDeviceClassToStruct(device_info, out _device_info);

            return KvrLibDLL.kvrDiscoverySetEncryptionKey(_device_info,
                GetUTF8Bytes(key));
        }

        /// <summary>
        /// Same pattern as DiscoverySetEncryptionKey, with the password as the string.
        /// </summary>
        public static Status DiscoverySetPassword(DeviceInfo device_info, string password)
        {
            KvrLibDLL.kvrDeviceInfo _device_info = new KvrLibDLL.kvrDeviceInfo();

            CopyDeviceClassToStruct(device_info, out _device_info);

            return KvrLibDLL.kvrDiscoverySetPassword(_device_info,
                GetUTF8Bytes(password));
        }

        /// <summary>
        /// Both times go to the native side as uint, so negatives are rejected first with PARAMETER
        /// and the handle is never used.
        /// </summary>
        public static Status DiscoveryStart(DiscoveryHnd dh, int delay_ms, int timeout_ms)
        {
            if (delay_ms < 0 || timeout_ms < 0)
                return Status.PARAMETER;

            return KvrLibDLL.kvrDiscoveryStart(dh.handle, (uint)delay_ms, (uint)timeout_ms);
        }

        /// <summary>
        /// As DiscoveryStart, plus add_stored sent as 1 or 0.
        /// </summary>
        public static Status DiscoveryStartEx(DiscoveryHnd dh, int delay_ms, int timeout_ms, bool add_stored)
        {
            if (delay_ms < 0 || timeout_ms < 0)
                return Status.PARAMETER;

            return KvrLibDLL.kvrDiscoveryStartEx(dh.handle, (uint)delay_ms, (uint)timeout_ms,
                add_stored ? 1 : 0);
        }

        [Obsolete("DiscoveryStartEx(Kvaser.KvrLib.Kvrlib.DiscoveryHnd,int,int,int) is deprecated, please use DiscoveryStartEx(Kvaser.KvrLib.Kvrlib.DiscoveryHnd,int,int,bool) instead.")]
        public static Status DiscoveryStartEx(DiscoveryHnd dh, int delay_ms, int timeout_ms, int add_stored)
        {
            // Any nonzero int counts as true; for example, 2 behaves like true.
            return DiscoveryStartEx(dh, delay_ms, timeout_ms, add_stored != 0);
        }

        /// <summary>
        /// Converts every device and stores the whole list in one native call.
        /// </summary>
        public static Status DiscoveryStoreDevices(DeviceInfo[] device_info_list)
        {
            // More than MAX_LIST_SIZE entries returns PARAMETER without any conversion.
            if (device_info_list.Length > KvrLibDLL.MAX_LIST_SIZE)
            {
                return Status.PARAMETER;
            }

            var _device_info_list = new KvrLibDLL.kvrDeviceInfo[device_info_list.Length];

            for (var i = 0u; i < device_info_list.Length; i++)
            {
                // A null entry aborts with PARAMETER before the native call, so nothing is stored
                // even if earlier entries were already converted.
                if(device_info_list[i] == null)
                    return Status.PARAMETER;

                CopyDeviceClassToStruct(device_info_list[i], out _device_info_list[i]);
            }

            return KvrLibDLL.kvrDiscoveryStoreDevices(_device_info_list, (uint)_device_info_list.Length);
        }

        /// <summary>
        /// Copies a managed Address into a new native struct; the managed array may be shorter than
        /// ADDRESS_SIZE, and the rest stays zero, but it may not be longer.
        /// </summary>
        private static unsafe KvrLibDLL.kvrAddress GetAddressAsStruct(Address source)
        {
            KvrLibDLL.kvrAddress destination = new KvrLibDLL.kvrAddress();
            destination.type = (uint)source.type;
            fixed (byte* p_source = source.address)
            {
                Buffer.MemoryCopy(p_source, destination.address, KvrLibDLL.kvrAddress.ADDRESS_SIZE, source.address.Length);
            }
            return destination;
        }

        /// <summary>
        /// The reverse of GetAddressAsStruct: copies ADDRESS_SIZE native bytes into the new
        /// Address's array, which has that exact length.
        /// </summary>
        private static unsafe Address GetAddressAsClass(KvrLibDLL.kvrAddress source)
        {
            Address destination = new Address();
            destination.type = (AddressType)source.type;
            fixed (byte* p_destination = destination.address)
            {
                Buffer.MemoryCopy(source.address, p_destination, KvrLibDLL.kvrAddress.ADDRESS_SIZE, destination.address.Length);
            }
            return destination;
        }

        /// <summary>
        /// Field-by-field uint to int copy; values above 2147483647 come out negative.
        /// </summary>
        private static CipherInfoElement GetCipherInfoElementAsClass(KvrLibDLL.kvrCipherInfoElement source)
        {
            CipherInfoElement destination = new CipherInfoElement();
            destination.capability = (int)source.capability;
            destination.version = (int)source.version;
            destination.group_cipher = (int)source.group_cipher;
            destination.list_cipher_auth = (int)source.list_cipher_auth;
            return destination;
        }

        /// <summary>
        /// Every field of the local struct is assigned before it is returned, which lets the
        /// compiler accept it without new; a null source throws NullReferenceException on the first
        /// field.
        /// </summary>
        private static KvrLibDLL.kvrCipherInfoElement GetCipherInfoElementAsStruct(CipherInfoElement source)
        {
            KvrLibDLL.kvrCipherInfoElement destination;
            destination.capability = (uint)source.capability;
            destination.version = (uint)source.version;
            destination.group_cipher = (uint)source.group_cipher;
            destination.list_cipher_auth = (uint)source.list_cipher_auth;
            return destination;
        }

        /// <summary>
        /// Looks up the native description of a Status code; on failure error_text is the empty
        /// string.
        /// </summary>
        public static Status GetErrorText(Status error, out string error_text)
        {
            byte[] buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];

            var status = KvrLibDLL.kvrGetErrorText(error, buffer, (uint)buffer.Length);

            error_text = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        /// <summary>
        /// Encodes a string as UTF-8 with one extra zero byte as a C-style terminator. For example,
        /// "abc" gives 4 bytes ending in 0, and an empty string gives a single zero byte. A null
        /// argument throws ArgumentNullException.
        /// </summary>
        private static byte[] GetUTF8Bytes(string stringValue)
        {
            int length = Encoding.UTF8.GetByteCount(stringValue);
            // The array is sized from the byte count, not the character count, because multi-byte
            // characters take more than one byte each.
            byte[] buffer = new byte[length + 1];

            Encoding.UTF8.GetBytes(stringValue, 0, stringValue.Length, buffer, 0);

            return buffer;
        }

        /// <summary>
        /// Decodes a native zero-terminated UTF-8 buffer. For example, the bytes 0x41 0x42 0x00
        /// 0x43 decode to "AB". With no zero byte present, the whole array is decoded.
        /// </summary>
        private static string GetUTF8String(byte[] bytes)
        {
            int stringLength = Array.IndexOf(bytes, (byte)0);

            return Encoding.UTF8.GetString(bytes, 0,
                stringLength == -1 ? bytes.Length : stringLength);
        }

        /// <summary>
        /// The native version number is narrowed to short, so only its low 16 bits survive.
        /// </summary>
        public static short GetVersion()
        {
            return (short)KvrLibDLL.kvrGetVersion();
        }

        /// <summary>
        /// Asks the native side for the host name derived from the three numbers, which are passed
        /// as uint; negatives wrap to large unsigned values. On failure the result is the empty
        /// string.
        /// </summary>
        public static Status HostName(int ean_hi, int ean_lo, int ser_no, out string host_string)
        {
            var buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];

            var status = KvrLibDLL.kvrHostName((uint)ean_hi, (uint)ean_lo, (uint)ser_no, buffer,
                (uint)buffer.Length);

            host_string = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        /// <summary>
        /// Forwards to the native initializer, which the other calls can be expected to depend on;
        /// this wrapper adds no guard of its own.
        /// </summary>
        public static void InitializeLibrary()
        {
            KvrLibDLL.kvrInitializeLibrary();
        }

        /// <summary>
        /// active goes to the native side as the int it is.
        /// </summary>
        public static Status NetworkConnectionTest(ConfigHnd ch, int active)
        {
            return KvrLibDLL.kvrNetworkConnectionTest(ch.handle, active);
        }

        /// <summary>
        /// Derives WEP keys from a pass phrase into fixed-size byte arrays, passing the phrase as
        /// zero-terminated UTF-8.
        /// </summary>
        public static Status NetworkGenerateWepKeys(string pass_phrase, 
            out byte[] key64_1, 
            out byte[] key64_2, 
            out byte[] key64_3, 
            out byte[] key64_4, 
            out byte[] key128)
        {
            // The arrays are allocated here at fixed sizes and filled in place by the native call.
            byte[] local_key64_1 = new byte[11],
                   local_key64_2 = new byte[11],
                   local_key64_3 = new byte[11],
                   local_key64_4 = new byte[11],
                   local_key128 = new byte[27];

            var status = KvrLibDLL.kvrNetworkGenerateWepKeys(GetUTF8Bytes(pass_phrase), 
                local_key64_1, 
                local_key64_2, 
                local_key64_3, 
                local_key64_4,
                local_key128);

            // The key arrays reach the caller only when the call succeeds; otherwise all five are
            // null.
            if(status == Status.OK)
            {
                key64_1 = local_key64_1;
                key64_2 = local_key64_2;
                key64_3 = local_key64_3;
                key64_4 = local_key64_4;
                key128 = local_key128;
            }
            else
            {
                key64_1 = null;
                key64_2 = null;
                key64_3 = null;
                key64_4 = null;
                key128 = null;
            }

            return status;
        }


        /// <summary>
        /// Derives a WPA key from the pass phrase and SSID, both sent as zero-terminated UTF-8,
        /// into a 65-byte array that is returned only on OK and is null otherwise.
        /// </summary>
        public static Status NetworkGenerateWpaKeys(string pass_phrase,
            string ssid,
            out byte[] key)
        {
            byte[] local_key = new byte[65];

            var status = KvrLibDLL.kvrNetworkGenerateWpaKeys(
                GetUTF8Bytes(pass_phrase), 
                GetUTF8Bytes(ssid), 
                local_key);

            if (status == Status.OK)
                key = local_key;
            else
                key = null;

            return status;
        }

        /// <summary>
        /// Reads the two addresses, netmask, gateway and DHCP flag of an open configuration handle.
        /// </summary>
        public static Status NetworkGetAddressInfo(ConfigHnd ch,
                            out Address address1,
                            out Address address2,
                            out Address netmask,
                            out Address gateway,
                            out bool dhcp)
        {
            // The outputs start as null and false, so a failed call leaves them there.
            address1 = null;
            address2 = null;
            netmask = null;
            gateway = null;
            dhcp = false;

            Status status;

            KvrLibDLL.kvrAddress _address1, _address2, _netmask, _gateway;
            int _dhcp;

            status = KvrLibDLL.kvrNetworkGetAddressInfo(ch.handle, out _address1,
                                                out _address2,
                                                out _netmask,
                                                out _gateway,
                                                out _dhcp);
            if(status == Status.OK)
            {
                address1 = GetAddressAsClass(_address1);
                address2 = GetAddressAsClass(_address2);
                netmask = GetAddressAsClass(_netmask);
                gateway = GetAddressAsClass(_gateway);
                // DHCP counts as on only when the native value is exactly 1; for example, 2 reads
                // as false.
                dhcp = _dhcp == 1;
            }

            return status;
        }

        /// <summary>
        /// The ints pass straight through to the native call, and the state is cast back whatever
        /// the status, so callers should check the status before trusting any output.
        /// </summary>
        public static Status NetworkGetConnectionStatus(ConfigHnd ch,
            out NetworkState state,
            out int tx_rate,
            out int rx_rate,
            out int channel,
            out int rssi,
            out int tx_power)
        {
            int _state;

            Status status = KvrLibDLL.kvrNetworkGetConnectionStatus(ch.handle,
                                                out _state,
                                                out tx_rate,
                                                out rx_rate,
                                                out channel,
                                                out rssi,
                                                out tx_power);
            state = (NetworkState) _state;

            return status;
        }

        /// <summary>
        /// Same buffer and empty-on-failure pattern as HostName, but reads from an open
        /// configuration handle.
        /// </summary>
        public static Status NetworkGetHostName(ConfigHnd ch, out string host_string)
        {
            byte[] buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];

            var status = KvrLibDLL.kvrNetworkGetHostName(ch.handle, buffer, (uint)buffer.Length);

            host_string = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        /// <summary>
        /// Reads up to 512 RSSI and RTT history samples and returns arrays trimmed to the lengths
        /// that the native side reports.
        /// </summary>
        public static Status NetworkGetRssiRtt(ConfigHnd ch, 
            out int[] rssiHistory, 
            out int[] rttHistory)
        {
            // One capacity serves both buffers, and it is passed as each array's maximum size.
            const int maxHistory = 512;
            var _rssiHistory = new int[maxHistory];
            var _rttHistory = new uint[maxHistory];

            uint rssiHistoryLength, rttHistoryLength;

            var status = KvrLibDLL.kvrNetworkGetRssiRtt(ch.handle,
                _rssiHistory, maxHistory, out rssiHistoryLength,
                _rttHistory, maxHistory, out rttHistoryLength);

            // The results are allocated from the reported lengths, so a reported length of 0 gives
            // an empty array.
            rssiHistory = new int[rssiHistoryLength];
            rttHistory = new int[rttHistoryLength];

            Buffer.BlockCopy(_rssiHistory, 0, rssiHistory, 0, (int)rssiHistoryLength * sizeof(int));
            // BlockCopy counts in bytes and keeps the bit pattern, so 10 samples copy 40 bytes,
            // and a uint sample above 2147483647 becomes a negative int.
            Buffer.BlockCopy(_rttHistory, 0, rttHistory, 0, (int)rttHistoryLength * sizeof(uint));

            return status;
        }

        /// <summary>
        /// Returns the call status, while the int out value carries what the native side reports
        /// about the service.
        /// </summary>
        public static Status ServiceQuery(out int status)
        {
            return KvrLibDLL.kvrServiceQuery(out status);
        }

        public static Status ServiceStart(out int status)
        {
            return KvrLibDLL.kvrServiceStart(out status);
        }

        public static Status ServiceStop(out int status)
        {
            return KvrLibDLL.kvrServiceStop(out status);
        }

        /// <summary>
        /// The address goes out as a native struct, under the length rule of GetAddressAsStruct,
        /// and comes back as text ending at the first zero byte; on failure the text is the empty
        /// string.
        /// </summary>
        public static Status StringFromAddress(out string address_string, Address address)
        {
            Status status;
            var buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];
            var dll_address = GetAddressAsStruct(address);

            status = KvrLibDLL.kvrStringFromAddress(buffer, (uint)buffer.Length,
                                                                dll_address);

            address_string = status == Status.OK ? GetUTF8String(buffer) : "";

            return status;
        }

        public static void UnloadLibrary()
        {
            KvrLibDLL.kvrUnloadLibrary();
        }

        /// <summary>
        /// Reads one scan result from an open configuration handle. The MAC address, SSID and
        /// cipher info become managed objects only on OK, and stay null otherwise.
        /// </summary>
        public static Status WlanGetScanResults(ConfigHnd ch,
            out int rssi,
            out int channel,
            out Address mac,
            out Bss bss_type,
            out string ssid,
            out int capability,
            out int type_wpa,
            out CipherInfoElement wpa_info,
            out CipherInfoElement rsn_info)
        {
            mac = null;
            ssid = null;
            wpa_info = null;
            rsn_info = null;

            byte[] ssid_buffer = new byte[KvrLibDLL.MAX_STRING_SIZE];
            Status status;
            KvrLibDLL.kvrAddress dll_mac;
            int dll_bss_type;
            uint dll_capability;
            uint dll_type_wpa;
            KvrLibDLL.kvrCipherInfoElement dll_wpa_info;
            KvrLibDLL.kvrCipherInfoElement dll_rsn_info;

            status = KvrLibDLL.kvrWlanGetScanResults(ch.handle,
                out rssi,
                out channel,
                out dll_mac,
                out dll_bss_type,
                ssid_buffer,
                out dll_capability,
                out dll_type_wpa,
                out dll_wpa_info,
                out dll_rsn_info);

            // These three casts run before the status check, so bss_type, capability and type_wpa
            // hold whatever the native call returned even on failure.
            bss_type = (Bss)dll_bss_type;
            capability = (int)dll_capability;
            type_wpa = (int)dll_type_wpa;


            if (status == Status.OK)
            {
                mac = GetAddressAsClass(dll_mac);
                ssid = GetUTF8String(ssid_buffer);
                wpa_info = GetCipherInfoElementAsClass(dll_wpa_info);
                rsn_info = GetCipherInfoElementAsClass(dll_rsn_info);
            }

            return status;
        }

        /// <summary>
        /// Asks the native side to describe the security settings of a scan result in a
        /// MAX_SECURITY_STRING_LENGTH buffer; on failure the result is null.
        /// </summary>
        public static Status WlanGetSecurityText(out string security_string,
                int capability,
                int type_wpa,
                CipherInfoElement wpa_info,
                CipherInfoElement rsn_info)
        {
            byte[] buffer = new byte[KvrLibDLL.MAX_SECURITY_STRING_LENGTH];

            Status status;

            // Both cipher elements must be non-null, because the conversion reads their fields
            // directly.
            KvrLibDLL.kvrCipherInfoElement _wpa_info = GetCipherInfoElementAsStruct(wpa_info);
            KvrLibDLL.kvrCipherInfoElement _rsn_info = GetCipherInfoElementAsStruct(rsn_info);

            status = KvrLibDLL.kvrWlanGetSecurityText(buffer,
                (uint)buffer.Length,
                (uint) capability,
                (uint) type_wpa,
                _wpa_info,
                _rsn_info);

            security_string = status == Status.OK ? GetUTF8String(buffer) : null;
            return status;

        }

        /// <summary>
        /// The enums go to the native side as their int values.
        /// </summary>
        public static Status WlanStartScan(ConfigHnd ch, int active,
            Bss bss_type, RegulatoryDomain domain)
        {
            return KvrLibDLL.kvrWlanStartScan(ch.handle, active,
                (int)bss_type, (int)domain);
        }

        /// <summary>
        /// Managed form of a native address: a type plus a byte array whose length every copy
        /// helper expects to be at most ADDRESS_SIZE.
        /// </summary>
        public class Address
        {
            public byte[] address;
            public AddressType type;

            public Address()
            {
                type = AddressType.UNKNOWN;
                // Sizing the array to ADDRESS_SIZE makes round trips through GetAddressAsStruct
                // and GetAddressAsClass copy exactly that many bytes.
                address = new byte[KvrLibDLL.kvrAddress.ADDRESS_SIZE];
            }
        }

        /// <summary>
        /// Managed mirror of the native cipher info struct, with int fields in place of uint.
        /// </summary>
        public class CipherInfoElement
        {
            public int version;
            public int capability;
            public int group_cipher;
            public int list_cipher_auth;

            public CipherInfoElement()
            {
                this.version = 0;
                this.capability = 0;
                this.group_cipher = 0;
                this.list_cipher_auth = 0;
            }
        }

        /// <summary>
        /// Holds the int handle of an open configuration; it is 0 until ConfigOpen or ConfigOpenEx
        /// writes the native value in.
        /// </summary>
        public class ConfigHnd
        {
            public int handle;

            public ConfigHnd()
            {
                this.handle = 0;
            }
        }

        /// <summary>
        /// Managed mirror of the native device info. The constructor allocates the password, key
        /// and three Address members at the sizes that CopyDeviceClassToStruct accepts, so a
        /// default instance converts without throwing.
        /// </summary>
        public class DeviceInfo
        {
            public string name;
            public string host_name;
            public int struct_size;
            public int ean_hi;
            public int ean_lo;
            public int ser_no;
            public int fw_major_ver;
            public int fw_minor_ver;
            public int fw_build_ver;
            public DeviceUsage usage;
            public Accessibility accessibility;
            public byte[] accessibility_pwd;
            public Address device_address;
            public Address client_address;
            public Address base_station_id;
            public int request_connection;
            public Availability availability;
            public byte[] encryption_key;

            public DeviceInfo()
            {
                this.struct_size = 0;
                this.ean_hi = 0;
                this.ean_lo = 0;
                this.ser_no = 0;
                this.fw_major_ver = 0;
                this.fw_minor_ver = 0;
                this.fw_build_ver = 0;
                this.name = "";
                this.host_name = "";
                this.usage = DeviceUsage.UNKNOWN;
                this.accessibility = Accessibility.UNKNOWN;
                // A replacement array longer than this size makes CopyDeviceClassToStruct throw.
                this.accessibility_pwd = new byte[KvrLibDLL.kvrDeviceInfo.MAX_PASSWORD_SIZE];
                this.device_address = new Address();
                this.client_address = new Address();
                this.base_station_id = new Address();
                this.request_connection = 0;
                this.availability = Availability.NONE;
                this.encryption_key = new byte[KvrLibDLL.kvrDeviceInfo.MAX_ENCRYPTION_KEY_SIZE];
            }
        }

        /// <summary>
        /// Holds the discovery handle; it stays 0 unless DiscoveryOpen succeeds.
        /// </summary>
        public class DiscoveryHnd
        {
            public int handle;

            public DiscoveryHnd()
            {
                this.handle = 0;
            }
        }
    }
}
