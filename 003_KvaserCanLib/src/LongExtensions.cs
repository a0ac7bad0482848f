using System;
using System.Runtime.InteropServices;


namespace Kvaser.CanLib
{
    /// <summary>
    /// Utility extension methods for 'long' and 'ulong'
    /// </summary>
    [CLSCompliant(false)]
    public static class LongExtensions
    {
        /// <summary>
        /// Converts an int to a CLong
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>CLong equivalent of the given integer</returns>
        public static CLong ToLongT(this int value)
        {
            // CLong takes a native-sized value, so the int widens without loss on both 32- and
            // 64-bit processes.
            return new CLong(value);
        }

        /// <summary>
        /// Converts a CLong to a pointer-sized integer
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>IntPtr equivalent of the given CLong</returns>
        public static IntPtr ToIntPtr(this CLong value)
        {
            // Relies on the CLong value being pointer-sized, which holds where the native long
            // matches the pointer width.
            return value.Value;
        }

        /// <summary>
        /// Converts a long to a CULong
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>CULong equivalent of the given integer</returns>
        public static CULong ToUlongT(this long value)
        {
            // The cast to UIntPtr reinterprets negative input as a large unsigned value; on a
            // 32-bit process values above 32 bits are cut.
            return new CULong((UIntPtr)value);
        }

        /// <summary>
        /// Converts a CULong to a pointer-sized unsigned integer
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <returns>UIntPtr equivalent of the given CULong</returns>
        public static UIntPtr ToUIntPtr(this CULong value)
        {
            return value.Value;
        }
    }
}
