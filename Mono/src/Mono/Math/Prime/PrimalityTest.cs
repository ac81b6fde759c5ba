namespace Mono.Math.Prime
{
	// Function pointer for Primality testing
	internal delegate bool PrimalityTest (BigInteger bi, ConfidenceFactor confidence);
}
