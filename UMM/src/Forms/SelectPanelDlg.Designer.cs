namespace UMM.Forms
{
    partial class SelectPanelDlg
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
            this._panelsList = new System.Windows.Forms.ListView();
            this._nameCol = new System.Windows.Forms.ColumnHeader();
            this._typeCol = new System.Windows.Forms.ColumnHeader();
            this._descriptionCol = new System.Windows.Forms.ColumnHeader();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _panelsList
            // 
            this._panelsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._nameCol, this._typeCol, this._descriptionCol });
            this._panelsList.FullRowSelect = true;
            this._panelsList.HideSelection = false;
            this._panelsList.Location = new System.Drawing.Point(12, 12);
            this._panelsList.MultiSelect = false;
            this._panelsList.Name = "_panelsList";
            this._panelsList.Size = new System.Drawing.Size(460, 260);
            this._panelsList.TabIndex = 0;
            this._panelsList.View = System.Windows.Forms.View.Details;
            this._panelsList.DoubleClick += new System.EventHandler(this._panelsList_DoubleClick);
            // 
            // _nameCol
            // 
            this._nameCol.Text = "Panel Name";
            this._nameCol.Width = 150;
            // 
            // _typeCol
            // 
            this._typeCol.Text = "Panel Type";
            this._typeCol.Width = 130;
            // 
            // _descriptionCol
            // 
            this._descriptionCol.Text = "Description";
            this._descriptionCol.Width = 170;
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(316, 282);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 1;
            this._OKBtn.Text = "OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(397, 282);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 2;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // SelectPanelDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(484, 317);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._panelsList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPanelDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Panel";
            this.Load += new System.EventHandler(this.SelectPanelDlg_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView _panelsList;
        private System.Windows.Forms.ColumnHeader _nameCol;
        private System.Windows.Forms.ColumnHeader _typeCol;
        private System.Windows.Forms.ColumnHeader _descriptionCol;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
