/*
 * Exposes the base data-lock bytes as a decimal string. The getter joins the two stored bytes
 * little-endian and XORs them with a fixed mask, and the setter undoes both steps, so a value
 * written and read back round-trips when it fits in 16 bits. The XPath methods route their
 * property names through that string form.
 */
using BasePanel;

namespace US1AV4Panel.Items.Overrides
{
    public class DatalockItem : _DatalockItem
    {
        new public string DataLockCode
        {
            get
            {
                string retval = string.Empty;
                // Byte 0 is the low byte and byte 1 the high byte, so the base value must hold at
                // least two bytes. For example, bytes {0x34, 0x12} give 0x1234, and XOR 0xA31D
                // turns that into 0xB129, returned as "45353".
                int[] raw_data = { base.DataLockCode[0], base.DataLockCode[1] };

                int data_lock = (raw_data[1] << 8) + raw_data[0];
                data_lock = data_lock ^ 0xA31D;
                retval = data_lock.ToString();
                return retval;
            }
            set
            {
                // int.Parse throws on non-numeric text. After the XOR only the low 16 bits are
                // kept, so "45353" becomes {0x34, 0x12}.
                int datalock = int.Parse(value); ;
                datalock = datalock ^ 0xA31D;

                byte[] datalockArray = { (byte)(datalock & 0x00FF), (byte)((datalock >> 8) & 0x00FF) };

                base.DataLockCode = datalockArray;
            }
        }

        #region Methods
        public string XPathGetter(string propertyName, int propertyIndex)
        {
            string retval = string.Empty;

            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "datalockcode":
                    retval = converter.ToString(DataLockCode);
                    break;
                case "pifversionnumber":
                    retval = converter.ToString(PifVersionNumber);
                    break;
                default:
                    break;
            }

            return retval;
        }

        public void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "datalockcode":
                    string item_data = string.Empty;
                    DataLockCode = (System.String)converter.FromString(value, item_data);
                    break;
                case "pifversionnumber":
                    PifVersionNumber = (PIFVersionEnum)converter.FromString(value, PifVersionNumber);
                    break;
                default:
                    break;
            }
        }
        #endregion Methods
    }
}
