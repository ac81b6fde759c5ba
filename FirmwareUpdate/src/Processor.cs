using BRATEZA.GlobalSettings;

namespace FirmwareUpdate
{
	/// <summary>
	/// Wizard page shown while the wizard waits for the panel: a busy image and what is being done.
	/// </summary>
	public class Processor : System.Windows.Forms.UserControl
	{
        public System.Windows.Forms.PictureBox pbwait;
        public System.Windows.Forms.Label lblStatusMessage;

		public Processor()
		{
			InitializeComponent();

            // Loaded like the Download page's image: the page cannot be created without it.
            string strCtrlFileName = CGlobalSettings.GetResourcesFolder() + "\\file_process.gif";
            pbwait.Image = System.Drawing.Image.FromFile(strCtrlFileName);
		}

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pbwait = new System.Windows.Forms.PictureBox();
            this.lblStatusMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbwait)).BeginInit();
            this.SuspendLayout();
            // 
            // pbwait
            // 
            this.pbwait.Location = new System.Drawing.Point(12, 12);
            this.pbwait.Name = "pbwait";
            this.pbwait.Size = new System.Drawing.Size(44, 45);
            this.pbwait.TabIndex = 0;
            this.pbwait.TabStop = false;
            // 
            // lblStatusMessage
            // 
            this.lblStatusMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusMessage.Location = new System.Drawing.Point(62, 21);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(320, 45);
            this.lblStatusMessage.TabIndex = 1;
            // 
            // Processor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatusMessage);
            this.Controls.Add(this.pbwait);
            this.Name = "Processor";
            this.Size = new System.Drawing.Size(395, 233);
            ((System.ComponentModel.ISupportInitialize)(this.pbwait)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
