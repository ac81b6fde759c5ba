/*
 * Contract for byte-array encryption and decryption, with a write-only DoEncrypt switch.
 */
namespace BasePanel.Encryption.Interfaces {
    public interface IEncryptionService {
        bool DoEncrypt { set; }

        byte[] Encrypt(byte[]dataToEncrypt);
        byte[] Decrypt(byte[]dataToDecrypt);
    }
}
