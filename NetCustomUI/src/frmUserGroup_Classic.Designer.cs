namespace Net_CustomUI
{
    partial class frmUserGroup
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
            this.txtDatavalue = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpinput = new System.Windows.Forms.GroupBox();
            this.lblValues = new System.Windows.Forms.Label();
            this.listValues = new System.Windows.Forms.ListBox();
            this.gpinput.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDatavalue
            // 
            this.txtDatavalue.Location = new System.Drawing.Point(8, 36);
            this.txtDatavalue.Margin = new System.Windows.Forms.Padding(4);
            this.txtDatavalue.Name = "txtDatavalue";
            this.txtDatavalue.Size = new System.Drawing.Size(360, 22);
            this.txtDatavalue.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(401, 33);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(124, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(401, 76);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gpinput
            // 
            this.gpinput.Controls.Add(this.txtDatavalue);
            this.gpinput.Location = new System.Drawing.Point(16, 33);
            this.gpinput.Margin = new System.Windows.Forms.Padding(4);
            this.gpinput.Name = "gpinput";
            this.gpinput.Padding = new System.Windows.Forms.Padding(4);
            this.gpinput.Size = new System.Drawing.Size(377, 85);
            this.gpinput.TabIndex = 4;
            this.gpinput.TabStop = false;
            this.gpinput.Text = "Data Value";
            // 
            // lblValues
            // 
            this.lblValues.AutoSize = true;
            this.lblValues.Location = new System.Drawing.Point(13, 135);
            this.lblValues.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new System.Drawing.Size(51, 17);
            this.lblValues.TabIndex = 5;
            this.lblValues.Text = "Values";
            // 
            // listValues
            // 
            this.listValues.FormattingEnabled = true;
            this.listValues.ItemHeight = 16;
            this.listValues.Location = new System.Drawing.Point(16, 176);
            this.listValues.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listValues.Name = "listValues";
            this.listValues.Size = new System.Drawing.Size(512, 148);
            this.listValues.TabIndex = 1;
            this.listValues.TabStop = true;
            this.listValues.Click += new System.EventHandler(this.listValues_Click);
            this.listValues.SelectedIndexChanged += new System.EventHandler(this.listValues_SelectedIndexChanged);
            this.listValues.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listValues_KeyPress);
            // 
            // frmUserGroup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(545, 364);
            this.ControlBox = false;
            this.Controls.Add(this.listValues);
            this.Controls.Add(this.lblValues);
            this.Controls.Add(this.gpinput);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Group";
            this.gpinput.ResumeLayout(false);
            this.gpinput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtDatavalue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gpinput;
        private System.Windows.Forms.Label lblValues;
        private System.Windows.Forms.ListBox listValues;
    }
}
