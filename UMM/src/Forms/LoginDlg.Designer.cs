namespace UMM.Forms
{
    partial class LoginDlg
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
            this._userNameTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._passwordTxt = new System.Windows.Forms.TextBox();
            this._databaseLbl = new System.Windows.Forms.Label();
            this._databaseBtn = new System.Windows.Forms.Button();
            this._errorLbl = new System.Windows.Forms.Label();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "&User name";
            // 
            // _userNameTxt
            // 
            this._userNameTxt.Location = new System.Drawing.Point(100, 17);
            this._userNameTxt.Name = "_userNameTxt";
            this._userNameTxt.Size = new System.Drawing.Size(220, 20);
            this._userNameTxt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Text = "&Password";
            // 
            // _passwordTxt
            // 
            this._passwordTxt.Location = new System.Drawing.Point(100, 47);
            this._passwordTxt.Name = "_passwordTxt";
            this._passwordTxt.PasswordChar = '*';
            this._passwordTxt.Size = new System.Drawing.Size(220, 20);
            this._passwordTxt.TabIndex = 3;
            // 
            // _databaseLbl
            // 
            this._databaseLbl.Location = new System.Drawing.Point(15, 82);
            this._databaseLbl.Name = "_databaseLbl";
            this._databaseLbl.Size = new System.Drawing.Size(305, 30);
            // 
            // _databaseBtn
            // 
            this._databaseBtn.Location = new System.Drawing.Point(335, 80);
            this._databaseBtn.Name = "_databaseBtn";
            this._databaseBtn.Size = new System.Drawing.Size(85, 23);
            this._databaseBtn.TabIndex = 4;
            this._databaseBtn.Text = "&Database...";
            this._databaseBtn.UseVisualStyleBackColor = true;
            this._databaseBtn.Click += new System.EventHandler(this._databaseBtn_Click);
            // 
            // _errorLbl
            // 
            this._errorLbl.ForeColor = System.Drawing.Color.Red;
            this._errorLbl.Location = new System.Drawing.Point(15, 115);
            this._errorLbl.Name = "_errorLbl";
            this._errorLbl.Size = new System.Drawing.Size(405, 40);
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(254, 160);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 5;
            this._OKBtn.Text = "&Login";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(345, 160);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 6;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // LoginDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(435, 195);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._errorLbl);
            this.Controls.Add(this._databaseBtn);
            this.Controls.Add(this._databaseLbl);
            this.Controls.Add(this._passwordTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._userNameTxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UMM Login";
            this.Load += new System.EventHandler(this.LoginDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _userNameTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _passwordTxt;
        private System.Windows.Forms.Label _databaseLbl;
        private System.Windows.Forms.Button _databaseBtn;
        private System.Windows.Forms.Label _errorLbl;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
