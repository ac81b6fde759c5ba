using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BasePanel.Interfaces
{
    /// <summary>
    /// A panel's PIF as typed properties alongside its raw byte image.
    /// </summary>
    public interface IBasePIFItems
    {
        /// <summary>
        /// Per-property offset and layout descriptions used to map properties onto the raw bytes.
        /// </summary>
        public List<PIFItemAttributes> PIFOffsets { get; set; }
        public byte[] RawPIF { get; set; }
        /// <summary>
        /// Returns the default raw PIF size for the panel (Note however that the actual raw PIF compressed size may differ depending on options set in the PIF)
        /// </summary>
        public int RawPIFSize { get; set; }
        /// <summary>
        /// Name and revision of the PIF layout this object follows.
        /// </summary>
        public string PIFDocName { get; set; }
        public string PIFDocRevision { get; set; }

        /// <summary>
        /// Returns CRC values for the current PIF as 16-bit signed values.
        /// </summary>
        public short[] GetPIFCRCs();

        /// <summary>
        /// Returns the raw PIF as a byte array
        /// </summary>
        /// <returns></returns>
        public byte[] ToPIF();

        /// <summary>
        /// Sets the sizes of the array items back to their defaults for the given panel type.
        /// </summary>
        /// <param name="panelType">The type of panel</param>
        public void ReDimensionArrayItems(int panelType);

        /// <summary>
        /// Returns a list of keypad property names from the <c>FromPIF()</c> method.
        /// </summary>
        /// <param name="ignoreException"></param>
        /// <returns>A list of keypad names</returns>
        public List<String> FromPIF(bool ignoreException);

        /// <summary>
        /// Lists the properties that make up the PIF items.
        /// </summary>
        public List<PropertyInfo> EnumerateProperties();

        /// <summary>
        /// Performs a deep clone of this object containing cloned arrays of its properties.<br/>
        /// The original intent of this method is to create a clone of the panel items PIF so
        /// that the original PIF differences may be preserved when cancelling programming.
        /// </summary>
        /// <returns>A deep-cloned object of this BasePanelItems class</returns>
        public IBasePIFItems DeepClone();
    }
}
