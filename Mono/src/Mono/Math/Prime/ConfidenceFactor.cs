/*
 * Confidence levels passed to primality tests, numbered 0 to 5 in declaration order.
 */
namespace Mono.Math.Prime
{
	internal enum ConfidenceFactor
	{
		ExtraLow,
		Low,
		Medium,
		High,
		ExtraHigh,
		Provable
	}
}
