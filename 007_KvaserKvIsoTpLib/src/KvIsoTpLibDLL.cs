/*
 * Binds the native ISO-TP library for .NET, so the enums and sequential structs must keep the
 * native numbering and field order, because they cross the boundary as plain integers and raw
 * memory. isotp_create reads a CreateParams through a pointer and returns an int handle, which
 * every other function takes as its first argument, down to isotp_destroy. Received messages and
 * send confirmations come back through the three cdecl delegate types handed to
 * isotp_register_callbacks.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Kvaser.KvIsoTpLib
{
    /// <summary>
    /// P/Invoke declarations of the native ISO-TP (ISO 15765-2) library and the types they pass.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe class KvIsoTpLibDLL
    {
        /// <summary>
        /// On .NET the loader also tries platform forms of this base name, such as a lib prefix and
        /// a .so or .dll suffix, so one name serves each system.
        /// </summary>
        private const string NativeLibraryName = "kvisotplib";

        #region Enums

        public enum CanMode
        {
            Can = 0,
            CanFd = 1,
            /// <summary>
            /// The FD frame format from before the ISO 11898-1 CRC change, which cannot exchange FD
            /// frames with ISO FD nodes.
            /// </summary>
            CanFdNonIso = 2,
        }

        /// <summary>
        /// Message type of an N_PDU.
        /// </summary>
        public enum MType
        {
            Diagnostics = 0,
            /// <summary>
            /// Remote diagnostics messages carry the address extension byte N_AE, which is the
            /// address_extension field of WriteParams.
            /// </summary>
            RemoteDiagnostics = 1,
        }

        /// <summary>
        /// Target address type: one receiver (physical) or many (functional).
        /// </summary>
        public enum TAType
        {
            Physical = 0,
            /// <summary>
            /// ISO 15765-2 allows only single-frame messages with functional addressing, as many
            /// receivers cannot all answer a first frame with flow control.
            /// </summary>
            Functional = 1,
        }

        /// <summary>
        /// Outcome of a transfer, as the confirmation and indication report it.
        /// </summary>
        public enum NResult
        {
            /// <summary>
            /// These values reach managed code through the callbacks as raw integers, so each must
            /// equal the number the native library uses.
            /// </summary>
            Ok = 0,
            TimeoutA = 1,
            /// <summary>
            /// The sender got no flow control frame within N_Bs.
            /// </summary>
            TimeoutBs = 2,
            /// <summary>
            /// The receiver got no consecutive frame within N_Cr.
            /// </summary>
            TimeoutCr = 3,
            /// <summary>
            /// A consecutive frame's sequence number was not the next one expected.
            /// </summary>
            WrongSn = 4,
            InvalidFs = 5,
            UnexpectedPdu = 6,
            /// <summary>
            /// More FC.WAIT flow control frames came in a row than N_WFTmax allows.
            /// </summary>
            WftOverrun = 7,
            /// <summary>
            /// The receiver answered the first frame with an overflow flow status, as the message
            /// would not fit its buffer.
            /// </summary>
            BufferOverflow = 8,
            Error = 9,
        }

        #endregion

        #region Structures

        [StructLayout(LayoutKind.Sequential)]
        public struct AddressInfo
        {
            public uint can_id;
        }

        /// <summary>
        /// Passed by pointer to isotp_create; the bools are one byte each, as in the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CreateParams
        {
            public uint channel;
            public CanMode can_mode;
            public bool support_virtual;
            public uint bit_rate;
            /// <summary>
            /// Used only for the data phase of CAN FD frames sent with bit rate switching.
            /// </summary>
            public uint data_phase_bit_rate;
            public AddressInfo local_address_info;
            public AddressInfo remote_address_info;
        }

        /// <summary>
        /// Passed by pointer to isotp_write; payload points at memory the caller keeps pinned for the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct WriteParams
        {
            public MType m_type;
            public uint can_id;
            public TAType ta_type;
            public byte address_extension;
            public byte* payload;
            public uint payload_length;
            public bool use_padding;
            public bool use_bit_rate_switch;
            public uint request_handle;
        }

        #endregion

        #region Callbacks

        /// <summary>
        /// Reports a first frame, where length is the whole message size, announced before any
        /// consecutive frame arrives.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void isotp_register_callbacks_ff_indication_callback_delegate(MType mtype, int can_id, TAType taType, byte addressExtension, uint length, uint timestamp);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void isotp_register_callbacks_indication_callback_delegate(MType mtype, int can_id, TAType taType, byte addressExtension, uint length, uint timestamp, byte* data, uint dataLength, NResult result);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void isotp_register_callbacks_confirm_callback_delegate(MType mtype, int can_id, TAType taType, byte addressExtension, uint timestamp, NResult result, uint requestHandle);

        /// <summary>
        /// Caller-facing callbacks: the same as the native ones, with the received data copied to a managed array.
        /// </summary>
        public delegate void FirstFrameIndicationCallback(MType mtype, int canId, TAType taType, byte addressExtension, uint length, uint timestamp);

        public delegate void IndicationCallback(MType mtype, int canId, TAType taType, byte addressExtension, uint length, uint timestamp, byte[] data, uint dataLength, NResult result);

        public delegate void ConfirmationCallback(MType mtype, int canId, TAType taType, byte addressExtension, uint timestamp, NResult result, uint requestHandle);

        #endregion

        #region Functions

        [DllImport(NativeLibraryName)]
        public static extern int isotp_create(CreateParams* create_params);

        /// <summary>
        /// Only function pointers reach native code, and the runtime keeps no reference to the
        /// delegates, so the caller must keep each one reachable while the handle can still call
        /// it.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern bool isotp_register_callbacks(int handle,
            isotp_register_callbacks_ff_indication_callback_delegate ff_indication_callback,
            isotp_register_callbacks_indication_callback_delegate indication_callback,
            isotp_register_callbacks_confirm_callback_delegate confirm_callback);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_full_duplex(int handle, bool value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_j1939_priority_masking(int handle, bool value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_pad_value(int handle, byte value);

        /// <summary>
        /// Block size for flow control: how many consecutive frames the peer may send before it
        /// waits for the next flow control, where 0 means no limit.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_block_size(int handle, byte value);

        /// <summary>
        /// STmin as ISO 15765-2 encodes it: 0x00 to 0x7F are milliseconds, and 0xF1 to 0xF9 are 100
        /// to 900 microseconds.
        /// </summary>
        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_min_separation_time(int handle, byte value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_block_size_override(int handle, byte value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_min_separation_time_override(int handle, byte value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_cr_max(int handle, uint value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_a_max(int handle, uint value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_bs_max(int handle, uint value);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_set_wft_max(int handle, uint value);

        [DllImport(NativeLibraryName)]
        public static extern int isotp_open(int handle);

        [DllImport(NativeLibraryName)]
        public static extern int isotp_close(int handle);

        [DllImport(NativeLibraryName)]
        public static extern bool isotp_write(int handle, WriteParams* write_params);

        [DllImport(NativeLibraryName)]
        public static extern void isotp_destroy(int handle);

        #endregion
    }
}
