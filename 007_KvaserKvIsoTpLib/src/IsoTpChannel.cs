using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static Kvaser.KvIsoTpLib.KvIsoTpLibDLL;

namespace Kvaser.KvIsoTpLib
{
    /// <summary>
    /// Wraps a native channel handle. A negative handle means creation failed or the channel was
    /// disposed, and every native call then throws ObjectDisposedException.
    /// </summary>
    public class IsoTpChannel : IDisposable
    {
        private int _handle = -1;
        /// <summary>
        /// Static map from each channel to its callback helper. Holding the helper here keeps its
        /// delegates reachable until the channel raises Disposed. Keys compare by reference, since
        /// Equals is not overridden.
        /// </summary>
        private static readonly Dictionary<IsoTpChannel, IsoTpChannelCallbackHelper> _channelHelpers = new Dictionary<IsoTpChannel, IsoTpChannelCallbackHelper>();

        public unsafe IsoTpChannel(uint channel,        // Channel number from kvcan module
            CanMode canMode,
            bool supportVirtual,
            AddressInfo localAddress,
            AddressInfo remoteAddress,
            uint bitRate,
            uint dataPhaseBitRate = 0)      // If canMode is one of the CAN FD modes, set this to the data phase bit rate.
        {
            // createParams lives on the stack, so its address stays valid for the synchronous
            // isotp_create call.
            var createParams = new CreateParams
            {
                channel = channel,
                can_mode = canMode,
                support_virtual = supportVirtual,
                bit_rate = bitRate,
                data_phase_bit_rate = dataPhaseBitRate,
                local_address_info = localAddress,
                remote_address_info = remoteAddress
            };
            // A negative result is stored as is, which leaves the channel in the disposed state.
            _handle = KvIsoTpLibDLL.isotp_create(&createParams);
        }
        public bool RegisterCallbacks(
            FirstFrameIndicationCallback firstFrameIndication,
            IndicationCallback indication,
            ConfirmationCallback confirmation)
        {
            try
            {
                // The helper constructor calls back into the delegate-based RegisterCallbacks
                // overload and throws if the native call fails.
                var helper = new IsoTpChannelCallbackHelper(
                    this,
                    firstFrameIndication,
                    indication,
                    confirmation
                    );
                // The indexer replaces any helper already stored for this channel, which is
                // disposed first; the handler is subscribed once.
                if (_channelHelpers.TryGetValue(this, out var previous))
                    previous.Dispose();
                _channelHelpers[this] = helper;
                this.Disposed -= Channel_Disposed;
                this.Disposed += Channel_Disposed;
			    return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a disposed handle, is reported as false rather than
                // thrown.
                Console.WriteLine($"Error registering callbacks: {ex.Message}");
                return false;
            }
        }

        public unsafe bool Write(
            MType mType,
            uint canId,
            TAType taType,
            byte addressExtension,
            byte[] data,
            uint requestHandle = 0,
            bool usePadding = false,
            bool useBitRateSwitch = false)
        {
            // An empty array would give a null pointer under fixed, so empty payloads are rejected
            // before pinning.
            if (data == null || data.Length == 0)
            {
                throw new ArgumentException("Data cannot be null or empty.", nameof(data));
            }

            // Pin data to memory
            fixed (byte* dataPointer = data)
            {
                // The payload pointer is valid only inside the fixed block, so the native write
                // must happen within it. Example: a 20-byte array gives payload_length 20.
                var writeParams = new WriteParams
				{
					m_type = mType,
					can_id = canId,
					ta_type = taType,
					address_extension = addressExtension,
					payload = dataPointer,
					payload_length = (uint)data.Length,
					use_padding = usePadding,
					use_bit_rate_switch = useBitRateSwitch,
                    request_handle = requestHandle
				};
                // The pointer overload performs the disposed check.
                return Write(&writeParams);
            }
        }

        /// <summary>
        /// Raised on every Dispose call, including calls after the handle is already gone.
        /// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// Static handler, so subscribing does not capture any instance besides the sender.
        /// </summary>
        private static void Channel_Disposed(object sender, EventArgs e)
        {
            if (sender is IsoTpChannel channel)
            {
                // Clean up the callback helper instance
                if (_channelHelpers.TryGetValue(channel, out var helper))
                {
                    // This runs after isotp_destroy, because Dispose raises Disposed only after
                    // destroying the handle. Freeing the delegate handles therefore comes after
                    // the native channel is gone.
                    helper.Dispose();
                    _channelHelpers.Remove(channel);
                }

                // Unsubscribe from the event to avoid memory leaks
                channel.Disposed -= Channel_Disposed;
            }
        }

        /// <summary>
        /// The caller owns create_params, and it must stay valid for the duration of the call.
        /// </summary>
        public unsafe IsoTpChannel(CreateParams* create_params)
        {
            // Create a new ISO TP channel.
            _handle = KvIsoTpLibDLL.isotp_create(create_params);
        }

        /// <summary>
        /// Registers event handlers for when the next N_PDU arrives, for when an N_PDU has been received and for when an N_PDU has been transmitted.
        /// </summary>
        /// <param name="ff_indication_callback">Indication callback for when a FF_N_PDU is received.</param>
        /// <param name="indication_callback">Indication callback for when an N_PDU is received.</param>
        /// <param name="confirm_callback">Confirmation callback for when an N_PDU is sent.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool RegisterCallbacks(isotp_register_callbacks_ff_indication_callback_delegate ff_indication_callback,
            isotp_register_callbacks_indication_callback_delegate indication_callback,
            isotp_register_callbacks_confirm_callback_delegate confirm_callback)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            // The delegates go straight to native code, so the caller must keep them reachable.
            // The callback-based overload does this through the helper.
            return KvIsoTpLibDLL.isotp_register_callbacks(_handle, ff_indication_callback, indication_callback, confirm_callback);
        }

        /// <summary>
        /// Controls full-duplex behavior. If full-duplex behavior is used, a FF_N_PDU will be sent independently of any ongoing sending. (discouraged by ISO 15765-2:2016)
        /// </summary>
        /// <param name="value">Enable full-duplex behavior (default: false).</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetFullDuplex(
            bool value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_full_duplex(_handle, value);
        }

        /// <summary>
        /// Sets whether to only send with the preferred J1939 priority (5)  
        /// or to allow some other method to define the priority of outgoing messages.  
        /// (default: true).
        /// </summary>
        /// <param name="value">Enable/disable J1939 priority masking.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetJ1939PriorityMasking(
            bool value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_j1939_priority_masking(_handle, value);
        }

        /// <summary>
        /// Sets the pad value for unused data bytes in sent CAN frames.
        /// </summary>
        /// <param name="value">Pad value.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetPadValue(
            byte value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_pad_value(_handle, value);
        }

        /// <summary>
        /// Set the value to be placed in the BS field in outgoing F_C N_PDUs. The wire value is block_size + 1, so a value of 2 will request that three FC_CF N_PDUs are sent for every FC_WAIT or FC_CTS.
        /// </summary>
        /// <param name="value">Block size</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetBlockSize(
            byte value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_block_size(_handle, value);
        }

        /// <summary>
        /// Separation time in milliseconds. A minimum delay between sending of CF_N_PDUs due to the value set in F_C outgoing N_PDUs.
        /// </summary>
        /// <param name="value">Separation time in milliseconds</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetMinSeparationTime(
            byte value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_min_separation_time(_handle, value);
        }

        /// <summary>
        /// Overrides the BS value in outgoing F_C N_PDUs.
        /// </summary>
        /// <param name="value">Block size</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetBlockSizeOverride(
            byte value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_block_size_override(_handle, value);
        }

        /// <summary>
        /// Overrides the STmin value in outgoing F_C N_PDUs.
        /// </summary>
        /// <param name="value">Separation time in milliseconds</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetMinSeparationTimeOverride(
            byte value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_min_separation_time_override(_handle, value);
        }

        /// <summary>
        /// Sets the time, in milliseconds, after the last received MF-N_PDU (for CAN), where the next soon to be received AI_N_PDU (for CAN) is expected.  
        /// If the N_PDU is not received before this timeout, an N_Timeout_Cr NResult is issued. (default: N_C_MAX_DEFAULT (1000))
        /// </summary>
        /// <param name="value">Time in milliseconds.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetCrMax(
            uint value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_cr_max(_handle, value);
        }

        /// <summary>
        /// Sets the time, in milliseconds, after a CAN_TX_indication_N_PDU() to which the confirmation is expected.  
        /// If the confirmation is not received before this timeout, an N_No_Confirmation NResult is issues. (default: N_A_MAX_DEFAULT (1000))
        /// </summary>
        /// <param name="value">Time in milliseconds.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetAMax(
            uint value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_a_max(_handle, value);
        }

        /// <summary>
        /// Sets the time, in milliseconds, between when an N_PDU is requested to be sent and when the FC_CTS was received.  
        /// If a FC_CTS has not been received before this timeout, an N_Timeout_Bs NResult is issued. (default: N_B_MAX_DEFAULT (1000))
        /// </summary>
        /// <param name="value">Time in milliseconds.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetBsMax(
            uint value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_bs_max(_handle, value);
        }

        /// <summary>
        /// Sets the maximum number of waiting frames in transmission of FC_WAIT N_PDU(s). (default: UINT32_MAX)
        /// </summary>
        /// <param name="value">Maximum number of waiting frames in transmission of FC_WAIT N_PDU(s).</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool SetWftMax(
            uint value)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_set_wft_max(_handle, value);
        }

        /// <summary>
        /// Returns the native status code unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Open()
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_open(_handle);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Close()
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_close(_handle);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public unsafe bool Write(WriteParams* write_params)
        {
            if (_handle < 0)
            {
                throw new ObjectDisposedException("IsoTpChannel");
            }
            return KvIsoTpLibDLL.isotp_write(_handle, write_params);
        }

        public void Dispose()
        {
            // Destroy runs at most once. A later call skips it but still raises Disposed.
            if (_handle >= 0)
            {
                KvIsoTpLibDLL.isotp_destroy(_handle);
                // Resetting to -1 makes every later native call throw ObjectDisposedException.
                _handle = -1;
            }
            // Raised after the handle is reset, so handlers see a disposed channel.
            this.Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
