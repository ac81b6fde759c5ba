using System.Drawing;

namespace FirmwareUpdate
{
	/// <summary>
	/// Wizard page with a result icon, a message and its details (warnings, errors, results).
	/// </summary>
	public class MsgBoard : System.Windows.Forms.UserControl
	{
        public System.Windows.Forms.PictureBox pbresultIcon;
        public System.Windows.Forms.Label lblMessage;
        public System.Windows.Forms.Label lblDetails;

		public MsgBoard()
		{
			InitializeComponent();
		}

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pbresultIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblDetails = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbresultIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbresultIcon
            // 
            this.pbresultIcon.Location = new System.Drawing.Point(12, 12);
            this.pbresultIcon.Name = "pbresultIcon";
            this.pbresultIcon.Size = new System.Drawing.Size(44, 45);
            this.pbresultIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbresultIcon.TabIndex = 0;
            this.pbresultIcon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(62, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(320, 45);
            this.lblMessage.TabIndex = 1;
            // 
            // lblDetails
            // 
            this.lblDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.Location = new System.Drawing.Point(62, 63);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(320, 160);
            this.lblDetails.TabIndex = 2;
            // 
            // MsgBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbresultIcon);
            this.Name = "MsgBoard";
            this.Size = new System.Drawing.Size(395, 233);
            ((System.ComponentModel.ISupportInitialize)(this.pbresultIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
