/*
 * Starts the inherited odd-number prime search from the BigInteger given as Context rather than
 * from a random value.
 */
namespace Mono.Math.Prime.Generator
{
    using System;
    using Mono.Math.Prime;

    internal class NextPrimeFinder : SequentialSearchPrimeGeneratorBase
    {
        protected override BigInteger GenerateSearchBase(int bits, object Context)
        {
            if (Context == null)
            {
                throw new ArgumentNullException("Context");
            }

            var searchBase = new BigInteger((BigInteger)Context);
            // Forces an odd start, so 10 becomes 11 and 11 stays 11.
            searchBase.setBit(0);

            return searchBase;
        }
    }
}
