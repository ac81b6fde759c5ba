/*
 * Converts a done count into a whole percent of Total, remembering the last value.
 */
namespace App.Security.Keys
{
	internal sealed class ProgressTracker
	{
		internal long Total = 0;
		private int percent = -1;

		internal int ComputePercent(long done)
		{
			// Zero or negative inputs return the previous percent, initially -1.
			if ((Total > 0) && (done > 0))
			{
				percent = (int)((100 * done) / Total);
			}
			return percent;
		}
	}
}
