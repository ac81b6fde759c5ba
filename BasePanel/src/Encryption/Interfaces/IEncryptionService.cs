namespace BasePanel.Encryption.Interfaces
{
    /// <summary>
    /// Encrypts and decrypts panel traffic with the service's current configuration.
    /// </summary>
    public interface IEncryptionService
    {
        /// <summary>
        /// Encrypts the specified data using the configured encryption algorithm.
        /// </summary>
        public byte[] Encrypt(byte[] dataToEncrypt);

        /// <summary>
        /// Decrypts the specified data using the service's current encryption configuration.
        /// </summary>
        public byte[] Decrypt(byte[] dataToDecrypt);

        /// <summary>
        /// Write-only switch that turns encryption on or off for the service.
        /// </summary>
        public bool DoEncrypt { set; }
    }
}
