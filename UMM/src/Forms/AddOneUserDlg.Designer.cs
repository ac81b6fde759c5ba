namespace UMM.Forms
{
    partial class AddOneUserDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._userIDLbl = new System.Windows.Forms.Label();
            this._userIDTxt = new System.Windows.Forms.TextBox();
            this._lastNameTxt = new System.Windows.Forms.TextBox();
            this._lastNameLbl = new System.Windows.Forms.Label();
            this._firstNameTxt = new System.Windows.Forms.TextBox();
            this._firstNameLbl = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this._middleInitialTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._passCodeLbl = new System.Windows.Forms.Label();
            this._siteCodeLbl = new System.Windows.Forms.Label();
            this._cardDataLbl = new System.Windows.Forms.Label();
            this._cardTypeLbl = new System.Windows.Forms.Label();
            this._areaAuthLbl = new System.Windows.Forms.Label();
            this._passCodeTxt = new System.Windows.Forms.TextBox();
            this._siteCodeTxt = new System.Windows.Forms.TextBox();
            this._cardDataTxt = new System.Windows.Forms.TextBox();
            this._areaAuthorityGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            this._cardTypeCB = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._keyTypeLbl = new System.Windows.Forms.Label();
            this._keyDataLbl = new System.Windows.Forms.Label();
            this._keyDataTxt = new System.Windows.Forms.TextBox();
            this._keyTypeCB = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this._areaAuthorityGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _userIDLbl
            // 
            this._userIDLbl.AutoSize = true;
            this._userIDLbl.Location = new System.Drawing.Point(13, 15);
            this._userIDLbl.Name = "_userIDLbl";
            this._userIDLbl.Size = new System.Drawing.Size(43, 13);
            this._userIDLbl.TabIndex = 0;
            this._userIDLbl.Text = "&User ID";
            // 
            // _userIDTxt
            // 
            this._userIDTxt.Location = new System.Drawing.Point(91, 17);
            this._userIDTxt.Name = "_userIDTxt";
            this._userIDTxt.Size = new System.Drawing.Size(100, 20);
            this._userIDTxt.TabIndex = 1;
            // 
            // _lastNameTxt
            // 
            this._lastNameTxt.Location = new System.Drawing.Point(91, 129);
            this._lastNameTxt.Name = "_lastNameTxt";
            this._lastNameTxt.Size = new System.Drawing.Size(164, 20);
            this._lastNameTxt.TabIndex = 4;
            // 
            // _lastNameLbl
            // 
            this._lastNameLbl.AutoSize = true;
            this._lastNameLbl.Location = new System.Drawing.Point(13, 132);
            this._lastNameLbl.Name = "_lastNameLbl";
            this._lastNameLbl.Size = new System.Drawing.Size(58, 13);
            this._lastNameLbl.TabIndex = 6;
            this._lastNameLbl.Text = "&Last Name";
            // 
            // _firstNameTxt
            // 
            this._firstNameTxt.Location = new System.Drawing.Point(91, 59);
            this._firstNameTxt.Name = "_firstNameTxt";
            this._firstNameTxt.Size = new System.Drawing.Size(164, 20);
            this._firstNameTxt.TabIndex = 2;
            // 
            // _firstNameLbl
            // 
            this._firstNameLbl.AutoSize = true;
            this._firstNameLbl.Location = new System.Drawing.Point(13, 62);
            this._firstNameLbl.Name = "_firstNameLbl";
            this._firstNameLbl.Size = new System.Drawing.Size(57, 13);
            this._firstNameLbl.TabIndex = 2;
            this._firstNameLbl.Text = "&First Name";
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(16, 604);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 12;
            this.OKBtn.Text = "&OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(107, 604);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 13;
            this.CancelBtn.Text = "&Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // _middleInitialTxt
            // 
            this._middleInitialTxt.Location = new System.Drawing.Point(91, 94);
            this._middleInitialTxt.MaxLength = 1;
            this._middleInitialTxt.Name = "_middleInitialTxt";
            this._middleInitialTxt.Size = new System.Drawing.Size(26, 20);
            this._middleInitialTxt.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "&Middle Initial";
            // 
            // _passCodeLbl
            // 
            this._passCodeLbl.AutoSize = true;
            this._passCodeLbl.Location = new System.Drawing.Point(13, 167);
            this._passCodeLbl.Name = "_passCodeLbl";
            this._passCodeLbl.Size = new System.Drawing.Size(54, 13);
            this._passCodeLbl.TabIndex = 10;
            this._passCodeLbl.Text = "&Passcode";
            // 
            // _siteCodeLbl
            // 
            this._siteCodeLbl.AutoSize = true;
            this._siteCodeLbl.Location = new System.Drawing.Point(13, 237);
            this._siteCodeLbl.Name = "_siteCodeLbl";
            this._siteCodeLbl.Size = new System.Drawing.Size(53, 13);
            this._siteCodeLbl.TabIndex = 11;
            this._siteCodeLbl.Text = "&Site Code";
            // 
            // _cardDataLbl
            // 
            this._cardDataLbl.AutoSize = true;
            this._cardDataLbl.Location = new System.Drawing.Point(13, 272);
            this._cardDataLbl.Name = "_cardDataLbl";
            this._cardDataLbl.Size = new System.Drawing.Size(55, 13);
            this._cardDataLbl.TabIndex = 12;
            this._cardDataLbl.Text = "&Card Data";
            // 
            // _cardTypeLbl
            // 
            this._cardTypeLbl.AutoSize = true;
            this._cardTypeLbl.Location = new System.Drawing.Point(13, 202);
            this._cardTypeLbl.Name = "_cardTypeLbl";
            this._cardTypeLbl.Size = new System.Drawing.Size(56, 13);
            this._cardTypeLbl.TabIndex = 13;
            this._cardTypeLbl.Text = "Card &Type";
            // 
            // _areaAuthLbl
            // 
            this._areaAuthLbl.AutoSize = true;
            this._areaAuthLbl.Location = new System.Drawing.Point(272, 15);
            this._areaAuthLbl.Name = "_areaAuthLbl";
            this._areaAuthLbl.Size = new System.Drawing.Size(81, 13);
            this._areaAuthLbl.TabIndex = 14;
            this._areaAuthLbl.Text = "&Area Authorities";
            // 
            // _passCodeTxt
            // 
            this._passCodeTxt.Location = new System.Drawing.Point(91, 164);
            this._passCodeTxt.MaxLength = 6;
            this._passCodeTxt.Name = "_passCodeTxt";
            this._passCodeTxt.Size = new System.Drawing.Size(100, 20);
            this._passCodeTxt.TabIndex = 5;
            this._passCodeTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._passCodeTxt_KeyPress);
            // 
            // _siteCodeTxt
            // 
            this._siteCodeTxt.Location = new System.Drawing.Point(91, 234);
            this._siteCodeTxt.MaxLength = 10;
            this._siteCodeTxt.Name = "_siteCodeTxt";
            this._siteCodeTxt.Size = new System.Drawing.Size(100, 20);
            this._siteCodeTxt.TabIndex = 7;
            this._siteCodeTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._siteCodeTxt_KeyPress);
            // 
            // _cardDataTxt
            // 
            this._cardDataTxt.Location = new System.Drawing.Point(91, 269);
            this._cardDataTxt.Name = "_cardDataTxt";
            this._cardDataTxt.Size = new System.Drawing.Size(100, 20);
            this._cardDataTxt.TabIndex = 8;
            this._cardDataTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._cardDataTxt_KeyPress);
            // 
            // _areaAuthorityGrid
            // 
            this._areaAuthorityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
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
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Horizontal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._areaAuthorityGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
            gridBaseStyle1,
            gridBaseStyle2,
            gridBaseStyle3,
            gridBaseStyle4});
            this._areaAuthorityGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._areaAuthorityGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {
            new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._areaAuthorityGrid.ExcelLikeCurrentCell = true;
            this._areaAuthorityGrid.ExcelLikeSelectionFrame = true;
            this._areaAuthorityGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._areaAuthorityGrid.Location = new System.Drawing.Point(275, 38);
            this._areaAuthorityGrid.Name = "_areaAuthorityGrid";
            this._areaAuthorityGrid.Properties.ForceImmediateRepaint = false;
            this._areaAuthorityGrid.Properties.MarkColHeader = true;
            this._areaAuthorityGrid.Properties.MarkRowHeader = true;
            this._areaAuthorityGrid.Properties.RowHeaders = false;
            this._areaAuthorityGrid.ResizeColsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
            this._areaAuthorityGrid.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
            this._areaAuthorityGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._areaAuthorityGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {
            new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._areaAuthorityGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeIntoCode;
            this._areaAuthorityGrid.Size = new System.Drawing.Size(405, 589);
            this._areaAuthorityGrid.SmartSizeBox = false;
            this._areaAuthorityGrid.TabIndex = 11;
            this._areaAuthorityGrid.UseRightToLeftCompatibleTextBox = true;
            this._areaAuthorityGrid.CurrentCellShowedDropDown += new System.EventHandler(this._areaAuthorityGrid_CurrentCellShowedDropDown);
            this._areaAuthorityGrid.CurrentCellValidating += new System.ComponentModel.CancelEventHandler(this._areaAuthorityGrid_CurrentCellValidating);
            // 
            // _cardTypeCB
            // 
            this._cardTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cardTypeCB.FormattingEnabled = true;
            this._cardTypeCB.Location = new System.Drawing.Point(91, 199);
            this._cardTypeCB.Name = "_cardTypeCB";
            this._cardTypeCB.Size = new System.Drawing.Size(164, 21);
            this._cardTypeCB.TabIndex = 6;
            this._cardTypeCB.SelectedIndexChanged += new System.EventHandler(this._cardTypeCB_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "(User Name)";
            // 
            // _keyTypeLbl
            // 
            this._keyTypeLbl.AutoSize = true;
            this._keyTypeLbl.Location = new System.Drawing.Point(13, 307);
            this._keyTypeLbl.Name = "_keyTypeLbl";
            this._keyTypeLbl.Size = new System.Drawing.Size(74, 13);
            this._keyTypeLbl.TabIndex = 16;
            this._keyTypeLbl.Text = "&Wireless Type";
            // 
            // _keyDataLbl
            // 
            this._keyDataLbl.AutoSize = true;
            this._keyDataLbl.Location = new System.Drawing.Point(13, 342);
            this._keyDataLbl.Name = "_keyDataLbl";
            this._keyDataLbl.Size = new System.Drawing.Size(68, 13);
            this._keyDataLbl.TabIndex = 17;
            this._keyDataLbl.Text = "&Keyfob RFID";
            // 
            // _keyDataTxt
            // 
            this._keyDataTxt.Location = new System.Drawing.Point(91, 339);
            this._keyDataTxt.Name = "_keyDataTxt";
            this._keyDataTxt.Size = new System.Drawing.Size(100, 20);
            this._keyDataTxt.TabIndex = 10;
            this._keyDataTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._keyDataTxt_KeyPress);
            // 
            // _keyTypeCB
            // 
            this._keyTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._keyTypeCB.FormattingEnabled = true;
            this._keyTypeCB.Location = new System.Drawing.Point(91, 304);
            this._keyTypeCB.Name = "_keyTypeCB";
            this._keyTypeCB.Size = new System.Drawing.Size(164, 21);
            this._keyTypeCB.TabIndex = 9;
            this._keyTypeCB.SelectedIndexChanged += new System.EventHandler(this._keyTypeCB_SelectedIndexChanged);
            // 
            // AddOneUserDlg
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(703, 638);
            this.Controls.Add(this._keyTypeCB);
            this.Controls.Add(this._keyDataTxt);
            this.Controls.Add(this._keyDataLbl);
            this.Controls.Add(this._keyTypeLbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._cardTypeCB);
            this.Controls.Add(this._areaAuthorityGrid);
            this.Controls.Add(this._cardDataTxt);
            this.Controls.Add(this._siteCodeTxt);
            this.Controls.Add(this._passCodeTxt);
            this.Controls.Add(this._areaAuthLbl);
            this.Controls.Add(this._cardTypeLbl);
            this.Controls.Add(this._cardDataLbl);
            this.Controls.Add(this._siteCodeLbl);
            this.Controls.Add(this._passCodeLbl);
            this.Controls.Add(this._middleInitialTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this._firstNameTxt);
            this.Controls.Add(this._firstNameLbl);
            this.Controls.Add(this._lastNameTxt);
            this.Controls.Add(this._lastNameLbl);
            this.Controls.Add(this._userIDTxt);
            this.Controls.Add(this._userIDLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOneUserDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add User";
            this.Load += new System.EventHandler(this.AddOneUserDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this._areaAuthorityGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _userIDLbl;
        private System.Windows.Forms.TextBox _userIDTxt;
        private System.Windows.Forms.TextBox _lastNameTxt;
        private System.Windows.Forms.Label _lastNameLbl;
        private System.Windows.Forms.TextBox _firstNameTxt;
        private System.Windows.Forms.Label _firstNameLbl;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.TextBox _middleInitialTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _passCodeLbl;
        private System.Windows.Forms.Label _siteCodeLbl;
        private System.Windows.Forms.Label _cardDataLbl;
        private System.Windows.Forms.Label _cardTypeLbl;
        private System.Windows.Forms.Label _areaAuthLbl;
        private System.Windows.Forms.TextBox _passCodeTxt;
        private System.Windows.Forms.TextBox _siteCodeTxt;
        private System.Windows.Forms.TextBox _cardDataTxt;
        private Syncfusion.Windows.Forms.Grid.GridControl _areaAuthorityGrid;
        private System.Windows.Forms.ComboBox _cardTypeCB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _keyTypeLbl;
        private System.Windows.Forms.Label _keyDataLbl;
        private System.Windows.Forms.TextBox _keyDataTxt;
        private System.Windows.Forms.ComboBox _keyTypeCB;
    }
}
