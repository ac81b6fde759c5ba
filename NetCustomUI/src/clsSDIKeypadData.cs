/*
 * Opens the SDI keypad reports form, passing both strings by ref so the form can update them.
 */
namespace Net_CustomUI
{
	public class clsSDIKeypadData
	{
        public void ShowSDIReports(ref string keypadData, ref string status)
        {
            frmSDIKeypadReports sdiKeypadReports = new frmSDIKeypadReports();
            sdiKeypadReports.Display(ref keypadData, ref status);
        }
    }
}
