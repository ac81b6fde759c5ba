namespace UMM.Forms
{
    partial class ConfigureOptionsDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._optionGroupsLB = new System.Windows.Forms.ListBox();
            this._pnlMappingOptions = new System.Windows.Forms.Panel();
            this._optionAllowChangestoInstaller = new System.Windows.Forms.CheckBox();
            this._optionScramblePasscodeOnDelete = new System.Windows.Forms.CheckBox();
            this._optionAutoFillIfCardDataIsBlank = new System.Windows.Forms.CheckBox();
            this._optionAutoFillIfUserNameIsDefault = new System.Windows.Forms.CheckBox();
            this._optionAutoFillIfPasscodeIsBlank = new System.Windows.Forms.CheckBox();
            this._optionToRange = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this._optionFromRange = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._optionUseRangeForUserNumber = new System.Windows.Forms.CheckBox();
            this._optionAutoReplicate = new System.Windows.Forms.CheckBox();
            this._optionAutoFillNextUserNumber = new System.Windows.Forms.CheckBox();
            this._pnlUserOptions = new System.Windows.Forms.Panel();
            this._optionForceOldUserNumFormat = new System.Windows.Forms.CheckBox();
            this._OKBtn = new System.Windows.Forms.Button();
            this._pnlAuditOptions = new System.Windows.Forms.Panel();
            this._optionCheckEnforcePasscodesLength = new System.Windows.Forms.CheckBox();
            this._integerSiteCode = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this._optionCheckAllSiteCodesEqualTo = new System.Windows.Forms.CheckBox();
            this._pnlAccessOptions = new System.Windows.Forms.Panel();
            this._optionUMMAccessLevel = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._optionCheckAllAreaAuthoritiesAreEqual = new System.Windows.Forms.CheckBox();
            this._optionCheckAllCardDataAreEqual = new System.Windows.Forms.CheckBox();
            this._optionCheckAllSiteCodesAreEqual = new System.Windows.Forms.CheckBox();
            this._optionCheckAllPasscodesAreEqual = new System.Windows.Forms.CheckBox();
            this._optionCheckNoBlankPasscodes = new System.Windows.Forms.CheckBox();
            this._optionCheckDuressPlus1 = new System.Windows.Forms.CheckBox();
            this._pnlAccessOptions = new System.Windows.Forms.Panel();
            this._optionUMMAccessLevel = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._CancelBtn = new System.Windows.Forms.Button();
            this._pnlDisplayOptions = new System.Windows.Forms.Panel();
            this._optionUseDynamicFiltering = new System.Windows.Forms.CheckBox();
            this._userIDLabelTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._pnlMappingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._optionToRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._optionFromRange)).BeginInit();
            this._pnlUserOptions.SuspendLayout();
            this._pnlAuditOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._integerSiteCode)).BeginInit();
            this._pnlAccessOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._optionUMMAccessLevel)).BeginInit();
            this._pnlDisplayOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // _optionGroupsLB
            // 
            this._optionGroupsLB.FormattingEnabled = true;
            this._optionGroupsLB.Location = new System.Drawing.Point(13, 12);
            this._optionGroupsLB.Name = "_optionGroupsLB";
            this._optionGroupsLB.Size = new System.Drawing.Size(156, 225);
            this._optionGroupsLB.TabIndex = 0;
            this._optionGroupsLB.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // _pnlMappingOptions
            // 
            this._pnlMappingOptions.Controls.Add(this._optionAllowChangestoInstaller);
            this._pnlMappingOptions.Controls.Add(this._optionScramblePasscodeOnDelete);
            this._pnlMappingOptions.Controls.Add(this._optionAutoFillIfCardDataIsBlank);
            this._pnlMappingOptions.Controls.Add(this._optionAutoFillIfUserNameIsDefault);
            this._pnlMappingOptions.Controls.Add(this._optionAutoFillIfPasscodeIsBlank);
            this._pnlMappingOptions.Controls.Add(this._optionToRange);
            this._pnlMappingOptions.Controls.Add(this._optionFromRange);
            this._pnlMappingOptions.Controls.Add(this.label1);
            this._pnlMappingOptions.Controls.Add(this._optionUseRangeForUserNumber);
            this._pnlMappingOptions.Controls.Add(this._optionAutoReplicate);
            this._pnlMappingOptions.Controls.Add(this._optionAutoFillNextUserNumber);
            this._pnlMappingOptions.Location = new System.Drawing.Point(384, 59);
            this._pnlMappingOptions.Name = "_pnlMappingOptions";
            this._pnlMappingOptions.Size = new System.Drawing.Size(344, 209);
            this._pnlMappingOptions.TabIndex = 1;
            // 
            // _optionAllowChangestoInstaller
            // 
            this._optionAllowChangestoInstaller.AutoSize = true;
            this._optionAllowChangestoInstaller.Location = new System.Drawing.Point(5, 178);
            this._optionAllowChangestoInstaller.Name = "_optionAllowChangestoInstaller";
            this._optionAllowChangestoInstaller.Size = new System.Drawing.Size(187, 17);
            this._optionAllowChangestoInstaller.TabIndex = 10;
            this._optionAllowChangestoInstaller.Text = "Allow Changes to Installer (User 0)";
            this._optionAllowChangestoInstaller.UseVisualStyleBackColor = true;
            // 
            // _optionScramblePasscodeOnDelete
            // 
            this._optionScramblePasscodeOnDelete.AutoSize = true;
            this._optionScramblePasscodeOnDelete.Location = new System.Drawing.Point(5, 155);
            this._optionScramblePasscodeOnDelete.Name = "_optionScramblePasscodeOnDelete";
            this._optionScramblePasscodeOnDelete.Size = new System.Drawing.Size(247, 17);
            this._optionScramblePasscodeOnDelete.TabIndex = 9;
            this._optionScramblePasscodeOnDelete.Text = "Randomize Passcode when removing mapping";
            this._optionScramblePasscodeOnDelete.UseVisualStyleBackColor = true;
            // 
            // _optionAutoFillIfCardDataIsBlank
            // 
            this._optionAutoFillIfCardDataIsBlank.AutoSize = true;
            this._optionAutoFillIfCardDataIsBlank.Location = new System.Drawing.Point(48, 79);
            this._optionAutoFillIfCardDataIsBlank.Name = "_optionAutoFillIfCardDataIsBlank";
            this._optionAutoFillIfCardDataIsBlank.Size = new System.Drawing.Size(154, 17);
            this._optionAutoFillIfCardDataIsBlank.TabIndex = 3;
            this._optionAutoFillIfCardDataIsBlank.Text = "Select if Card Data is blank";
            this._optionAutoFillIfCardDataIsBlank.UseVisualStyleBackColor = true;
            // 
            // _optionAutoFillIfUserNameIsDefault
            // 
            this._optionAutoFillIfUserNameIsDefault.AutoSize = true;
            this._optionAutoFillIfUserNameIsDefault.Location = new System.Drawing.Point(48, 36);
            this._optionAutoFillIfUserNameIsDefault.Name = "_optionAutoFillIfUserNameIsDefault";
            this._optionAutoFillIfUserNameIsDefault.Size = new System.Drawing.Size(165, 17);
            this._optionAutoFillIfUserNameIsDefault.TabIndex = 1;
            this._optionAutoFillIfUserNameIsDefault.Text = "Select if User Name is default";
            this._optionAutoFillIfUserNameIsDefault.UseVisualStyleBackColor = true;
            // 
            // _optionAutoFillIfPasscodeIsBlank
            // 
            this._optionAutoFillIfPasscodeIsBlank.AutoSize = true;
            this._optionAutoFillIfPasscodeIsBlank.Location = new System.Drawing.Point(48, 58);
            this._optionAutoFillIfPasscodeIsBlank.Name = "_optionAutoFillIfPasscodeIsBlank";
            this._optionAutoFillIfPasscodeIsBlank.Size = new System.Drawing.Size(153, 17);
            this._optionAutoFillIfPasscodeIsBlank.TabIndex = 2;
            this._optionAutoFillIfPasscodeIsBlank.Text = "Select if Passcode is blank";
            this._optionAutoFillIfPasscodeIsBlank.UseVisualStyleBackColor = true;
            // 
            // _optionToRange
            // 
            this._optionToRange.BackGroundColor = System.Drawing.SystemColors.Window;
            this._optionToRange.BeforeTouchSize = new System.Drawing.Size(31, 20);
            this._optionToRange.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._optionToRange.IntegerValue = ((long)(1));
            this._optionToRange.Location = new System.Drawing.Point(231, 129);
            this._optionToRange.MaxValue = ((long)(2000));
            this._optionToRange.Metrocolor = System.Drawing.Color.Empty;
            this._optionToRange.MinValue = ((long)(1));
            this._optionToRange.Name = "_optionToRange";
            this._optionToRange.NullString = "";
            this._optionToRange.Size = new System.Drawing.Size(31, 20);
            this._optionToRange.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            this._optionToRange.TabIndex = 8;
            this._optionToRange.Text = "1";
            // 
            // _optionFromRange
            // 
            this._optionFromRange.BackGroundColor = System.Drawing.SystemColors.Window;
            this._optionFromRange.BeforeTouchSize = new System.Drawing.Size(31, 20);
            this._optionFromRange.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._optionFromRange.IntegerValue = ((long)(1));
            this._optionFromRange.Location = new System.Drawing.Point(174, 129);
            this._optionFromRange.MaxValue = ((long)(1000));
            this._optionFromRange.Metrocolor = System.Drawing.Color.Empty;
            this._optionFromRange.MinValue = ((long)(1));
            this._optionFromRange.Name = "_optionFromRange";
            this._optionFromRange.NullString = "";
            this._optionFromRange.Size = new System.Drawing.Size(31, 20);
            this._optionFromRange.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            this._optionFromRange.TabIndex = 6;
            this._optionFromRange.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "to";
            // 
            // _optionUseRangeForUserNumber
            // 
            this._optionUseRangeForUserNumber.AutoSize = true;
            this._optionUseRangeForUserNumber.Location = new System.Drawing.Point(5, 132);
            this._optionUseRangeForUserNumber.Name = "_optionUseRangeForUserNumber";
            this._optionUseRangeForUserNumber.Size = new System.Drawing.Size(169, 17);
            this._optionUseRangeForUserNumber.TabIndex = 5;
            this._optionUseRangeForUserNumber.Text = "Allow User Number range from";
            this._optionUseRangeForUserNumber.UseVisualStyleBackColor = true;
            // 
            // _optionAutoReplicate
            // 
            this._optionAutoReplicate.AutoSize = true;
            this._optionAutoReplicate.Location = new System.Drawing.Point(5, 109);
            this._optionAutoReplicate.Name = "_optionAutoReplicate";
            this._optionAutoReplicate.Size = new System.Drawing.Size(153, 17);
            this._optionAutoReplicate.TabIndex = 4;
            this._optionAutoReplicate.Text = "Auto replicate from first row";
            this._optionAutoReplicate.UseVisualStyleBackColor = true;
            // 
            // _optionAutoFillNextUserNumber
            // 
            this._optionAutoFillNextUserNumber.AutoSize = true;
            this._optionAutoFillNextUserNumber.Location = new System.Drawing.Point(5, 12);
            this._optionAutoFillNextUserNumber.Name = "_optionAutoFillNextUserNumber";
            this._optionAutoFillNextUserNumber.Size = new System.Drawing.Size(216, 17);
            this._optionAutoFillNextUserNumber.TabIndex = 0;
            this._optionAutoFillNextUserNumber.Text = "Auto Select Next available User Number";
            this._optionAutoFillNextUserNumber.UseVisualStyleBackColor = true;
            this._optionAutoFillNextUserNumber.CheckedChanged += new System.EventHandler(this._optionAutoFillNextUserNumber_CheckedChanged);
            // 
            // _pnlUserOptions
            // 
            this._pnlUserOptions.Controls.Add(this._optionForceOldUserNumFormat);
            this._pnlUserOptions.Location = new System.Drawing.Point(175, 12);
            this._pnlUserOptions.Name = "_pnlUserOptions";
            this._pnlUserOptions.Size = new System.Drawing.Size(405, 37);
            this._pnlUserOptions.TabIndex = 0;
            // 
            // _optionForceOldUserNumFormat
            // 
            this._optionForceOldUserNumFormat.AutoSize = true;
            this._optionForceOldUserNumFormat.Location = new System.Drawing.Point(8, 5);
            this._optionForceOldUserNumFormat.Name = "_optionForceOldUserNumFormat";
            this._optionForceOldUserNumFormat.Size = new System.Drawing.Size(388, 17);
            this._optionForceOldUserNumFormat.TabIndex = 0;
            this._optionForceOldUserNumFormat.Text = "Force User Names (User ID) to be compatible with GV4 V1 and earlier panels";
            this._optionForceOldUserNumFormat.UseVisualStyleBackColor = true;
            // 
            // _OKBtn
            // 
            this._OKBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._OKBtn.Location = new System.Drawing.Point(525, 179);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 5;
            this._OKBtn.Text = "&OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this.OKBtn_click);
            // 
            // _pnlAuditOptions
            // 
            this._pnlAuditOptions.Controls.Add(this._optionCheckEnforcePasscodesLength);
            this._pnlAuditOptions.Controls.Add(this._integerSiteCode);
            this._pnlAuditOptions.Controls.Add(this._optionCheckAllSiteCodesEqualTo);
            this._pnlAuditOptions.Controls.Add(this._optionCheckAllAreaAuthoritiesAreEqual);
            this._pnlAuditOptions.Controls.Add(this._optionCheckAllCardDataAreEqual);
            this._pnlAuditOptions.Controls.Add(this._optionCheckAllSiteCodesAreEqual);
            this._pnlAuditOptions.Controls.Add(this._optionCheckAllPasscodesAreEqual);
            this._pnlAuditOptions.Controls.Add(this._optionCheckNoBlankPasscodes);
            this._pnlAuditOptions.Controls.Add(this._optionCheckDuressPlus1);
            this._pnlAuditOptions.Location = new System.Drawing.Point(201, 190);
            this._pnlAuditOptions.Name = "_pnlAuditOptions";
            this._pnlAuditOptions.Size = new System.Drawing.Size(318, 224);
            this._pnlAuditOptions.TabIndex = 3;
            // 
            // _optionCheckEnforcePasscodesLength
            // 
            this._optionCheckEnforcePasscodesLength.AutoSize = true;
            this._optionCheckEnforcePasscodesLength.Location = new System.Drawing.Point(11, 153);
            this._optionCheckEnforcePasscodesLength.Name = "_optionCheckEnforcePasscodesLength";
            this._optionCheckEnforcePasscodesLength.Size = new System.Drawing.Size(149, 17);
            this._optionCheckEnforcePasscodesLength.TabIndex = 10;
            this._optionCheckEnforcePasscodesLength.Text = "Enforce passcodes length";
            this._optionCheckEnforcePasscodesLength.UseVisualStyleBackColor = true;
            // 
            // _integerSiteCode
            // 
            this._integerSiteCode.BackGroundColor = System.Drawing.SystemColors.Window;
            this._integerSiteCode.BeforeTouchSize = new System.Drawing.Size(31, 20);
            this._integerSiteCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._integerSiteCode.IntegerValue = ((long)(1));
            this._integerSiteCode.Location = new System.Drawing.Point(123, 81);
            this._integerSiteCode.MaxValue = ((long)(1000));
            this._integerSiteCode.Metrocolor = System.Drawing.Color.Empty;
            this._integerSiteCode.MinValue = ((long)(0));
            this._integerSiteCode.Name = "_integerSiteCode";
            this._integerSiteCode.NullString = "";
            this._integerSiteCode.Size = new System.Drawing.Size(31, 20);
            this._integerSiteCode.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            this._integerSiteCode.TabIndex = 4;
            this._integerSiteCode.Text = "1";
            // 
            // _optionCheckAllSiteCodesEqualTo
            // 
            this._optionCheckAllSiteCodesEqualTo.AutoSize = true;
            this._optionCheckAllSiteCodesEqualTo.Location = new System.Drawing.Point(11, 84);
            this._optionCheckAllSiteCodesEqualTo.Name = "_optionCheckAllSiteCodesEqualTo";
            this._optionCheckAllSiteCodesEqualTo.Size = new System.Drawing.Size(106, 17);
            this._optionCheckAllSiteCodesEqualTo.TabIndex = 3;
            this._optionCheckAllSiteCodesEqualTo.Text = "Site Code equals";
            this._optionCheckAllSiteCodesEqualTo.UseVisualStyleBackColor = true;
            // 
            // _optionCheckAllAreaAuthoritiesAreEqual
            // 
            this._optionCheckAllAreaAuthoritiesAreEqual.AutoSize = true;
            this._optionCheckAllAreaAuthoritiesAreEqual.Location = new System.Drawing.Point(11, 130);
            this._optionCheckAllAreaAuthoritiesAreEqual.Name = "_optionCheckAllAreaAuthoritiesAreEqual";
            this._optionCheckAllAreaAuthoritiesAreEqual.Size = new System.Drawing.Size(225, 17);
            this._optionCheckAllAreaAuthoritiesAreEqual.TabIndex = 7;
            this._optionCheckAllAreaAuthoritiesAreEqual.Text = "All Area Authorities for a user are the same";
            this._optionCheckAllAreaAuthoritiesAreEqual.UseVisualStyleBackColor = true;
            // 
            // _optionCheckAllCardDataAreEqual
            // 
            this._optionCheckAllCardDataAreEqual.AutoSize = true;
            this._optionCheckAllCardDataAreEqual.Location = new System.Drawing.Point(11, 107);
            this._optionCheckAllCardDataAreEqual.Name = "_optionCheckAllCardDataAreEqual";
            this._optionCheckAllCardDataAreEqual.Size = new System.Drawing.Size(199, 17);
            this._optionCheckAllCardDataAreEqual.TabIndex = 5;
            this._optionCheckAllCardDataAreEqual.Text = "All Card Data for a user are the same";
            this._optionCheckAllCardDataAreEqual.UseVisualStyleBackColor = true;
            // 
            // _optionCheckAllSiteCodesAreEqual
            // 
            this._optionCheckAllSiteCodesAreEqual.AutoSize = true;
            this._optionCheckAllSiteCodesAreEqual.Location = new System.Drawing.Point(11, 61);
            this._optionCheckAllSiteCodesAreEqual.Name = "_optionCheckAllSiteCodesAreEqual";
            this._optionCheckAllSiteCodesAreEqual.Size = new System.Drawing.Size(202, 17);
            this._optionCheckAllSiteCodesAreEqual.TabIndex = 2;
            this._optionCheckAllSiteCodesAreEqual.Text = "All Site Codes for a user are the same";
            this._optionCheckAllSiteCodesAreEqual.UseVisualStyleBackColor = true;
            // 
            // _optionCheckAllPasscodesAreEqual
            // 
            this._optionCheckAllPasscodesAreEqual.AutoSize = true;
            this._optionCheckAllPasscodesAreEqual.Location = new System.Drawing.Point(11, 38);
            this._optionCheckAllPasscodesAreEqual.Name = "_optionCheckAllPasscodesAreEqual";
            this._optionCheckAllPasscodesAreEqual.Size = new System.Drawing.Size(202, 17);
            this._optionCheckAllPasscodesAreEqual.TabIndex = 1;
            this._optionCheckAllPasscodesAreEqual.Text = "All passcodes for a user are the same";
            this._optionCheckAllPasscodesAreEqual.UseVisualStyleBackColor = true;
            // 
            // _optionCheckNoBlankPasscodes
            // 
            this._optionCheckNoBlankPasscodes.AutoSize = true;
            this._optionCheckNoBlankPasscodes.Location = new System.Drawing.Point(11, 15);
            this._optionCheckNoBlankPasscodes.Name = "_optionCheckNoBlankPasscodes";
            this._optionCheckNoBlankPasscodes.Size = new System.Drawing.Size(123, 17);
            this._optionCheckNoBlankPasscodes.TabIndex = 0;
            this._optionCheckNoBlankPasscodes.Text = "No blank passcodes";
            this._optionCheckNoBlankPasscodes.UseVisualStyleBackColor = true;
            // 
            // _optionCheckDuressPlus1
            // 
            this._optionCheckDuressPlus1.AutoSize = true;
            this._optionCheckDuressPlus1.Location = new System.Drawing.Point(11, 176);
            this._optionCheckDuressPlus1.Name = "_optionCheckDuressPlus1";
            this._optionCheckDuressPlus1.Size = new System.Drawing.Size(234, 17);
            this._optionCheckDuressPlus1.TabIndex = 8;
            this._optionCheckDuressPlus1.Text = "Check passcode against duress (+1 and +2)";
            this._optionCheckDuressPlus1.UseVisualStyleBackColor = true;
            // 
            // _pnlAccessOptions
            // 
            this._pnlAccessOptions.Controls.Add(this._optionUMMAccessLevel);
            this._pnlAccessOptions.Controls.Add(this.label4);
            this._pnlAccessOptions.Location = new System.Drawing.Point(183, 81);
            this._pnlAccessOptions.Name = "_pnlAccessOptions";
            this._pnlAccessOptions.Size = new System.Drawing.Size(178, 88);
            this._pnlAccessOptions.TabIndex = 4;
            // 
            // _optionUMMAccessLevel
            // 
            this._optionUMMAccessLevel.BackGroundColor = System.Drawing.SystemColors.Window;
            this._optionUMMAccessLevel.BeforeTouchSize = new System.Drawing.Size(31, 20);
            this._optionUMMAccessLevel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._optionUMMAccessLevel.IntegerValue = ((long)(1));
            this._optionUMMAccessLevel.Location = new System.Drawing.Point(140, 12);
            this._optionUMMAccessLevel.MaxValue = ((long)(15));
            this._optionUMMAccessLevel.Metrocolor = System.Drawing.Color.Empty;
            this._optionUMMAccessLevel.MinValue = ((long)(1));
            this._optionUMMAccessLevel.Name = "_optionUMMAccessLevel";
            this._optionUMMAccessLevel.NullString = "";
            this._optionUMMAccessLevel.Size = new System.Drawing.Size(31, 20);
            this._optionUMMAccessLevel.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Default;
            this._optionUMMAccessLevel.TabIndex = 1;
            this._optionUMMAccessLevel.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Set UMM Security Level";
            // 
            // _CancelBtn
            // 
            this._CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._CancelBtn.Location = new System.Drawing.Point(526, 208);
            this._CancelBtn.Name = "_CancelBtn";
            this._CancelBtn.Size = new System.Drawing.Size(75, 23);
            this._CancelBtn.TabIndex = 6;
            this._CancelBtn.Text = "&Cancel";
            this._CancelBtn.UseVisualStyleBackColor = true;
            // 
            // _pnlDisplayOptions
            // 
            this._pnlDisplayOptions.Controls.Add(this._optionUseDynamicFiltering);
            this._pnlDisplayOptions.Controls.Add(this._userIDLabelTxt);
            this._pnlDisplayOptions.Controls.Add(this.label2);
            this._pnlDisplayOptions.Location = new System.Drawing.Point(123, 203);
            this._pnlDisplayOptions.Name = "_pnlDisplayOptions";
            this._pnlDisplayOptions.Size = new System.Drawing.Size(231, 88);
            this._pnlDisplayOptions.TabIndex = 7;
            // 
            // _optionUseDynamicFiltering
            // 
            this._optionUseDynamicFiltering.AutoSize = true;
            this._optionUseDynamicFiltering.Location = new System.Drawing.Point(17, 34);
            this._optionUseDynamicFiltering.Name = "_optionUseDynamicFiltering";
            this._optionUseDynamicFiltering.Size = new System.Drawing.Size(128, 17);
            this._optionUseDynamicFiltering.TabIndex = 11;
            this._optionUseDynamicFiltering.Text = "Use Dynamic Filtering";
            this._optionUseDynamicFiltering.UseVisualStyleBackColor = true;
            this._optionUseDynamicFiltering.Visible = false;
            // 
            // _userIDLabelTxt
            // 
            this._userIDLabelTxt.Location = new System.Drawing.Point(94, 8);
            this._userIDLabelTxt.Name = "_userIDLabelTxt";
            this._userIDLabelTxt.Size = new System.Drawing.Size(100, 20);
            this._userIDLabelTxt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "User ID Label";
            // 
            // ConfigureOptionsDlg
            // 
            this.AcceptButton = this._OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._CancelBtn;
            this.ClientSize = new System.Drawing.Size(610, 246);
            this.Controls.Add(this._pnlDisplayOptions);
            this.Controls.Add(this._CancelBtn);
            this.Controls.Add(this._pnlAccessOptions);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._pnlAuditOptions);
            this.Controls.Add(this._pnlMappingOptions);
            this.Controls.Add(this._pnlUserOptions);
            this.Controls.Add(this._optionGroupsLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfigureOptionsDlg";
            this.Text = "Configure Options";
            this.Load += new System.EventHandler(this.ConfigureOptionsDlg_Load);
            this._pnlMappingOptions.ResumeLayout(false);
            this._pnlMappingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._optionToRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._optionFromRange)).EndInit();
            this._pnlUserOptions.ResumeLayout(false);
            this._pnlUserOptions.PerformLayout();
            this._pnlAuditOptions.ResumeLayout(false);
            this._pnlAuditOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._integerSiteCode)).EndInit();
            this._pnlAccessOptions.ResumeLayout(false);
            this._pnlAccessOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._optionUMMAccessLevel)).EndInit();
            this._pnlDisplayOptions.ResumeLayout(false);
            this._pnlDisplayOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox _optionGroupsLB;
        private System.Windows.Forms.Panel _pnlMappingOptions;
        private System.Windows.Forms.Panel _pnlUserOptions;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Panel _pnlAuditOptions;
        private System.Windows.Forms.Panel _pnlAccessOptions;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox _optionForceOldUserNumFormat;
        private System.Windows.Forms.CheckBox _optionAutoReplicate;
        private System.Windows.Forms.CheckBox _optionAutoFillNextUserNumber;
        private System.Windows.Forms.Button _CancelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox _optionUseRangeForUserNumber;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox _optionUMMAccessLevel;
        private System.Windows.Forms.CheckBox _optionCheckAllAreaAuthoritiesAreEqual;
        private System.Windows.Forms.CheckBox _optionCheckAllCardDataAreEqual;        
        private System.Windows.Forms.CheckBox _optionCheckAllSiteCodesAreEqual;
        private System.Windows.Forms.CheckBox _optionCheckAllPasscodesAreEqual;
        private System.Windows.Forms.CheckBox _optionCheckNoBlankPasscodes;
        private System.Windows.Forms.CheckBox _optionCheckDuressPlus1;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox _optionToRange;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox _optionFromRange;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox _integerSiteCode;
        private System.Windows.Forms.CheckBox _optionCheckAllSiteCodesEqualTo;
        private System.Windows.Forms.Panel _pnlDisplayOptions;
        private System.Windows.Forms.TextBox _userIDLabelTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox _optionUseDynamicFiltering;
        private System.Windows.Forms.CheckBox _optionAutoFillIfCardDataIsBlank;
        private System.Windows.Forms.CheckBox _optionAutoFillIfUserNameIsDefault;
        private System.Windows.Forms.CheckBox _optionAutoFillIfPasscodeIsBlank;
        private System.Windows.Forms.CheckBox _optionScramblePasscodeOnDelete;
        private System.Windows.Forms.CheckBox _optionAllowChangestoInstaller;
        private System.Windows.Forms.CheckBox _optionCheckEnforcePasscodesLength;
    }
}
