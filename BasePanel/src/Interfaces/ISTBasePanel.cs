namespace BasePanel.Interfaces
{
    /// <summary>
    /// Moves PIF data between the application and a connected panel, whole or as differences.
    /// </summary>
    public interface ISTBasePanel
    {
        /// <summary>
        /// Gets the entire PIF from the panel
        /// </summary>
        public void GetFullPIFFromPanel();

        /// <summary>
        /// Gets differences between the passed PIF and the PIF in the panel
        /// </summary>
        /// <param name="PanelItems"></param>
        public void GetPIFDifferencesFromPanel(IBasePIFItems PanelItems);

        /// <summary>
        /// Writes the differences of the passed PIF items to the panel
        /// </summary>
        /// <param name="PanelItems"></param>
        public void WritePIFDifferencesToPanel(IBasePIFItems PanelItems);
    }
}
