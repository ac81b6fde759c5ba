/*
 * Hosts the OutputDelay control in a modal form to edit a delay, and returns the control's
 * TimeValue through the ref argument once its OK event or its cancel button closes the form.
 */
using System.Windows.Forms;

namespace Net_CustomUI
{
    public partial class frmOutputDelay : Form
    {
        #region Constrauctor

        public frmOutputDelay()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        public void DisplayTime(ref int value, int StartValue = 5, int Endvalue = 7200, int DefaultValue = 0)
        {
            timeValue = value;
            elementHost1.Child = ctrl;
            ctrl.btnCancel.Click += btnClose_Click;
            ctrl.DisplayTimeControl(value, StartValue, Endvalue, DefaultValue);           
            ctrl.OnOKEvent += new OutputDelay.OKHandler(ctrl_OnOKEvent);
            ShowDialog();
            // Both close paths copy ctrl.TimeValue into timeValue before closing, so the caller
            // receives whatever the control holds at that moment.
            value = timeValue;
        }

        OutputDelay ctrl = new OutputDelay();
        private int timeValue;
       
        #endregion        

        private void btnClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            timeValue = ctrl.TimeValue;
            this.Close();
        }

        private void ctrl_OnOKEvent()
        {
            this.timeValue = ctrl.TimeValue;
            this.Close();
        }        
    }    
}
