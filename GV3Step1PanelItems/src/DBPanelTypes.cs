namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	Data driven panel types
    ///</summary>
    public enum DBPanelTypes
    {
        // Metadata for GV-3 Step 1 9412
        GV3Step1_9412 = 0x3F,

        // Metadata for GV-3 Step 1 7412
        GV3Step1_7412 = 0x40,

        // Metadata for GV-3 Step 1 7212
        GV3Step1_7212 = 0x41,
    }
}
