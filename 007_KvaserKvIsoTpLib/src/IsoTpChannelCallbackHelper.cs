/*
 * Wraps the three managed callbacks handed to a channel in delegates whose signatures match the
 * native library, and registers those with the channel. Each native-facing delegate is held both
 * in a field and in a GCHandle, so it is not collected while native code may still call it.
 * Incoming native calls are forwarded to the managed callbacks; for indications, the native
 * payload is first copied into a managed array. The channel keeps one helper per channel in a
 * static map and disposes it when a new helper replaces it or when the channel is disposed;
 * disposing frees the handles.
 */
using System;
using System.Runtime.InteropServices;
using static Kvaser.KvIsoTpLib.KvIsoTpLibDLL;

namespace Kvaser.KvIsoTpLib
{
    /// <summary>
    /// Helper class to manage callbacks for an IsoTpChannel.
    /// This is only intended as an example, you can of course use different approaches to manage callbacks.
    /// And perhaps have delegates arguments match the unmanaged signature.
    /// </summary>
    internal class IsoTpChannelCallbackHelper : IDisposable
    {
        /// <summary>
        /// These are the delegate instances actually passed to native code. Callers must not create
        /// fresh delegates from the private methods at registration time, or the registered ones
        /// could be collected.
        /// </summary>
        private readonly isotp_register_callbacks_ff_indication_callback_delegate _firstFrameIndicationUnmanagedCallback;
        private readonly isotp_register_callbacks_indication_callback_delegate _indicationUnmanagedCallback;
        private readonly isotp_register_callbacks_confirm_callback_delegate _confirmationUnmanagedCallback;
        private readonly GCHandle _firstFrameIndicationHandle;
        private readonly GCHandle _indicationHandle;
        private readonly GCHandle _confirmationHandle;

        public unsafe IsoTpChannelCallbackHelper(
            IsoTpChannel channel,
            FirstFrameIndicationCallback firstFrameIndication,
            IndicationCallback indication,
            ConfirmationCallback confirmation)
        {
            // Store the callback instances
            FirstFrameIndicationCallback = firstFrameIndication;
            IndicationCallback = indication;
            ConfirmationCallback = confirmation;

            // Create the unmanaged callback responders
            _firstFrameIndicationUnmanagedCallback = new isotp_register_callbacks_ff_indication_callback_delegate(FirstFrameIndication);
            // All three handles are allocated before registration, so the failure path's Dispose
            // frees every one of them.
            _firstFrameIndicationHandle = GCHandle.Alloc(_firstFrameIndicationUnmanagedCallback);

            _indicationUnmanagedCallback = new isotp_register_callbacks_indication_callback_delegate(Indication);
            _indicationHandle = GCHandle.Alloc(_indicationUnmanagedCallback);

            _confirmationUnmanagedCallback = new isotp_register_callbacks_confirm_callback_delegate(Confirmation);
            _confirmationHandle = GCHandle.Alloc(_confirmationUnmanagedCallback);

            // This goes to the channel overload that takes native-signature delegates and passes
            // them, with the channel's handle, to the native registration call.
            if (!channel.RegisterCallbacks(
                _firstFrameIndicationUnmanagedCallback,
                _indicationUnmanagedCallback,
                _confirmationUnmanagedCallback))
            {
                // The channel's RegisterCallbacks overload that builds this helper catches this
                // exception and returns false. The handles are freed first, as no one else can.
                Dispose();
                throw new InvalidOperationException("Failed to register callbacks with the IsoTpChannel.");
            }
        }

        // Use properties to allow consumer access
        public FirstFrameIndicationCallback FirstFrameIndicationCallback { get; }
        public IndicationCallback IndicationCallback { get; }
        public ConfirmationCallback ConfirmationCallback { get; }

        private void FirstFrameIndication(MType mtype, int can_id, TAType taType, byte addressExtension, uint length, uint timestamp)
        {
            // With a null managed callback the event is silently dropped.
            FirstFrameIndicationCallback?.Invoke(mtype, can_id, taType, addressExtension, length, timestamp);
        }

        private unsafe void Indication(MType mtype, int can_id, TAType taType, byte addressExtension, uint length, uint timestamp, byte* data,
            uint dataLength, NResult result)
        {
            // A null pointer or zero length gives the callback an empty array rather than null.
            // For example, dataLength 8 yields a new 8-byte array copied from the native buffer.
            byte[] managedData = Array.Empty<byte>();
            if (data != null && dataLength > 0)
            {
                managedData = new byte[dataLength];
                Marshal.Copy((IntPtr)data, managedData, 0, (int)dataLength);
            }

            IndicationCallback?.Invoke(mtype, can_id, taType, addressExtension,
                length, timestamp, managedData, dataLength, result);
        }

        private void Confirmation(MType mtype, int can_id, TAType taType, byte addressExtension, uint timestamp,
            NResult result, uint requestHandle)
        {
            ConfirmationCallback?.Invoke(mtype, can_id, taType, addressExtension, timestamp, result, requestHandle);
        }

        private bool _disposedValue;
        /// <summary>
        /// _disposedValue makes repeated calls no-ops, which matters because the failure path in
        /// the constructor and the channel's cleanup can both reach this. Handles are freed only
        /// when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // dispose managed state (managed objects)
                    if (_firstFrameIndicationHandle.IsAllocated)
                    {
                        _firstFrameIndicationHandle.Free();
                    }
                    if (_indicationHandle.IsAllocated)
                    {
                        _indicationHandle.Free();
                    }
                    if (_confirmationHandle.IsAllocated)
                    {
                        _confirmationHandle.Free();
                    }
                }

                _disposedValue = true;
            }
        }

        /// <summary>
        /// Called by the channel when a newer helper replaces this one, and from the channel's
        /// Disposed handler.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
