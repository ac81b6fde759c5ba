using Num = System.Numerics.BigInteger;

namespace Mono.Math.Prime
{
    internal sealed class PrimalityTests
    {
        /// <summary>
        /// Strong probable-prime (Miller-Rabin) test with the first small primes as bases:
        /// 2^confidence rounds, so ExtraLow runs one and ExtraHigh sixteen.
        /// </summary>
        public static bool SmallPrimeSppTest(BigInteger bi, ConfidenceFactor confidence)
        {
            Num n = bi.Value;
            if (n < 2)
                return false;
            Num d = n - 1;
            int s = 0;
            while (d.IsEven)
            {
                d >>= 1;
                s++;
            }

            int rounds = 1 << (int)confidence;
            for (int r = 0; r < rounds && r < BigInteger.smallPrimes.Length; r++)
            {
                Num a = BigInteger.smallPrimes[r];
                if (a >= n)
                    return true;
                Num x = Num.ModPow(a, d, n);
                if (x.IsOne || x == n - 1)
                    continue;
                bool witness = true;
                for (int i = 1; i < s && witness; i++)
                {
                    x = Num.ModPow(x, 2, n);
                    if (x == n - 1)
                        witness = false;
                }
                if (witness)
                    return false;
            }
            return true;
        }
    }
}
