namespace UMM.Forms
{
    partial class AreaAuthoritiesDlg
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
            this._areasGrid = new System.Windows.Forms.DataGridView();
            this._areaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._nameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._levelCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._areasGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _areasGrid
            // 
            this._areasGrid.AllowUserToAddRows = false;
            this._areasGrid.AllowUserToDeleteRows = false;
            this._areasGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._areaCol, this._nameCol, this._levelCol });
            this._areasGrid.Location = new System.Drawing.Point(12, 12);
            this._areasGrid.Name = "_areasGrid";
            this._areasGrid.RowHeadersVisible = false;
            this._areasGrid.Size = new System.Drawing.Size(360, 300);
            this._areasGrid.TabIndex = 0;
            // 
            // _areaCol
            // 
            this._areaCol.HeaderText = "Area";
            this._areaCol.Name = "_areaCol";
            this._areaCol.ReadOnly = true;
            this._areaCol.Width = 50;
            // 
            // _nameCol
            // 
            this._nameCol.HeaderText = "Name";
            this._nameCol.Name = "_nameCol";
            this._nameCol.ReadOnly = true;
            this._nameCol.Width = 190;
            // 
            // _levelCol
            // 
            this._levelCol.HeaderText = "Authority Level";
            this._levelCol.Name = "_levelCol";
            this._levelCol.Width = 100;
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(216, 322);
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
            this._cancelBtn.Location = new System.Drawing.Point(297, 322);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 2;
            this._cancelBtn.Text = "Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // AreaAuthoritiesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(384, 357);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._areasGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AreaAuthoritiesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Area Authorities";
            this.Load += new System.EventHandler(this.AreaAuthoritiesDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this._areasGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView _areasGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _areaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn _nameCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn _levelCol;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
