/*
 * Contract for a set of PIF items held as raw bytes plus offset attributes, convertible to and
 * from PIF, cloneable, and resizable by panel type.
 */
using System.Collections.Generic;
using System.Reflection;
using BasePanel.PIF;

namespace BasePanel.Interfaces {
    public interface IBasePIFItems {
        List<PIFItemAttributes> PIFOffsets { get; set; }

        byte[] RawPIF { get; set; }

        int RawPIFSize { get; set; }

        string PIFDocName { get; set; }

        string PIFDocRevision { get; set; }

        short[] GetPIFCRCs();

        byte[] ToPIF();

        void ReDimensionArrayItems(int panelType);

        List<string> FromPIF(bool ignoreException);

        List<PropertyInfo> EnumerateProperties();

        IBasePIFItems DeepClone();
    }
}
