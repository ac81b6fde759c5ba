namespace Net_CustomUI
{
    partial class frmCustomText
    {		
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbAreaName;
        private System.Windows.Forms.TextBox txtCustomTextField;
        private System.Windows.Forms.Button btnCanel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblWarnMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbAreaName = new System.Windows.Forms.GroupBox();
            this.txtCustomTextField = new System.Windows.Forms.TextBox();
            this.btnCanel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblWarnMsg = new System.Windows.Forms.Label();
            this.gbAreaName.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAreaName
            // 
            this.gbAreaName.BackColor = System.Drawing.SystemColors.Control;
            this.gbAreaName.Controls.Add(this.txtCustomTextField);
            this.gbAreaName.Location = new System.Drawing.Point(20, 12);
            this.gbAreaName.Name = "gbAreaName";
            this.gbAreaName.Size = new System.Drawing.Size(311, 73);
            this.gbAreaName.TabIndex = 8;
            this.gbAreaName.TabStop = false;
            this.gbAreaName.Text = "Data Value";
            // 
            // txtCustomTextField
            // 
            this.txtCustomTextField.Location = new System.Drawing.Point(22, 28);
            this.txtCustomTextField.Name = "txtCustomTextField";
            this.txtCustomTextField.Size = new System.Drawing.Size(269, 20);
            this.txtCustomTextField.TabIndex = 1;
            this.txtCustomTextField.TextChanged += new System.EventHandler(this.txtCustomTextField_TextChanged);
            this.txtCustomTextField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomTextField_KeyPress);
            // 
            // btnCanel
            // 
            this.btnCanel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCanel.Location = new System.Drawing.Point(258, 99);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(72, 26);
            this.btnCanel.TabIndex = 10;
            this.btnCanel.Text = "&Cancel";
            this.btnCanel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(182, 99);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 26);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblWarnMsg
            // 
            this.lblWarnMsg.AutoSize = true;
            this.lblWarnMsg.Location = new System.Drawing.Point(18, 136);
            this.lblWarnMsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWarnMsg.Name = "lblWarnMsg";
            this.lblWarnMsg.Size = new System.Drawing.Size(285, 13);
            this.lblWarnMsg.TabIndex = 11;
            this.lblWarnMsg.Text = "Custom field allows maximum length of 32 bytes characters ";
            // 
            // frmCustomText
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCanel;
            this.ClientSize = new System.Drawing.Size(354, 176);
            this.ControlBox = false;
            this.Controls.Add(this.lblWarnMsg);
            this.Controls.Add(this.gbAreaName);
            this.Controls.Add(this.btnCanel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Text";
            this.gbAreaName.ResumeLayout(false);
            this.gbAreaName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
