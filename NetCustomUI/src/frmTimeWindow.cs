/*
 * Hosts a WPF RPSTimeControl in a Windows Forms dialog through an ElementHost and returns the
 * chosen time through a ref parameter. DisplayTime seeds the stored value, sets up the control,
 * hooks its Cancel button and OK event, and shows the form modally. Both handlers copy the
 * control's TimeValue before closing. After ShowDialog returns, DisplayTime writes that value
 * back.
 */
using System.Windows.Forms;

namespace Net_CustomUI
{
    public class frmTimeWindow : Form
    {
        private int timeValue;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private RPSTimeControl ctrl = new RPSTimeControl();

        public frmTimeWindow()
        {
            InitializeComponent();
        }

        public void DisplayTime(eTimeControlType ctrlType,string Title, ref int value, int StartValue, int Endvalue, int DefaultValue)
        {
            // Seeds the returned value with the input in case the form closes before either
            // handler runs.
            timeValue = value;
            elementHost1.Child = ctrl;
            ctrl.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnClose_Click);
            this.Text = Title;
            ctrl.DisplayTimeControl(ctrlType, Title, value, StartValue, Endvalue, DefaultValue);
            ctrl.OnOKEvent += new RPSTimeControl.OKHandler(ctrl_OnOKEvent);

            ShowDialog();
            value = timeValue;
        }

        /// <summary>
        /// Cancel also copies the control's TimeValue, so the caller receives whatever the control
        /// reports, the same as on OK.
        /// </summary>
        private void btnClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            timeValue = ctrl.TimeValue;
            Close();
        }

        private void ctrl_OnOKEvent()
        {
            timeValue = ctrl.TimeValue;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(205, 175);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // frmTimeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 175);
            this.ControlBox = false;
            this.Controls.Add(this.elementHost1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimeWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Time Window";
            this.ResumeLayout(false);

        }
    }
}
