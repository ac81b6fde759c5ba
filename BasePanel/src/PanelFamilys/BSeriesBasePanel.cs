using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using NLog;

using BasePanel.Commands.RPS;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using BasePanel.Commands.Execute;
using BasePanel.Connectors;

namespace BasePanel.PanelFamilys
{
    public abstract class BSeriesBasePanel : STBasePanel
    {
        // Create the CRC32 object.
        BasePanel.Utils.CRC32 crc32 = new BasePanel.Utils.CRC32();

        public BSeriesBasePanel()
        { }

        public BSeriesBasePanel(int panelType) : base(panelType)
        { }

        #region base class pure virtual functions

        public override async Task GetFullPIFFromPanelAsync()
        {
            int packets = 0;
            R0x45RequestPIFDetail pifdetailCommand = new R0x45RequestPIFDetail(GetCurrentConnector());
            await pifdetailCommand.ExecuteAsync(true);
            if (pifdetailCommand.Reply.Payload.Length > 0)
            {
                // PIF File Definition
                byte[] PIFFile = new byte[pifdetailCommand.Reply.SizeOfEntirePIF];
                Items.RawPIF = new byte[pifdetailCommand.Reply.SizeOfEntirePIF];

                int SubSliceSize = pifdetailCommand.Reply.SubSliceSize;
                int SliceSize = pifdetailCommand.Reply.SliceSize;

                for (int sliceIndex = 0; sliceIndex < pifdetailCommand.Reply.TotalSlices; sliceIndex++)
                {
                    for (int subSliceIndex = 0; subSliceIndex < pifdetailCommand.Reply.TotalSubSlices; subSliceIndex++)
                    {
                        if ((subSliceIndex % 10 == 0) || (subSliceIndex == (pifdetailCommand.Reply.TotalSubSlices - 1)))
                        {
                            RaiseReportProgressEvent(packets, 0, (pifdetailCommand.Reply.TotalSlices * pifdetailCommand.Reply.TotalSubSlices), sliceIndex, subSliceIndex, "Receive");
                        }

                        packets++;

                        R0x4FRequestItemSlice itemSlice = new BasePanel.Commands.RPS.R0x4FRequestItemSlice(GetCurrentConnector());
                        itemSlice.BuildPacket((byte)sliceIndex, subSliceIndex);   // slice, subslice
                        await itemSlice.ExecuteAsync(true);

                        // If no reply bytes, then it must have failed for some reason so skip it.
                        if (itemSlice.Reply.Payload.Length > 0)
                        {
                            // Need to get reply bytes of sub-slice and add to full file PIF
                            long offset = (long)sliceIndex * SliceSize + ((long)subSliceIndex * SubSliceSize);
                            if (!FitsWithin(offset, itemSlice.Reply.Payload.Length, PIFFile.Length))
                            {
                                throw new Exception("Invalid slice data");
                            }
                            System.Buffer.BlockCopy(itemSlice.Reply.Payload, 0, PIFFile, (int)offset, itemSlice.Reply.Payload.Length);
                        }
                    }   // end of inner for{}
                }   // end of outer for{}

                RaiseReportProgressEvent(0, 0, 0, 0, 0, "");

                if (PIFFile.Length == pifdetailCommand.Reply.SizeOfEntirePIF)
                {
                    System.Buffer.BlockCopy(PIFFile, 0, Items.RawPIF, 0, PIFFile.Length);
                }

                uint CRC = crc32.CalculateCRC32(PIFFile, PIFFile.Length);

                if (CRC != pifdetailCommand.Reply.CRC32OfEntirePIF)
                {
                    throw new Exception("Invalid CRC");
                }
            }
        }

        public override async Task WritePIFDifferencesToPanelAsync(IBasePIFItems PanelItems)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];

            List<PacketDifference> Differences = await GetPanelPIFDifferencesAsync(PanelItems);
            RaiseStatusChangeEvent(new PanelEventArgs("Get PIF difference packet and starting update to panel.", PanelStatusType.STATUS_MSG));

            if (Differences != null && Differences.Count > 0)
            {
                RaiseStatusChangeEvent(new PanelEventArgs("R0x45 Request PIF Detial", PanelStatusType.STATUS_MSG));

                R0x45RequestPIFDetail PIFReplyRequest = new R0x45RequestPIFDetail(connector);
                await PIFReplyRequest.ExecuteAsync(true);
                RaiseStatusChangeEvent(new PanelEventArgs(string.Format("R0x45 Panel Response {0} {1}", PIFReplyRequest.Reply.Success, PIFReplyRequest.Reply.ReplyLength), PanelStatusType.STATUS_MSG));
                if (PIFReplyRequest.Reply.Payload.Length > 0)
                {
                    int subSliceSize = PIFReplyRequest.Reply.SubSliceSize;
                    int sliceSize = PIFReplyRequest.Reply.SliceSize;

                    int packets = 0;

                    byte[] buffer = new byte[subSliceSize];

                    foreach (PacketDifference diff in Differences)
                    {
                        RaiseStatusChangeEvent(new PanelEventArgs(string.Format("Updating packet {0}", diff.Item), PanelStatusType.STATUS_MSG));

                        foreach (int subSliceIndex in diff.Packets)
                        {
                            if (packets % 10 == 0)
                            {
                                RaiseReportProgressEvent(packets, 0, Differences.Count * PIFReplyRequest.Reply.TotalSubSlices, diff.Item, subSliceIndex, "Receive");
                            }
                            packets++;

                            buffer.Initialize();

                            try
                            {
                                System.Buffer.BlockCopy(PanelItems.RawPIF, (diff.Item * sliceSize) + (subSliceIndex * subSliceSize), buffer, 0, subSliceSize);

                                R0x4EWriteItemSlice writeCommand = new R0x4EWriteItemSlice(connector);
                                writeCommand.BuildPacket((byte)diff.Item, subSliceIndex, buffer);
                                await writeCommand.ExecuteAsync(true);
                                RaiseStatusChangeEvent(new PanelEventArgs(string.Format("Updating item block {0} {1}", diff.Item, subSliceIndex), PanelStatusType.STATUS_MSG));
                            }
                            catch(Exception ex)
                            {
                                StringBuilder errorMessage = new StringBuilder();
                                errorMessage.AppendLine(ex.Message);
                                errorMessage.AppendLine(string.Format("Panel Item: {0} - Offset: {1} SliceSize {2}", diff.Item, diff.PIFOffset, sliceSize));
                                errorMessage.AppendLine(string.Format("SubSliceInde:{0} \t SubSliceSize:{1}", subSliceIndex, subSliceSize));
                                Logger.Error(ex, errorMessage.ToString());
                                throw new Exception(errorMessage.ToString());
                            }
                        }

                        RaiseReportProgressEvent(packets, 0, Differences.Count * PIFReplyRequest.Reply.TotalSubSlices, diff.Item, diff.Packets.Last(), "Receive");
                    }

                    // Clear progress bar
                    RaiseReportProgressEvent(0, 0, 0, 0, 0, "");

                    RaiseStatusChangeEvent(new PanelEventArgs("Finished update", PanelStatusType.STATUS_MSG));
                }
            }
        }

        private async Task<List<PacketDifference>> GetPanelPIFDifferencesAsync(IBasePIFItems PanelItems)
        {
            List<PacketDifference> packetDifferences = new List<PacketDifference>();

            PanelItems.ToPIF();

            //  Get the PIF details from the Panel
            R0x45RequestPIFDetail pifdetailCommand = new R0x45RequestPIFDetail(GetCurrentConnector());
            await pifdetailCommand.ExecuteAsync(true);

            if (pifdetailCommand.Reply.Payload.Length > 0)
            {
                int TotalSlices = pifdetailCommand.Reply.TotalSlices;
                int SliceSize = pifdetailCommand.Reply.SliceSize;
                int TotalSubSlices = pifdetailCommand.Reply.TotalSubSlices;
                int SubSliceSize = pifdetailCommand.Reply.SubSliceSize;

                uint[] localCRCs = new uint[TotalSlices];
                uint[] panelCRCs = new uint[TotalSlices];

                uint[] localSubSliceCRCs = new uint[TotalSubSlices];
                uint[] panelSubSliceCRCs = new uint[TotalSubSlices];

                byte[] oneSlice = new byte[SliceSize];
                byte[] oneSubSlice = new byte[SubSliceSize];

                uint localCRC32 = crc32.CalculateCRC32(PanelItems.RawPIF, PanelItems.RawPIF.Length);

                if (pifdetailCommand.Reply.CRC32OfEntirePIF == localCRC32)
                {
                    PanelEventArgs args = new PanelEventArgs("CRCs are the same", PanelStatusType.STATUS_MSG);
                    RaiseStatusChangeEvent(args);
                }
                else
                {
                    string statusMessage = string.Format("Full panel CRCs are different - Panel = {0} File = {1}", pifdetailCommand.Reply.CRC32OfEntirePIF, localCRC32);
                    PanelEventArgs args = new PanelEventArgs(statusMessage, PanelStatusType.STATUS_MSG);
                    RaiseStatusChangeEvent(args);

                    // local CRC first
                    for (int i = 0; i < TotalSlices; i++)
                    {
                        System.Buffer.BlockCopy(PanelItems.RawPIF, (i * SliceSize), oneSlice, 0, SliceSize);
                        localCRCs[i] = crc32.CalculateCRC32(oneSlice, SliceSize);
                    }

                    // request CRC values from the panel and fill array 
                    int count = 0;
                    while (count < TotalSlices - 1)
                    {
                        R0x42RequestItemSliceCRC sliceCRCsCommand = new R0x42RequestItemSliceCRC(GetCurrentConnector());

                        if(count == 0)
                        {
                            // skip the full panel CRC and request from item 0
                            sliceCRCsCommand.BuildPacket(count, 255);
                        }
                        else
                        {
                            int amountToRequest = TotalSlices - count;
                            sliceCRCsCommand.BuildPacket(count, amountToRequest);
                        }

                        await sliceCRCsCommand.ExecuteAsync(true);
                        if(sliceCRCsCommand.Reply.Success)
                        {
                            int received = sliceCRCsCommand.Reply.PIFCRCs.Count();
                            if (received == 0)
                            {
                                break;
                            }
                            for (int i = 0; i < received && (i + count) < panelCRCs.Length; i++)
                            {
                                panelCRCs[i + count] = sliceCRCsCommand.Reply.PIFCRCs[i];
                            }
                            count += received;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Compare Full Panel CRCs and find differences
                    for (int i = 0; i < TotalSlices; i++)
                    {
                        if (localCRCs[i] != panelCRCs[i])
                        {
                            for (int j = 0; j < TotalSubSlices; j++)
                            {
                                System.Buffer.BlockCopy(PanelItems.RawPIF, ((i * SliceSize) + (j * SubSliceSize)), oneSubSlice, 0, SubSliceSize);
                                localSubSliceCRCs[j] = crc32.CalculateCRC32(oneSubSlice, SubSliceSize);
                            }

                            count = 0;
                            while (count < TotalSubSlices - 1)
                            {
                                R0x43RequestSubItemSliceCRC subSliceCRCsCommand = new R0x43RequestSubItemSliceCRC(GetCurrentConnector());

                                if (count == 0)
                                {
                                    // skip the full slice CRC and request from sub-item 0
                                    subSliceCRCsCommand.BuildPacket(0, 255, i);
                                }
                                else
                                {
                                    int amountToRequest = TotalSubSlices - count;
                                    subSliceCRCsCommand.BuildPacket(count, amountToRequest, i);
                                }

                                await subSliceCRCsCommand.ExecuteAsync(true);
                                if (subSliceCRCsCommand.Reply.Success)
                                {
                                    int received = subSliceCRCsCommand.Reply.PIFCRCs.Count();
                                    if (received == 0)
                                    {
                                        break;
                                    }
                                    for (int j = 0; j < received && (j + count) < panelSubSliceCRCs.Length; j++)
                                    {
                                        panelSubSliceCRCs[j + count] = subSliceCRCsCommand.Reply.PIFCRCs[j];
                                    }
                                    count += received;
                                }
                                else
                                {
                                    break;
                                }
                            }


                            PacketDifference Differences = new PacketDifference();
                            Differences.Item = i;

                            // Compare Sub-Item differences
                            for (int j = 0; j < localSubSliceCRCs.Count(); j++)
                            {
                                if (localSubSliceCRCs[j] != panelSubSliceCRCs[j])
                                {
                                    // SubSlice CRC's are different !!!!!!
                                    Differences.Packets.Add(j);
                                }
                            }

                            args.Message = string.Format("Slice {0} has {1} subSlice CRC differences", i, Differences.Packets.Count);
                            RaiseStatusChangeEvent(args);

                            packetDifferences.Add(Differences);
                        }
                    }   // end of for{} we compared the full table to table CRC's successfully..

                }
            }   // end of if{} we have received an answer

            return packetDifferences;
        }

        public override async Task<string> GetDataLockFromPanelAsync(IPanelConnector connector)
        {
            string Unit_Model = string.Empty;
            R0x4FRequestItemSlice itemBlock = new R0x4FRequestItemSlice(connector);
            itemBlock.BuildPacket(0, 0);  // Item 0
            await itemBlock.ExecuteAsync(true);

            if (itemBlock.Reply.Success)
            {
                RPSDataLock datalock = new RPSDataLock();

                byte[] Model = Utilities.ExtractBytes(itemBlock.Reply.Payload, 0, 2);

                Unit_Model = datalock.FromBytes(Model);
            }

            return Unit_Model;
        }

        public override async Task GetPIFDifferencesFromPanelAsync(IBasePIFItems PanelItems)
        {
            bool bChanged = false;

            if (m_Connectors[m_connectorIndex].Connected)
            {
                List<PacketDifference> Differences = await GetPanelPIFDifferencesAsync(PanelItems);

                if (Differences != null && Differences.Count > 0)
                {
                    Logger.Debug("Found {0} packet differences", Differences.Count);

                    R0x45RequestPIFDetail PIFReplyRequest = new R0x45RequestPIFDetail(GetCurrentConnector());
                    await PIFReplyRequest.ExecuteAsync(true);
                    if (PIFReplyRequest.Reply.Payload.Length > 0)
                    {
                        int subSliceSize = PIFReplyRequest.Reply.SubSliceSize;
                        int sliceSize = PIFReplyRequest.Reply.SliceSize;

                        int packets = 0;

                        foreach (PacketDifference diff in Differences)
                        {
                            foreach (int subSliceIndex in diff.Packets)
                            {
                                Logger.Debug("Slice {0} of {1}. Packet {2} of {3}. Item # {4}", subSliceIndex, diff.Packets.Count, (packets + 1), Differences.Count, diff.Item);

                                if (packets % 10 == 0)
                                {
                                    RaiseReportProgressEvent(packets, 0, Differences.Count * PIFReplyRequest.Reply.TotalSubSlices, diff.Item, subSliceIndex, "Receive");
                                }
                                packets++;

                                R0x4FRequestItemSlice itembCommand = new R0x4FRequestItemSlice(GetCurrentConnector());
                                itembCommand.BuildPacket((byte)diff.Item, subSliceIndex);
                                await itembCommand.ExecuteAsync(true);

                                if (itembCommand.Reply.Payload.Length > 0)
                                {
                                    long offset = ((long)diff.Item * sliceSize) + ((long)subSliceIndex * subSliceSize);
                                    if (!FitsWithin(offset, itembCommand.Reply.Payload.Length, PanelItems.RawPIF.Length))
                                    {
                                        throw new Exception("Invalid slice data");
                                    }

                                    // This is the extracted payload from the reply packet
                                    System.Buffer.BlockCopy(itembCommand.Reply.Payload, 0, PanelItems.RawPIF, (int)offset, itembCommand.Reply.Payload.Length);

                                    bChanged = true;
                                }
                            }

                            RaiseReportProgressEvent(packets, 0, Differences.Count * PIFReplyRequest.Reply.TotalSubSlices, diff.Item, diff.Packets.Last(), "Receive");
                        }

                        // Clear progress bar
                        RaiseReportProgressEvent(0, 0, 0, 0, 0, "");
                    }
                }
            }

            if (bChanged)
            {
                PanelItems.FromPIF(true);
            }
        }

        public override bool IsSupportedCloud()
        {
            return true;
        }

        private static bool FitsWithin(long offset, int length, int bufferLength)
        {
            return offset >= 0 && length >= 0 && offset + length <= bufferLength;
        }

        public override async Task BypassPanelPointsAsync(List<int> bypassPoints)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
            List<byte[]> chunks = SplitListIntoByteArrayInGroups(bypassPoints, 3, 1);
            foreach (byte[] chunk in chunks)
            {
                E0x62BypassPointsExt bypassCommand = new E0x62BypassPointsExt(connector);
                bypassCommand.BuildPacket(chunk);

                await bypassCommand.ExecuteAsync(true);
            }
        }

        public override async Task UnbypassPanelPointsAsync(List<int> unbypassPoints)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
            List<byte[]> chunks = SplitListIntoByteArrayInGroups(unbypassPoints, 3, 1);
            foreach (byte[] chunk in chunks)
            {
                E0x61UnbypassPointsExt unbypassCommand = new E0x61UnbypassPointsExt(connector);
                unbypassCommand.BuildPacket(chunk);

                await unbypassCommand.ExecuteAsync(true);
            }
        }

        public override async Task<List<PanelPointStatus>> GetPanelPointStatusAsync(ushort point)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
            E0x5BRequestPointStatusExt requestCommand = new E0x5BRequestPointStatusExt(connector);
            requestCommand.BuildPacket(point);
            await requestCommand.ExecuteAsync(true);

            return requestCommand.Reply.PanelPointStatuses;
        }

        #endregion
    }
}
