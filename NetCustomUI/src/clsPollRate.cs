/*
 * Opens the poll-rate form, which reads and writes the poll rate and help values through the ref
 * parameters.
 */
namespace Net_CustomUI
{
    public class clsPollRate
    {
        public void ShowPollRate(ref int pollRate, ref string helpFile, ref int helpContextID, int panelType = 0)
        {
            frmPollRate frmPR = new frmPollRate();
            frmPR.DisplayPollRate(ref pollRate, ref helpFile, ref helpContextID, panelType);
        }
    }
}
