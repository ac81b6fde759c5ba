namespace ConfigWizard
{
    partial class TimezoneSelector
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
            this.lblHoursUTC = new System.Windows.Forms.Label();
            this.cbotimezone = new MTGCComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHoursUTC
            // 
            this.lblHoursUTC.Location = new System.Drawing.Point(12, 9);
            this.lblHoursUTC.Name = "lblHoursUTC";
            this.lblHoursUTC.Size = new System.Drawing.Size(191, 32);
            this.lblHoursUTC.TabIndex = 9;
            this.lblHoursUTC.Text = "Hours: Minutes from UTC";
            this.lblHoursUTC.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cbotimezone
            // 
            this.cbotimezone.ArrowBoxColor = System.Drawing.SystemColors.Control;
            this.cbotimezone.ArrowColor = System.Drawing.Color.Black;
            this.cbotimezone.BindedControl = null;
            this.cbotimezone.BorderStyle = MTGCComboBox.TipiBordi.Fixed3D;
            this.cbotimezone.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbotimezone.ColumnNum = 2;
            this.cbotimezone.ColumnWidth = "100;300";
            this.cbotimezone.DisabledArrowBoxColor = System.Drawing.SystemColors.Control;
            this.cbotimezone.DisabledArrowColor = System.Drawing.Color.LightGray;
            this.cbotimezone.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.cbotimezone.DisabledBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.cbotimezone.DisabledForeColor = System.Drawing.Color.Black;
            this.cbotimezone.DisplayMember = "Text";
            this.cbotimezone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbotimezone.DropDownBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.cbotimezone.DropDownForeColor = System.Drawing.Color.White;
            this.cbotimezone.DropDownStyle = MTGCComboBox.CustomDropDownStyle.DropDownList;
            this.cbotimezone.DropDownWidth = 420;
            this.cbotimezone.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbotimezone.ForeColor = System.Drawing.Color.Black;
            this.cbotimezone.FormattingEnabled = true;
            this.cbotimezone.GridLineColor = System.Drawing.Color.LightGray;
            this.cbotimezone.GridLineHorizontal = true;
            this.cbotimezone.GridLineVertical = true;
            this.cbotimezone.LoadingType = MTGCComboBox.CaricamentoCombo.ComboBoxItem;
            this.cbotimezone.Location = new System.Drawing.Point(144, 20);
            this.cbotimezone.ManagingFastMouseMoving = true;
            this.cbotimezone.ManagingFastMouseMovingInterval = 30;
            this.cbotimezone.Name = "cbotimezone";
            this.cbotimezone.SelectedItem = null;
            this.cbotimezone.SelectedValue = null;
            this.cbotimezone.Size = new System.Drawing.Size(333, 21);
            this.cbotimezone.TabIndex = 10;
            this.cbotimezone.SelectedIndexChanged += new System.EventHandler(this.cbotimezone_SelectedIndexChanged);
            this.cbotimezone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbotimezone_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(321, 54);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(402, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TimezoneSelector
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 89);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbotimezone);
            this.Controls.Add(this.lblHoursUTC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TimezoneSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time Zone";
            this.Load += new System.EventHandler(this.TimezoneSelector_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHoursUTC;
        private MTGCComboBox cbotimezone;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
