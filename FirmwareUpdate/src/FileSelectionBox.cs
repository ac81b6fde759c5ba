/*
 * Lists firmware files in a data grid and shows the text of the hovered cell as a tooltip. The
 * constructor sets up the tooltip and localizes both captions. The grid's MouseMove handler
 * hit-tests the pointer, and hitRow remembers which row's text the tooltip already holds, so
 * moving within that row changes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BRATEZA.BRATEZAControls;

namespace FirmwareUpdate
{
	/// <summary>
	/// Summary description for FileSelectionBox.
    /// </summary>
	public class FileSelectionBox : System.Windows.Forms.UserControl
    {
        public BRATEZADataGrid dgFirmwareFiles;
		/// <summary>
		/// Row whose cell text the tooltip currently shows, or -1 for none.
		/// </summary>
		private int hitRow;
        private System.Windows.Forms.ToolTip FirmwareDescToolTip;
        private BRATEZA.CResourceManger m_oResourceManger;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lblAvailableFirmware;
        public System.Windows.Forms.Label lblSelFirmware;


         public FileSelectionBox()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            hitRow = -1;
            FirmwareDescToolTip = new System.Windows.Forms.ToolTip();
            // Milliseconds before the tip first appears.
            FirmwareDescToolTip.InitialDelay = 300; //0.3 sec delay for tip to show, first time
            m_oResourceManger = BRATEZA.CResourceManger.GetInstance();
            lblAvailableFirmware.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_45", "Available Firmware Files");
            lblSelFirmware.Text = m_oResourceManger.GetResourceString("R5M_FIRMWARE_UPDATE_46", "Select a Firmware and click on Next");
        }

        private void dgFirmwareFiles_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.DataGrid myDataGrid = dgFirmwareFiles;
            System.Windows.Forms.DataGrid.HitTestInfo myHitTest = myDataGrid.HitTest(new Point(e.X, e.Y));
            // The binding manager for the grid's source and member supplies the data row count, so
            // the blank append row below the data, whose index equals that count, is not treated
            // as a hit.
            System.Windows.Forms.BindingManagerBase bmgr = BindingContext[myDataGrid.DataSource, myDataGrid.DataMember];
            // Only a data cell in a row other than hitRow causes an update; with three rows,
            // hovering the append row (index 3) or a column header does nothing.
            if ((myHitTest.Row < bmgr.Count) && (myHitTest.Type == System.Windows.Forms.DataGrid.HitTestType.Cell) && (myHitTest.Row != hitRow))
            {
                // The tip is deactivated before its text changes and reactivated afterwards, so it
                // shows again with the new row's text.
                if (FirmwareDescToolTip != null)
                    if (FirmwareDescToolTip.Active == true)
                        FirmwareDescToolTip.Active = false;

                String sToolTipStr = "";
                // A DBNull cell gives an empty string from ToString, so empty cells produce no
                // tip.
                if (((System.Windows.Forms.DataGrid)dgFirmwareFiles)[myHitTest.Row, myHitTest.Column].ToString() != "")
                    sToolTipStr = ((System.Windows.Forms.DataGrid)dgFirmwareFiles)[myHitTest.Row, myHitTest.Column].ToString();
                if (sToolTipStr != "")
                {
                    hitRow = myHitTest.Row;
                    FirmwareDescToolTip.SetToolTip(dgFirmwareFiles, sToolTipStr);
                    FirmwareDescToolTip.Active = true;
                }
                else
                {
                    // Clearing hitRow after an empty cell lets the next move over this row try
                    // again.
                    hitRow = -1;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.lblAvailableFirmware = new System.Windows.Forms.Label();
            this.lblSelFirmware = new System.Windows.Forms.Label();
            this.dgFirmwareFiles = new BRATEZA.BRATEZAControls.BRATEZADataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgFirmwareFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAvailableFirmware
            // 
            this.lblAvailableFirmware.AutoSize = true;
            this.lblAvailableFirmware.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableFirmware.Location = new System.Drawing.Point(11, 17);
            this.lblAvailableFirmware.Name = "lblAvailableFirmware";
            this.lblAvailableFirmware.Size = new System.Drawing.Size(0, 15);
            this.lblAvailableFirmware.TabIndex = 0;
            // 
            // lblSelFirmware
            // 
            this.lblSelFirmware.AutoSize = true;
            this.lblSelFirmware.BackColor = System.Drawing.Color.Transparent;
            this.lblSelFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelFirmware.Location = new System.Drawing.Point(9, 224);
            this.lblSelFirmware.Name = "lblSelFirmware";
            this.lblSelFirmware.Size = new System.Drawing.Size(0, 15);
            this.lblSelFirmware.TabIndex = 3;
            // 
            // dgFirmwareFiles
            // 
            this.dgFirmwareFiles.AllowSorting = false;
            this.dgFirmwareFiles.CaptionVisible = false;
            this.dgFirmwareFiles.DataMember = "";
            this.dgFirmwareFiles.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFirmwareFiles.Location = new System.Drawing.Point(14, 35);
            this.dgFirmwareFiles.Name = "dgFirmwareFiles";
            this.dgFirmwareFiles.Size = new System.Drawing.Size(379, 186);
            this.dgFirmwareFiles.TabIndex = 7;
            this.dgFirmwareFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgFirmwareFiles_MouseMove);
            // 
            // FileSelectionBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgFirmwareFiles);
            this.Controls.Add(this.lblSelFirmware);
            this.Controls.Add(this.lblAvailableFirmware);
            this.Name = "FileSelectionBox";
            this.Size = new System.Drawing.Size(469, 249);
            ((System.ComponentModel.ISupportInitialize)(this.dgFirmwareFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
