using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using System.Threading.Tasks;
using System.Timers;
using BasePanel.Connectors;
using BasePanel.Commands;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Enums;
using BasePanel.Utils;
using Newtonsoft.Json;

namespace BasePanel.PanelFamilys
{
    /// <summary>
    /// Base for panels whose configuration (PIF) is moved in fixed-size blocks per item, addressed
    /// by item number and packet index.
    /// </summary>
    public abstract class GSeriesBasePanel : STBasePanel
    {
        // Constructors        ***************************************************************

        public GSeriesBasePanel() : base()
        {
        }

        public GSeriesBasePanel(int panelType) : base(panelType)
        {
        }

        // Full PIF        ***********************************************************************

        public async override Task GetFullPIFFromPanelAsync()
        {
            // packets counts blocks requested so far across all items and drives the progress
            // event every tenth block.
            int packets = 0;
            int packetsToChange = 0;
            int totalPackets = 0;
            // The totals are only computed when the raw buffer is first allocated, so on a refill
            // totalPackets stays zero in the progress events.
            if (Items.RawPIF == null)
            {
                foreach (PIFItemAttributes Attributes in Items.PIFOffsets)
                {
                    packetsToChange += Attributes.NumberOfPackets * Attributes.PacketByteSize;
                    totalPackets += Attributes.NumberOfPackets;
                }
                // The buffer is sized from RawPIFSize, not from the sum of item sizes, so each
                // item's Offset plus its packet span must fit inside it.
                Items.RawPIF = new byte[Items.RawPIFSize];
            }
            foreach (PIFItemAttributes ItemAttributes in Items.PIFOffsets)
            {
                int ii = 0;
                while (ii < ItemAttributes.NumberOfPackets)
                {
                    if (packets % 10 == 0)
                    {
                        RaiseReportProgressEvent(packets, 0, totalPackets, ItemAttributes.ItemNumber, ii, "Receive");
                    }
                    packets++;
                    Commands.RPS.R0x0FRequestItemBlock item = new Commands.RPS.R0x0FRequestItemBlock(GetCurrentConnector());
                    item.BuildPacket((byte)ItemAttributes.ItemNumber, ii);
                    await item.ExecuteAsync(true);
                    // An empty reply leaves that block of the buffer as it was rather than zeroing
                    // it.
                    if (item.Reply.Payload.Length > 0)
                    {
                        // Each block lands at the item's Offset plus packet index times
                        // PacketByteSize, e.g. packet 3 of a 64-byte item at offset 1000 goes to
                        // 1192.
                        Buffer.BlockCopy(item.Reply.Payload, 0, Items.RawPIF, ItemAttributes.Offset + ii * ItemAttributes.PacketByteSize, item.Reply.Payload.Length);
                    }
                    ii++;
                }
                // Final progress report per item so the last partial group of ten is still shown.
                RaiseReportProgressEvent(packets, 0, totalPackets, ItemAttributes.ItemNumber, ii, "Receive");
            }
        }

        /// <summary>
        /// Sends only the blocks whose checksums differ from the panel's, taking data from
        /// PanelItems.RawPIF.
        /// </summary>
        public async override Task WritePIFDifferencesToPanelAsync(IBasePIFItems PanelItems)
        {
            if (m_Connectors[m_connectorIndex].Connected == false)
            {
                throw new Exception("Panel not connected.");
            }

            // This also rebuilds PanelItems.RawPIF and its checksums, so the copy below reads the
            // freshly serialized data.
            List<PacketDifference> packetDifferences = await GetPanelPIFDifferencesAsync(PanelItems);

            // Process the PIF differences
            if (packetDifferences != null && packetDifferences.Count > 0)
            {
                int packetsToChange = 0;

                packetsToChange += packetDifferences.Sum(oneDifference => oneDifference.Packets.Count);
                int packets = 0;
                foreach (PacketDifference oneDifference in packetDifferences)
                {
                    byte[] panelBuffer = new byte[oneDifference.PIFOffset.PacketByteSize];

                    for (int ii = 0; ii < oneDifference.Packets.Count; ii++)
                    {
                        packets++;
                        if (packets % 10 == 0)
                        {
                            RaiseReportProgressEvent(packets, 0, packetsToChange, oneDifference.Item, oneDifference.Packets[ii], "Send");
                        }
                        // Initialize does nothing on a byte array; the buffer is fully overwritten
                        // by the copy below anyway.
                        panelBuffer.Initialize();

                        try
                        {
                            Buffer.BlockCopy(PanelItems.RawPIF, oneDifference.PIFOffset.Offset + oneDifference.Packets[ii] * (oneDifference.PIFOffset.PacketByteSize), panelBuffer, 0, oneDifference.PIFOffset.PacketByteSize);

                            Commands.RPS.R0x0EWriteItemBlock itemBlock = new Commands.RPS.R0x0EWriteItemBlock(GetCurrentConnector());
                            int subItemsPerPacket = oneDifference.PIFOffset.SubItemsPerPacket;
                            // A value of -1 means the sub-item count is derived, e.g. a 64-byte
                            // packet of 8-byte sub-items gives 8.
                            if (subItemsPerPacket == -1)
                            {
                                subItemsPerPacket = oneDifference.PIFOffset.PacketByteSize / oneDifference.PIFOffset.SubitemByteSize;
                            }
                            // The panel addresses writes by sub-item index, so the packet index is
                            // scaled by sub-items per packet.
                            itemBlock.BuildPacket((byte)oneDifference.Item, oneDifference.Packets[ii] * subItemsPerPacket, panelBuffer);
                            await itemBlock.ExecuteAsync(true);
                        }
                        catch (Exception x)
                        {
                            StringBuilder errorString = new StringBuilder();
                            errorString.AppendLine(x.Message);
                            errorString.AppendLine(string.Format("Panel Item: Offset: {0}  Packets[{1}] {2}", oneDifference.PIFOffset.Offset, ii, oneDifference.Packets[ii]));
                            errorString.AppendLine(string.Format("PacketByteSize:{0}", oneDifference.PIFOffset.PacketByteSize));
                            Logger.Error(x, errorString.ToString());
                            // Any failure stops the whole write, so blocks already sent stay
                            // written and later ones are not sent.
                            throw new Exception(errorString.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares local per-item and per-packet checksums with the panel's and returns, per item,
        /// the packet indexes that differ.
        /// </summary>
        private async Task<List<PacketDifference>> GetPanelPIFDifferencesAsync(IBasePIFItems PanelItems)
        {
            int itemNumber = 0;
            // The local PIF must be serialized before checksums are taken, or they would describe
            // stale bytes.
            PanelItems.ToPIF();
            PanelItems.GetPIFCRCs();

            List<PacketDifference> packetDifferences = new List<PacketDifference>();
            Commands.RPS.R0x12RequestPIFCRC itemCRC = new Commands.RPS.R0x12RequestPIFCRC(GetCurrentConnector());
            await itemCRC.ExecuteAsync(true);
            foreach (PIFItemAttributes itemOffset in PanelItems.PIFOffsets)
            {
                // Items beyond the count of checksums the panel reports are never compared, so
                // they are never synced.
                if (itemNumber < itemCRC.Reply.PIFCRCs.Count() && itemCRC.Reply.PIFCRCs[itemNumber] != itemOffset.ItemCRCs)
                {
                    PacketDifference oneDifference = new PacketDifference();
                    oneDifference.Item = itemNumber;
                    int crcPacketNumber = 0;
                    Commands.RPS.R0x12RequestPIFCRC itemPacketCRC = new Commands.RPS.R0x12RequestPIFCRC(GetCurrentConnector());
                    int localCRCIndex = 0;
                    itemPacketCRC.BuildPacket(itemNumber, crcPacketNumber);
                    await itemPacketCRC.ExecuteAsync(true);
                    bool bAddedAPacket = false;
                    for (int crcItemNumber = 0; crcItemNumber < itemPacketCRC.Reply.PIFCRCs.Length; crcItemNumber++)
                    {
                        // Assumes the local PacketCRCs has at least as many entries as the panel
                        // reports for this item.
                        if (itemOffset.PacketCRCs[crcItemNumber] != itemPacketCRC.Reply.PIFCRCs[crcItemNumber])
                        {
                            oneDifference.Packets.Add(crcItemNumber);
                            bAddedAPacket = true;
                        }
                        localCRCIndex++;
                    }
                    // A second checksum block is requested when TotalBlocks is 1; its entries
                    // continue the packet numbering after the first block's.
                    if (itemPacketCRC.Reply.TotalBlocks == 1) //This is for Item that has over 510 bytes.  We need to loop through twice.
                    {
                        crcPacketNumber = 1;
                        itemPacketCRC.BuildPacket(itemNumber, crcPacketNumber);
                        await itemPacketCRC.ExecuteAsync(true);
                        for (int crcItemNumber = 0; crcItemNumber < itemPacketCRC.Reply.PIFCRCs.Length; crcItemNumber++)
                        {
                            if (itemOffset.PacketCRCs[localCRCIndex + crcItemNumber] != itemPacketCRC.Reply.PIFCRCs[crcItemNumber])
                            {
                                oneDifference.Packets.Add(localCRCIndex + crcItemNumber);
                                bAddedAPacket = true;
                            }
                        }
                    }
                    // An item whose overall checksum differs but whose packet checksums all match
                    // is left out.
                    if (bAddedAPacket)
                    {
                        oneDifference.PIFOffset = itemOffset;
                        packetDifferences.Add(oneDifference);
                    }
                }
                itemNumber++;
            }
            return packetDifferences;
        }

        /// <summary>
        /// Pulls only the changed blocks from the panel into PanelItems.RawPIF; if not connected it
        /// does nothing.
        /// </summary>
        public async override Task GetPIFDifferencesFromPanelAsync(IBasePIFItems PanelItems)
        {
            bool bChanged = false;
            if (m_Connectors[m_connectorIndex].Connected)
            {
                List<PacketDifference> packetDifferences = await GetPanelPIFDifferencesAsync(PanelItems);

                // get panel items that changed
                if (packetDifferences != null && packetDifferences.Count > 0)
                {
                    int packetsToChange = packetDifferences.Sum(oneDifference => oneDifference.Packets.Count);
                    int packets = 0;
                    foreach (PacketDifference oneDifference in packetDifferences)
                    {
                        int ii;
                        for (ii = 0; ii < oneDifference.Packets.Count; ii++)
                        {
                            if (packets % 10 == 0)
                            {
                                RaiseReportProgressEvent(packets, 0, packetsToChange, oneDifference.Item, oneDifference.Packets[ii], "Receive");
                            }
                            packets++;
                            Commands.RPS.R0x0FRequestItemBlock item = new Commands.RPS.R0x0FRequestItemBlock(GetCurrentConnector());
                            item.BuildPacket((byte)oneDifference.Item, oneDifference.Packets[ii]);
                            await item.ExecuteAsync(true);
                            Buffer.BlockCopy(item.Reply.Payload, 0, PanelItems.RawPIF, oneDifference.PIFOffset.Offset + oneDifference.Packets[ii] * (oneDifference.PIFOffset.PacketByteSize), item.Reply.Payload.Length);
                            bChanged = true;
                        }
                        // Packets[ii - 1] is the last packet handled; every listed difference has
                        // at least one packet, so ii is never zero here.
                        RaiseReportProgressEvent(packets, 0, packetsToChange, oneDifference.Item, oneDifference.Packets[ii - 1], "Receive");
                    }
                }
            }
            // Items are rebuilt from the raw buffer only when at least one block was received.
            if (bChanged)
            {
                PanelItems.FromPIF(true);
            }
        }

        /// <summary>
        /// Reads the data lock from the first two payload bytes of item 0, packet 0; returns an
        /// empty string if the reply fails.
        /// </summary>
        public async override Task<string> GetDataLockFromPanelAsync(IPanelConnector connector)
        {
            string dataLock = string.Empty;
            Commands.RPS.R0x0FRequestItemBlock item = new Commands.RPS.R0x0FRequestItemBlock(connector);
            item.BuildPacket(0, 0);
            await item.ExecuteAsync(true);
            if (item.Reply.Success)
            {
                RPSDataLock lockBytes = new RPSDataLock();
                byte[] buffer = Utilities.ExtractBytes(item.Reply.Payload, 0, 2);
                dataLock = lockBytes.FromBytes(buffer);
            }
            return dataLock;
        }

    
        public override async Task BypassPanelPointsAsync(List<int> bypassPoints)
        {
            if (m_Connectors[m_connectorIndex].Connected == false)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
            foreach (byte[] onePointGroup in SplitListIntoByteArrayInGroups(bypassPoints, 6, 1))
            {
                Commands.Execute.E0x0BBypassPoints bypassCmd = new Commands.Execute.E0x0BBypassPoints(connector);
                bypassCmd.BuildPacket(onePointGroup);
                await bypassCmd.ExecuteAsync(true);
            }
        }

        public override async Task UnbypassPanelPointsAsync(List<int> unbypassPoints)
        {
            if (m_Connectors[m_connectorIndex].Connected == false)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
            foreach (byte[] onePointGroup in SplitListIntoByteArrayInGroups(unbypassPoints, 6, 1))
            {
                Commands.Execute.E0x09UnbypassPoints unbypassCmd = new Commands.Execute.E0x09UnbypassPoints(connector);
                unbypassCmd.BuildPacket(onePointGroup);
                await unbypassCmd.ExecuteAsync(true);
            }
        }

        public override async Task<List<PanelPointStatus>> GetPanelPointStatusAsync(ushort point)
        {
            if (m_Connectors[m_connectorIndex].Connected == false)
            {
                throw new Exception("Panel not connected");
            }

            Commands.Execute.E0x12RequestPointStatus replyCmd = new Commands.Execute.E0x12RequestPointStatus(m_Connectors[m_connectorIndex]);
            replyCmd.BuildPacket(point);
            await replyCmd.ExecuteAsync(true);
            return replyCmd.Reply.PanelPointStatuses;
        }
    }
}
