namespace UMM.Forms
{
    partial class AboutDlg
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._titleLbl = new System.Windows.Forms.Label();
            this._versionLbl = new System.Windows.Forms.Label();
            this._OKBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UMM.Properties.Resources.small_logo;
            this.pictureBox1.Location = new System.Drawing.Point(15, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // _titleLbl
            // 
            this._titleLbl.AutoSize = true;
            this._titleLbl.Location = new System.Drawing.Point(60, 15);
            this._titleLbl.Name = "_titleLbl";
            this._titleLbl.Text = "RPS User Management Module (UMM)";
            // 
            // _versionLbl
            // 
            this._versionLbl.AutoSize = true;
            this._versionLbl.Location = new System.Drawing.Point(60, 38);
            this._versionLbl.Name = "_versionLbl";
            // 
            // _OKBtn
            // 
            this._OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OKBtn.Location = new System.Drawing.Point(225, 75);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 0;
            this._OKBtn.Text = "OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            // 
            // AboutDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._OKBtn;
            this.ClientSize = new System.Drawing.Size(315, 110);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._versionLbl);
            this.Controls.Add(this._titleLbl);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About UMM";
            this.Load += new System.EventHandler(this.AboutDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label _titleLbl;
        private System.Windows.Forms.Label _versionLbl;
        private System.Windows.Forms.Button _OKBtn;
    }
}
