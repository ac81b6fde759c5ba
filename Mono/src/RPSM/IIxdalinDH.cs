/*
 * Declares a GUID-tagged interop contract for a Diffie-Hellman exchange: it exposes the prime, its
 * bit size, the generator and public key A, takes the peer's key B, salt and passcode, and
 * provides encryption, decryption and CRC. Results return through ref object parameters marked In
 * and Out.
 */
using System.Runtime.InteropServices;
namespace RPSM
{
    /// <summary>
    /// Key interface
    /// </summary>
    [Guid("30A74F96-EE8A-4091-9A87-52F5CD6A7CB5")]
    public interface IIxdalinDH
    {
        void AdjustRIVS([In] ref byte[] dataToDecrypt);

        void CalculatePrivateSessionKey();

        void Clear();

        void Decrypt([In] ref byte[] encryptedData, [In, Out] ref object plainData);

        void Encrypt([In] ref byte[] plainData, [In, Out] ref object encryptedData);

        void GetCRC([In] ref byte[] input, [In, Out] ref object crc);

        byte Generator
        {
            get;
        }

        string Passcode
        {
            set;
        }

        byte[] Prime
        {
            get;
        }

        int PrimeSizeBits
        {
            get;
        }

        byte[] PublicKeyA
        {
            get;
        }

        /// <summary>
        /// Takes the peer's public value, the counterpart of PublicKeyA.
        /// </summary>
        void SetPublicKeyB([In] ref byte[] publicKeyB);

        byte RIVS
        {
            get;
        }

        void SetSalt([In]ref byte[] salt);

        void Start();

        byte XIVS
        {
            get;
        }
    }
}
