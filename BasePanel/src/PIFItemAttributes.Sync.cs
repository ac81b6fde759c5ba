using System;
using RPSM;
using BasePanel.Utils;

namespace BasePanel
{
	/// <summary>
	/// Contains useful PIF information as well as a CRC method to calculate the CRCs for all the sub items when provided the raw byte array of each item.
	/// </summary>
	public class PIFItemAttributes
	{
		/// <summary>
		/// The item number.
		/// </summary>
		public int ItemNumber { get; set; }

		/// <summary>
		/// The number of items that the item is composed of.
		/// </summary>
		public int NumberOfSubitems { get; set; }

		/// <summary>
		/// The byte size of all items.
		/// </summary>
		public int SubitemByteSize { get; set; }

		/// <summary>
		/// The number of packets that the item is composed of.
		/// </summary>
		public int NumberOfPackets { get; set; }

		/// <summary>
		/// The byte size of the packet.
		/// </summary>
		public int PacketByteSize { get; set; }

		/// <summary>
		/// The Item CRC value.
		/// </summary>
		public Int16 ItemCRCs { get; set; }

		/// <summary>
		/// An array of packet CRC values.
		/// </summary>
		public Int16 [] PacketCRCs { get; set; }

		/// <summary>
		/// The beginning offset into the RawPIF byte array.
		/// </summary>
		public int Offset { get; set; }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="itemNumber"></param>
		/// <param name="numberOfSubitems"></param>
		/// <param name="subitemByteSize"></param>
		/// <param name="numberOfPackets"></param>
		/// <param name="packetByteSize"></param>
		/// <param name="offset"></param>
		public PIFItemAttributes(int itemNumber, int numberOfSubitems, int subitemByteSize, int numberOfPackets, int packetByteSize, int offset)
		{
			ItemNumber = itemNumber;
			NumberOfSubitems = numberOfSubitems;
			SubitemByteSize = subitemByteSize;
			NumberOfPackets = numberOfPackets;
			PacketByteSize = packetByteSize;
			Offset = offset;
		}

		/// <summary>
		/// Calculates the CRC values of the item and the item's packets.  Populates into the ItemCRCs and PacketCRCs properties.
		/// </summary>
		/// <param name="rawItemPIF"></param>
		internal void GetCRC (byte[] rawItemPIF)
		{
			// Each CRC's two bytes are swapped before BitConverter.ToInt16, which reads
			// little-endian on a little-endian machine. The first byte from GetCRC therefore
			// becomes the high byte of the Int16.
			var crc = new IxdalinDH();
			var tempCrc = crc.GetCRC(rawItemPIF);
			var temp = tempCrc[0];
			tempCrc[0] = tempCrc[1];
			tempCrc[1] = temp;
			ItemCRCs = BitConverter.ToInt16(tempCrc, 0);

			// PacketCRCs is reallocated on every call. Zero packets gives an empty array.
			PacketCRCs = new Int16[NumberOfPackets];
			var rawPacket = new byte[PacketByteSize];

			for (int i = 0; i < NumberOfPackets; i++)
			{
				rawPacket.Initialize();
				// Packet i starts at i * PacketByteSize. With 3 packets of 64 bytes the starts are
				// 0, 64 and 128, and rawItemPIF must hold at least 192 bytes or BlockCopy throws.
				// Each copy overwrites all of rawPacket, so no bytes from the previous packet
				// survive.
				Buffer.BlockCopy(rawItemPIF, i*PacketByteSize, rawPacket, 0, PacketByteSize);

				tempCrc = crc.GetCRC(rawPacket);
				temp = tempCrc[0];
				tempCrc[0] = tempCrc[1];
				tempCrc[1] = temp;

				PacketCRCs[i] = BitConverter.ToInt16(tempCrc, 0);
			}
		}
	}
}
