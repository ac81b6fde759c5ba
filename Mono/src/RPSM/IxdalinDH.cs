using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Mono.Math;

// IxdalinDH.cs - manages a DiffieHellman session, including encrypt/decrypt, key generation

namespace RPSM
{
    [Guid("D687FC53-6C21-4800-9329-D37291436D7E")]
    [ComSourceInterfaces(typeof(IIxdalinDH))]
    [ClassInterface(ClassInterfaceType.None)]

    public class IxdalinDH : IIxdalinDH, IDisposable
    {
        //////////////////////////////////////////////////////////////////
        // member variables
        //////////////////////////////////////////////////////////////////
        private DiffieHellman m_dh;
        private DHParameters m_dhp;
        private byte[] m_publicKeyA = null;
        private byte[] m_publicKeyB = null;
        private byte[] m_sessionEncryptKey = null;  // 128-bit AES-CBC encrypt key
        private byte[] m_salt = null;               // bytes to make encrypt key more unique

        private int m_primeSizeBits;
        private int m_secretSizeBits;
        private string m_passcode;                  // user entered password
        private byte[] m_XMITIV;                    // Transmit Initialization Vector
        private byte[] m_RECVIV;                    // Receive Initialization Vector
        private byte m_XMITSequenceNumber;          // Transmit Sequence Number
        private byte m_RECVSequenceNumber;          // Receive Sequence Number
        // public accessors
        public byte Generator
        {
            get { return (m_dhp.G[0]); }
        }
        public byte[] PublicKeyA
        {
            get { return (m_publicKeyA); }
        }
        public byte[] PublicKeyB
        {
            set { m_publicKeyB = value; }
        }
        public void SetPublicKeyB([In] ref byte[] publicKeyB)
        {
            this.PublicKeyB = publicKeyB;
        }
        public byte[] Salt
        {
            set { m_salt = value; }
        }
        public void SetSalt([In] ref byte[] salt)
        {
            this.Salt = salt;
        }
        public int PrimeSizeBits
        {
            get { return (m_primeSizeBits); }
        }
        public byte[] Prime
        {
            get { return (m_dhp.P); }
        }
        public string Passcode
        {
            set { m_passcode = value; }
        }
        public byte XIVS
        {
            get { return (m_XMITSequenceNumber); }
        }
        public byte RIVS
        {
            get { return (m_RECVSequenceNumber); }
        }

        //////////////////////////////////////////////////////////////////
        // private variables
        //////////////////////////////////////////////////////////////////
        // to be safe, use KEYGENERATION = 2 (HASH256) */
        private DHKeyGeneration m_KeyGeneration = DHKeyGeneration.USE_2;
        // use this to calculate 128-bit IVs (16 bytes) */
        private readonly int CHUNKSIZE = 16;

        /* constructor */
        public IxdalinDH()
        {
            m_passcode = null; // user entered password
            m_primeSizeBits = 1024;   // size of prime, in bits
            m_secretSizeBits = 512;   // size of secret, in bits
            m_KeyGeneration = DHKeyGeneration.USE_2;
            m_XMITSequenceNumber = 0;
            m_RECVSequenceNumber = 0;
        }

        public void Clear()
        {
            m_passcode = null; // user entered password
            m_primeSizeBits = 1024;   // size of prime, in bits
            m_secretSizeBits = 512;   // size of secret, in bits
            m_KeyGeneration = DHKeyGeneration.USE_2;
            m_XMITSequenceNumber = 0;
            m_RECVSequenceNumber = 0;
        }

        /* CalculatePrivateSessionKey - figure out the initializtion vectors from the user-prompted data */
        public void CalculatePrivateSessionKey()
        {
            int sessionEncryptIdx = 0;
            int twoIVSIdx = 0;

            // this can be any size, but we will be AES-128 which has a 128-bit block (16 bytes) 
            int bytesNeeded = CHUNKSIZE;

            byte[] secretKey;
            byte[] mungedPasscodeAndSalt;

            // get shared secret key (byte[] not null terminated)
            secretKey = m_dh.DecryptKeyExchange(m_publicKeyB);
            // should be 1024/8 bytes, which is 128, so make sure to adjust if need be
            secretKey = JustifyByteArray(secretKey, 128);

            // Prepends common shared secret / session key from sh(s)(a,b) to the hash.
            mungedPasscodeAndSalt = MungeKeyPasscodeAndSalt(secretKey);

            // Produces a message digest out of the input buffer using the supplied cryptographic hash 
            // function. The size of the hash is fixed and determined by the selected cryptographic hash function.
            SHA256CryptoServiceProvider sha256_service_Session = new SHA256CryptoServiceProvider();
            var sessionData = sha256_service_Session.ComputeHash(mungedPasscodeAndSalt);

            // cut off the first 16 bytes and use that for session encrypt key
            m_sessionEncryptKey = new byte[bytesNeeded];
            for (sessionEncryptIdx = 0; sessionEncryptIdx < bytesNeeded && sessionEncryptIdx < sessionData.Length; sessionEncryptIdx++)
                m_sessionEncryptKey[sessionEncryptIdx] = sessionData[sessionEncryptIdx];

            // the last 16 bytes become the client receipt IV stored in RECV_IV_0,
            // and with every bit flipped the client transmission IV stored in XMIT_IV_0
            m_XMITIV = new byte[bytesNeeded];
            m_RECVIV = new byte[bytesNeeded];
            for (twoIVSIdx = 0; twoIVSIdx < bytesNeeded && sessionEncryptIdx < sessionData.Length; sessionEncryptIdx++, twoIVSIdx++)
            {
                m_XMITIV[twoIVSIdx] = (byte)~sessionData[sessionEncryptIdx];   // flip the bits

                m_RECVIV[twoIVSIdx] = sessionData[sessionEncryptIdx];
            }
            // make sure sequence numbers are starting at 0x00
            m_XMITSequenceNumber = 0;
            m_RECVSequenceNumber = 0;
        }
        private byte[] JustifyByteArray(byte[] inBound, int expectedBytes)
        {
            byte[] ret = null;

            if ((inBound != null) && (inBound.Length < expectedBytes))
            {
                Console.WriteLine("*** WARNING! byte length mismatch: Expecting " + expectedBytes.ToString() + " bytes, instead of " + inBound.Length.ToString() + " bytes.");
                byte[] s = new byte[expectedBytes];
                s.Initialize();
                int diff = expectedBytes - inBound.Length;
                for (int i = 0; i < inBound.Length; i++)
                {
                    s[i + diff] = inBound[i];
                }

                ret = s;
            }
            else
            {
                ret = inBound;
            }
            return (ret);
        }
        // Prepends common shared secret / session key from sh(s)(a,b) to the hash.
        //  also - In the salted variant, before the password itself, a random salt is added to it to improve security.
        // for example: hashed = b"".join([shared_secret, salt, passcode]) % key
        private byte[] MungeKeyPasscodeAndSalt(byte[] secretKey)
        {
            int idx = 0;

            byte[] passcode = new byte[m_passcode.Length];
            byte[] ret;

            // converts the passcode into a byte array
            for (int i = 0; i < m_passcode.Length; i++)
            {
                passcode[i] = (byte)m_passcode[i];
            }

            // combines all three byte streams into a single array 
            idx = secretKey.Length + passcode.Length + m_salt.Length;
            ret = new byte[idx];
            secretKey.CopyTo(ret, 0);
            passcode.CopyTo(ret, secretKey.Length);
            m_salt.CopyTo(ret, (secretKey.Length + passcode.Length));

            return (ret);
        }

        // generates the parameters and the public key of this side
        public void Start()
        {
            // (primeSizeBits, secretSizeBits, keyGeneration)
            // secretSizeBits: Thus assuming good secret size, pre-calculated keys will ensure failures,
            // and reduce the key space too.
            // DHKeyGeneration.USE_2 - to be safe, uses hash256 (however, can also be compared must match both sides)
            m_dh = new DiffieHellmanManaged(m_primeSizeBits, m_secretSizeBits, DHKeyGeneration.USE_2);

            // ExportParameters (including private key, P and G params)
            m_dhp = m_dh.ExportParameters(true);

            // create the key exchange (public key).
            m_publicKeyA = m_dh.CreateKeyExchange();
            // should be 1024/8 bytes, which is 128, so make sure to adjust if need be
            m_publicKeyA = JustifyByteArray(m_publicKeyA, 128);
        }

        ////////////////////////////////////////////////////////////////////
        /// Encrypt/Decrypt - assume client provides 16-bit aligned data
        public byte[] Encrypt(byte[] plainData)
        {
            return _Encrypt(plainData, ref m_XMITSequenceNumber, ref m_XMITIV);
        }
        public void Encrypt([In]ref byte[] plainData, [In, Out]ref object encryptedData)
        {
            encryptedData = this.Encrypt(plainData);
        }

        // assumes AES-128, ECB using subsequent IV in CBC mode
        public byte[] Decrypt(byte[] encryptedData)
        {
            return _Encrypt(encryptedData, ref m_RECVSequenceNumber, ref m_RECVIV);
        }
        public void Decrypt([In]ref byte[] encryptedData, [In, Out] ref object plainData)
        {
            plainData = this.Decrypt(encryptedData);
        }

        // assumes AES-128, ECB using subsequent IV in CBC mode
        private byte[] _Encrypt(byte[] plainData, ref byte sequenceNumber, ref byte[] IV)
        {
            // byte values to XOR
            byte[] encryptedData = new byte[plainData.Length];

            // block size (key stream) to XOR data blocks
            byte[] b = null;

            // blank initialization vector for the ECB transform
            byte[] xIV = new byte[CHUNKSIZE];           // start with blank
            xIV.Initialize();

            // variables for the encryption operation. 
            BigInteger bipIV;

            // get a key from the shared secret
            AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider();
            aesAlg.Mode = CipherMode.ECB;               // ECB mode (electronic codebook) is the most basic mode of operation of a block cipher
            aesAlg.BlockSize = 128;                     // block size is 128-bit
            aesAlg.Key = m_sessionEncryptKey;           // aesAlg.Key - Gets or sets the secret key for the symmetric algorithm.
            aesAlg.IV = xIV;                            // aesAlg.IV - Gets or sets the initialization vector (IV) for the symmetric algorithm.

            // get encryptor
            ICryptoTransform encryptor = aesAlg.CreateEncryptor();

            // where: NUM_CHUNKS = encryptedData.Length / CHUNKSIZE;
            int block_iterations;

            // also handles if the incoming array is less than CHUNKSIZE
            int byteCount = 0;
            if (plainData.Length > CHUNKSIZE)
            {
                block_iterations = plainData.Length / CHUNKSIZE;
                if ((plainData.Length % CHUNKSIZE) != 0)
                {
                    block_iterations++;
                }
            }
            else
            {
                block_iterations = 1;
            }

            // encrypt the Data
            for (int z = 0; z < block_iterations; z++)
            {
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        csEncrypt.Write(IV, 0, IV.Length);
                    }
                    b = msEncrypt.ToArray();
                }

                // sanity check for the length of the data
                for (int z2 = 0; (z2 < CHUNKSIZE) && (byteCount < plainData.Length); z2++)
                {
                    encryptedData[byteCount] = (byte)(plainData[byteCount] ^ b[z2]);
                    byteCount++;
                }

                // set the next (CBC mode) initialization vector
                bipIV = new BigInteger(IV);
                bipIV = bipIV + 1;                      // add 1 (this is for simplicity)
                IV = bipIV.getBytes();                  // get byte array from BigInteger (Mono compatible)
                IV = JustifyByteArray(IV, CHUNKSIZE);   // for some odd reason Mono truncates leading 0's

                sequenceNumber++;                       // byte overflow expected -- RPS SM spec
            }
            return (encryptedData);
        }

        ////////////////////////////////////////////////////////////////////
        /// General Ixdalin RPS-8 methods
        // This function is used to calculate the CRC in each "chunk" of data 
        // needed for the communication protocol as defined by the Ixdalin specifications.
        public void GetCRC([In] ref byte[] input, [In, Out]ref object crc)
        {
            crc = GetCRC(input);
        }
        public byte[] GetCRC(byte[] input)
        {
            byte[] crcOut = null;

            // Calculates a client or server 16 bit CRC from the input.
            // (polynomial = 0x1021, initialCrc = 0x1d0f (7439) )
            int inCRC = 7439;   
            int outCrc = 0;

            // this class has all the public CRC methods
            CRC16 crc16 = new CRC16();

            // generate the crc
            for (int i = 0; i < input.Length; i++)
            {
                byte b = input[i];
                crc16.CalcCRC16GV4(inCRC, b, out outCrc);
                inCRC = outCrc;
            }

            // store, and convert to byte[]
            var ret = (ushort)outCrc;
            crcOut = BitConverter.GetBytes(ret);

            return (crcOut);
        }

        /// This function is used to calculate the CRC-32 in each "chunk" of data 
        /// needed for the communication protocol as defined by the Ixdalin specifications.
        public byte[] GetCRC32(byte[] input)
        {
            CRC32 crc32 = new CRC32();
            byte[] ret = null;

            // calc the crc
            uint calc = crc32.CalculateCRC32(input, input.Length);

            // store, and convert to byte[]
            ret = BitConverter.GetBytes(calc);

            return (ret);
        }

        public void AdjustRIVS([In]ref byte[] dataToDecrypt)
        {
            byte currRIVS = this.RIVS;
            byte expectedAmountOfChunks = (byte)(dataToDecrypt.Length - 1);
            int calcNumOfChunks = (expectedAmountOfChunks + (this.CHUNKSIZE - 1)) / this.CHUNKSIZE;
            byte calcNewRIV = (byte)(currRIVS + calcNumOfChunks);

            byte receiveSequenceNumber = dataToDecrypt[0];

            // out of sync, so adjust accordingly! 
            if (receiveSequenceNumber != calcNewRIV)
            {
                byte movementAmount;
                if (calcNewRIV > receiveSequenceNumber)
                {
                    // ex. 00 would need to -= 3 (backwards) to be at FD
                    // ... convert from positive number to unsigned byte, and hence the extra cast [very TEDIOUS]
                    movementAmount = (byte)(-currRIVS + (receiveSequenceNumber - calcNumOfChunks));
                }
                else
                {
                    // ex. FE would only need to -= 1
                    movementAmount = (byte)((receiveSequenceNumber - calcNumOfChunks) - currRIVS);
                }

                // multiple errors mean something else is wrong
                if (movementAmount < 128)
                {
                    AdjustRIV(movementAmount);
                }
            }
        }
        // this function moves the Receive Side IV in the correct positive direction (add)
        private void AdjustRIV(int newRIVS)
        {
            // 0x00 numbers are expected to roll backwards w/ calcNewRIV
            BigInteger bipIV = new BigInteger(m_RECVIV);
            bipIV = bipIV + newRIVS;
            m_RECVIV = bipIV.getBytes();
            m_RECVIV = this.JustifyByteArray(m_RECVIV, this.CHUNKSIZE);
            m_RECVSequenceNumber += (byte)newRIVS;
        }
        public void Dispose()
        {
            this.Clear();
        }
    }

    /*  CRC32 - compare data segment against a std-CRC-32 */
    /*  CRC-32: width=32  poly=0x04c11db7  init=0xffffffff  refin=false  refout=false  xorout=0xffffffff  check=0xfc891918 */
    [ProgId("RPSM.clsCRC32")]
    public class CRC32
    {
        public CRC32()
        {
            WIDTH_CRC32 = WIDTH_CRC;
        }

        ////////////////////////////////////////////////////////////////////
        // private variables, always initiatialize and return back to normal
        private static uint[] Crc32Table = new uint[256];
        private static bool _initTable = true;
        private const int WIDTH_CRC = 32;
        private static int WIDTH_CRC32;

        ////////////////////////////////////////////////////////////////////
        /// CRC32 Constants
        /* width=32  poly=0x4c11db7  init=0xffffffff  refin=false  refout=false  xorout=0xffffffff */
        public const string CRC_NAME = "CRC-32";
        public const uint POLYNOMIAL = 0x04c11db7;
        public const uint INITIAL_REMAINDER = 0xFFFFFFFF;
        public const uint FINAL_XOR_VALUE = 0xFFFFFFFF;
        public const uint CHECK_VALUE1 = 0xfc891918;
        public const uint CHECK_VALUE2 = 0x791ae8ce;
        public const uint CHECK_VALUE3 = 0x58c6215a;

        ////////////////////////////////////////////////////////////////////
        /// General utilitiy functions ///

        // compute the CRC for this bit. 
        // bit = (byte)(message[i] ^ (remainder >> (WIDTH - 8)));
        // remainder = Crc32Table[bit] ^ (remainder << 8);
        public static void sInitCrc32()
        {
            uint dividend;
            uint i;
            byte bit;

            // top bit of register
            uint TOPBIT_CRC32 = 1U << (WIDTH_CRC32 - 1);

            // precompute 256 remainders.
            for (i = 0; i < 256; i++)
            {
                // put byte into msb of the remainder.
                dividend = (uint)(i << (WIDTH_CRC32 - 8));

                // compute 8-bits of remainder.
                for (bit = 8; bit > 0; bit--)
                {
                    // try to divide the current data bit
                    if ((dividend & TOPBIT_CRC32) == TOPBIT_CRC32)
                    {
                        dividend = (dividend << 1) ^ POLYNOMIAL;
                    }

                    // first bit is zero
                    else
                    {
                        dividend <<= 1;
                    }
                }
                CRC32.Crc32Table[i] = dividend;
            }
        }

        ////////////////////////////////////////////////////////////////////
        /// Message methods ///

        // calculate CRC32
        // message - A pointer to the message whose CRC is being checked.
        // nBytes - The width, in bytes, of the message VM_DIVIDENDs.
        // xx - The return value is the CRC of the message, or zero if the message is intact.
        public uint CalculateCRC32(byte[] message, int nBytes)
        {
            // initial value of remainder
            uint workingRemainder = INITIAL_REMAINDER;

            // initialize table
            if (CRC32._initTable)
            {
                sInitCrc32();
                CRC32._initTable = false;
            }

            // calculate the crc value
            uint i;
            uint bit;
            for (i = 0; i < (uint)nBytes; i++)
            {
                bit = (uint)(message[i] ^ (workingRemainder >> (WIDTH_CRC32 - 8)));
                workingRemainder = CRC32.Crc32Table[bit] ^ (workingRemainder << 8);
            }

            // flip it, and return it back
            return (workingRemainder ^ FINAL_XOR_VALUE);
        }

        // this function is used to compare the CRC returned from the RPS against our own calculations. 
        public bool CompareRPSAndPanelcrc(byte[] message, int nBytes, byte[] panelcrcbytes)
        {
            if (BitConverter.IsLittleEndian)
                Array.Reverse(panelcrcbytes);

            uint panelcrc = BitConverter.ToUInt32(panelcrcbytes, 0);
            uint outputCRC = this.CalculateCRC32(message, nBytes);

            return (panelcrc.Equals(outputCRC));
        }
    }
}
