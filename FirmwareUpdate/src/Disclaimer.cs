/*
 * Shows the firmware-update warnings on a wizard page and lets the wizard's Next button work only
 * after an acknowledgement checkbox is ticked. The load handler loads an info icon and fills every
 * label from the shared resource manager, with the designer text as the fallback. The checkbox
 * handler then enables or disables Next on the parent FirmwareWizard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BRATEZA.GlobalSettings;

namespace FirmwareUpdate
{
	/// <summary>
	/// Summary description for Disclaimer.
	/// </summary>
	public class Disclaimer : System.Windows.Forms.UserControl
	{

        private BRATEZA.CResourceManger m_oResourceManger;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbAcknowledge;
        private System.Windows.Forms.Label lblImportant;
        private System.Windows.Forms.PictureBox pbinfo;
        private System.Windows.Forms.Label lblDisclaimer3;
        private System.Windows.Forms.Label lblDisclaimer2;
        private System.Windows.Forms.Label lblDisclaimer1;
        
		public Disclaimer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }
        private void Disclaimer_Load(object sender, System.EventArgs e)
        {
            // Image.FromFile throws if info.png is missing, which stops this handler before any
            // text is localized.
            string strCtrlFileName = CGlobalSettings.GetResourcesFolder() + "\\info.png";
            pbinfo.Image = System.Drawing.Image.FromFile(strCtrlFileName);
            this.cbAcknowledge.Focus();
            m_oResourceManger = BRATEZA.CResourceManger.GetInstance();
            lblImportant.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_51","Important:");
            // lblImportant sits at the same point as this label, so the leading spaces keep the
            // first line of this text clear of the bold heading.
            lblDisclaimer1.Text = "                       " + m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_47","During the firmware update process, normal panel operations will be suspended for a short period of time after the firmware file is transferred.");
            lblDisclaimer2.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_48","Ixdalin recommends that local service personnel be present on site to make sure the update process completes as expected.");
            lblDisclaimer3.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_49","Ixdalin also recommends that a full system test is performed after a firmware update.");
            cbAcknowledge.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_50","Acknowledge to continue");
            // Focus is requested again once all texts are set, so the checkbox holds it when the
            // page is shown.
            this.cbAcknowledge.Focus();
        }
		/// <summary>
		/// Next is enabled only while the box is checked, and focus moves to it so the user can
		/// continue from the keyboard. The parent form must be a FirmwareWizard or the cast throws.
		/// </summary>
		private void cbAcknowledge_CheckedChanged(object sender, System.EventArgs e)
		{
			// Confirm the Disclaimer Checkbox
			if (cbAcknowledge.Checked == true)
			{
                ((FirmwareWizard)this.ParentForm).btnNext.Enabled = true;
                ((FirmwareWizard)this.ParentForm).btnNext.Focus();
			}
			else
			{
                ((FirmwareWizard)this.ParentForm).btnNext.Enabled = false;
			}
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
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbAcknowledge = new System.Windows.Forms.CheckBox();
            this.lblImportant = new System.Windows.Forms.Label();
            this.pbinfo = new System.Windows.Forms.PictureBox();
            this.lblDisclaimer3 = new System.Windows.Forms.Label();
            this.lblDisclaimer2 = new System.Windows.Forms.Label();
            this.lblDisclaimer1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cbAcknowledge
            // 
            this.cbAcknowledge.AutoSize = true;
            this.cbAcknowledge.BackColor = System.Drawing.Color.Transparent;
            this.cbAcknowledge.Location = new System.Drawing.Point(71, 258);
            this.cbAcknowledge.Margin = new System.Windows.Forms.Padding(4);
            this.cbAcknowledge.Name = "cbAcknowledge";
            this.cbAcknowledge.Size = new System.Drawing.Size(187, 21);
            this.cbAcknowledge.TabIndex = 0;
            this.cbAcknowledge.Text = "Acknowledge to continue";
            this.cbAcknowledge.UseVisualStyleBackColor = false;
            this.cbAcknowledge.CheckedChanged += new System.EventHandler(this.cbAcknowledge_CheckedChanged);
            // 
            // lblImportant
            // 
            this.lblImportant.AutoSize = true;
            this.lblImportant.BackColor = System.Drawing.Color.Transparent;
            this.lblImportant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportant.Location = new System.Drawing.Point(67, 30);
            this.lblImportant.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportant.Name = "lblImportant";
            this.lblImportant.Size = new System.Drawing.Size(81, 17);
            this.lblImportant.TabIndex = 5;
            this.lblImportant.Text = "Important:";
            // 
            // pbinfo
            // 
            this.pbinfo.Location = new System.Drawing.Point(4, 22);
            this.pbinfo.Margin = new System.Windows.Forms.Padding(4);
            this.pbinfo.Name = "pbinfo";
            this.pbinfo.Size = new System.Drawing.Size(64, 60);
            this.pbinfo.TabIndex = 6;
            this.pbinfo.TabStop = false;
            // 
            // lblDisclaimer3
            // 
            this.lblDisclaimer3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisclaimer3.BackColor = System.Drawing.Color.Transparent;
            this.lblDisclaimer3.Location = new System.Drawing.Point(67, 161);
            this.lblDisclaimer3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisclaimer3.Name = "lblDisclaimer3";
            this.lblDisclaimer3.Size = new System.Drawing.Size(451, 38);
            this.lblDisclaimer3.TabIndex = 7;
            this.lblDisclaimer3.Text = "Ixdalin also recommends that a full system test is performed after a firmware update" +
                ".";
            // 
            // lblDisclaimer2
            // 
            this.lblDisclaimer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisclaimer2.BackColor = System.Drawing.Color.Transparent;
            this.lblDisclaimer2.Location = new System.Drawing.Point(67, 102);
            this.lblDisclaimer2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisclaimer2.Name = "lblDisclaimer2";
            this.lblDisclaimer2.Size = new System.Drawing.Size(451, 39);
            this.lblDisclaimer2.TabIndex = 8;
            this.lblDisclaimer2.Text = "Ixdalin recommends that local service personnel be present on site to make sure the" +
                " update process completes as expected.";
            // 
            // lblDisclaimer1
            // 
            this.lblDisclaimer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisclaimer1.BackColor = System.Drawing.Color.Transparent;
            this.lblDisclaimer1.Location = new System.Drawing.Point(67, 30);
            this.lblDisclaimer1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisclaimer1.Name = "lblDisclaimer1";
            this.lblDisclaimer1.Size = new System.Drawing.Size(451, 53);
            this.lblDisclaimer1.TabIndex = 9;
            this.lblDisclaimer1.Text = "                    During the firmware update process, normal panel operations w" +
                "ill be suspended for a short period of time after the firmware file is transferr" +
                "ed.";
            // 
            // Disclaimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDisclaimer2);
            this.Controls.Add(this.lblDisclaimer3);
            this.Controls.Add(this.pbinfo);
            this.Controls.Add(this.lblImportant);
            this.Controls.Add(this.cbAcknowledge);
            this.Controls.Add(this.lblDisclaimer1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Disclaimer";
            this.Size = new System.Drawing.Size(548, 305);
            this.Load += new System.EventHandler(this.Disclaimer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

	}
}
