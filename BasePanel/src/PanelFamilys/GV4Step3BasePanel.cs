using BasePanel.Commands.Execute;
using BasePanel.Commands.Reply;
using BasePanel.Commands.RPS;
using BasePanel.Connectors;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;


namespace BasePanel.PanelFamilys
{
	/// <summary>
	/// Panel family that finds changed items with a two-level CRC check: one CRC per item, then
	/// per-packet CRCs for the mismatched items only.
	/// </summary>
	public abstract class GV4Step3BasePanel : STBasePanel
	{
		public GV4Step3BasePanel()
		{
		}

		public GV4Step3BasePanel(int panelType) : base(panelType)
		{
		}

		public override async Task GetFullPIFFromPanelAsync()
		{
			var packetsRead = 0;
			var max = 0;
			int totalPackets = 0;

			// The buffer is sized only when none exists; a RawPIF already present is overwritten
			// in place, packet by packet.
			if (Items.RawPIF == null)
			{
				// These totals are built only on the first read, so later calls report progress
				// against a total of zero.
				foreach (var item in Items.PIFOffsets)
				{
					max += item.NumberOfPackets * item.PacketByteSize;

					totalPackets += item.NumberOfPackets;
				}

				Items.RawPIF = new byte[Items.RawPIFSize];
			}

			foreach (var item in Items.PIFOffsets)
			{
				int i = 0;

				while (i < item.NumberOfPackets)
				{
					// Progress fires every tenth packet within an item (i, not packetsRead), plus
					// once when each item finishes.
					if ((i % 10) == 0)
					{
						RaiseReportProgressEvent(packetsRead, 0, totalPackets
							, item.ItemNumber, i, "Receive");					
					}
					
					packetsRead++;

					R0x0FRequestItemBlock request = new R0x0FRequestItemBlock(GetCurrentConnector());
					request.BuildPacket((byte)item.ItemNumber, i);

					var reply = await request.ExecuteAsync(true);

					// An empty payload leaves that packet's bytes unchanged in RawPIF, so a short
					// or failed read is not detected here.
					if (request.Reply.Payload.Length > 0)
					{
						// Packet i of an item lands at Offset + i * PacketByteSize; for example,
						// with Offset 200 and 64-byte packets, packet 3 starts at byte 392.
						System.Buffer.BlockCopy(request.Reply.Payload, 0,
							Items.RawPIF, item.Offset + (i * item.PacketByteSize), request.Reply.Payload.Length);
					}


					i++;
				} 

				RaiseReportProgressEvent(packetsRead, 0, totalPackets
					, item.ItemNumber, i, "Receive");
			}
		}

		///<inheritdoc/>
		public override async Task WritePIFDifferencesToPanelAsync(IBasePIFItems PanelItems)
		{
			// This throws when disconnected, so the Connected check that follows is always true.
			if (m_Connectors[m_connectorIndex].Connected == false)
			{
				throw new System.Exception("Panel not connected");
			}
			if (m_Connectors[m_connectorIndex].Connected)
			{   // Write only the differences
				// Only packets whose CRC differs from the panel are sent; an empty list means
				// nothing is written.
				List<PacketDifference> differences = await GetPanelPIFDifferencesAsync(PanelItems);

				if ((differences != null) && (differences.Count > 0))
				{
					int packetsToChange = 0;

					packetsToChange += differences.Sum(oneDifference => oneDifference.Packets.Count);

					int packets = 0;

					foreach (PacketDifference oneDifference in differences)
					{
						byte[] packetBuffer = new byte[oneDifference.PIFOffset.PacketByteSize];

						for (int ii = 0; ii < oneDifference.Packets.Count; ii++)
						{
							packets++;
							if ((packets % 10) == 0)
							{
								RaiseReportProgressEvent(packets, 0, packetsToChange, oneDifference.Item,
									oneDifference.Packets[ii], "Send");
							}

							// Initialize does not clear a byte array, but each BlockCopy
							// overwrites the whole buffer anyway.
							packetBuffer.Initialize();

							try
							{
							System.Buffer.BlockCopy(
								PanelItems.RawPIF, oneDifference.PIFOffset.Offset +
											oneDifference.Packets[ii] * oneDifference.PIFOffset.PacketByteSize,
								packetBuffer, 0, 
								oneDifference.PIFOffset.PacketByteSize);


								R0x0EWriteItemBlock request = new R0x0EWriteItemBlock(GetCurrentConnector());

								// Packet indexes are turned into subitem start indexes for the
								// write command; -1 means the count per packet is derived from the
								// byte sizes.
								int subitemInterval = oneDifference.PIFOffset.SubItemsPerPacket;
								if (subitemInterval == -1)
								{
									// For example, 64-byte packets of 8-byte subitems give 8, so
									// packet 3 is written starting at subitem 24.
									subitemInterval = oneDifference.PIFOffset.PacketByteSize / oneDifference.PIFOffset.SubitemByteSize;
								}

								request.BuildPacket((byte)oneDifference.Item, oneDifference.Packets[ii] *
											subitemInterval, packetBuffer);
								await request.ExecuteAsync(true);
							}
							catch (System.Exception ex)
							{
								StringBuilder sb = new StringBuilder();
								sb.AppendLine(ex.Message);
								sb.AppendLine($"Panel Item: Offset: {oneDifference.PIFOffset.Offset}  Packets[{ii}] {oneDifference.Packets[ii]}");
								sb.AppendLine($"PacketByteSize:{oneDifference.PIFOffset.PacketByteSize}");

								this.Logger.Error(ex, sb.ToString());

								// The first failed packet stops the whole write; packets already
								// sent stay written on the panel.
								throw new System.Exception(sb.ToString());
							}
						}
					}
				}
			}
		}

		/// <returns>List of PacketDifference</returns>
		private async Task<List<PacketDifference>> GetPanelPIFDifferencesAsync(IBasePIFItems PanelItems)
		{
			// The local items are serialized and their CRCs recomputed before comparing, so edits
			// made since the last read are included.
			PanelItems.ToPIF();
			((BasePIFItems)PanelItems).GetPIFCRCs();

			List<PacketDifference> packetDifferences = new List<PacketDifference>();

			R0x12Step3RequestPIFCRC request = new R0x12Step3RequestPIFCRC(GetCurrentConnector());
			// Argument 255 asks for the item-level CRC list; an item index asks for that item's
			// packet CRCs.
			request.BuildPacket(255);
			var reply = await request.ExecuteAsync(true);

			var pifReply = reply as R0x12Step3RequestPIFCRCReply;

			if (pifReply.Type == PanelReplyType.Ack)
			{
				int index = 0;

				int count = PanelItems.PIFOffsets.Sum(diff => diff.NumberOfSubitems);
				foreach (PIFItemAttributes oneOffset in PanelItems.PIFOffsets)
				{
					// If the panel returns fewer CRCs than there are local items, the remaining
					// items are never compared.
					if (index >= pifReply.PIFCRCs.Count())
					{
						break;
					}
					if (oneOffset.ItemCRCs != pifReply.PIFCRCs[index])
					{   // Get detailed packet CRCs
						var packetDifference = new PacketDifference();
						// Item numbers are taken as the position in PIFOffsets, so the list order
						// must match the panel's item order.
						packetDifference.Item = index;

						R0x12Step3RequestPIFCRC packetPIFCRCRequest = new R0x12Step3RequestPIFCRC(GetCurrentConnector());
						int localCRCIndex = 0;
						packetPIFCRCRequest.BuildPacket(index);
						await packetPIFCRCRequest.ExecuteAsync(true);
						bool differenceInItem = false;
						for (int ii = 0; ii < packetPIFCRCRequest.Reply.PIFCRCs.Length; ii++)
						{
							RaiseReportProgressEvent(index, 0, count, packetDifference.Item, ii, "Compare");

							// PacketCRCs is indexed by the panel's reply length and must hold at
							// least that many entries.
							if (oneOffset.PacketCRCs[ii] != packetPIFCRCRequest.Reply.PIFCRCs[ii])
							{
								packetDifference.Packets.Add(ii);
								differenceInItem = true;
							}

							localCRCIndex++;
						}

						if (differenceInItem)
						{   // there is a difference in at least one packet
							packetDifference.PIFOffset = oneOffset;
							packetDifferences.Add(packetDifference);
						}
					}
					index++;
				}
			}
			else
			{
				// A NAK is reported as a status message rather than an exception, and an empty
				// list is returned, so callers then read or write nothing.
				PanelEventArgs args = new PanelEventArgs(
								"Panel reply NAK to check CRC.", PanelStatusType.STATUS_MSG);
				RaiseStatusChangeEvent(args);
			}
			return packetDifferences;
		}

		public override async Task GetPIFDifferencesFromPanelAsync(IBasePIFItems PanelItems)
		{
			bool bChanged = false;
			if (m_Connectors[m_connectorIndex].Connected)
			{   // Read only the differences
				List<PacketDifference> differences = await GetPanelPIFDifferencesAsync(PanelItems);

				if ((differences != null) && (differences.Count > 0))
				{
					// The read below works per packet (numbered in two bytes, so items of more than
					// 256 subitems come back whole), and progress is counted in packets.
					int blockToChange = differences.Sum(diff => diff.PIFOffset.NumberOfPackets);

					int block = 0;
					foreach (PacketDifference oneDifference in differences)
					{
						int i = 0;
						// Every packet of a changed item is read again, not just the packets that
						// differ.
						while (i < oneDifference.PIFOffset.NumberOfPackets)
						{
							if ((i % 10) == 0)
							{
								RaiseReportProgressEvent(block, 0, blockToChange, 
										oneDifference.Item, i, "Receive");
							}

							block++;

							R0x0FRequestItemBlock request = new R0x0FRequestItemBlock(GetCurrentConnector());
							request.BuildPacket((byte)oneDifference.Item, i);
							
							await request.ExecuteAsync(true);

							// Packet i lands at Offset + i * PacketByteSize.
							System.Buffer.BlockCopy(request.Reply.Payload, 0,
								PanelItems.RawPIF, 
								oneDifference.PIFOffset.Offset + (i * oneDifference.PIFOffset.PacketByteSize),
								request.Reply.Payload.Length);

							bChanged = true;

							i++;
						}

						RaiseReportProgressEvent(block, 0, blockToChange, 
										oneDifference.Item, i, "Receive");
					}
				}
			}

			if (bChanged)
			{
				// Parsed objects are rebuilt only when at least one block was read back.
				PanelItems.FromPIF(true);
			}
		}

		
		/// <inheritdoc/>
		public override async Task<string> GetDataLockFromPanelAsync(IPanelConnector connector)
		{
			string dataLock = string.Empty;

			R0x0FStep2RequestItemBlock request = new R0x0FStep2RequestItemBlock(connector);
			// The lock is read as item 0, block 0: its first two payload bytes, low byte first as the
			// items store it.
			request.BuildPacket(0, 0);

			await request.ExecuteAsync(true);

			if (request.Reply.Success)
			{
				RPSDataLock panelDataLock = new RPSDataLock();
				dataLock = panelDataLock.FromBytes(new byte[] {request.Reply.Payload[0], request.Reply.Payload[1] });
			}
			// An unsuccessful reply gives an empty string.
			return dataLock;
		}

		/// <inheritdoc/>
		public override async Task BypassPanelPointsAsync(List<int> bypassPoints)
		{
			if (m_Connectors[m_connectorIndex].Connected == false)
			{
				throw new System.Exception("Panel not connected");
			}

			IPanelConnector connector = m_Connectors[m_connectorIndex];

			// Points are sent in groups of up to six per command; each group is a separate
			// exchange with the panel.
			List<byte[]> points = SplitListIntoByteArrayInGroups(bypassPoints, 6, 1);
			foreach (byte[] onePointGroup in points)
			{
				E0x0BBypassPoints bypassCmd = new E0x0BBypassPoints(connector);
				bypassCmd.BuildPacket(onePointGroup);
				await bypassCmd.ExecuteAsync(true);
			}
		}

	    /// <inheritdoc/>
		public override async Task UnbypassPanelPointsAsync(List<int> unbypassPoints)
		{
			if (m_Connectors[m_connectorIndex].Connected == false)
			{
				throw new System.Exception("Panel not connected");
			}

			IPanelConnector connector = m_Connectors[m_connectorIndex];

			List<byte[]> points = SplitListIntoByteArrayInGroups(unbypassPoints, 6, 1);

			foreach (byte[] onePointGroup in points)
			{
				E0x09UnbypassPoints unbypassCmd = new E0x09UnbypassPoints(connector);
				unbypassCmd.BuildPacket(onePointGroup);
				await unbypassCmd.ExecuteAsync(true);
			}
		}

		public override async Task<List<PanelPointStatus>> GetPanelPointStatusAsync(ushort point)
		{
			if (m_Connectors[m_connectorIndex].Connected == false)
			{
				throw new System.Exception("Panel not connected");
			}

			IPanelConnector connector = m_Connectors[m_connectorIndex];

			E0x12RequestPointStatus replyCmd = new E0x12RequestPointStatus(connector);
			replyCmd.BuildPacket(point);

			await replyCmd.ExecuteAsync(true);

			return replyCmd.Reply.PanelPointStatuses;
		}
	}
}
