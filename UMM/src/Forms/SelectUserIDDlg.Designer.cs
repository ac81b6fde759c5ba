namespace UMM.Forms
{
    partial class SelectUserIDDlg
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
            this._userIDLbl = new System.Windows.Forms.Label();
            this._userIDTxt = new System.Windows.Forms.TextBox();
            this._usersList = new System.Windows.Forms.ListView();
            this._userIDCol = new System.Windows.Forms.ColumnHeader();
            this._nameCol = new System.Windows.Forms.ColumnHeader();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _userIDLbl
            // 
            this._userIDLbl.AutoSize = true;
            this._userIDLbl.Location = new System.Drawing.Point(12, 15);
            this._userIDLbl.Name = "_userIDLbl";
            this._userIDLbl.Text = "User ID";
            // 
            // _userIDTxt
            // 
            this._userIDTxt.Location = new System.Drawing.Point(100, 12);
            this._userIDTxt.Name = "_userIDTxt";
            this._userIDTxt.Size = new System.Drawing.Size(260, 20);
            this._userIDTxt.TabIndex = 0;
            // 
            // _usersList
            // 
            this._usersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._userIDCol, this._nameCol });
            this._usersList.FullRowSelect = true;
            this._usersList.HideSelection = false;
            this._usersList.Location = new System.Drawing.Point(12, 42);
            this._usersList.MultiSelect = false;
            this._usersList.Name = "_usersList";
            this._usersList.Size = new System.Drawing.Size(348, 220);
            this._usersList.TabIndex = 1;
            this._usersList.View = System.Windows.Forms.View.Details;
            this._usersList.SelectedIndexChanged += new System.EventHandler(this._usersList_SelectedIndexChanged);
            this._usersList.DoubleClick += new System.EventHandler(this._usersList_DoubleClick);
            // 
            // _userIDCol
            // 
            this._userIDCol.Text = "ID";
            this._userIDCol.Width = 120;
            // 
            // _nameCol
            // 
            this._nameCol.Text = "Name";
            this._nameCol.Width = 200;
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(204, 272);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 2;
            this._OKBtn.Text = "OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(285, 272);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 3;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // SelectUserIDDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(372, 307);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._usersList);
            this.Controls.Add(this._userIDTxt);
            this.Controls.Add(this._userIDLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectUserIDDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select User";
            this.Load += new System.EventHandler(this.SelectUserIDDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label _userIDLbl;
        private System.Windows.Forms.TextBox _userIDTxt;
        private System.Windows.Forms.ListView _usersList;
        private System.Windows.Forms.ColumnHeader _userIDCol;
        private System.Windows.Forms.ColumnHeader _nameCol;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
