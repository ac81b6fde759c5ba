namespace UMM.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Windows.Forms;
    using RPSDatabase.BLL;
    using RPSDatabase.BLL.DTO;
    using UMM.Audit;

    public partial class ImportFromRPSDlg
    {
        #region variables
        private class NewUserItem
        {
            public string UserID { get; set; }
            public string Passcode { get; set; }
            public int SiteCode { get; set; }
            public string CardData { get; set; }
            public string CardType { get; set; }
            public string RFID { get; set; }
            public string WirelessType { get; set; }
            public int[] AreaLevels { get; set; }
            public string PanelName { get; set; }
        }
        private class UserMappingItem
        {
            public string PanelName { get; set; }
            public string UserID { get; set; }
            public int UserNumber { get; set; }
        }
        #endregion

        #region Controls + Member variables + Dispose + Initialize Comp
        private Label _panelName;

        private UMM.OnLineHelp.UMMHelp _help = UMM.OnLineHelp.UMMHelp.HelpSingleTon;
        private BasePanel.Database.Accounts.AccountsVM PanelAccounts;

        private bool importSuccess;

        private ImageList _imageList = new ImageList();

        private int NumNewUsers;
        private int NumUserMappings;

        private ArrayList PanelNameList;

        private bool IsImportRequest;

        private List<ImportFromRPSDlg.NewUserItem> NewUserList = new List<ImportFromRPSDlg.NewUserItem>();
        private List<ImportFromRPSDlg.UserMappingItem> UserMappingList = new List<ImportFromRPSDlg.UserMappingItem>();

        private List<UMMUserDTO> UMMUserList;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Syncfusion.Windows.Forms.Grid.GridControl _usersGrid;
        private Button _importBtn;
        private Label _importStatus;

        private Syncfusion.Windows.Forms.Grid.GridControl _panelsGrid;
        private System.ComponentModel.BackgroundWorker _bwImportThread;
        private Syncfusion.Windows.Forms.Grid.GridControl _auditGrid;
        private string ImportErrorMessage = String.Empty;
        private Button _auditlBtn;
        private Button _optionsBtn;
        private CheckBox _selectAllCheck;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._panelName = new System.Windows.Forms.Label();
            this._importBtn = new System.Windows.Forms.Button();
            this._bwImportThread = new System.ComponentModel.BackgroundWorker();
            this._importStatus = new System.Windows.Forms.Label();
            this._usersGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._panelsGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle5 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle6 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle7 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle8 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._auditGrid = new Syncfusion.Windows.Forms.Grid.GridControl();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle9 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle10 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle11 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle12 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this._auditlBtn = new System.Windows.Forms.Button();
            this._optionsBtn = new System.Windows.Forms.Button();
            this._selectAllCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelName
            // 
            this._panelName.Location = new System.Drawing.Point(12, 9);
            this._panelName.Name = "_panelName";
            this._panelName.Size = new System.Drawing.Size(208, 16);
            this._panelName.TabIndex = 7;
            this._panelName.Text = "Panels to Import From";
            // 
            // _importBtn
            // 
            this._importBtn.Location = new System.Drawing.Point(672, 90);
            this._importBtn.Name = "_importBtn";
            this._importBtn.Size = new System.Drawing.Size(120, 23);
            this._importBtn.TabIndex = 9;
            this._importBtn.Text = "Audit and &Import";
            this._importBtn.Click += new System.EventHandler(this._importBtn_Click);
            // 
            // _bwImportThread
            // 
            this._bwImportThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bwImportThread_DoWork);
            this._bwImportThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bwImportThread_RunWorkerCompleted);
            // 
            // _importStatus
            // 
            this._importStatus.Location = new System.Drawing.Point(12, 257);
            this._importStatus.Name = "_importStatus";
            this._importStatus.Size = new System.Drawing.Size(208, 16);
            this._importStatus.TabIndex = 16;
            this._importStatus.Text = "Status";
            // 
            // _usersGrid
            // 
            gridBaseStyle1.Name = "Header";
            gridBaseStyle1.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle1.StyleInfo.CellType = "Header";
            gridBaseStyle1.StyleInfo.Font.Bold = true;
            gridBaseStyle1.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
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
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._usersGrid.BaseStylesMap.Add(gridBaseStyle1);
            this._usersGrid.BaseStylesMap.Add(gridBaseStyle2);
            this._usersGrid.BaseStylesMap.Add(gridBaseStyle3);
            this._usersGrid.BaseStylesMap.Add(gridBaseStyle4);
            this._usersGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._usersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersGrid.ExcelLikeCurrentCell = true;
            this._usersGrid.ExcelLikeSelectionFrame = true;
            this._usersGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._usersGrid.Location = new System.Drawing.Point(0, 0);
            this._usersGrid.Name = "_usersGrid";
            this._usersGrid.Properties.ForceImmediateRepaint = false;
            this._usersGrid.Properties.MarkColHeader = true;
            this._usersGrid.Properties.MarkRowHeader = true;
            this._usersGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._usersGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._usersGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeValues;
            this._usersGrid.Size = new System.Drawing.Size(809, 403);
            this._usersGrid.SmartSizeBox = false;
            this._usersGrid.UseRightToLeftCompatibleTextBox = true;
            // 
            // _panelsGrid
            // 
            this._panelsGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.None;

            gridBaseStyle5.Name = "Header";
            gridBaseStyle5.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle5.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle5.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle5.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle5.StyleInfo.CellType = "Header";
            gridBaseStyle5.StyleInfo.Font.Bold = true;
            gridBaseStyle5.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            gridBaseStyle5.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            gridBaseStyle6.Name = "Standard";
            gridBaseStyle6.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle6.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle7.Name = "Column Header";
            gridBaseStyle7.StyleInfo.BaseStyle = "Header";
            gridBaseStyle7.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle8.Name = "Row Header";
            gridBaseStyle8.StyleInfo.BaseStyle = "Header";
            gridBaseStyle8.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle8.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._panelsGrid.BaseStylesMap.Add(gridBaseStyle5);
            this._panelsGrid.BaseStylesMap.Add(gridBaseStyle6);
            this._panelsGrid.BaseStylesMap.Add(gridBaseStyle7);
            this._panelsGrid.BaseStylesMap.Add(gridBaseStyle8);
            this._panelsGrid.BorderStyle = BorderStyle.Fixed3D;
            this._panelsGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._panelsGrid.DefaultRowHeight = 20;
            this._panelsGrid.EnterKeyBehavior = Syncfusion.Windows.Forms.Grid.GridDirectionType.Right;
            this._panelsGrid.ExcelLikeCurrentCell = true;
            this._panelsGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelsGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this._panelsGrid.Location = new System.Drawing.Point(12, 32);
            this._panelsGrid.Name = "_panelsGrid";
            this._panelsGrid.Properties.ForceImmediateRepaint = false;
            this._panelsGrid.Properties.MarkColHeader = true;
            this._panelsGrid.Properties.MarkRowHeader = true;
            this._panelsGrid.Properties.RowHeaders = false;
            this._panelsGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._panelsGrid.RowCount = 7;
            this._panelsGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._panelsGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeValues;
            this._panelsGrid.Size = new System.Drawing.Size(645, 183);
            this._panelsGrid.SmartSizeBox = false;
            this._panelsGrid.TabIndex = 1;
            this._panelsGrid.UseRightToLeftCompatibleTextBox = true;
            // 
            // _auditGrid
            // 
            this._auditGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.None;

            gridBaseStyle9.Name = "Header";
            gridBaseStyle9.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle9.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle9.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle9.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.Solid);
            gridBaseStyle9.StyleInfo.CellType = "Header";
            gridBaseStyle9.StyleInfo.Font.Bold = true;
            gridBaseStyle9.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.BackwardDiagonal, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            gridBaseStyle9.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            gridBaseStyle10.Name = "Standard";
            gridBaseStyle10.StyleInfo.Font.Facename = "Tahoma";
            gridBaseStyle10.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle11.Name = "Column Header";
            gridBaseStyle11.StyleInfo.BaseStyle = "Header";
            gridBaseStyle11.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle12.Name = "Row Header";
            gridBaseStyle12.StyleInfo.BaseStyle = "Header";
            gridBaseStyle12.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle12.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(199)))), ((int)(((byte)(184))))), System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(234)))), ((int)(((byte)(216))))));
            this._auditGrid.BaseStylesMap.Add(gridBaseStyle9);
            this._auditGrid.BaseStylesMap.Add(gridBaseStyle10);
            this._auditGrid.BaseStylesMap.Add(gridBaseStyle11);
            this._auditGrid.BaseStylesMap.Add(gridBaseStyle12);
            this._auditGrid.BorderStyle = BorderStyle.Fixed3D;
            this._auditGrid.ColWidthEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridColWidth[] {new Syncfusion.Windows.Forms.Grid.GridColWidth(0, 35)});
            this._auditGrid.DefaultRowHeight = 20;
            this._auditGrid.EnterKeyBehavior = Syncfusion.Windows.Forms.Grid.GridDirectionType.Right;
            this._auditGrid.ExcelLikeCurrentCell = true;
            this._auditGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this._auditGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
            this._auditGrid.Location = new System.Drawing.Point(12, 276);
            this._auditGrid.Name = "_auditGrid";
            this._auditGrid.Properties.ForceImmediateRepaint = false;
            this._auditGrid.Properties.MarkColHeader = true;
            this._auditGrid.Properties.MarkRowHeader = true;
            this._auditGrid.Properties.RowHeaders = false;
            this._auditGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._auditGrid.RowCount = 4;
            this._auditGrid.RowHeightEntries.AddRange(new Syncfusion.Windows.Forms.Grid.GridRowHeight[] {new Syncfusion.Windows.Forms.Grid.GridRowHeight(0, 25)});
            this._auditGrid.SerializeCellsBehavior = Syncfusion.Windows.Forms.Grid.GridSerializeCellsBehavior.SerializeValues;
            this._auditGrid.Size = new System.Drawing.Size(645, 124);
            this._auditGrid.SmartSizeBox = false;
            this._auditGrid.TabIndex = 2;
            this._auditGrid.UseRightToLeftCompatibleTextBox = true;
            this._auditGrid.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this._auditGrid_CurrentCellActivating);
            // 
            // _auditlBtn
            // 
            this._auditlBtn.Location = new System.Drawing.Point(672, 61);
            this._auditlBtn.Name = "_auditlBtn";
            this._auditlBtn.Size = new System.Drawing.Size(120, 23);
            this._auditlBtn.TabIndex = 17;
            this._auditlBtn.Text = "&Audit Only";
            this._auditlBtn.Click += new System.EventHandler(this._auditlBtn_Click);
            // 
            // _optionsBtn
            // 
            this._optionsBtn.Location = new System.Drawing.Point(672, 32);
            this._optionsBtn.Name = "_optionsBtn";
            this._optionsBtn.Size = new System.Drawing.Size(120, 23);
            this._optionsBtn.TabIndex = 18;
            this._optionsBtn.Text = "Import &Options...";
            this._optionsBtn.Click += new System.EventHandler(this._optionsBtn_Click);
            // 
            // _selectAllCheck
            // 
            this._selectAllCheck.AutoSize = true;
            this._selectAllCheck.Location = new System.Drawing.Point(12, 222);
            this._selectAllCheck.Name = "_selectAllCheck";
            this._selectAllCheck.Size = new System.Drawing.Size(70, 17);
            this._selectAllCheck.TabIndex = 19;
            this._selectAllCheck.Text = "Select All";
            this._selectAllCheck.UseVisualStyleBackColor = true;
            this._selectAllCheck.CheckedChanged += new System.EventHandler(this._selectAllCheck_CheckedChanged);
            // 
            // ImportFromRPSDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 423);
            this.Controls.Add(this._selectAllCheck);
            this.Controls.Add(this._optionsBtn);
            this.Controls.Add(this._auditlBtn);
            this.Controls.Add(this._auditGrid);
            this.Controls.Add(this._panelsGrid);
            this.Controls.Add(this._importStatus);
            this.Controls.Add(this._importBtn);
            this.Controls.Add(this._panelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ImportFromRPSDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import existing users from Panel Accounts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportFromRPSDlg_FormClosing);
            this.Load += new System.EventHandler(this.ImportUserFromPanelDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this._usersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private bool CheckForBlankPasscode(string passcode)
        {
            bool ret = true;
            if (String.IsNullOrWhiteSpace(passcode))
            {
                ret = false;
            }
            return ret;
        }
        private bool CheckForBlankCardData(string carddata, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            bool ret = true;
            if (!String.IsNullOrWhiteSpace(carddata))
            {
                int nCardData;
                if (int.TryParse(carddata, out nCardData) || cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.TEN_AND_A_HALF_CHAR_RANGE)
                {
                    if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.TEN_AND_A_HALF_CHAR_RANGE)
                    {
                        Int64 cardData64;
                        Int64.TryParse(carddata, out cardData64);
                        if (cardData64 == 1099511627775L)
                        {
                            ret = false;
                        }
                    }
                    else if (nCardData == BLANK_CARD_DATA)
                    {
                        ret = false;
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        private bool CheckForBlankRFID(string keyFob)
        {
            bool ret = true;
            if (String.IsNullOrWhiteSpace(keyFob))
            {
                ret = false;
            }
            if (ret && keyFob.Equals("0"))
            {
                ret = false;
            }
            
            return ret;
        }

        private string GetCardDataType(BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            string ret = AuditRPS.WIEGAND_26_BIT;

            if(cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.TWELVE_CHAR_RANGE)
            {
                ret = AuditRPS.WIEGAND_37_BIT;
            }
            else if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.TEN_AND_A_HALF_CHAR_RANGE)
            {
                ret = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE;
            }
            return ret;
        }
        private void SaveUserAreaLevels(string userID, int[] areaLevels)
        {
            int mapIndex = 1;
            foreach (int level in areaLevels)
            {
                if (level > 0)
                {
                    UMMUserArealevelMappings.Add(userID, mapIndex, level.ToString());
                }
                mapIndex++;
            }
        }
        private bool CheckForConflicting(int itemIndex, string userID, string dataIn, bool existUser, out string dataOut)
        {
            bool ret = true;
            dataOut = string.Empty;
            string judgeValue = String.Empty;
            int recalled_userIndex = FindUserID(existUser, userID);

            if (recalled_userIndex >= 0)
            {
                ret = GetJudgeValue(itemIndex, userID, recalled_userIndex, existUser, out judgeValue);
                if (ret && !dataIn.Equals(judgeValue))
                {
                    if (!existUser)
                        dataOut = NewUserList[recalled_userIndex].PanelName;
                    ret = false;
                }
            }
            else if (existUser)
            {
                ret = false;
            }
            
            return ret;
        }
        private bool GetJudgeValue(int itemIndex, string userID, int userIdx, bool existUser, out string outValue)
        {
            bool ret = true;
            outValue = String.Empty;
            
            if (existUser)
            {
                ret = GetExistUserAttributes(userID, itemIndex, out outValue);
            }
            else
            {
                ret = GetNewUserAttributes(userIdx, itemIndex, out outValue);
            }

            return ret;
        }
        private bool GetExistUserAttributes(string userID, int itemIndex, out string outValue)
        {
            bool ret = true;
            outValue = String.Empty;
            UMMUserAttributeDTO userAttr = UMMUserAttributes.Get(userID);
            if (userAttr != null)
            {
                if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.PassCode)
                {
                    outValue = userAttr.Passcode;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.CardData)
                {
                    outValue = userAttr.Carddata;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.RFID)
                {
                    outValue = userAttr.Keydata;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.AreaLevel)
                {
                    int[] areaLevelArray = GetUserAreaLevels(userID);
                    
                    outValue = string.Join(",", areaLevelArray);
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        private bool GetNewUserAttributes(int userIdx, int itemIndex, out string outValue)
        {
            bool ret = true;
            outValue = String.Empty;
            if (userIdx >= 0)
            {
                if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.PassCode)
                {
                    outValue = NewUserList[userIdx].Passcode;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.CardData)
                {
                    outValue = NewUserList[userIdx].CardData;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.RFID)
                {
                    outValue = NewUserList[userIdx].RFID;
                }
                else if (itemIndex == (int)ImportFromRPSDlg.CheckItemIndex.AreaLevel)
                {
                    outValue = string.Join(",", NewUserList[userIdx].AreaLevels);
                }
            }
            else
            {
                ret = false;
            }
            
            
            return ret;
        }

        private void StopImportProcess()
        {
            if (this._bwImportThread.IsBusy)
            {
                // Request cancellation of the background worker thread
                this._bwImportThread.CancelAsync();
            }
        }

        private int FindUserID(bool exists, string userID)
        {
            if (exists)
            {
                return UMMUserList.FindIndex(p => p.UserID.Equals(userID, StringComparison.InvariantCultureIgnoreCase));
            }
            else
            {
                return NewUserList.FindIndex(p => p.UserID.Equals(userID, StringComparison.InvariantCultureIgnoreCase));
            }
        }
        private void GhostForAuditAndImport(bool ghost)
        {
            this._optionsBtn.Enabled = !ghost;
            this._auditlBtn.Enabled = !ghost;
            this._importBtn.Enabled = !ghost;
        }
        private void ImportFromRPSDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If backgroundworker is busy, cancel close
            if (this._bwImportThread.IsBusy)
            {
                e.Cancel = true;
            }
        }
        private int[] GetUserAreaLevels(string userID)
        {
            int[] areaLevelArray = new int[Audit.AuditRPS.MAX_USER_AUTH_LEVEL];
            List<UMMUserArealevelmappingDTO> tempAreaLevels = UMMUserArealevelMappings.GetUsersAreaLevelareaLevelMappings(userID);
            if (tempAreaLevels != null)
            {
                foreach (UMMUserArealevelmappingDTO areaLevel in tempAreaLevels)
                {
                    areaLevelArray[areaLevel.UserArealevelMappingID - 1] = Int32.Parse(areaLevel.AreaLevels);
                }
            }
            return areaLevelArray;
        }
    }
}
