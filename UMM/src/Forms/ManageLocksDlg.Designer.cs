namespace UMM.Forms
{
    partial class ManageLocksDlg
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
            this._locksList = new System.Windows.Forms.ListView();
            this._panelCol = new System.Windows.Forms.ColumnHeader();
            this._operatorCol = new System.Windows.Forms.ColumnHeader();
            this._releaseBtn = new System.Windows.Forms.Button();
            this._closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _locksList
            // 
            this._locksList.CheckBoxes = true;
            this._locksList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._panelCol, this._operatorCol });
            this._locksList.FullRowSelect = true;
            this._locksList.Location = new System.Drawing.Point(12, 12);
            this._locksList.Name = "_locksList";
            this._locksList.Size = new System.Drawing.Size(360, 240);
            this._locksList.TabIndex = 0;
            this._locksList.View = System.Windows.Forms.View.Details;
            // 
            // _panelCol
            // 
            this._panelCol.Text = "Locked Panel";
            this._panelCol.Width = 180;
            // 
            // _operatorCol
            // 
            this._operatorCol.Text = "Locked By";
            this._operatorCol.Width = 150;
            // 
            // _releaseBtn
            // 
            this._releaseBtn.Location = new System.Drawing.Point(12, 262);
            this._releaseBtn.Name = "_releaseBtn";
            this._releaseBtn.Size = new System.Drawing.Size(120, 23);
            this._releaseBtn.TabIndex = 1;
            this._releaseBtn.Text = "&Release Checked";
            this._releaseBtn.UseVisualStyleBackColor = true;
            this._releaseBtn.Click += new System.EventHandler(this._releaseBtn_Click);
            // 
            // _closeBtn
            // 
            this._closeBtn.Location = new System.Drawing.Point(297, 262);
            this._closeBtn.Name = "_closeBtn";
            this._closeBtn.Size = new System.Drawing.Size(75, 23);
            this._closeBtn.TabIndex = 2;
            this._closeBtn.Text = "&Close";
            this._closeBtn.UseVisualStyleBackColor = true;
            this._closeBtn.Click += new System.EventHandler(this._closeBtn_Click);
            // 
            // ManageLocksDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 297);
            this.ControlBox = false;
            this.Controls.Add(this._closeBtn);
            this.Controls.Add(this._releaseBtn);
            this.Controls.Add(this._locksList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ManageLocksDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Panel Locks";
            this.Load += new System.EventHandler(this.ManageLocksDlg_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView _locksList;
        private System.Windows.Forms.ColumnHeader _panelCol;
        private System.Windows.Forms.ColumnHeader _operatorCol;
        private System.Windows.Forms.Button _releaseBtn;
        private System.Windows.Forms.Button _closeBtn;
    }
}
