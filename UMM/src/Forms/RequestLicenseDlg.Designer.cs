namespace UMM.Forms
{
    partial class RequestLicenseDlg
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestLicenseDlg));
            this._licenseInstructionsLbl = new System.Windows.Forms.Label();
            this._licenseInfoTxt = new System.Windows.Forms.TextBox();
            this._OKBtn = new System.Windows.Forms.Button();
            this._copyBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _licenseInstructionsLbl
            // 
            this._licenseInstructionsLbl.Location = new System.Drawing.Point(13, 22);
            this._licenseInstructionsLbl.Name = "_licenseInstructionsLbl";
            this._licenseInstructionsLbl.Size = new System.Drawing.Size(446, 128);
            this._licenseInstructionsLbl.TabIndex = 0;
            this._licenseInstructionsLbl.Text = resources.GetString("_licenseInstructionsLbl.Text");
            // 
            // _licenseInfoTxt
            // 
            this._licenseInfoTxt.Location = new System.Drawing.Point(16, 189);
            this._licenseInfoTxt.Multiline = true;
            this._licenseInfoTxt.Name = "_licenseInfoTxt";
            this._licenseInfoTxt.ReadOnly = true;
            this._licenseInfoTxt.Size = new System.Drawing.Size(443, 103);
            this._licenseInfoTxt.TabIndex = 1;
            // 
            // _OKBtn
            // 
            this._OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OKBtn.Location = new System.Drawing.Point(198, 314);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 2;
            this._OKBtn.Text = "Close";
            this._OKBtn.UseVisualStyleBackColor = true;
            // 
            // _copyBtn
            // 
            this._copyBtn.Location = new System.Drawing.Point(16, 153);
            this._copyBtn.Name = "_copyBtn";
            this._copyBtn.Size = new System.Drawing.Size(106, 23);
            this._copyBtn.TabIndex = 3;
            this._copyBtn.Text = "Copy to Clipboard";
            this._copyBtn.UseVisualStyleBackColor = true;
            this._copyBtn.Click += new System.EventHandler(this._copyBtn_Click);
            // 
            // RequestLicenseDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 347);
            this.Controls.Add(this._copyBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._licenseInfoTxt);
            this.Controls.Add(this._licenseInstructionsLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RequestLicenseDlg";
            this.Text = "Request License";
            this.Load += new System.EventHandler(this.RequestLicenseDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _licenseInstructionsLbl;
        private System.Windows.Forms.TextBox _licenseInfoTxt;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _copyBtn;
    }
}
