namespace US1APanel.Items
{
    ///Key for DB Paneltype
    ///US1A
    ///77 - 9512
    ///78 - 8512
    public enum DBPanelTypes
    {
        /// <summary>
        /// Compared with PanelType after a byte cast, so values must stay within 0-255.
        /// </summary>
        US1A_B9512 = 77,
        US1A_B8512 = 78
    }
}
