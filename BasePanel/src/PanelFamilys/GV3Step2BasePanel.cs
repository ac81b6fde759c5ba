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
    /// Panel family that compares only item-level CRCs, so any change in an item causes every
    /// packet of that item to be transferred.
    /// </summary>
    public abstract class GV3Step2BasePanel : STBasePanel
    {
		public GV3Step2BasePanel() : base()
		{
		}

		public GV3Step2BasePanel(int panelType) : base(panelType)
		{
		}

        public override async Task GetFullPIFFromPanelAsync()
        {
            var packetsRead = 0;
            var max = 0;
            int totalPackets = 0;

            // As in the full read, the totals are computed only when RawPIF is null; otherwise
            // progress has a total of zero.
            if (Items.RawPIF == null)
            {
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
                    // Unlike the step 3 family, progress is throttled on the running packet count
                    // across all items.
                    if ((packetsRead % 10) == 0)
					{
						RaiseReportProgressEvent(packetsRead, 0, totalPackets
							, item.ItemNumber, i, "Receive");					
					}
					
					packetsRead++;

					R0x0FRequestItemBlock request = new R0x0FRequestItemBlock(GetCurrentConnector());
                    
					request.BuildPacket((byte)item.ItemNumber, i);

                    var reply = await request.ExecuteAsync(true);

                    // An empty payload leaves the previous bytes in RawPIF untouched.
                    if (request.Reply.Payload.Length > 0)
                    {
                        System.Buffer.BlockCopy(request.Reply.Payload, 0,
                            Items.RawPIF, item.Offset + (i * item.PacketByteSize), request.Reply.Payload.Length);
                    }
                    i++;
                }
                RaiseReportProgressEvent(packetsRead, 0, totalPackets
					, item.ItemNumber, i, "Receive");
			}
        }

        public override async Task WritePIFDifferencesToPanelAsync(IBasePIFItems PanelItems)
        {
            if (m_Connectors[m_connectorIndex].Connected == false)
            {
                throw new System.Exception("Panel not connected");
            }
            if (m_Connectors[m_connectorIndex].Connected)
            {   // Write only the differences
                List<PacketDifference> differences = await GetPanelPIFDifferencesAsync(PanelItems);

                if ((differences != null) && (differences.Count > 0))
                {
                    // This count is never used; progress below is reported per item using
                    // NumberOfPackets.
                    int packetsToChange = differences.Count();
                   
					foreach (PacketDifference oneDifference in differences)
                    {
                        PIFItemAttributes item = oneDifference.PIFOffset;
                        // Integer division; for example, 40 subitems over 5 packets gives a step
                        // of 8, so packet 2 starts at subitem 16. If the subitems do not divide
                        // evenly, later start indexes drift.
                        int subitemStep = item.NumberOfSubitems / item.NumberOfPackets;

                        // The whole item is rewritten, since only item-level CRCs are known.
                        for (int i = 0; i < item.NumberOfPackets; i++)
                        {
                            // A fresh buffer for each packet means Initialize has no effect, and
                            // BlockCopy fills the whole buffer.
                            byte[] packetBuffer = new byte[item.PacketByteSize];

                            packetBuffer.Initialize();

                            try
                            {
                                if ((i % 10) == 0)
                                {
                                    RaiseReportProgressEvent(i, 0, item.NumberOfPackets,
                                        oneDifference.Item, i, "Send");
                                }

                                System.Buffer.BlockCopy(
                                    PanelItems.RawPIF, oneDifference.PIFOffset.Offset +
                                                i * item.PacketByteSize,
                                    packetBuffer, 0,
                                    item.PacketByteSize);

                                R0x0EStep2WriteItemBlock request = new R0x0EStep2WriteItemBlock(GetCurrentConnector());

                                request.BuildPacket((byte)oneDifference.Item, 
                                    i * subitemStep, packetBuffer);

                                var reply = await request.ExecuteAsync(true);

                                // A NAK is turned into an exception so that the catch below adds
                                // the item and packet context.
                                if (reply.Type == PanelReplyType.Nak)
                                {
                                    throw new System.Exception("Panel NAK response when updating packets.");
                                }

                            }
                            catch (System.Exception ex)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine(ex.Message);
                                sb.AppendLine($"Panel Item: {oneDifference.Item}  ");
                                sb.AppendLine($"Panel Item: Offset: {oneDifference.PIFOffset.Offset}  ");
                                sb.AppendLine($"Panel Packet: {i} Sub-Item {i * subitemStep}");

                                this.Logger.Error(ex, sb.ToString());

                                // The first failure stops the write; earlier packets and items
                                // stay written on the panel.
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
            // Local CRCs must be recomputed from the current items before they are compared with
            // the panel.
            PanelItems.ToPIF();
            ((BasePIFItems)PanelItems).GetGv3PIFCRCs();

            List<PacketDifference> packetDifferences = new List<PacketDifference>();

            // No BuildPacket call: this request returns all item CRCs at once without an argument.
            R0x12Step2RequestPIFCRC request = new R0x12Step2RequestPIFCRC(GetCurrentConnector());

            var reply = await request.ExecuteAsync(true);

            var pifReply = reply as R0x12Step2RequestPIFCRCReply;

            if (pifReply.Type == PanelReplyType.Ack)
            {
				int index = 0;
					
                foreach (PIFItemAttributes oneOffset in PanelItems.PIFOffsets)
                {
					// Extra local items beyond the panel's CRC list are skipped without
					// comparison.
					if (index >= pifReply.PIFCRCs.Count())
					{
						break;
					}
                    if (oneOffset.ItemCRCs != pifReply.PIFCRCs[index])
                    {   // Found a change, add it to the list
                        var packetDifference = new PacketDifference();
						// The item number is the position in PIFOffsets, so this order must match
						// the panel's numbering.
						packetDifference.Item = index;
                        packetDifference.PIFOffset = oneOffset;
                        packetDifferences.Add(packetDifference);
                    }
					index++;
                }
            }
            else
            {
                // On NAK an empty list is returned and callers proceed as if nothing had changed.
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
                    int blockToChange = differences.Sum(diff => diff.PIFOffset.NumberOfSubitems);

                    int block = 0;
                    foreach (PacketDifference oneDifference in differences)
                    {
                        int i = 0;
                        // Each changed item is read subitem by subitem, one request each.
                        while (i < oneDifference.PIFOffset.NumberOfSubitems)
                        {
                            if ((i % 10) == 0)
                            {
                                RaiseReportProgressEvent(block, 0, blockToChange,
                                        oneDifference.Item, i, "Receive");
                            }

                            block++;

                            R0x0FStep2RequestItemBlock request = new R0x0FStep2RequestItemBlock(GetCurrentConnector());
                            request.BuildPacket((byte)oneDifference.Item, i);

                            await request.ExecuteAsync(true);

                            // Subitem i is copied to Offset + i * SubitemByteSize within RawPIF.
                            System.Buffer.BlockCopy(request.Reply.Payload, 0,
                                PanelItems.RawPIF,
                                oneDifference.PIFOffset.Offset + (i * oneDifference.PIFOffset.SubitemByteSize),
                                request.Reply.Payload.Length);

                            bChanged = true;

                            i++;
                        }

                        RaiseReportProgressEvent(block, 0, blockToChange,
                                        oneDifference.Item, i, "Receive");
                    }
                }
            }

            // Objects are rebuilt from RawPIF only after some data was read back.
            if (bChanged)
            {
                PanelItems.FromPIF(true);
            }
        }

        /// <inheritdoc/>
        public override async Task<string> GetDataLockFromPanelAsync(IPanelConnector connector)
        {
            string dataLock = string.Empty;

            R0x0FStep2RequestItemBlock request = new R0x0FStep2RequestItemBlock(connector);
            // Item 0, block 0 holds the lock in its first two bytes, low byte first as the items store it.
            request.BuildPacket(0, 0);

            await request.ExecuteAsync(true);

            if (request.Reply.Success)
            {
                RPSDataLock panelDataLock = new RPSDataLock();
                dataLock = panelDataLock.FromBytes(new byte[] { request.Reply.Payload[0],
					request.Reply.Payload[1] }); 
            }
            // An empty string means the reply was not successful.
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

            // Points are sent in groups of at most six, one command per group.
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

            // Points use the same grouping of six as bypass, each group sent in order.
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
