namespace UMM.Forms
{
    partial class UMMTipsDlg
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
            this._tipLbl = new System.Windows.Forms.Label();
            this._showTipsChk = new System.Windows.Forms.CheckBox();
            this._nextBtn = new System.Windows.Forms.Button();
            this._OKBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _tipLbl
            // 
            this._tipLbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._tipLbl.Location = new System.Drawing.Point(15, 15);
            this._tipLbl.Name = "_tipLbl";
            this._tipLbl.Padding = new System.Windows.Forms.Padding(6);
            this._tipLbl.Size = new System.Drawing.Size(380, 90);
            // 
            // _showTipsChk
            // 
            this._showTipsChk.AutoSize = true;
            this._showTipsChk.Location = new System.Drawing.Point(15, 118);
            this._showTipsChk.Name = "_showTipsChk";
            this._showTipsChk.TabIndex = 0;
            this._showTipsChk.Text = "&Show tips at startup";
            this._showTipsChk.UseVisualStyleBackColor = true;
            // 
            // _nextBtn
            // 
            this._nextBtn.Location = new System.Drawing.Point(239, 114);
            this._nextBtn.Name = "_nextBtn";
            this._nextBtn.Size = new System.Drawing.Size(75, 23);
            this._nextBtn.TabIndex = 1;
            this._nextBtn.Text = "&Next Tip";
            this._nextBtn.UseVisualStyleBackColor = true;
            this._nextBtn.Click += new System.EventHandler(this._nextBtn_Click);
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(320, 114);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 2;
            this._OKBtn.Text = "&Close";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // UMMTipsDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 150);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._nextBtn);
            this.Controls.Add(this._showTipsChk);
            this.Controls.Add(this._tipLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UMMTipsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UMM Tips";
            this.Load += new System.EventHandler(this.UMMTipsDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _tipLbl;
        private System.Windows.Forms.CheckBox _showTipsChk;
        private System.Windows.Forms.Button _nextBtn;
        private System.Windows.Forms.Button _OKBtn;
    }
}
