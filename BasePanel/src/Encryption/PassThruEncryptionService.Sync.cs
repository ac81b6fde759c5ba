/*
 * Implements IEncryptionService without changing anything: Encrypt and Decrypt return the same
 * array they receive, and setting DoEncrypt is ignored.
 */
using BasePanel.Encryption.Interfaces;

namespace BasePanel.Encryption
{
    public class PassThruEncryptionService : IEncryptionService
    {
        public byte[] Encrypt(byte[] dataToEncrypt)
        {
            return dataToEncrypt;
        }

        public byte[] Decrypt(byte[] dataToDecrypt)
        {
            return dataToDecrypt;
        }

        public void AdjustForResend()
        {
            return;
        }

        public bool DoEncrypt {set {}}
    }
}
