namespace Kvaser.KvlcLib
{
    /// <summary>
    /// Types shared by the kvlclib converter calls.
    /// </summary>
    public static class Kvlclib
    {
        /// <summary>
        /// Status code returned by every native kvlclib call; zero is success, negative values are errors.
        /// </summary>
        public enum Status
        {
            OK = 0,
        }
    }
}
