#region Using Directives

#endregion

namespace CommonPanel.Helpers
{
	//This class is to map the area id between US1B and US1BV2
	public static class US1BV2AreaMapper
	{
		private const int OLDVIRTUAL_1 = 253;

		private const int OLDVIRTUAL_2 = 254;

		private const int OLDVIRTUAL_3 = 255;

		/// <summary>
		/// Map virtual area to US1BV2
		/// </summary>
		/// <param name="output"></param>
		/// <returns></returns>
		public static int MapFromUS1BV2(int output)
		{
			int num = output;

			// Only 253 to 255 are remapped, e.g. 254 becomes 2; every other value passes through
			// unchanged.
			if (output >= OLDVIRTUAL_1 && output <= OLDVIRTUAL_3)
			{
				num = output - OLDVIRTUAL_1 + 1;
			}
			return num;
		}

		/// <summary>
		/// Map virtual area to US1B
		/// </summary>
		/// <param name="output"></param>
		/// <returns></returns>
		public static int MapToUS1BV2(int output)
		{
			int num = output;

			// Inverse of MapFromUS1BV2: 1 to 3 become 253 to 255, e.g. 2 becomes 254; others are
			// unchanged.
			if (output >= 1 && output <= 3)
			{
				num = output + OLDVIRTUAL_1 - 1;
			}
			return num;
		}
	}
}
