namespace UMM.Forms
{
    partial class ConfigureDBDlg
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
            this.label1 = new System.Windows.Forms.Label();
            this._serverTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._databaseTxt = new System.Windows.Forms.TextBox();
            this._windowsAuthChk = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this._sqlUserTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._sqlPasswordTxt = new System.Windows.Forms.TextBox();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "SQL &Server";
            // 
            // _serverTxt
            // 
            this._serverTxt.Location = new System.Drawing.Point(120, 17);
            this._serverTxt.Name = "_serverTxt";
            this._serverTxt.Size = new System.Drawing.Size(220, 20);
            this._serverTxt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Text = "&Database";
            // 
            // _databaseTxt
            // 
            this._databaseTxt.Location = new System.Drawing.Point(120, 47);
            this._databaseTxt.Name = "_databaseTxt";
            this._databaseTxt.Size = new System.Drawing.Size(220, 20);
            this._databaseTxt.TabIndex = 3;
            // 
            // _windowsAuthChk
            // 
            this._windowsAuthChk.AutoSize = true;
            this._windowsAuthChk.Location = new System.Drawing.Point(18, 78);
            this._windowsAuthChk.Name = "_windowsAuthChk";
            this._windowsAuthChk.TabIndex = 4;
            this._windowsAuthChk.Text = "Use &Windows authentication";
            this._windowsAuthChk.UseVisualStyleBackColor = true;
            this._windowsAuthChk.CheckedChanged += new System.EventHandler(this._windowsAuthChk_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 110);
            this.label3.Name = "label3";
            this.label3.Text = "SQL &User";
            // 
            // _sqlUserTxt
            // 
            this._sqlUserTxt.Location = new System.Drawing.Point(120, 107);
            this._sqlUserTxt.Name = "_sqlUserTxt";
            this._sqlUserTxt.Size = new System.Drawing.Size(220, 20);
            this._sqlUserTxt.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 140);
            this.label4.Name = "label4";
            this.label4.Text = "SQL &Password";
            // 
            // _sqlPasswordTxt
            // 
            this._sqlPasswordTxt.Location = new System.Drawing.Point(120, 137);
            this._sqlPasswordTxt.Name = "_sqlPasswordTxt";
            this._sqlPasswordTxt.PasswordChar = '*';
            this._sqlPasswordTxt.Size = new System.Drawing.Size(220, 20);
            this._sqlPasswordTxt.TabIndex = 8;
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(184, 175);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 9;
            this._OKBtn.Text = "OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(265, 175);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 10;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ConfigureDBDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(355, 210);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._sqlPasswordTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._sqlUserTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._windowsAuthChk);
            this.Controls.Add(this._databaseTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._serverTxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureDBDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Settings";
            this.Load += new System.EventHandler(this.ConfigureDBDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _serverTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _databaseTxt;
        private System.Windows.Forms.CheckBox _windowsAuthChk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _sqlUserTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _sqlPasswordTxt;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
