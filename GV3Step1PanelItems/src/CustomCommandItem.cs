namespace GV3Step1Panel.Items
{
    /// <summary>
    /// GV3 Step2's custom command; this family's image packs the label's 16 characters into its 12 bytes
    /// (PIFTypes.ASCII, 96 bits), so labels up to 16 characters are accepted.
    /// </summary>
    public class CustomCommandItem : GV3Step2Panel.Items.CustomCommandItem
    {
        protected override int MaxTextLength { get { return 16; } }
    }
}
