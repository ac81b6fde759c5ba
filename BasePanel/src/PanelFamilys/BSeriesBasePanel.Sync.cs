/*
 * Transfers the PIF for panels that split their configuration into fixed-size slices, each made of
 * sub-slices. Every operation starts with a 0x45 detail request, which gives the slice and
 * sub-slice counts and sizes and the CRC32 of the whole PIF. A full read fetches every sub-slice
 * with 0x4F and then checks the whole-PIF CRC. Differential reads and writes call
 * GetPanelPIFDifferences, which compares local CRCs with the panel's slice CRCs (0x42) and then
 * its sub-slice CRCs (0x43); only the differing sub-slices are then moved with 0x4F or 0x4E.
 * Progress is reported per sub-slice and reset with all-zero arguments at the end.
 */
using BasePanel.Commands.RPS;
using BasePanel.Connectors;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using RPSCloud;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BasePanel.PanelFamilys
{
    public class BSeriesBasePanel : STBasePanel
    {
        public override void GetFullPIFFromPanel()
        {
            int packetNum = 0;
            byte[] temp = null;
            R0x45RequestPIFDetail packet0x45 = new R0x45RequestPIFDetail(GetCurrentConnector());
            packet0x45.Execute();

            if (packet0x45.Reply.Payload.Length > 0)
            {
                // The buffer sizes come from the detail reply. If that reply's payload is empty,
                // nothing is requested and Items.RawPIF is left as it was.
                temp = new byte[packet0x45.Reply.SizeOfEntirePIF];
                Items.RawPIF = new byte[packet0x45.Reply.SizeOfEntirePIF];
                int subSliceSize = packet0x45.Reply.SubSliceSize;
                int sliceSize = packet0x45.Reply.SliceSize;

                for (int sliceNumber = 0; sliceNumber < packet0x45.Reply.TotalSlices; sliceNumber++)
                {
                    for (int subSliceNumber = 0; subSliceNumber < packet0x45.Reply.TotalSubSlices; subSliceNumber++)
                    {
                        // Progress is reported before each request, using the running packet count
                        // against TotalSlices × TotalSubSlices. For example, 4 slices of 8
                        // sub-slices gives a total of 32.
                        RaiseReportProgressEvent(packetNum, 0, (packet0x45.Reply.TotalSlices * packet0x45.Reply.TotalSubSlices),
                            sliceNumber, subSliceNumber, "Receive");
                        packetNum++;

                        // Each sub-slice is written at sliceNumber × sliceSize + subSliceNumber ×
                        // subSliceSize. With 1024-byte slices and 128-byte sub-slices, slice 2
                        // sub-slice 3 starts at 2432. An empty reply leaves that range zero.
                        R0x4FRequestItemSlice packet0x4F = new R0x4FRequestItemSlice(GetCurrentConnector());
                        packet0x4F.BuildPacket((byte)sliceNumber, subSliceNumber);
                        packet0x4F.Execute(true);

                        if (packet0x4F.Reply.Payload.Length > 0)
                        {
                            Buffer.BlockCopy(packet0x4F.Reply.Payload, 0, temp,
                                (sliceNumber * sliceSize) + (subSliceNumber * subSliceSize), packet0x4F.Reply.Payload.Length);
                        }
                    }
                }

                // Progress is reset with all-zero arguments once every sub-slice has been
                // requested.
                RaiseReportProgressEvent(0, 0, 0, 0, 0, "");

                if (temp.Length == packet0x45.Reply.SizeOfEntirePIF)
                {
                    Buffer.BlockCopy(temp, 0, Items.RawPIF, 0, temp.Length);
                }

                // The CRC is checked only after the data has been copied into Items.RawPIF. A
                // mismatch therefore throws but leaves the received bytes in place.
                CRC32 crcCalculator = new CRC32();

                if (crcCalculator.CalculateCRC32(temp, temp.Length) !=
                    packet0x45.Reply.CRC32OfEntirePIF)
                {
                    throw new Exception("Invalid CRC");
                }
            }
        }

        public override void WritePIFDifferencesToPanel(IBasePIFItems PanelItems)
        {
            // Does nothing unless the current connector is connected. After the differences are
            // found, the detail request is sent again to get the slice geometry needed for the
            // offsets.
            if (m_Connectors[m_connectorIndex].Connected)
            {
                List<PacketDifference> differences = GetPanelPIFDifferences(PanelItems);
                if ((differences != null) && (differences.Count > 0)) 
                {
                    R0x45RequestPIFDetail packet0x45 = new R0x45RequestPIFDetail(GetCurrentConnector());
                    packet0x45.Execute();

                    if (packet0x45.Reply.Payload.Length > 0)
                    {
                        int subSliceSize = packet0x45.Reply.SubSliceSize;
                        int sliceSize = packet0x45.Reply.SliceSize;
                        int percent = 0;

                        byte[] subSliceData = new byte[subSliceSize];
                        foreach (PacketDifference diff in differences)
                        {
                            foreach (int packetNum in diff.Packets)
                            {
                                // The progress total is differences.Count × TotalSubSlices. This
                                // can exceed the number of sends, because a differing slice may
                                // list fewer sub-slices.
                                RaiseReportProgressEvent(percent, 0,
                                    (differences.Count * packet0x45.Reply.TotalSubSlices),
                                        diff.Item, packetNum, "Receive");
                                percent++;

                                subSliceData.Initialize();
                                // Each differing sub-slice is copied from the local RawPIF at the
                                // same slice and sub-slice offset the read path uses, then sent
                                // whole with 0x4E. RawPIF is current at this point because
                                // GetPanelPIFDifferences has already called ToPIF.
                                Buffer.BlockCopy(PanelItems.RawPIF, (diff.Item * sliceSize) + (packetNum * subSliceSize),
                                        subSliceData, 0, subSliceSize);
                                R0x4EWriteItemSlice packet0x4E = new R0x4EWriteItemSlice(GetCurrentConnector());
                                packet0x4E.BuildPacket((byte)diff.Item, packetNum, subSliceData);
                                packet0x4E.Execute(true);
                            }
                        }

                        RaiseReportProgressEvent(0, 0, 0, 0, 0, "");
                    }
                }
            }
        }

        private List<PacketDifference> GetPanelPIFDifferences(IBasePIFItems PanelItems)
        {
            List<PacketDifference> differences =
                new List<PacketDifference>();

            // ToPIF encodes the in-memory items into RawPIF before any CRC is computed. Both
            // callers then use that RawPIF for their offsets.
            PanelItems.ToPIF();

            R0x45RequestPIFDetail packet0x45 = new R0x45RequestPIFDetail(GetCurrentConnector());
            packet0x45.Execute();

            if (packet0x45.Reply.Payload.Length > 0)
            {
                int numberOfSlices = packet0x45.Reply.TotalSlices;
                int sliceSize = packet0x45.Reply.SliceSize;
                int NumberOfSubSlices = packet0x45.Reply.TotalSubSlices;
                int subSliceSize = packet0x45.Reply.SubSliceSize;

                uint[] filePIFSliceCRCs = new uint[numberOfSlices];
                uint[] panelPIFSliceCRCs = new uint[numberOfSlices];
                uint[] filePIFSubSliceCRCs = new uint[NumberOfSubSlices];
                uint[] panelPIFSubSliceCRCs = new uint[NumberOfSubSlices];
                byte[] SliceData = new byte[sliceSize];
                byte[] subSliceData = new byte[subSliceSize];

                CRC32 crcCalc = new CRC32();
                // When the whole-file CRC matches the panel's, the method only raises a status
                // event and returns an empty list.
                uint fileCRC = crcCalc.CalculateCRC32(PanelItems.RawPIF, PanelItems.RawPIF.Length);

                if (packet0x45.Reply.CRC32OfEntirePIF == fileCRC)
                {
                    PanelEventArgs ea = new PanelEventArgs();
                    ea.Message = "CRCs are the same";
                    RaiseStatusChangeEvent(ea);
                }
                else
                {
                    PanelEventArgs ea = new PanelEventArgs();
                    ea.Message = string.Format("Full panel CRCs are different - Panel = {0} File = {1}", packet0x45.Reply.CRC32OfEntirePIF, fileCRC);
                    RaiseStatusChangeEvent(ea);

                    // calculate all the slice CRCs for the base panel
                    for (int i = 0; i < numberOfSlices; i++)
                    {
                        // The local CRC for slice i covers sliceSize bytes starting at i ×
                        // sliceSize.
                        Buffer.BlockCopy(PanelItems.RawPIF, (i * sliceSize), SliceData, 0, sliceSize);
                        filePIFSliceCRCs[i] = crcCalc.CalculateCRC32(SliceData, sliceSize);
                    }

                    // go after the slice CRCs in the panel
                    int numberCalculated = 0;
                    // Panel slice CRCs arrive in batches. The first 0x42 request starts at slice 0
                    // with a count of 0xff, and each later request asks for the remaining count
                    // from where the previous batch ended. Each CRC is stored at its slice
                    // position, and the loop stops on a failed or empty reply. Slots that are
                    // never filled stay zero and so compare as different.
                    while (numberCalculated < numberOfSlices - 1)
                    {
                        R0x42RequestItemSliceCRC packet0x42 = new R0x42RequestItemSliceCRC(GetCurrentConnector());
                        if (numberCalculated == 0)
                        {
                            packet0x42.BuildPacket(numberCalculated, 0xff);
                        }
                        else
                        {
                            int numberToGet = numberOfSlices - numberCalculated;
                            packet0x42.BuildPacket(numberCalculated, numberToGet);
                        }
                        packet0x42.Execute();
                        if (packet0x42.Reply.Success && packet0x42.Reply.PIFCRCs.Count() > 0)
                        {

                            for (int index = 0; index < packet0x42.Reply.PIFCRCs.Count(); index++)
                            {
                                panelPIFSliceCRCs[index + numberCalculated] = packet0x42.Reply.PIFCRCs[index];
                            }
                            numberCalculated = numberCalculated + packet0x42.Reply.PIFCRCs.Count();
                        }
                        else
                        {
                            break;
                        }
                    }

                    // check the slices to determine which differ
                    for (int i = 0; i < numberOfSlices; i++)
                    {
                        // Only slices whose CRCs differ are examined further. For each one, the
                        // local sub-slice CRCs are recomputed and the panel's are fetched with
                        // 0x43, batched the same way as the slice CRCs. Both sub-slice arrays are
                        // reused for every differing slice without being cleared.
                        if (filePIFSliceCRCs[i] != panelPIFSliceCRCs[i])
                        {
                            PacketDifference diff = new PacketDifference();

                            //if they differ, get the sub slice CRCs from the file
                            for (int j = 0; j < NumberOfSubSlices; j++)
                            {
                                Buffer.BlockCopy(PanelItems.RawPIF, (i * sliceSize) + (j * subSliceSize), subSliceData, 0, subSliceSize);
                                filePIFSubSliceCRCs[j] = crcCalc.CalculateCRC32(subSliceData, subSliceSize);
                            }

                            //next request the sub slice CRCs from the panel
                            numberCalculated = 0;
                            while (numberCalculated < NumberOfSubSlices - 1)
                            {
                                R0x43RequestSubItemSliceCRC packet0x43 = new R0x43RequestSubItemSliceCRC(GetCurrentConnector());
                                if (numberCalculated == 0)
                                {
                                    packet0x43.BuildPacket(0, 0xff, i);
                                }
                                else
                                {
                                    int numberToGet = NumberOfSubSlices - numberCalculated;
                                    packet0x43.BuildPacket(numberCalculated, numberToGet, i);
                                }
                                packet0x43.Execute();
                                if (packet0x43.Reply.Success && packet0x43.Reply.PIFCRCs.Count() > 0)
                                {

                                    for (int index = 0; index < packet0x43.Reply.PIFCRCs.Count(); index++)
                                    {
                                        panelPIFSubSliceCRCs[index + numberCalculated] = packet0x43.Reply.PIFCRCs[index];
                                    }
                                    numberCalculated = numberCalculated + packet0x43.Reply.PIFCRCs.Count();
                                }
                                else
                                {
                                    break;
                                }
                            }

                            //create a PacketDifference object for each difference 
                            diff.Item = i;
                            // Every sub-slice index with differing CRCs is added to Packets. The
                            // difference is added to the result even if Packets ends up empty.
                            for (int j = 0; j < filePIFSubSliceCRCs.Count(); j++)
                            {
                                if (filePIFSubSliceCRCs[j] != panelPIFSubSliceCRCs[j])
                                {
                                    diff.Packets.Add(j);
                                }
                            }

                            // ea is the status object created for the whole-PIF mismatch message;
                            // it is reused for each per-slice message.
                            ea.Message = string.Format("Slice {0} has {1} subSlice CRC differences", i, diff.Packets.Count);
                            RaiseStatusChangeEvent(ea);

                            differences.Add(diff);
                        }
                    }
                }
            }
            return differences;
        }

        /// <summary>
        /// Reads slice 0, sub-slice 0 through the connector passed in rather than the current one,
        /// and decodes its first two bytes with RPSDataLock. An unsuccessful reply returns an empty
        /// string.
        /// </summary>
        public override string GetDataLockFromPanel(IPanelConnector connector)
        {
            string dataLockVersion = string.Empty;
            R0x4FRequestItemSlice packet0x4F = new R0x4FRequestItemSlice(connector);

            packet0x4F.BuildPacket(0, 0);
            packet0x4F.Execute(true);

            if (packet0x4F.Reply.Success)
            {
                RPSDataLock rpsData = new RPSDataLock();
                byte[] rawData = packet0x4F.Reply.Payload.ExtractBytes(0, 2);
                dataLockVersion = rpsData.FromBytes(rawData);
            }
            return dataLockVersion;
        }

        /// <summary>
        /// Returns the whole-PIF CRC32 from the 0x45 reply, or 0 when the reply payload is empty. A
        /// return of 0 therefore cannot be told apart from a real CRC of 0.
        /// </summary>
        public override uint GetPIFCRC()
        {
            uint ret = 0;

            R0x45RequestPIFDetail packet0x45 = new R0x45RequestPIFDetail(GetCurrentConnector());
            packet0x45.Execute();

            if (packet0x45.Reply.Payload.Length > 0)
            {
                ret = packet0x45.Reply.CRC32OfEntirePIF;
            }
            return ret;
        }

        public override void GetPIFDifferencesFromPanel(IBasePIFItems PanelItems)
        {
            // changed records whether any sub-slice was copied in. RawPIF is parsed back into
            // items with FromPIF(true) only in that case.
            bool changed = false;
            if (m_Connectors[m_connectorIndex].Connected)
            {
                List<PacketDifference> differences = GetPanelPIFDifferences(PanelItems);
                if ((differences != null) && (differences.Count > 0))
                {
                    int totalDifferences = differences.Count;
                    Console.WriteLine("Found {0} packet differences", totalDifferences);

                    R0x45RequestPIFDetail packet0x45 = new R0x45RequestPIFDetail(GetCurrentConnector());
                    packet0x45.Execute();

                    if (packet0x45.Reply.Payload.Length > 0)
                    {
                        int subSliceSize = packet0x45.Reply.SubSliceSize;
                        int sliceSize = packet0x45.Reply.SliceSize;
                        int progressTimes = 0;

                        foreach (PacketDifference diff in differences)
                        {
                            foreach (int packetNum in diff.Packets)
                            {
                                Console.WriteLine("Slice {0} of {1}. Packet {2} of {3}. Item # {4}",
                                    packetNum, diff.Packets.Count,
                                    progressTimes + 1,
                                    totalDifferences,
                                    diff.Item);

                                RaiseReportProgressEvent(progressTimes, 0,
                                    (totalDifferences * packet0x45.Reply.TotalSubSlices),
                                        diff.Item, packetNum, "Receive");
                                progressTimes++;

                                R0x4FRequestItemSlice packet0x4F = new R0x4FRequestItemSlice(GetCurrentConnector());
                                packet0x4F.BuildPacket((byte)diff.Item, packetNum);
                                packet0x4F.Execute(true);

                                if (packet0x4F.Reply.Payload.Length > 0)
                                {
                                    // Each received sub-slice overwrites the local RawPIF in
                                    // place, at the same offset the full read uses. An empty reply
                                    // leaves that range as it was.
                                    Buffer.BlockCopy(packet0x4F.Reply.Payload, 0,
                                        PanelItems.RawPIF, (diff.Item * sliceSize) + (packetNum * subSliceSize),
                                        packet0x4F.Reply.Payload.Length);
                                    changed = true;
                                }
                            }
                        }

                        RaiseReportProgressEvent(0, 0, 0, 0, 0, "");
                    }
                }
            }
            if (changed)
            {
                PanelItems.FromPIF(true);
            }
        }

        /// <summary>
        /// Always returns true for this panel family.
        /// </summary>
        public override bool IsSupportedCloud()
        {
            return true;
        }
    }
}
