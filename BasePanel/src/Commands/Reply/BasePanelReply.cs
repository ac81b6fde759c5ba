namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Base of the typed replies, with the bit helpers their decoders use.
    /// </summary>
    public abstract class BasePanelReply : PanelReply
    {
        /// <summary>
        /// The bits of value selected by mask.
        /// </summary>
        protected int GetMaskValue(byte value, byte mask)
        {
            return value & mask;
        }

        /// <summary>
        /// Whether bit number bit (0 = least significant) of value is set.
        /// </summary>
        protected bool GetBitValue(byte value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }
    }
}
