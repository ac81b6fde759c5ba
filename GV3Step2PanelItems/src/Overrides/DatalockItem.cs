/*
 * Wraps the datalock item so its two-byte code is read and written as a decimal string, XOR-masked
 * with the same fixed constant in both directions so a value written and read back round-trips.
 * The property and the XPath accessors are redeclared with new, not override, so they apply only
 * when the object is reached through this type; through a _DatalockItem reference the base
 * byte-array property and byte-indexed accessors run.
 */
using System;
using BasePanel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using System.Xml.Schema;
namespace GV3Step2Panel.Items.Overrides
{
    public class DatalockItem : _DatalockItem
    {
        public new string DataLockCode
        {
            get
            {
                // Needs at least two stored bytes; byte 0 is the low half, so {0x34, 0x12} becomes
                // 0x1234 before the mask is applied.
                int[] beytes = { base.DataLockCode[0], base.DataLockCode[1] };
                int word = (beytes[1] << 8) + beytes[0];
                word = word ^ 0xA31D;
                return (word).ToString();
            }
            set
            {
                int beyt = int.Parse(value);
                beyt = beyt ^ 0xA31D;
                // Only the low 16 bits survive, stored low byte first; int.Parse throws on
                // non-numeric text.
                byte[] beytes = new byte[] { (byte)(beyt & 0xff), (byte)((beyt >> 8) & 0xff) };
                base.DataLockCode = beytes;
            }
        }
        public new string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            switch (propertyName.ToLower())
            {
                case "datalockcode":
                    // propertyIndex is ignored here because the whole code is one string.
                    value = converter.ToString(DataLockCode);
                    break;
                case "pifversionnumber":
                    value = converter.ToString(PifVersionNumber);
                    break;
                default:
                    break;
            }
            return value;
        }
        public new void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "datalockcode":
                    string Value = string.Empty;
                    DataLockCode = (string)converter.FromString(value, Value);
                    break;
                case "pifversionnumber":
                    PifVersionNumber = (PIFVersionEnum)converter.FromString(value, PifVersionNumber);
                    break;
                default:
                    break;
            }
        }
    }
}
