using BasePanel.Utils;

namespace BasePanel.Commands.Helper
{
    /// <summary>
    /// Packet logging helpers.
    /// </summary>
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// The bytes as "[0A][1B]..." for the session log.
        /// </summary>
        public static string PrintableByteArray(this byte[] byteArray)
        {
            return Utilities.PrintableByteArray(byteArray);
        }
    }
}
