/*
 * A modal picker dialog lists the caller's values and preselects the index passed in by reference.
 * The user changes the selection by clicking or by typing a number. After ShowDialog returns, the
 * chosen value goes back through the same reference parameter. In scope mode that value is the
 * sList key whose text matches the chosen item; otherwise it is the list index.
 * DisplayOutputProfile sets the fields the event handlers read, so it must run before the dialog
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Net_CustomUI {
    public class frmOutputProfile : Form {
        #region Declaration

        private IContainer components;
        private TextBox txtDatavalue;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Holds the digits typed in quick succession; lastKeyTimeValue records when the previous
        /// digit arrived, so a pause can start a new number.
        /// </summary>
        private string searchKey = string.Empty;
        /// <summary>
        /// This is the value copied back to the caller once the dialog closes: an sList key in
        /// scope mode, otherwise a list index.
        /// </summary>
        private int m_ouput_index;
        /// <summary>
        /// Keeps the starting index so btnOK_Click has a fallback value.
        /// </summary>
        private int tempIndex;
        private bool is_multiple_selected;
        private string tempval = "";
        private DateTime lastKeyTimeValue;

        private int searchId;
        private int panelID;
        private int scopeId;
        private GroupBox gpinput;
        private Label lblValues;
        private ListBox listValues;
        private Label lblNote;
        private bool isOutputScope;
        /// <summary>
        /// Maps keys to display texts; scope mode finds the key by matching item text, and
        /// FirstOrDefault gives 0 when no text matches.
        /// </summary>
        private Dictionary<int, string> sList = new Dictionary<int, string>{
            {0, "Panel Wide"},
            {1, "Area Wide"},
            {2, "Point"},
            {3, "Output"},
            {4, "SKED"},
            {5, "Custom Function"},
            {6,"Door List"}};

        #endregion

        #region Constructor decleration

        public frmOutputProfile() {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// output_proile_name must be a valid index into inputlist. An out-of-range value or an
        /// empty list throws inside the try, so the dialog never shows and the reference keeps its
        /// value.
        /// </summary>
        public void DisplayOutputProfile(ref int output_proile_name, object[] inputlist, string title, bool isScope, int scope_Val, int panelId) {
            try {
                Text = title;
                isOutputScope = isScope;
                LoadProfileItems(inputlist);
                txtDatavalue.ReadOnly = true;
                listValues.SelectedIndex = output_proile_name; ;
                tempIndex = output_proile_name;
                panelID = panelId;
                scopeId = scope_Val;
                if (!isScope) {
                    m_ouput_index = output_proile_name;
                }
                else {
                    // For example, if the preselected item reads "Output", the starting result is
                    // key 3.
                    this.m_ouput_index = (from x in sList
                                          where x.Value == listValues.Items[tempIndex].ToString()
                                          select x.Key).FirstOrDefault();
                }

                txtDatavalue.Text = Convert.ToString(listValues.Items[output_proile_name]);

                AssignLabel(title, scope_Val);

                ShowDialog();
                output_proile_name = m_ouput_index;
            }
            catch (Exception) { }
        }


        /// <summary>
        /// The title sets both labels first. A scope_Val from 1 to 6 then replaces only lblValues,
        /// so any other value keeps the title's text and the note is never touched here.
        /// </summary>
        private void AssignLabel(string title, int scope_Val) {
            if (title.Equals("Output Profile")) {
                lblValues.Text = "Below list shows the profiles configured." + Environment.NewLine + "<Profile>: <Profile Name>";
                lblNote.Text = "Note:" + Environment.NewLine + "Output Profiles require Panel Firmware 3.10 or newer to operate and, when" + Environment.NewLine + "assigned, all other programming using the same Output will be ignored.";
            }
            else {
                lblValues.Text = "Values";
                lblNote.Text = string.Empty;
            }
            switch (scope_Val) {
                case 1:
                    lblValues.Text = "<Area>: <Area Name>";
                    break;
                case 2:
                    lblValues.Text = "<Point>: <Point Name>";
                    break;
                case 3:
                    lblValues.Text = "<Output>: <Output Name>";
                    break;
                case 4:
                    lblValues.Text = "<Sked>: <Sked Name>";
                    break;
                case 5:
                    lblValues.Text = "<Custom Function>: <Custom Function Name>";
                    break;
                case 6:
                    lblValues.Text = "<Door>: <Door Name>";
                    break;
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// OK button click event
        /// </summary>
        /// <param name="sender">The object which raised the event</param>
        /// <param name="e">Event args for the click event</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // txtDatavalue is read-only and follows the selection, so its text names the
                // chosen item; text absent from sList maps to key 0.
                if (isOutputScope) {
                    m_ouput_index = (from x in sList
                                     where x.Value == txtDatavalue.Text
                                     select x.Key).FirstOrDefault();
                }
                else if (!string.IsNullOrEmpty(Convert.ToString(listValues.SelectedIndex)))
                {
                    // SelectedIndex is -1 when no item is selected, and that is the value the
                    // caller then receives.
                    m_ouput_index = listValues.SelectedIndex;
                }
                else {
                    m_ouput_index = tempIndex;
                }
            }
            catch (Exception)
            {
            }
            Close();
        }

        /// <summary>
        /// Cancel button click event
        /// </summary>
        /// <param name="sender">The object which raised the event</param>
        /// <param name="e">Event args for the click event</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves m_ouput_index as DisplayOutputProfile set it, so the caller gets back
            // the starting value (or its sList key).
            Close();
        }

        /// <summary>
        /// Click and SelectedIndexChanged both copy the selected item's text into the box, so the
        /// box matches the list however it changed.
        /// </summary>
        private void listValues_Click(object sender, EventArgs e) {
            txtDatavalue.Text = Convert.ToString(listValues.SelectedItem);
        }

        private void listValues_SelectedIndexChanged(object sender, EventArgs e) {
            txtDatavalue.Text = Convert.ToString(listValues.SelectedItem);
        }

        /// <summary>
        /// Digits act as a numeric jump. An index outside the list throws
        /// ArgumentOutOfRangeException, which the catch swallows, so the selection does not move.
        /// </summary>
        private void listValues_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                if (Char.IsNumber(e.KeyChar)) {
                    DateTime time2 = DateTime.Now;
                    // A pause of 1.2 seconds or more restarts the number: typing 1 then 2 quickly
                    // gives 12, while typing them slowly gives 2.
                    if ((time2 - lastKeyTimeValue).TotalSeconds >= 1.2) {
                        searchKey = string.Empty;
                    }
                    searchKey += e.KeyChar.ToString();
                    // A digit string too long for Int32 throws OverflowException. The handler then
                    // exits before lastKeyTimeValue is updated and before e.Handled is set.
                    searchId = Convert.ToInt32(searchKey);
                    //output profile special case 
                    if ((Text == "Scope Filter") && scopeId == 3) {
                        if (searchId == 0) {
                            e.Handled = true;
                        }
                        else if ((panelID == 78)) {
                            // On panel 78, numbers 100 to 252 are ignored, 253 to 255 map to
                            // indexes 99 to 101, and other numbers use n-1 (for example, 5 gives
                            // index 4).
                            if (searchId > 99 && searchId < 253) {
                                e.Handled = true;
                            }
                            else if (searchId >= 253 && searchId <= 255) {
                                // Example: 253 - 154 = 99.
                                listValues.SelectedIndex = searchId - 154;
                            }
                            else {
                                listValues.SelectedIndex = searchId - 1;
                            }
                        }
                        else if ((panelID > 78) && (panelID <= 82)) {
                            //Numbers 4 to 8 are not considered
                            if (searchId >= 4 && searchId < 9) {
                                // Numbers 4 to 8 are ignored, so from 9 upward the list index
                                // trails the typed number by 6.
                                e.Handled = true;
                            }
                            else {                                
                                // These pairs are skipped only for the stated panel, before the
                                // range rules below are checked.
                                if ((panelID == 80) && (searchId == 29 || searchId == 30)) {
                                    e.Handled = true;
                                }
                                else if ((panelID == 79) && (searchId == 49 || searchId == 50)) {
                                    e.Handled = true;
                                }
                                else if (searchId >= 9 && searchId < 29) {
                                    // Example: 9 - 6 gives index 3, which follows the three
                                    // entries for 1 to 3 at indexes 0 to 2.
                                    listValues.SelectedIndex = searchId - 6;
                                }
                                else if (searchId >= 29 && searchId < 50 && (panelID == 79 || panelID == 82)) {
                                    listValues.SelectedIndex = searchId - 6;
                                }
                                else if (searchId >= 50 && searchId <= 96 && panelID == 82) {
                                    listValues.SelectedIndex = searchId - 6;
                                }
                                else if ((searchId >= 31 && panelID == 80) || (searchId >= 51 && panelID == 79)) {
                                    // Example: 31 on panel 80 gives index 23, and 51 on panel 79
                                    // gives index 43, because two more numbers are skipped.
                                    listValues.SelectedIndex = searchId - 8;
                                }
                                else {
                                    // This covers numbers 1 to 3 and any number that no earlier
                                    // rule matches.
                                    listValues.SelectedIndex = searchId - 1;
                                }
                            }
                        }
                        else {
                            listValues.SelectedIndex = searchId - 1;
                        }
                    }
                    else if ((Text == "Scope Filter") && scopeId == 5) {
                        if (searchId > 127 && searchId < 160) {
                            // Only 128 to 159 are accepted, mapping to indexes 0 to 31 (for
                            // example, 130 gives index 2).
                            listValues.SelectedIndex = searchId - 128;
                        }
                        else {
                            e.Handled = true;
                        }
                    }
                    else {
                        if (Text == "Scope Filter") {
                            // Accepts 1 to 600 as a 1-based position, so typing 1 selects index 0.
                            if (searchId == 0 || searchId > 600) {
                                e.Handled = true;
                            }
                            else {                                
                                listValues.SelectedIndex = Convert.ToInt32(searchKey) - 1;
                            }
                        }
                        else {
                            // Outside "Scope Filter" dialogs the typed number is used directly as
                            // the 0-based index.
                            listValues.SelectedIndex = Convert.ToInt32(searchKey);
                        }
                    }
                    lastKeyTimeValue = time2;
                    // Marking every digit as handled stops the ListBox from also applying its own
                    // default handling to the character.
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loading items to the list box.
        /// </summary>
        /// <param name="input_items">List box items as array</param>
        private void LoadProfileItems(object[] input_items) {
            try {
                // Items are appended, not replaced; a null array throws and is caught, which
                // leaves the list empty.
                listValues.Items.AddRange(input_items);
            }
            catch (Exception) { }
        }
        #endregion

        #region UI specific

        /// <summary>
        /// Release if any unmanaged or disposable data
        /// </summary>
        /// <param name="disposing">Clear if any managed data</param>
        protected override void Dispose(bool disposing) {
            // Only the components container is disposed here; the child controls are released by
            // base.Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the form.
        /// </summary>
        private void InitializeComponent() {
            txtDatavalue = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            gpinput = new GroupBox();
            lblValues = new Label();
            listValues = new ListBox();
            lblNote = new Label();
            gpinput.SuspendLayout();
            SuspendLayout();
            // 
            // txtDatavalue
            // 
            txtDatavalue.Location = new System.Drawing.Point(6, 29);
            txtDatavalue.Name = "txtDatavalue";
            txtDatavalue.Size = new System.Drawing.Size(271, 20);
            txtDatavalue.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(301, 27);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(93, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(301, 62);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(93, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // gpinput
            // 
            gpinput.Controls.Add(txtDatavalue);
            gpinput.Location = new System.Drawing.Point(12, 22);
            gpinput.Name = "gpinput";
            gpinput.Size = new System.Drawing.Size(283, 69);
            gpinput.TabIndex = 4;
            gpinput.TabStop = false;
            gpinput.Text = "Data Value";
            // 
            // lblValues
            // 
            lblValues.AutoSize = true;
            lblValues.Location = new System.Drawing.Point(9, 150);
            lblValues.Name = "lblValues";
            lblValues.Size = new System.Drawing.Size(39, 13);
            lblValues.TabIndex = 5;
            lblValues.Text = "Values";
            // 
            // listValues
            // 
            listValues.FormattingEnabled = true;
            listValues.Location = new System.Drawing.Point(11, 182);
            listValues.Margin = new Padding(2);
            listValues.Name = "listValues";
            listValues.Size = new System.Drawing.Size(385, 199);
            listValues.TabIndex = 1;
            listValues.Click += new EventHandler(listValues_Click);
            listValues.SelectedIndexChanged += new EventHandler(listValues_SelectedIndexChanged);
            listValues.KeyPress += new KeyPressEventHandler(listValues_KeyPress);
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.ForeColor = System.Drawing.Color.Red;
            lblNote.Location = new System.Drawing.Point(9, 94);
            lblNote.Margin = new Padding(2, 0, 2, 0);
            lblNote.Name = "lblNote";
            lblNote.Size = new System.Drawing.Size(30, 13);
            lblNote.TabIndex = 6;
            lblNote.Text = "Note";
            // 
            // frmOutputProfile
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(406, 389);
            ControlBox = false;
            Controls.Add(lblNote);
            Controls.Add(listValues);
            Controls.Add(lblValues);
            Controls.Add(gpinput);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOutputProfile";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Output Profile";
            gpinput.ResumeLayout(false);
            gpinput.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Generated Windows Forms Designer code
    }
}
