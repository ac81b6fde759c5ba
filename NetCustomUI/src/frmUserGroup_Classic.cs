/*
 * A modal picker that lists strings and lets the user choose one by clicking or by typing its
 * number. The caller passes a title, which also selects how typed numbers map to list positions,
 * and then calls DisplayUserGroupNames. That method fills the list, preselects an index, shows the
 * dialog and returns the chosen index through its ref argument. OK copies the list selection into
 * m_userGroup_index and closes with Yes; Cancel closes with No. listValues_KeyPress gathers typed
 * digits into a number and turns it into an index based on the title and panelID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Net_CustomUI
{
    public partial class frmUserGroup : Form
    {
        /// <summary>
        /// Index handed back to the caller. It starts as the preselected index and only OK replaces
        /// it, so on cancel the caller gets its own value back.
        /// </summary>
        int m_userGroup_index;
        /// <summary>
        /// Time of the last accepted digit. It starts at DateTime.MinValue, so the first key always
        /// begins a fresh number.
        /// </summary>
        DateTime lastKeyTimeValue;
        string searchKey = string.Empty;
        int searchId;
        private int panelID;
        public frmUserGroup(string title, string paramtext, int panelId)
        {
            InitializeComponent();
            if (string.IsNullOrEmpty(title))
            {
                this.Text = "RPS"; 
            }
            else
            {
                this.Text = title;
            }

            if (string.IsNullOrEmpty(paramtext))
            {
                lblValues.Text = lblValues.Text = "Below list shows the user groups configured." + Environment.NewLine + "<Index>: <Name>";
            }
            else
            {
                // The lower-cased title becomes part of the label: "Output" gives "...the output
                // configured".
                lblValues.Text = "Below list shows the " + this.Text.ToLower() + " configured" + Environment.NewLine + paramtext;
            }
            panelID = panelId;
            
        }

        /// <summary>
        /// Returns true only when the dialog closes with Yes. Any exception, such as a preselected
        /// index outside inputlist, makes it return false.
        /// </summary>
        public bool DisplayUserGroupNames(ref int selectedUserGroupIndex, String[] inputlist)
        {
            try
            {
               
                LoadUserGroupItems(inputlist);
                txtDatavalue.ReadOnly = true;
                listValues.SelectedIndex = selectedUserGroupIndex;
                m_userGroup_index = selectedUserGroupIndex;
                txtDatavalue.Text = Convert.ToString(listValues.Items[selectedUserGroupIndex]);

                DialogResult control = this.ShowDialog();
                // Copied back on every close, whether OK or cancel.
                selectedUserGroupIndex = m_userGroup_index;

                if (control == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {

                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_userGroup_index = listValues.SelectedIndex;
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void listValues_Click(object sender, EventArgs e)
        {
            txtDatavalue.Text = Convert.ToString(listValues.SelectedItem);
        }
        private void listValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedItem into an empty string, so a cleared
            // selection empties the text box.
            txtDatavalue.Text = Convert.ToString(listValues.SelectedItem);
            
        }

        private void LoadUserGroupItems(String[] input_items)
        {
            
            // Appends to whatever the list already holds, so calling DisplayUserGroupNames again
            // on the same form lists the items a second time.
            listValues.Items.AddRange((object[])input_items);
        }

        private void listValues_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only numeric characters are handled here; other keys keep the ListBox's default
                // behaviour.
                if (char.IsNumber(e.KeyChar))
                {
                    DateTime now = DateTime.Now;
                    // Digits typed less than 1.2 s apart build one number: typing 1 then 2 quickly
                    // gives 12, while a pause before the 2 gives 2.
                    if ((now - lastKeyTimeValue).TotalSeconds >= 1.2)
                    {
                        searchKey = string.Empty;
                    }
                    searchKey += e.KeyChar.ToString();
                    // Convert.ToInt32 throws on a digit string too long for int, or on a numeric
                    // character that is not 0-9; the catch then ignores the key.
                    searchId = Convert.ToInt32(searchKey);
                    if (this.Text == "Assign Door")
                    {
                        // Numbers start at 1 here, so 12 selects index 11.
                        listValues.SelectedIndex = searchId - 1;
                    }
                    else if (this.Text == "Area" || this.Text == "Area Assignment")
                    {
                        // 0 has no item, so the key is swallowed.
                        if (searchId == 0)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            listValues.SelectedIndex = searchId - 1;
                        }                       
                    }
                    else if (this.Text == "Enter Key Output" || this.Text == "Output")
                    {
                        if (panelID == 78)
                        {
                            // Panel 78: numbers 100-252 are ignored, 253-255 map to indices
                            // 100-102, and anything else, including 0-99, is used directly as the
                            // index.
                            if (searchId > 99 && searchId < 253)
                            {
                                e.Handled = true;
                            }
                            else if(searchId >= 253 && searchId <= 255)
                            {
                                    listValues.SelectedIndex = (searchId - 153);
                               
                            }
                            else
                            {
                                listValues.SelectedIndex = searchId;
                            }
                        }
                        else if (panelID>78 && panelID<=82)
                        {
                            // Panels 79-82 skip numbers 4-8, so from 9 onward the index is the
                            // number minus 5: 9 selects index 4.
                            if (searchId >= 4 && searchId < 9)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                // Panel 80 also skips 29 and 30, and panel 79 skips 49 and 50, so
                                // their later numbers shift by 7: 31 on panel 80 selects index 24.
                                if (panelID == 80 && (searchId == 29 || searchId == 30))
                                {
                                    e.Handled = true;
                                    
                                }
                                else if (panelID == 79 && (searchId == 49 || searchId == 50))
                                {
                                    e.Handled = true;
                                    
                                }
                                else if (searchId >= 9 && searchId < 29)
                                {
                                    listValues.SelectedIndex = searchId - 5;
                                }
                                else if (searchId >= 29 && searchId < 50 && (panelID == 79 || panelID == 82))
                                {
                                    listValues.SelectedIndex = (searchId - 5);                                   
                                }
                                else if (searchId >= 50 && searchId <= 96 && panelID == 82)
                                {
                                    listValues.SelectedIndex = searchId  - 5;
                                }
                                else if((searchId >= 31 && panelID == 80) || (searchId >= 51 && panelID == 79))
                                {
                                    listValues.SelectedIndex = (searchId - 7);
                                    
                                }                                
                                else
                                {
                                    // Reached for 0-3 on these panels, for panel 81 from 29 up and
                                    // for panel 82 above 96; the number is used as the index.
                                    listValues.SelectedIndex = searchId;
                                }
                            }
                        }
                        else
                        {
                            listValues.SelectedIndex = searchId;
                        }
                    }
                    else
                    {
                        // Any other title uses the number directly as a zero-based index.
                        listValues.SelectedIndex = Convert.ToInt32(searchKey);
                    }
                    
                    // An index outside the list makes the SelectedIndex setter throw. The catch
                    // then skips these two lines, so the key is not marked handled and the timer
                    // keeps its old value. Setting Handled on success stops the ListBox's own key
                    // handling.
                    lastKeyTimeValue = now;
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }    
    
    }
}
