using System.Windows.Forms;

namespace FirmwareUpdate
{
    public partial class FirmwareWizard
    {
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbFileDownload = new System.Windows.Forms.PictureBox();
            this.tbtitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pbleft = new System.Windows.Forms.PictureBox();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.lblClickOnNext = new System.Windows.Forms.Label();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRetest = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileDownload)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbleft)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pbFileDownload);
            this.panel1.Controls.Add(this.tbtitle);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 64);
            this.panel1.TabIndex = 0;
            // 
            // pbFileDownload
            // 
            this.pbFileDownload.Location = new System.Drawing.Point(650, 8);
            this.pbFileDownload.Name = "pbFileDownload";
            this.pbFileDownload.Size = new System.Drawing.Size(48, 48);
            this.pbFileDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFileDownload.TabIndex = 2;
            this.pbFileDownload.TabStop = false;
            // 
            // tbtitle
            // 
            this.tbtitle.BackColor = System.Drawing.Color.White;
            this.tbtitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbtitle.Location = new System.Drawing.Point(24, 30);
            this.tbtitle.Multiline = true;
            this.tbtitle.Name = "tbtitle";
            this.tbtitle.ReadOnly = true;
            this.tbtitle.Size = new System.Drawing.Size(610, 30);
            this.tbtitle.TabIndex = 1;
            this.tbtitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(620, 20);
            this.lblTitle.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.pbleft);
            this.pnlLeft.Location = new System.Drawing.Point(0, 64);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(150, 320);
            this.pnlLeft.TabIndex = 1;
            // 
            // pbleft
            // 
            this.pbleft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbleft.Name = "pbleft";
            this.pbleft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbleft.TabIndex = 0;
            this.pbleft.TabStop = false;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.lblClickOnNext);
            this.pnlContent.Controls.Add(this.lblWelcome);
            this.pnlContent.Location = new System.Drawing.Point(156, 70);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(548, 305);
            this.pnlContent.TabIndex = 2;
            // 
            // lblWelcome
            // 
            this.lblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.Location = new System.Drawing.Point(20, 30);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(500, 60);
            this.lblWelcome.TabIndex = 0;
            // 
            // lblClickOnNext
            // 
            this.lblClickOnNext.Location = new System.Drawing.Point(20, 110);
            this.lblClickOnNext.Name = "lblClickOnNext";
            this.lblClickOnNext.Size = new System.Drawing.Size(500, 20);
            this.lblClickOnNext.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 384);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(710, 4);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // btnRetest
            // 
            this.btnRetest.Location = new System.Drawing.Point(420, 398);
            this.btnRetest.Name = "btnRetest";
            this.btnRetest.Size = new System.Drawing.Size(88, 26);
            this.btnRetest.TabIndex = 6;
            this.btnRetest.Visible = false;
            this.btnRetest.Click += new System.EventHandler(this.btnRetest_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(516, 398);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(88, 26);
            this.btnNext.TabIndex = 4;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(612, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FirmwareWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 434);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnRetest);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareWizard_FormClosing);
            this.Load += new System.EventHandler(this.FirmwareWizard_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFileDownload)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbleft)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
