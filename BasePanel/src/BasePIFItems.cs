/*
 * Abstract base for an item set whose state is serialized to and from the RawPIF byte buffer.
 * Subclasses supply FromPIF/ToPIF, array sizing by panel type and per-item property access by name
 * and index. The base walks PIFOffsets over RawPIF to produce per-item CRCs and clones an instance
 * by reloading a copy of its buffer into a fresh object of the same runtime type. It also parses
 * "Item[i]/Property[j]" strings for the abstract accessors, and disposal drops the RawPIF
 * reference.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using BasePanel.Interfaces;
using BasePanel.Utils;

namespace BasePanel
{
    public abstract class BasePIFItems : IBasePIFItems, IDisposable
    {
        public bool disposed = false;

        public abstract List<string> FromPIF(bool ignoreException);

        public abstract byte[] ToPIF();

        public abstract void ReDimensionArrayItems(int panelType);

        protected abstract void SetItemPIFProperty(string itemName, int itemIndex, string propertyName,
            int propertyIndex, string value);

        protected abstract string GetItemPIFProperty(string itemName, int itemIndex, string propertyName,
            int propertyIndex);

        public byte[] RawPIF { get; set; }

        public List<PIFItemAttributes> PIFOffsets { get; set; }

        public string PIFDocName { get; set; }

        public string PIFDocRevision { get; set; }

        protected int PanelType { get; set; }

        public int RawPIFSize { get; set; }

        /// <summary>
        /// Walks PIFOffsets in order, passing each attribute its slice of RawPIF and collecting
        /// ItemCRCs. The slice length is NumberOfPackets*PacketByteSize, but the offset advances by
        /// NumberOfSubitems*SubitemByteSize. For example, 2 packets of 16 bytes with 4 subitems of
        /// 6 bytes reads 32 bytes and moves the offset by 24.
        /// </summary>
        public short[] GetPIFCRCs()
        {
            short[] retVal = null;

            var offset = 0;

            retVal = new short[PIFOffsets.Count];
            var i = 0;

            foreach (var curPIFItemAttribute in PIFOffsets)
            {
                var tmpBuf = Utilities.ExtractBytes(RawPIF, offset,
                    curPIFItemAttribute.NumberOfPackets * curPIFItemAttribute.PacketByteSize);
                curPIFItemAttribute.GetCRC(tmpBuf);
                retVal[i++] = curPIFItemAttribute.ItemCRCs;
                offset += curPIFItemAttribute.NumberOfSubitems * curPIFItemAttribute.SubitemByteSize;
            }

            return retVal;
        }

        /// <summary>
        /// Same walk and offset arithmetic as GetPIFCRCs, but each attribute computes its CRC with
        /// GetCRCGv3.
        /// </summary>
        public short[] GetGv3PIFCRCs()
        {
            var retVal = new short[PIFOffsets.Count];

            var offset = 0;

            var idx = 0;

            foreach (var curPIFItemAttribute in PIFOffsets)
            {
                var tmpBuf = Utilities.ExtractBytes(RawPIF, offset,
                    curPIFItemAttribute.NumberOfPackets * curPIFItemAttribute.PacketByteSize);
                curPIFItemAttribute.GetCRCGv3(tmpBuf);
                retVal[idx++] = curPIFItemAttribute.ItemCRCs;
                offset += curPIFItemAttribute.NumberOfSubitems * curPIFItemAttribute.SubitemByteSize;
            }

            return retVal;
        }

        public IBasePIFItems DeepClone()
        {
            // ToPIF is called only for its effect and its returned array is discarded; the clone
            // is built from RawPIF after this call.
            ToPIF();

            // The runtime type needs a public parameterless constructor for
            // Activator.CreateInstance.
            var newCloneObj = (IBasePIFItems)Activator.CreateInstance(GetType());
            newCloneObj.ReDimensionArrayItems(PanelType);

            // The buffer takes the larger of RawPIFSize and the current length. With RawPIFSize
            // 512 and a 400-byte RawPIF, it is 512 bytes with the last 112 left zero.
            if (RawPIFSize > RawPIF.Length)
                newCloneObj.RawPIF = new byte[RawPIFSize];
            else
                newCloneObj.RawPIF = new byte[RawPIF.Length];

            Buffer.BlockCopy(RawPIF, 0, newCloneObj.RawPIF, 0, RawPIF.Length);

            // Passing true for ignoreException; the clone is returned no matter what list FromPIF
            // reports.
            newCloneObj.FromPIF(true);

            return newCloneObj;
        }

        public List<PropertyInfo> EnumerateProperties()
        {
            var thisType = GetType();
            var piList = thisType.GetProperties(BindingFlags.Public | BindingFlags.SetProperty | BindingFlags.GetProperty |
                                                BindingFlags.Instance)
                .OfType<PropertyInfo>().ToList();

            // Iterates backwards so RemoveAt does not shift entries not yet visited. Only RawPIF
            // and PIFOffsets are dropped, so the other public properties remain, including the
            // document name and revision.
            for (var i = piList.Count() - 1; i >= 0; --i)
            {
                var piInfo = piList[i];
                if (piInfo.Name.Equals("RawPIF") || piInfo.Name.Equals("PIFOffsets"))
                    piList.RemoveAt(i);
            }

            return piList;
        }

        /// <summary>
        /// A null or whitespace path does nothing. Only the first two '/' segments are read.
        /// "Zone[3]/Name[1]" gives item "Zone" index 3 and property "Name" index 1.
        /// </summary>
        public void SetPIFProperty(string xpath, string value)
        {
            var itemName = string.Empty;
            var itemIndex = 0;
            var propertyName = string.Empty;
            var propertyIndex = 0;

            if (!string.IsNullOrWhiteSpace(xpath))
            {
                var properties = xpath.Split('/');
                if (properties.Length > 0)
                {
                    // RemoveEmptyEntries turns "Zone[3]" into ["Zone","3"] and "Zone" into
                    // ["Zone"], which leaves the index at 0. A non-numeric index also yields 0,
                    // because TryParse writes 0 on failure.
                    var firstString = properties[0].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (firstString.Length > 0)
                    {
                        itemIndex = 0;
                        itemName = firstString[0];
                    }

                    if (firstString.Length > 1)
                        Int32.TryParse(firstString[1], out itemIndex);
                }

                if (properties.Length > 1)
                {
                    var firstString = properties[1].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (firstString.Length > 0)
                    {
                        propertyIndex = 0;
                        propertyName = firstString[0];
                    }

                    if (firstString.Length > 1)
                        Int32.TryParse(firstString[1], out propertyIndex);
                }

                SetItemPIFProperty(itemName, itemIndex, propertyName, propertyIndex, value);
            }
        }

        /// <summary>
        /// Parses the path exactly as SetPIFProperty does and returns an empty string when the path
        /// is null or whitespace.
        /// </summary>
        public string GetPIFProperty(string xpath)
        {
            var itemName = string.Empty;
            var propertyName = string.Empty;
            var retString = string.Empty;
            var itemIndex = 0;
            var propertyIndex = 0;

            if (!string.IsNullOrWhiteSpace(xpath))
            {
                var properties = xpath.Split('/');
                if (properties.Length > 0)
                {
                    var firstString = properties[0].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (firstString.Length > 0)
                    {
                        itemIndex = 0;
                        itemName = firstString[0];
                    }

                    if (firstString.Length > 1)
                        Int32.TryParse(firstString[1], out itemIndex);
                }

                if (properties.Length > 1)
                {
                    var firstString = properties[1].Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (firstString.Length > 0)
                    {
                        propertyIndex = 0;
                        propertyName = firstString[0];
                    }

                    if (firstString.Length > 1)
                        Int32.TryParse(firstString[1], out propertyIndex);
                }

                retString = GetItemPIFProperty(itemName, itemIndex, propertyName, propertyIndex);
            }

            return retString;
        }

        /// <summary>
        /// The finalizer path passes false, so it only marks the object disposed and leaves RawPIF
        /// alone.
        /// </summary>
        ~BasePIFItems()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }


        /// <summary>
        /// The disposed flag makes repeated calls no-ops. RawPIF is cleared only when disposing is
        /// true.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    RawPIF = null;
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Finalization is suppressed because Dispose(true) has already run the clean-up.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
