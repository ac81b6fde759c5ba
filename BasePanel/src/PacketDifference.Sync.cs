using System.Collections.Generic;

namespace BasePanel
{
	/// <summary>
	/// Provides packet level information of a pif item and where it resides in the original PIF byte array.
	/// </summary>
	public class PacketDifference
	{
		/// <summary>
		/// Packets on the given item that are different.
		/// </summary>
		public List<int> Packets { get; set; }

		/// <summary>
		/// Byte Array offset containing the packets that are different.
		/// </summary>
		public PIFItemAttributes PIFOffset { get; set; }

		/// <summary>
		/// The zero based item number that is different between our local and panel copy of the PIF.
		/// </summary>
		public int Item { get; set; }

		/// <summary>
		/// Constructor that ensures that the list of packet differences is ready to accept new differences.
		/// </summary>
		public PacketDifference()
		{
			// The list starts empty rather than null, so differing packets can be appended at once
			// and an item without differences reads as Count 0.
			Packets = new List<int>();
		}
	}
}
