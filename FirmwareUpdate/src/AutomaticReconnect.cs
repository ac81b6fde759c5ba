namespace FirmwareUpdate
{
	/// <summary>
	/// Wizard page before the firmware is sent: whether to reconnect to the panel automatically
	/// once it has reset. The choice is the wizard's m_bAutoReconnectRequired.
	/// </summary>
	public class AutomaticReconnect : System.Windows.Forms.UserControl
	{
        public System.Windows.Forms.CheckBox cbAcknowledge;
        public System.Windows.Forms.Label lblAutomaticCkbox;

		public AutomaticReconnect()
		{
			InitializeComponent();
            lblAutomaticCkbox.Text = BRATEZA.CResourceManger.GetInstance().GetResourceString("R5M_FIRMWARE_UPDATE_83", "Automatically reconnect to the panel at the completion of the firmware update and panel reset.");
		}

		private void cbAcknowledge_CheckedChanged(object sender, System.EventArgs e)
		{
            FirmwareWizard oWizard = ParentForm as FirmwareWizard;
            if (oWizard != null)
            {
                oWizard.m_bAutoReconnectRequired = cbAcknowledge.Checked;
            }
		}

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.cbAcknowledge = new System.Windows.Forms.CheckBox();
            this.lblAutomaticCkbox = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbAcknowledge
            // 
            this.cbAcknowledge.BackColor = System.Drawing.Color.Transparent;
            this.cbAcknowledge.Checked = true;
            this.cbAcknowledge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAcknowledge.Location = new System.Drawing.Point(34, 40);
            this.cbAcknowledge.Name = "cbAcknowledge";
            this.cbAcknowledge.Size = new System.Drawing.Size(17, 19);
            this.cbAcknowledge.TabIndex = 0;
            this.cbAcknowledge.UseVisualStyleBackColor = false;
            this.cbAcknowledge.CheckedChanged += new System.EventHandler(this.cbAcknowledge_CheckedChanged);
            // 
            // lblAutomaticCkbox
            // 
            this.lblAutomaticCkbox.BackColor = System.Drawing.Color.Transparent;
            this.lblAutomaticCkbox.Location = new System.Drawing.Point(61, 42);
            this.lblAutomaticCkbox.Name = "lblAutomaticCkbox";
            this.lblAutomaticCkbox.Size = new System.Drawing.Size(318, 47);
            this.lblAutomaticCkbox.TabIndex = 1;
            // 
            // AutomaticReconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAutomaticCkbox);
            this.Controls.Add(this.cbAcknowledge);
            this.Name = "AutomaticReconnect";
            this.Size = new System.Drawing.Size(395, 233);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
