namespace UMM.Forms
{
    partial class ImportOptionsDlg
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
            this._blankGrp = new System.Windows.Forms.GroupBox();
            this._conflictGrp = new System.Windows.Forms.GroupBox();
            this._noBlankPasscodesChk = new System.Windows.Forms.CheckBox();
            this._noBlankCardDataChk = new System.Windows.Forms.CheckBox();
            this._noBlankRFIDChk = new System.Windows.Forms.CheckBox();
            this._conflictPasscodesChk = new System.Windows.Forms.CheckBox();
            this._conflictCardDataChk = new System.Windows.Forms.CheckBox();
            this._conflictRFIDChk = new System.Windows.Forms.CheckBox();
            this._conflictAreaLevelChk = new System.Windows.Forms.CheckBox();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this._blankGrp.SuspendLayout();
            this._conflictGrp.SuspendLayout();
            this.SuspendLayout();
            // 
            // _noBlankPasscodesChk
            // 
            this._noBlankPasscodesChk.AutoSize = true;
            this._noBlankPasscodesChk.Location = new System.Drawing.Point(12, 20);
            this._noBlankPasscodesChk.Name = "_noBlankPasscodesChk";
            this._noBlankPasscodesChk.TabIndex = 0;
            this._noBlankPasscodesChk.Text = "Refuse blank &passcodes";
            this._noBlankPasscodesChk.UseVisualStyleBackColor = true;
            this._blankGrp.Controls.Add(this._noBlankPasscodesChk);
            // 
            // _noBlankCardDataChk
            // 
            this._noBlankCardDataChk.AutoSize = true;
            this._noBlankCardDataChk.Location = new System.Drawing.Point(12, 44);
            this._noBlankCardDataChk.Name = "_noBlankCardDataChk";
            this._noBlankCardDataChk.TabIndex = 1;
            this._noBlankCardDataChk.Text = "Refuse blank &card data";
            this._noBlankCardDataChk.UseVisualStyleBackColor = true;
            this._blankGrp.Controls.Add(this._noBlankCardDataChk);
            // 
            // _noBlankRFIDChk
            // 
            this._noBlankRFIDChk.AutoSize = true;
            this._noBlankRFIDChk.Location = new System.Drawing.Point(12, 68);
            this._noBlankRFIDChk.Name = "_noBlankRFIDChk";
            this._noBlankRFIDChk.TabIndex = 2;
            this._noBlankRFIDChk.Text = "Refuse blank &RFID";
            this._noBlankRFIDChk.UseVisualStyleBackColor = true;
            this._blankGrp.Controls.Add(this._noBlankRFIDChk);
            // 
            // _conflictPasscodesChk
            // 
            this._conflictPasscodesChk.AutoSize = true;
            this._conflictPasscodesChk.Location = new System.Drawing.Point(12, 20);
            this._conflictPasscodesChk.Name = "_conflictPasscodesChk";
            this._conflictPasscodesChk.TabIndex = 3;
            this._conflictPasscodesChk.Text = "Passcodes that differ between panels only &warn";
            this._conflictPasscodesChk.UseVisualStyleBackColor = true;
            this._conflictGrp.Controls.Add(this._conflictPasscodesChk);
            // 
            // _conflictCardDataChk
            // 
            this._conflictCardDataChk.AutoSize = true;
            this._conflictCardDataChk.Location = new System.Drawing.Point(12, 44);
            this._conflictCardDataChk.Name = "_conflictCardDataChk";
            this._conflictCardDataChk.TabIndex = 4;
            this._conflictCardDataChk.Text = "Card data that differs between panels only w&arn";
            this._conflictCardDataChk.UseVisualStyleBackColor = true;
            this._conflictGrp.Controls.Add(this._conflictCardDataChk);
            // 
            // _conflictRFIDChk
            // 
            this._conflictRFIDChk.AutoSize = true;
            this._conflictRFIDChk.Location = new System.Drawing.Point(12, 68);
            this._conflictRFIDChk.Name = "_conflictRFIDChk";
            this._conflictRFIDChk.TabIndex = 5;
            this._conflictRFIDChk.Text = "RFID that differs between panels only wa&rn";
            this._conflictRFIDChk.UseVisualStyleBackColor = true;
            this._conflictGrp.Controls.Add(this._conflictRFIDChk);
            // 
            // _conflictAreaLevelChk
            // 
            this._conflictAreaLevelChk.AutoSize = true;
            this._conflictAreaLevelChk.Location = new System.Drawing.Point(12, 92);
            this._conflictAreaLevelChk.Name = "_conflictAreaLevelChk";
            this._conflictAreaLevelChk.TabIndex = 6;
            this._conflictAreaLevelChk.Text = "Area levels that differ between panels only war&n";
            this._conflictAreaLevelChk.UseVisualStyleBackColor = true;
            this._conflictGrp.Controls.Add(this._conflictAreaLevelChk);
            // 
            // _blankGrp
            // 
            this._blankGrp.Location = new System.Drawing.Point(12, 12);
            this._blankGrp.Name = "_blankGrp";
            this._blankGrp.Size = new System.Drawing.Size(340, 95);
            this._blankGrp.Text = "Blank values";
            // 
            // _conflictGrp
            // 
            this._conflictGrp.Location = new System.Drawing.Point(12, 115);
            this._conflictGrp.Name = "_conflictGrp";
            this._conflictGrp.Size = new System.Drawing.Size(340, 120);
            this._conflictGrp.Text = "Conflicts between panels";
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(196, 245);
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
            this._cancelBtn.Location = new System.Drawing.Point(277, 245);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 8;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ImportOptionsDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(364, 280);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._conflictGrp);
            this.Controls.Add(this._blankGrp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportOptionsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Options";
            this.Load += new System.EventHandler(this.ImportOptionsDlg_Load);
            this._blankGrp.ResumeLayout(false);
            this._blankGrp.PerformLayout();
            this._conflictGrp.ResumeLayout(false);
            this._conflictGrp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _blankGrp;
        private System.Windows.Forms.GroupBox _conflictGrp;
        private System.Windows.Forms.CheckBox _noBlankPasscodesChk;
        private System.Windows.Forms.CheckBox _noBlankCardDataChk;
        private System.Windows.Forms.CheckBox _noBlankRFIDChk;
        private System.Windows.Forms.CheckBox _conflictPasscodesChk;
        private System.Windows.Forms.CheckBox _conflictCardDataChk;
        private System.Windows.Forms.CheckBox _conflictRFIDChk;
        private System.Windows.Forms.CheckBox _conflictAreaLevelChk;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
