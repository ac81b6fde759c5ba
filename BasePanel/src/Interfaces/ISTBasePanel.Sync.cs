/*
 * Contract to read a full PIF from a panel, or read and write PIF differences.
 */
using BasePanel.PIF;

namespace BasePanel.Interfaces {
    public interface ISTBasePanel {
        void GetFullPIFFromPanel();

        void GetPIFDifferencesFromPanel(IBasePIFItems PanelItems);

        void WritePIFDifferencesToPanel(IBasePIFItems PanelItems);
    }
}
