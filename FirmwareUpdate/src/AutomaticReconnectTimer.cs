/*
 * Shows a countdown after a firmware update, then hands control back to the hosting
 * frmAutoReconnectTimer form. On load it reads the connection type from the registry and picks a
 * two or five minute wait. It then loads the animation and localized texts and starts a one-second
 * WinForms timer. Each tick takes a second off a DateTime and shows its mm:ss part; when the wait
 * runs out it calls EndFirmwareTransfer on the parent form. Changing the checkbox ends the
 * countdown early instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using BRATEZA.GlobalSettings;
using Microsoft.Win32;

namespace FirmwareUpdate
{
	/// <summary>
	/// Summary description for AutomaticReconnectTimer.
	/// </summary>
	public class AutomaticReconnectTimer : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Values match the integer stored in the registry value ConnectionType; only WebConnect
        /// and Cloud change behaviour here, by getting the longer wait.
        /// </summary>
        public enum ConnectionType
        {
            WebConnect = 0,
            Cloud = 1,
            Cellular = 2,
            Cellular_Callback = 3,
            USB = 4,
            Network = 5,
            IPDirect = 6,
            Modem = 7
        };
        private BRATEZA.CResourceManger m_oResourceManger;
        public System.Windows.Forms.Timer tmrReconnect;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnlTimer;
        public System.Windows.Forms.Label lblAutomaticCkbox;
        public System.Windows.Forms.CheckBox cbAcknowledge;
        public System.Windows.Forms.Label lblTimer;
        public System.Windows.Forms.PictureBox pbinfo;
        public System.Windows.Forms.Label lblReconnectMessage;
        public System.Windows.Forms.Label lblWarning;
        /// <summary>
        /// Countdown clock, started at 01:mm:00 on a fixed date and moved back one second per tick.
        /// </summary>
        private System.DateTime timestamp;
        /// <summary>
        /// Fixed 01:00:00 end point; the countdown stops once timestamp is no longer later than
        /// this.
        /// </summary>
        private System.DateTime compareTimestamp;

        public AutomaticReconnectTimer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticReconnectTimer));
			this.tmrReconnect = new System.Windows.Forms.Timer(this.components);
			this.pnlTimer = new System.Windows.Forms.Panel();
			this.lblAutomaticCkbox = new System.Windows.Forms.Label();
			this.cbAcknowledge = new System.Windows.Forms.CheckBox();
			this.lblTimer = new System.Windows.Forms.Label();
			this.pbinfo = new System.Windows.Forms.PictureBox();
			this.lblReconnectMessage = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.pnlTimer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// tmrReconnect
			// 
			this.tmrReconnect.Interval = 1000;
			this.tmrReconnect.Tick += new System.EventHandler(this.tmrReconnect_Tick);
			// 
			// pnlTimer
			// 
			this.pnlTimer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlTimer.Controls.Add(this.lblWarning);
			this.pnlTimer.Controls.Add(this.lblAutomaticCkbox);
			this.pnlTimer.Controls.Add(this.cbAcknowledge);
			this.pnlTimer.Controls.Add(this.lblTimer);
			this.pnlTimer.Controls.Add(this.pbinfo);
			this.pnlTimer.Controls.Add(this.lblReconnectMessage);
			this.pnlTimer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTimer.Location = new System.Drawing.Point(0, 0);
			this.pnlTimer.Margin = new System.Windows.Forms.Padding(2);
			this.pnlTimer.Name = "pnlTimer";
			this.pnlTimer.Size = new System.Drawing.Size(411, 248);
			this.pnlTimer.TabIndex = 10;
			// 
			// lblAutomaticCkbox
			// 
			this.lblAutomaticCkbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutomaticCkbox.BackColor = System.Drawing.Color.Transparent;
			this.lblAutomaticCkbox.Location = new System.Drawing.Point(61, 188);
			this.lblAutomaticCkbox.Name = "lblAutomaticCkbox";
			this.lblAutomaticCkbox.Size = new System.Drawing.Size(318, 47);
			this.lblAutomaticCkbox.TabIndex = 15;
			this.lblAutomaticCkbox.Text = "Automatically reconnect to the panel at the completion of the firmware update and panel reset.";
			// 
			// cbAcknowledge
			// 
			this.cbAcknowledge.AutoEllipsis = true;
			this.cbAcknowledge.BackColor = System.Drawing.Color.Transparent;
			this.cbAcknowledge.Checked = true;
			this.cbAcknowledge.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAcknowledge.Location = new System.Drawing.Point(34, 186);
			this.cbAcknowledge.Name = "cbAcknowledge";
			this.cbAcknowledge.Size = new System.Drawing.Size(17, 19);
			this.cbAcknowledge.TabIndex = 14;
			this.cbAcknowledge.UseVisualStyleBackColor = false;
			this.cbAcknowledge.CheckedChanged += new System.EventHandler(this.cbAcknowledge_CheckedChanged);
			// 
			// lblTimer
			// 
			this.lblTimer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimer.BackColor = System.Drawing.Color.White;
			this.lblTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTimer.Location = new System.Drawing.Point(62, 98);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(106, 40);
			this.lblTimer.TabIndex = 11;
			this.lblTimer.Text = "00:03";
			// 
			// pbinfo
			// 
			this.pbinfo.Location = new System.Drawing.Point(8, 19);
			this.pbinfo.Name = "pbinfo";
			this.pbinfo.Size = new System.Drawing.Size(48, 49);
			this.pbinfo.TabIndex = 10;
			this.pbinfo.TabStop = false;
			// 
			// lblReconnectMessage
			// 
			this.lblReconnectMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReconnectMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblReconnectMessage.Location = new System.Drawing.Point(61, 19);
			this.lblReconnectMessage.Name = "lblReconnectMessage";
			this.lblReconnectMessage.Size = new System.Drawing.Size(344, 67);
			this.lblReconnectMessage.TabIndex = 12;
			this.lblReconnectMessage.Text = resources.GetString("lblReconnectMessage.Text");
			// 
			// lblWarning
			// 
			this.lblWarning.AutoSize = true;
			this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWarning.ForeColor = System.Drawing.Color.Red;
			this.lblWarning.Location = new System.Drawing.Point(61, 154);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(283, 15);
			this.lblWarning.TabIndex = 16;
			this.lblWarning.Text = "Panel Update is in progress. Please wait....";
			this.lblWarning.Visible = false;
			// 
			// AutomaticReconnectTimer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTimer);
			this.Name = "AutomaticReconnectTimer";
			this.Size = new System.Drawing.Size(411, 248);
			this.Load += new System.EventHandler(this.AutomaticReconnect_Load);
			this.pnlTimer.ResumeLayout(false);
			this.pnlTimer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbinfo)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void AutomaticReconnect_Load(object sender, System.EventArgs e)
		{
			int iConnectionType = (int)ConnectionType.USB;
			string strCtrlFileName;
			// Defaults for every connection type other than Cloud and WebConnect; sTimer must show
			// the same minutes as iMinute.
			string sTimer = "02:00";
			int iMinute = 2;

            #region registry for connecgtion type reading

            try
            {
                RegistryKey oCommsRegistryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ixdalin\RPS\Communications");

                if (oCommsRegistryKey != null)
                {
                    // A missing value falls back to "4", which is USB; text that is not an integer
                    // throws and is caught below.
                    iConnectionType = int.Parse(oCommsRegistryKey.GetValue("ConnectionType", "4").ToString());
                }
            }
            catch
            {
                // A registry or parse failure also means USB, and so the two minute wait.
                iConnectionType = (int)ConnectionType.USB;
            }
            #endregion

            if(iConnectionType == (int)ConnectionType.Cloud || iConnectionType == (int)ConnectionType.WebConnect)
            {
                sTimer = "05:00";
                iMinute = 5;
			}

			m_oResourceManger = BRATEZA.CResourceManger.GetInstance();

            strCtrlFileName = CGlobalSettings.GetResourcesFolder() + "\\file_process.gif";
			// Image.FromFile throws if the gif is missing, which ends this handler before the
			// timer is enabled.
			pbinfo.Image = System.Drawing.Image.FromFile(strCtrlFileName);
            lblReconnectMessage.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_84", "The Panel is currently implementing the firmware update with a system reset. Once the count down time expires RPS will either automatically reconnect to the panel or the operator will be able to do this operation manually.");
			lblTimer.Text = sTimer;
            lblAutomaticCkbox.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_83", "Automatically reconnect to the panel at the completion of the firmware update and panel reset.");
            // Only minutes and seconds are ever shown, so the fixed date and hour are just a base;
            // with iMinute 5 the clock starts at 01:05:00, shown as 05:00.
            timestamp = new DateTime(1900, 1, 1, 1, iMinute, 0);
			compareTimestamp = new DateTime(1900, 1, 1, 1, 0, 0);
			tmrReconnect.Enabled = true;
        }
						
		private void tmrReconnect_Tick(object sender, System.EventArgs e)
		{
			timestamp = timestamp.AddSeconds(-1);
			// With two minutes, the first tick gives 01:01:59 and shows 01:59; the 120th tick
			// reaches 01:00:00, which is not later than compareTimestamp, so the else branch runs
			// and 00:00 is never shown.
			if (DateTime.Compare(timestamp,compareTimestamp) > 0)
			{
				lblTimer.Text = timestamp.ToString("mm:ss");
				// Pumps pending messages so the label repaints at once.
				System.Windows.Forms.Application.DoEvents();
			}
			else
			{
				// Stopping the timer first keeps later ticks from calling EndFirmwareTransfer
				// again; the parent must be a frmAutoReconnectTimer or the cast throws.
				tmrReconnect.Enabled = false;
				//Wait Completed  Now End Processing.
				((frmAutoReconnectTimer)this.ParentForm).EndFirmwareTransfer();
			}
		}

		private void cbAcknowledge_CheckedChanged(object sender, System.EventArgs e)
		{
            // Runs on any change to the box, which starts checked, so unchecking it skips the rest
            // of the wait and turns off automatic reconnect before ending the transfer.
            tmrReconnect.Enabled = false;
            ((frmAutoReconnectTimer)ParentForm).m_bAutoReconnectRequired = false;
            ((frmAutoReconnectTimer)this.ParentForm).EndFirmwareTransfer();
        }
	}
}
