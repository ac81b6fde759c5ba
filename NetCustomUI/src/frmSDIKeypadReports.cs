/*
 * Shows keypad settings XML as a local report and returns the user's choice as "Abort" or
 * "Continue". Display first passes the caller's XML through UpdateXMlData, which pivots it so that
 * each setting becomes one record and each keypad becomes one column. It then loads that XML into
 * a DataSet and binds the first table to the embedded report. Next it shows the form modally and
 * copies the status the buttons left in statusMessage back to the caller. The Print button opens
 * the viewer's print dialog. Any exception in Display is reported in a message box, and the status
 * is then left unassigned.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;

namespace Net_CustomUI
{
    public class frmSDIKeypadReports : Form
    {
        #region Members
        /// <summary>
        /// Toolbar hidden, so printing goes only through btnPrint.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        /// <summary>
        /// Result string read by Display after the dialog closes. It is reset to "Abort" on each
        /// call, so closing the window without a button also reports Abort.
        /// </summary>
        private string statusMessage = string.Empty;
        #endregion
        #region Construction
        public frmSDIKeypadReports()
        {
            InitializeComponent();
        }

        private void SDIKeypadReports_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowToolBar = false;
            this.reportViewer1.Size = new System.Drawing.Size(884, 500);
            this.reportViewer1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(463, 522);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 25);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print Reports";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.OnPrintReportClick);
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(588, 522);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(100, 25);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.OnAbortClick);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(710, 521);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(100, 25);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.OnContinueClick);
            // 
            // frmSDIKeypadReports
            // 
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSDIKeypadReports";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "SDI KeypadReports";
            this.Text = "SDI Keypad Reports";
            this.Load += new System.EventHandler(this.SDIKeypadReports_Load_1);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wired to Load, which fires inside ShowDialog after Display has bound the data source, so
        /// the refresh renders the bound data.
        /// </summary>
        private void SDIKeypadReports_Load_1(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }
        #endregion
        #region interface
        /// <summary>
        /// sdiKeypadData is overwritten with the pivoted XML, so after the call the caller holds
        /// the transformed string, not its input.
        /// </summary>
        public void Display(ref string sdiKeypadData, ref string status)
        {
            try
            {
                statusMessage = "Abort";
                sdiKeypadData = UpdateXMlData(sdiKeypadData);
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(sdiKeypadData));
                DataSet dsA = new DataSet();
                // DataSet inference turns the repeated Parameter elements into one table with a
                // ParamName column plus one column per keypad element name; that table is
                // Tables[0].
                dsA.ReadXml(xmlReader);
                // The name given here must match the dataset name that the report definition
                // expects, or the report shows no data.
                ReportDataSource datasource = new ReportDataSource("SDIKeypadData", dsA.Tables[0]);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(datasource);
                // Manifest resource name, which is the default namespace plus the file name;
                // renaming or moving the .rdlc changes it.
                reportViewer1.LocalReport.ReportEmbeddedResource = "Net_CustomUI.SDIKeypad.rdlc";
                ShowDialog();
                status = statusMessage;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Expects a root SDIKeypad element whose child elements each hold the 17 setting elements
        /// read below. If any keypad lacks one of them, SelectSingleNode returns null and InnerText
        /// throws, and Display's catch reports the error.
        /// </summary>
        public string UpdateXMlData(string sdiKeypadData)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(sdiKeypadData);
            // Each child of the root is treated as one keypad, and its element name becomes a
            // column name in the output.
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("SDIKeypad").ChildNodes;
            StringBuilder xmldata = new StringBuilder();
            // The output root keeps the name SDIKeypad, and each Parameter element added below
            // becomes one report row.
            xmldata.Append("<SDIKeypad>");
            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Supervision</ParamName>");
            // Every setting block repeats this loop. For keypads K1 and K2 with Supervision values
            // Yes and No, it emits <K1>Yes</K1><K2>No</K2> inside the Supervision Parameter.
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("Supervision").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            // The order of these blocks sets the row order in the report, from Supervision first
            // to Fire Keypad last.
            xmldata.Append("</Parameter>");
            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Enhanced Keypad</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("EnhancedKeypad").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            // With no keypad children, each block still emits a Parameter that holds only its
            // ParamName.
            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Area Assignment</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("AreaAssignment").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Scope</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("Scope").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Areas In Scope</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("AreasInScope").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Passcode Follow Scope</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("PasscodeFollowScope").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Enter Key Output</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("EnterKeyOutput").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Passcode Enter Function</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("PasscodeEnterFunction").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Assign Door</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("AssignDoor").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Trouble Tone</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("TroubleTone").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Entry Tone</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("EntryTone").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Exit Tone</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("ExitTone").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Arm Area Warning Tone</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("ArmAreaWarningTone").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Close Door Warning Tone</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("CloseDoorWarningTone").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Abort Display</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("AbortDisplay").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Cancel Display</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("CancelDisplay").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");

            xmldata.Append("<Parameter>");
            xmldata.Append("<ParamName>Fire Keypad</ParamName>");
            for (int i = 0; i < nodeList.Count; i++)
            {
                xmldata.Append("<").Append(nodeList[i].Name).Append(">");
                xmldata.Append(nodeList[i].SelectSingleNode("FireKeypad").InnerText);
                xmldata.Append("</").Append(nodeList[i].Name).Append(">");
            }
            xmldata.Append("</Parameter>");
            // Closes the single root opened at the start; the result is a string ready for
            // XmlTextReader in Display.
            xmldata.Append("</SDIKeypad>");
            return xmldata.ToString();
        }
        #endregion
        #region Events
        private void OnPrintReportClick(Object sender, EventArgs e)
        {
            // Opens the viewer's print dialog without closing the form, so the user can still
            // choose Abort or Continue afterwards.
            reportViewer1.PrintDialog();
        }

        private void OnAbortClick(Object sender, EventArgs e)
        {
            statusMessage = "Abort";
            Close();
        }

        private void OnContinueClick(Object sender, EventArgs e)
        {
            // Only this button reports "Continue"; every other way of closing the form leaves
            // "Abort".
            statusMessage = "Continue";
            Close();
        }
        #endregion

    }
}
