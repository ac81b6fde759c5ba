namespace UMM.Forms
{
    partial class LicenseDlg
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
            this._stateLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._customerIDTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._emailTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._licenseCodeTxt = new System.Windows.Forms.TextBox();
            this._requestBtn = new System.Windows.Forms.Button();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _stateLbl
            // 
            this._stateLbl.Location = new System.Drawing.Point(15, 15);
            this._stateLbl.Name = "_stateLbl";
            this._stateLbl.Size = new System.Drawing.Size(420, 20);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 48);
            this.label1.Name = "label1";
            this.label1.Text = "Ixdalin &Customer ID";
            // 
            // _customerIDTxt
            // 
            this._customerIDTxt.Location = new System.Drawing.Point(135, 45);
            this._customerIDTxt.Name = "_customerIDTxt";
            this._customerIDTxt.Size = new System.Drawing.Size(300, 20);
            this._customerIDTxt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 78);
            this.label2.Name = "label2";
            this.label2.Text = "&Email address";
            // 
            // _emailTxt
            // 
            this._emailTxt.Location = new System.Drawing.Point(135, 75);
            this._emailTxt.Name = "_emailTxt";
            this._emailTxt.Size = new System.Drawing.Size(300, 20);
            this._emailTxt.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 108);
            this.label3.Name = "label3";
            this.label3.Text = "&License code";
            // 
            // _licenseCodeTxt
            // 
            this._licenseCodeTxt.Location = new System.Drawing.Point(135, 105);
            this._licenseCodeTxt.Multiline = true;
            this._licenseCodeTxt.Name = "_licenseCodeTxt";
            this._licenseCodeTxt.Size = new System.Drawing.Size(300, 60);
            this._licenseCodeTxt.TabIndex = 5;
            // 
            // _requestBtn
            // 
            this._requestBtn.Location = new System.Drawing.Point(15, 180);
            this._requestBtn.Name = "_requestBtn";
            this._requestBtn.Size = new System.Drawing.Size(110, 23);
            this._requestBtn.TabIndex = 6;
            this._requestBtn.Text = "&Request License...";
            this._requestBtn.UseVisualStyleBackColor = true;
            this._requestBtn.Click += new System.EventHandler(this._requestBtn_Click);
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(279, 180);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 7;
            this._OKBtn.Text = "OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(360, 180);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 8;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // LicenseDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(450, 215);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._requestBtn);
            this.Controls.Add(this._licenseCodeTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._emailTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._customerIDTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._stateLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UMM License";
            this.Load += new System.EventHandler(this.LicenseDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _stateLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _customerIDTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _emailTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _licenseCodeTxt;
        private System.Windows.Forms.Button _requestBtn;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
