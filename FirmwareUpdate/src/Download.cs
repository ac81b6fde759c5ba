/*
 * Progress page for sending firmware. The constructor builds the controls and loads an animated
 * wait image. Every control is public, so the owning form updates the status text, file names,
 * item number and progress directly.
 */
using System.ComponentModel;
using System.Drawing;
using BRATEZA.GlobalSettings;

namespace FirmwareUpdate
{
	/// <summary>
	/// Summary description for Download.
	/// </summary>
	public class Download : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by the caller; the designer leaves the default range of 0 to 100.
        /// </summary>
        public System.Windows.Forms.ProgressBar pbProgress;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.PictureBox pbwait;
        public System.Windows.Forms.Label lblPercentage;
        public System.Windows.Forms.Label lblItemNum;
        public System.Windows.Forms.Label lblFileName;
        public System.Windows.Forms.TextBox tbFileName;

		public Download()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Image.FromFile throws if file_process.gif is missing, so constructing the page then
            // fails.
            string strCtrlFileName = CGlobalSettings.GetResourcesFolder() + "\\file_process.gif";
            pbwait.Image = System.Drawing.Image.FromFile(strCtrlFileName);
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbwait = new System.Windows.Forms.PictureBox();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.lblItemNum = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.tbFileName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbwait)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(19, 183);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(353, 15);
            this.pbProgress.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(54, 21);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(104, 15);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Sending firmware";
            // 
            // pbwait
            // 
            this.pbwait.Location = new System.Drawing.Point(12, 12);
            this.pbwait.Name = "pbwait";
            this.pbwait.Size = new System.Drawing.Size(44, 45);
            this.pbwait.TabIndex = 4;
            this.pbwait.TabStop = false;
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.Location = new System.Drawing.Point(298, 202);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(74, 15);
            this.lblPercentage.TabIndex = 5;
            this.lblPercentage.Text = "% Complete";
            // 
            // lblItemNum
            // 
            this.lblItemNum.AutoSize = true;
            this.lblItemNum.BackColor = System.Drawing.Color.Transparent;
            this.lblItemNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemNum.Location = new System.Drawing.Point(20, 163);
            this.lblItemNum.Name = "lblItemNum";
            this.lblItemNum.Size = new System.Drawing.Size(105, 15);
            this.lblItemNum.TabIndex = 6;
            this.lblItemNum.Text = "Sending Item No: ";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(20, 78);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(106, 15);
            this.lblFileName.TabIndex = 7;
            this.lblFileName.Text = ".................................";
            // 
            // tbFileName
            // 
            this.tbFileName.BackColor = System.Drawing.SystemColors.Control;
            this.tbFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFileName.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbFileName.Location = new System.Drawing.Point(19, 63);
            this.tbFileName.Multiline = true;
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.ReadOnly = true;
            this.tbFileName.Size = new System.Drawing.Size(353, 97);
            this.tbFileName.TabIndex = 8;
            // 
            // Download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblItemNum);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.pbwait);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbProgress);
            this.Name = "Download";
            this.Size = new System.Drawing.Size(395, 233);
            ((System.ComponentModel.ISupportInitialize)(this.pbwait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
