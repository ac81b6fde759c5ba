/*
 * Supplies defaults that subclasses may override: medium confidence, the small-prime SPP test and
 * a trial-division bound of 4000. PostTrialDivisionTests runs the chosen test at the chosen
 * confidence.
 */
namespace Mono.Math.Prime.Generator
{
    using System;
    using Mono.Math.Prime;

    internal abstract class PrimeGeneratorBase
    {
        public virtual ConfidenceFactor Confidence => ConfidenceFactor.Medium;

        public virtual PrimalityTest PrimalityTest => new PrimalityTest(PrimalityTests.SmallPrimeSppTest);

        public virtual int TrialDivisionBounds => 4000;

        public abstract BigInteger GenerateNewPrime(int bits);

        protected bool PostTrialDivisionTests(BigInteger bi)
        {
            return PrimalityTest(bi, Confidence);
        }
    }
}
