/*
 * Declares the managed entry points of the native kvlclib library for converting log files and
 * reading log events, along with the packed structures those calls exchange. Each call returns a
 * Kvlclib.Status, and calls on an open converter or reader take the IntPtr handle that
 * kvlcCreateConverter or kvlcCreateReader returned through its out parameter. That handle stays in
 * use until it is passed to the matching delete call. The static constructor runs before any
 * extern here is first called, so its search-path step happens before the runtime loads the
 * library.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Kvaser.CanLib;

namespace Kvaser.KvlcLib
{
    /// <summary>
    /// This attribute skips the .NET Framework security stack walk on each native call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    static class KvlcLibDLL
    {
        /// <summary>
        /// The runtime resolves this bare name with its platform rules, so it can load kvlclib.dll
        /// on Windows or libkvlclib.so on Linux.
        /// </summary>
        private const string NativeLibraryName = "kvlclib";

        public const int MAX_STRING_SIZE = 1024;
        /// <summary>
        /// Sets the length of the fixed data array in kvmLogMsgEx, so changing it changes that
        /// struct's size and offsets.
        /// </summary>
        public const int MAX_DATA_SIZE = 64;
        #region Exported function argument structures
        /// <summary>
        /// Pack = 1 removes all padding, so this struct is exactly 3 × 8 + 4 × 4 = 40 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct kvlcReaderInfo
        {
            public long fileSize;       
            public long eventCount;     
            public long startOfMeasurement;  
            public uint channelMask;
            public uint canChannelMask;
            public uint linChannelMask;
            public uint directionMask;
        }

        /// <summary>
        /// Because of Pack = 1, timeStamp sits unaligned at offset 4 and the struct totals 4 + 8 +
        /// 3 × 4 + 64 = 88 bytes, which is the largest variant in kvmLogEventEx.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct kvmLogMsgEx
        {
            public uint id;
            public long timeStamp;
            public uint channel;
            public uint dlc;
            public uint flags;
            public unsafe fixed byte data[MAX_DATA_SIZE];
        }

        /// <summary>
        /// This struct is 12 bytes: a 4-byte calendarTime followed by an 8-byte timeStamp at offset
        /// 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct kvmLogRtcClockEx
        {
            public uint calendarTime;
            public long timeStamp;
        }

        /// <summary>
        /// This struct is 24 bytes: four 4-byte fields followed by the timeStamp at offset 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct kvmLogTriggerEx 
        {
            public int type;
            public int preTrigger;
            public int postTrigger;
            public uint trigMask;
            public long timeStamp;
        }

        /// <summary>
        /// This struct is eight uints, 32 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct kvmLogVersionEx
        {
            public uint lioMajor;
            public uint lioMinor;
            public uint fwMajor;
            public uint fwMinor;
            public uint fwBuild;
            public uint serialNumber;
            public uint eanHi;
            public uint eanLo;
        }

        /// <summary>
        /// Works as a C union: every variant starts at offset 4, right after type, so writing one
        /// variant overwrites the others. The value in type decides which view holds meaningful
        /// data.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct kvmLogEventEx
        {
            [FieldOffset(0)]
            public uint type;
            [FieldOffset(4)]
            public kvmLogMsgEx msg;

            [FieldOffset(4)]
            public kvmLogRtcClockEx rtc;

            [FieldOffset(4)]
            public kvmLogTriggerEx trig;

            [FieldOffset(4)]
            public kvmLogVersionEx ver;

            /// <summary>
            /// The 128-byte raw view is larger than any variant, so it sets the union's size to at
            /// least 132 bytes. The native side can therefore write any event kind without
            /// overrunning the managed buffer.
            /// </summary>
            [FieldOffset(4)]
            unsafe public fixed byte raw[128];
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before the first access to any member of this class.
        /// </summary>
        static KvlcLibDLL()
        {
            DllLoaderHelper.SetDllSearchPath();
        }

        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcAddDatabase(IntPtr hnd, IntPtr dbhnd, uint channelMask);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcAddDatabaseFile(IntPtr hnd, byte[] filename, uint channelMask);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcAttachFile(IntPtr hnd, byte[] filename);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcConvertEvent(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcCreateConverter(out IntPtr hnd, byte[] filename, int format);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcDeleteConverter(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcEventCount(IntPtr hnd, out uint count);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcEventCountEx(IntPtr hnd, out long count);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcFeedLogEvent(IntPtr hnd, IntPtr logEvent);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcFeedNextFile(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcFeedSelectFormat(IntPtr hnd, int format);
        /// <summary>
        /// The three arrays are parallel buffers indexed alike. length is passed by ref, so the
        /// native side can both read and update it.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetDlcMismatchList(IntPtr hnd, uint[] MsgIds, uint[] MsgDlc, uint[] MsgOccurance, ref uint length);
        /// <summary>
        /// The text is written into the caller's buffer, bounded by buffer_size.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetErrorText(Kvlclib.Status error, byte[] buffer, uint buffer_size);
        /// <summary>
        /// Formats are listed by starting with this call and then passing each result to
        /// kvlcGetNextReaderFormat.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetFirstReaderFormat(out int format);
        /// <summary>
        /// The writer formats are listed the same way, using kvlcGetNextWriterFormat.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetFirstWriterFormat(out int format);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetNextReaderFormat(int currentFormat, out int nextFormat);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetNextWriterFormat(int currentFormat, out int nextFormat);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetOutputFilename(IntPtr hnd, byte[] filename, int len);
        /// <summary>
        /// buf must point to unmanaged memory of at least len bytes, for example memory from
        /// Marshal.AllocHGlobal. The managed side does not check the size.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetProperty(IntPtr hnd, uint property, IntPtr buf, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetReaderDescription(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetReaderExtension(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetReaderName(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetReaderPropertyDefault(int format, uint property, IntPtr buf, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetVersion(out uint major, out uint minor, out uint build);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetWriterDescription(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetWriterExtension(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetWriterName(int format, byte[] str, uint len);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcGetWriterPropertyDefault(int format, uint property, IntPtr buf, uint len);
        /// <summary>
        /// The out int flags here and in the next three calls come back as raw integers. The reset
        /// calls further down clear the matching conditions.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcIsDataTruncated(IntPtr hnd, out int truncated);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcIsDlcMismatch(IntPtr hnd, out int mismatch);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcIsOutputFilenameNew(IntPtr hnd, out int updated);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcIsOverrunActive(IntPtr hnd, out int overrun);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcIsPropertySupported(int format, uint property, out int supported);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcNextInputFile(IntPtr hnd, byte[] filename);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcResetDataTruncated(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcResetDlcMismatch(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcResetOverrunActive(IntPtr hnd);
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcSetInputFile(IntPtr hnd, byte[] filename, int format);
        /// <summary>
        /// Uses the same buffer contract as kvlcGetProperty, except that the caller fills buf
        /// before the call.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcSetProperty(IntPtr hnd, uint property, IntPtr buf, uint len);

        // Kvlc Reader API (similar to converter API above)
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcCreateReader(out IntPtr hnd, byte[] filename, int format);
        /// <summary>
        /// Releases a handle made by kvlcCreateReader. Using it afterwards in kvlcReadInfo or the
        /// read calls is not valid.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcDeleteReader(IntPtr hnd);
        /// <summary>
        /// info is passed by ref, so its 40-byte packed layout must match the native structure
        /// exactly.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcReadInfo(IntPtr hnd, ref kvlcReaderInfo info, uint maxEvents);
        /// <summary>
        /// The struct holds only blittable fields and fixed buffers, so it is pinned and passed by
        /// address. The native side fills it in place.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcReadNextEvent(IntPtr hnd, ref kvmLogEventEx eventPtr);
        /// <summary>
        /// timestamp is a signed 64-bit value in the same units as the timeStamp fields in the
        /// event structs.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern Kvlclib.Status kvlcReadFirstEventAtOrAfter(IntPtr hnd, long timestamp, ref kvmLogEventEx eventPtr);
    }
}
