namespace RPSM
{
    /// <summary>
    /// DH parameters
    /// G is generator, P is prime, X is private session key.
    /// </summary>
    public struct DHParameters
    {
        /// <summary>
        /// Copying this struct copies only the array references, so copies share and can alter the
        /// same bytes.
        /// </summary>
        public byte[] P;
        public byte[] G;
        public byte[] X;
    }
}
