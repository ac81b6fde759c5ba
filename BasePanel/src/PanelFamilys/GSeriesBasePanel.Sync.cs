/*
 * Transfers the PIF for panels whose configuration is split into numbered items. Items.PIFOffsets
 * gives each item's offset, packet count and packet size. A full read requests every packet of
 * every item with 0x0F. Differential reads and writes call GetPanelPIFDifferences, which compares
 * per-item CRCs from a 0x12 request with the local ones. For items that differ, it compares
 * per-packet CRCs fetched in up to two 0x12 blocks, and only the differing packets are then moved
 * with 0x0F or 0x0E.
 */
using BasePanel.Commands.RPS;
using BasePanel.Connectors;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BasePanel.PanelFamilys
{
    public class GSeriesBasePanel : STBasePanel
    {

        public override void GetFullPIFFromPanel()
        {
            int packetNum = 0;
            int RawPIFSize = 0;
            int NumberOfPackets = 0;

            //get total sizes for progress records
            if (Items.RawPIF == null)
            {
                // The packet total used for progress is summed only when RawPIF has not yet been
                // allocated.
                foreach (PIFItemAttributes pif in Items.PIFOffsets)
                {
                    RawPIFSize += (pif.NumberOfPackets * pif.PacketByteSize);
                    NumberOfPackets += (pif.NumberOfPackets);
                }
                Items.RawPIF = new byte[Items.RawPIFSize];
            }

            foreach (PIFItemAttributes I in this.Items.PIFOffsets)
            {
                for (int j = 0; j < I.NumberOfPackets; j++)
                {
                    packetNum++;
                    // packetNum is incremented before each report, so progress runs from 1 up to
                    // the total.
                    RaiseReportProgressEvent(packetNum, 0, NumberOfPackets, I.ItemNumber, j, "Receive");

                    R0x0FRequestItemBlock packet0x0F = new R0x0FRequestItemBlock(GetCurrentConnector());
                    packet0x0F.BuildPacket((byte)I.ItemNumber, j);
                    packet0x0F.Execute(true);

                    if(packet0x0F.Reply.Payload.Length > 0)
                    {
                        // Packet j of an item is stored at the item's Offset plus j ×
                        // PacketByteSize. For example, offset 512 with 64-byte packets puts packet
                        // 3 at 704.
                        Buffer.BlockCopy(packet0x0F.Reply.Payload, 0, Items.RawPIF, I.Offset + (j * I.PacketByteSize), packet0x0F.Reply.Payload.Length);
                    }
                }
            }
        }
 
        public override void WritePIFDifferencesToPanel(IBasePIFItems PanelItems)
        {
            // Does nothing unless the current connector is connected. The progress total is the
            // sum of the differing packet counts across all items.
            if (m_Connectors[m_connectorIndex].Connected)
            {
                if (m_Connectors[m_connectorIndex].Connected)
                {
                    List<PacketDifference> differences = GetPanelPIFDifferences(PanelItems);
                    if ((differences != null) && (differences.Count > 0))
                    {
                        int progressTotalTimes = 0;
                        progressTotalTimes += differences.Sum(oneDifference => oneDifference.Packets.Count);
                        int progressTimes = 0;

                        foreach (PacketDifference diff in differences)
                        {
                            byte[] packetData = new byte[diff.PIFOffset.PacketByteSize];
                            for (int i = 0; i < diff.Packets.Count; i++)
                            {
                                progressTimes++;
                                RaiseReportProgressEvent(progressTimes, 0, progressTotalTimes, diff.Item, diff.Packets[i], "Send");
                                packetData.Initialize();
                                // Each packet is sent whole: PacketByteSize bytes taken from the
                                // local RawPIF at the item's offset. RawPIF is current because
                                // GetPanelPIFDifferences has already called ToPIF.
                                Buffer.BlockCopy(PanelItems.RawPIF, diff.PIFOffset.Offset + (diff.Packets[i] * diff.PIFOffset.PacketByteSize), packetData, 0, diff.PIFOffset.PacketByteSize);
                                R0x0EWriteItemBlock w0x0E = new R0x0EWriteItemBlock(GetCurrentConnector());
                                w0x0E.BuildPacket((byte)diff.Item, diff.Packets[i], packetData);
                                w0x0E.Execute(true);
                            }
                        }
                    }
                }
            }
        }

        private List<PacketDifference> GetPanelPIFDifferences(IBasePIFItems PanelItems)
        {
            int item = 0;
            // ToPIF and GetPIFCRCs run before any comparison. The comparisons below read ItemCRCs
            // and PacketCRCs from each PIFItemAttributes.
            PanelItems.ToPIF();
            PanelItems.GetPIFCRCs();

            List<PacketDifference> differences =
                new List<PacketDifference>();

            R0x12RequestPIFCRC packet0x12 = new R0x12RequestPIFCRC(GetCurrentConnector());
            packet0x12.Execute();

            // item is the position in PIFOffsets and is also the item number sent to the panel.
            // Items beyond the number of CRCs the panel returned are skipped.
            foreach (PIFItemAttributes pifItem in PanelItems.PIFOffsets)
            {
                if ((item < packet0x12.Reply.PIFCRCs.Count()) &&
                    (packet0x12.Reply.PIFCRCs[item] != pifItem.ItemCRCs))
                {
                    PacketDifference diff = new PacketDifference();

                    diff.Item = item;
                    R0x12RequestPIFCRC packet0x12subitem = new R0x12RequestPIFCRC(GetCurrentConnector());
                    int index = 0;

                    // Per-packet CRCs are fetched in blocks, starting with block 0. When the reply
                    // reports TotalBlocks as 1, block 1 is also requested, and its CRCs are
                    // compared at positions after the first block's count, which is held in index.
                    packet0x12subitem.BuildPacket(item, 0);
                    packet0x12subitem.Execute();

                    bool foundDifference = false;
                    for (int i = 0; i < packet0x12subitem.Reply.PIFCRCs.Length; i++, index++)
                    {
                        //record every difference in a packetDifference object
                        if (pifItem.PacketCRCs[i] != packet0x12subitem.Reply.PIFCRCs[i])
                        {
                            diff.Packets.Add(i);
                            foundDifference = true;
                        }
                    }

                    if (packet0x12subitem.Reply.TotalBlocks == 1)
                    {
                        packet0x12subitem.BuildPacket(item, 1);
                        packet0x12subitem.Execute();

                        for (int i = 0; i < packet0x12subitem.Reply.PIFCRCs.Length; i++)
                        {
                            //record every difference in a packetDifference object
                            if (pifItem.PacketCRCs[index + i] != packet0x12subitem.Reply.PIFCRCs[i])
                            {
                                diff.Packets.Add(index + i);
                                foundDifference = true;
                            }
                        }
                    }
                    // An item is added only if some packet CRC differs. Its PIFItemAttributes is
                    // kept in PIFOffset for the offset arithmetic done by the callers.
                    if (foundDifference)
                    {
                        diff.PIFOffset = pifItem;
                        differences.Add(diff);
                    }
                }
                item++;
            }
            return differences;
        }

        public override void GetPIFDifferencesFromPanel(IBasePIFItems PanelItems)
        {
            bool changed = false;
            if (m_Connectors[m_connectorIndex].Connected)
            {
                List<PacketDifference> differences = GetPanelPIFDifferences(PanelItems);
                if ((differences != null) && (differences.Count > 0))
                {
                    int progressTotalTimes = 0;
                    progressTotalTimes += differences.Sum(oneDifference => oneDifference.Packets.Count);
                    int progressTimes = 0;

                    foreach (PacketDifference diff in differences)
                    {
                        for (int i = 0; i < diff.Packets.Count; i++)
                        {
                            progressTimes++;
                            RaiseReportProgressEvent(progressTimes, 0, progressTotalTimes, diff.Item, diff.Packets[i], "Receive");

                            R0x0FRequestItemBlock packet0x0F = new R0x0FRequestItemBlock(GetCurrentConnector());
                            packet0x0F.BuildPacket((byte)diff.Item, diff.Packets[i]);
                            packet0x0F.Execute(true);

                            // Each reply is copied into RawPIF at the item's Offset plus packet ×
                            // PacketByteSize. changed is set whatever the payload length.
                            Buffer.BlockCopy(packet0x0F.Reply.Payload, 0,
                                PanelItems.RawPIF, diff.PIFOffset.Offset + (diff.Packets[i] * diff.PIFOffset.PacketByteSize), packet0x0F.Reply.Payload.Length);

                            changed = true;
                        }
                    }
                }
            }
            if (changed)
            {
                // RawPIF is parsed back into items with FromPIF(false) only when at least one
                // packet was requested.
                PanelItems.FromPIF(false);
            }
        }

        /// <summary>
        /// Reads item 0, packet 0 with 0x0F through the connector passed in, and decodes its first
        /// two bytes with RPSDataLock. An unsuccessful reply returns an empty string.
        /// </summary>
        public override string GetDataLockFromPanel(IPanelConnector connector)
        {
            string dataLockVersion = string.Empty;
            R0x0FRequestItemBlock packet0x0F = new R0x0FRequestItemBlock(connector);

            packet0x0F.BuildPacket(0, 0);
            packet0x0F.Execute(true);

            if (packet0x0F.Reply.Success)
            {
                RPSDataLock rpsData = new RPSDataLock();
                byte[] rawData = packet0x0F.Reply.Payload.ExtractBytes(0, 2);
                dataLockVersion = rpsData.FromBytes(rawData);
            }
            return dataLockVersion;
        }
    }
}
