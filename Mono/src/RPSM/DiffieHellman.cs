using System;
using System.Globalization;
using Mono.Math;
using Mono.Math.Prime.Generator;
using Num = System.Numerics.BigInteger;

namespace RPSM
{
    /// <summary>
    /// One side of a Diffie-Hellman key agreement.
    /// </summary>
    public abstract class DiffieHellman
    {
        /// <summary>This side's public value G^X mod P, big-endian.</summary>
        public abstract byte[] CreateKeyExchange();

        /// <summary>The shared secret from the other side's public value, big-endian.</summary>
        public abstract byte[] DecryptKeyExchange(byte[] keyEx);

        public abstract DHParameters ExportParameters(bool includePrivateParameters);
    }

    /// <summary>
    /// Random generates a fresh prime of <c>bitLength</c> bits with generator 2. The other modes
    /// use the 1024-bit MODP group of RFC 2409 (group 2), with generator 2, or 3 and 5 for
    /// USE_3 and USE_5, so that both sides of an exchange can start from the same parameters.
    /// The private value has <c>l</c> bits.
    /// </summary>
    public class DiffieHellmanManaged : DiffieHellman
    {
        private const string MODP_1024 =
            "FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD129024E088A67CC74020BBEA63B139B22514A08798E3404DD" +
            "EF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7ED" +
            "EE386BFB5A899FA5AE9F24117C4B1FE649286651ECE65381FFFFFFFFFFFFFFFF";

        private readonly BigInteger m_P;
        private readonly BigInteger m_G;
        private readonly BigInteger m_X;

        public DiffieHellmanManaged(int bitLength, int l, DHKeyGeneration keygen)
        {
            if (keygen == DHKeyGeneration.Random)
            {
                m_P = new SequentialSearchPrimeGeneratorBase().GenerateNewPrime(bitLength);
            }
            else
            {
                if (bitLength != 1024)
                    throw new ArgumentException("Only 1024-bit groups are known.", "bitLength");
                m_P = new BigInteger(Num.Parse("0" + MODP_1024, NumberStyles.HexNumber));
            }
            m_G = new BigInteger(keygen == DHKeyGeneration.USE_3 ? 3 : keygen == DHKeyGeneration.USE_5 ? 5 : 2);
            m_X = BigInteger.genRandom(l);
        }

        public override byte[] CreateKeyExchange()
        {
            return new BigInteger(Num.ModPow(m_G.Value, m_X.Value, m_P.Value)).getBytes();
        }

        public override byte[] DecryptKeyExchange(byte[] keyEx)
        {
            return new BigInteger(Num.ModPow(new BigInteger(keyEx).Value, m_X.Value, m_P.Value)).getBytes();
        }

        public override DHParameters ExportParameters(bool includePrivateParameters)
        {
            var dhp = new DHParameters();
            dhp.P = m_P.getBytes();
            dhp.G = m_G.getBytes();
            if (includePrivateParameters)
                dhp.X = m_X.getBytes();
            return dhp;
        }
    }
}
