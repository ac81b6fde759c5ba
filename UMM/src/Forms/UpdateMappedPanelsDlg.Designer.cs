namespace UMM.Forms
{
    partial class UpdateMappedPanelsDlg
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
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._panelsGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            this._CancelBtn = new System.Windows.Forms.Button();
            this._OKBtn = new System.Windows.Forms.Button();
            this._descLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._panelsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelsGrid
            // 
            this._panelsGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.None;
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            gridBaseStyle1.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            gridBaseStyle2.Name = "Standard";
            gridBaseStyle2.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle2.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle3.Name = "Column Header";
            gridBaseStyle3.StyleInfo.BaseStyle = "Header";
            gridBaseStyle3.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle4.Name = "Row Header";
            gridBaseStyle4.StyleInfo.BaseStyle = "Header";
            gridBaseStyle4.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(203, 199, 184), System.Drawing.Color.FromArgb(238, 234, 216));
            this._panelsGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._panelsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panelsGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {
            new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._panelsGrid.DefaultRowHeight = 20;
            this._panelsGrid.EnterKeyBehavior = Syncfusion.Windows.Forms.Grid.GridDirectionType.None;
            this._panelsGrid.ExcelLikeCurrentCell = true;
            this._panelsGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelsGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this._panelsGrid.Location = new System.Drawing.Point(14, 54);
            this._panelsGrid.Name = "_panelsGrid";
            this._panelsGrid.Properties.ForceImmediateRepaint = false;
            this._panelsGrid.Properties.MarkColHeader = true;
            this._panelsGrid.Properties.MarkRowHeader = true;
            this._panelsGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._panelsGrid.RowCount = 7;
            this._panelsGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {
            new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._panelsGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeIntoCode;
            this._panelsGrid.Size = new System.Drawing.Size(313, 183);
            this._panelsGrid.SmartSizeBox = false;
            this._panelsGrid.TabIndex = 4;
            this._panelsGrid.TabStop = false;
            this._panelsGrid.UseRightToLeftCompatibleTextBox = true;
            this._panelsGrid.ResizingRows += new Syncfusion.Windows.Forms.Grid.GridResizingRowsEventHandler(this._panelsGrid_ResizingRows);
            this._panelsGrid.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this._panelsGrid_CurrentCellActivating);
            // 
            // _CancelBtn
            // 
            this._CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._CancelBtn.Location = new System.Drawing.Point(167, 250);
            this._CancelBtn.Name = "_CancelBtn";
            this._CancelBtn.Size = new System.Drawing.Size(75, 23);
            this._CancelBtn.TabIndex = 2;
            this._CancelBtn.Text = "&No";
            this._CancelBtn.UseVisualStyleBackColor = true;
            this._CancelBtn.Click += new System.EventHandler(this._CancelBtn_Click);
            // 
            // _OKBtn
            // 
            this._OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OKBtn.Location = new System.Drawing.Point(86, 250);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 1;
            this._OKBtn.Text = "&Yes";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this._OKBtn_Click);
            // 
            // _descLbl
            // 
            this._descLbl.Location = new System.Drawing.Point(12, 9);
            this._descLbl.Name = "_descLbl";
            this._descLbl.Size = new System.Drawing.Size(315, 26);
            this._descLbl.TabIndex = 3;
            // 
            // UpdateMappedPanelsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 283);
            this.Controls.Add(this._descLbl);
            this.Controls.Add(this._CancelBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._panelsGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpdateMappedPanelsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapped Panels";
            this.Load += new System.EventHandler(this.MappedPanelsDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this._panelsGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Syncfusion.Windows.Forms.Grid.GridControl _panelsGrid;
        private System.Windows.Forms.Button _CancelBtn;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Label _descLbl;
    }
}
