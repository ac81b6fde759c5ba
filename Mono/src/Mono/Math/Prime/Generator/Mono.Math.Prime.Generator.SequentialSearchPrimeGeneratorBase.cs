/*
 * Steps an odd start value by 2 until a candidate passes, in order, remainder checks against 3 to
 * 29, trial division by further stored small primes up to TrialDivisionBounds, IsPrimeAcceptable,
 * and the primality test; subclasses override the start and the accept rule.
 */
namespace Mono.Math.Prime.Generator {
	using System;
	using Mono.Math.Prime;

	internal class SequentialSearchPrimeGeneratorBase :  
		PrimeGeneratorBase {

		protected virtual BigInteger GenerateSearchBase (int bits, object Context)
		{
			BigInteger p = BigInteger.genRandom (bits);
			// An odd start keeps every candidate odd, because the loop only ever adds 2.
			p.setBit (0);
			return p;
		}

      public override BigInteger GenerateNewPrime (int bits)
		{
			return GenerateNewPrime (bits, null);
		}

		public virtual BigInteger GenerateNewPrime (int bits, object Context)
		{
			BigInteger p = GenerateSearchBase (bits, Context);

			// remainder of p modulo 3*5*7*11*13*17*19*23*29 = 3234846615,
			// kept in step with p while searching
			uint rem = p % 3234846615;
      
			int step = TrialDivisionBounds;
			uint[] smallPrimes = BigInteger.smallPrimes;
			PrimalityTest primalityTest = PrimalityTest;

			while (true)
			{
				if (rem % 3 != 0 && rem % 5 != 0 && rem % 7 != 0 &&
					rem % 11 != 0 && rem % 13 != 0 && rem % 17 != 0 &&
					rem % 19 != 0 && rem % 23 != 0 && rem % 29 != 0)
				{
					// For small primes no strong prime property is needed: start
					// at 31
					bool divisible = false;
					for (int i = 9; i < smallPrimes.Length && smallPrimes[i] <= step; i++)
					{
						if (p % smallPrimes[i] == 0)
						{
							divisible = true;
							break;
						}
					}

					// Check if number is accepted
					if (!divisible && IsPrimeAcceptable(p, Context) && primalityTest(p, Confidence))
						return p;
				}

				// rem stays below the product, which still fits in a uint after adding 2, so
				// 3234846614 + 2 wraps to 1.
				rem += 2;
				if (rem >= 3234846615)
					rem -= 3234846615;
				p.Incr2();
			}
		}

		protected virtual bool IsPrimeAcceptable (BigInteger bi, object Context)
		{
			return true;
		}

	}
}
