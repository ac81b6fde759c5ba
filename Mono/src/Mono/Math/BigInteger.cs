using System.Security.Cryptography;
using Num = System.Numerics.BigInteger;

namespace Mono.Math
{
    /// <summary>
    /// Unsigned, mutable big integer over System.Numerics.BigInteger. Byte arrays are big-endian
    /// without leading zeros, as the IV and key code around it expects.
    /// </summary>
    internal class BigInteger
    {
        internal Num Value;

        internal BigInteger(Num value)
        {
            Value = value;
        }

        public BigInteger(BigInteger bi) : this(bi.Value)
        {
        }

        public BigInteger(byte[] bigEndian)
        {
            var little = new byte[bigEndian.Length + 1];   // trailing 0 keeps the value positive
            for (int i = 0; i < bigEndian.Length; i++)
                little[i] = bigEndian[bigEndian.Length - 1 - i];
            Value = new Num(little);
        }

        /// <summary>Primes below 5000, in ascending order.</summary>
        public static readonly uint[] smallPrimes = SievePrimes(5000);

        private static uint[] SievePrimes(int limit)
        {
            var composite = new bool[limit];
            var primes = new System.Collections.Generic.List<uint>();
            for (int i = 2; i < limit; i++)
            {
                if (composite[i])
                    continue;
                primes.Add((uint)i);
                for (int j = i * i; j < limit; j += i)
                    composite[j] = true;
            }
            return primes.ToArray();
        }

        /// <summary>A random number of exactly <paramref name="bits"/> bits (top bit set).</summary>
        public static BigInteger genRandom(int bits)
        {
            var bytes = new byte[(bits + 7) / 8];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            int excess = bytes.Length * 8 - bits;
            bytes[0] &= (byte)(0xFF >> excess);
            bytes[0] |= (byte)(0x80 >> excess);
            return new BigInteger(bytes);
        }

        public void setBit(uint bitNum)
        {
            Value |= Num.One << (int)bitNum;
        }

        public void Incr2()
        {
            Value += 2;
        }

        public byte[] getBytes()
        {
            byte[] little = Value.ToByteArray();
            int len = little.Length;
            while (len > 0 && little[len - 1] == 0)
                len--;
            var big = new byte[len];
            for (int i = 0; i < len; i++)
                big[i] = little[len - 1 - i];
            return big;
        }

        public static BigInteger operator +(BigInteger bi, int i)
        {
            return new BigInteger(bi.Value + i);
        }

        public static uint operator %(BigInteger bi, uint ui)
        {
            return (uint)(bi.Value % ui);
        }
    }
}
