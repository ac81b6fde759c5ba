/*
 * Collects one line of text in a modal dialog and returns it through a ref argument, capping it at
 * m_maxLength bytes of UTF-8 rather than characters. DisplayCustomDialog seeds the box and a
 * fallback value. OK copies the typed text back, or restores the seed when it is too long. The
 * text-change and key-press handlers keep editing within the byte cap.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace Net_CustomUI
{
    public partial class frmCustomText : Form
    {
        #region Constructor

        public frmCustomText()
        {
            InitializeComponent();
            m_oldValue = String.Empty;
            // MaxLength counts characters while the handlers count UTF-8 bytes, and the box and
            // label read m_maxLength only here, so changing the field after construction reaches
            // just the byte checks.
            txtCustomTextField.MaxLength = m_maxLength;
            lblWarnMsg.Text = "Custom field allows maximum length of " + m_maxLength + " bytes characters";
        }

        #endregion

        #region Evnets

        private void btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Public Methods

        public void DisplayCustomDialog(ref string customText)
        {
            txtCustomTextField.Text = customText;
            m_oldValue = customText;
            txtCustomTextField.SelectAll();
            m_CustomText = customText;
            this.ShowDialog();
            // Cancel never sets m_CustomText, so in that case the caller gets back the text it
            // passed in.
            customText = m_CustomText;
        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            m_CustomText = txtCustomTextField.Text;
            IsValidData(m_CustomText);
            this.Close();
        }
        private void IsValidData(string localData)
        {
            if (Encoding.UTF8.GetBytes(localData).Length > m_maxLength)
            {
                MessageBox.Show(String.Format("Custom text field allows maximum length of " + m_maxLength + " bytes character." + String.Empty, ""), "Custom Text", MessageBoxButtons.OK);
                // An over-long entry comes back as the original text, not a shortened one.
                m_CustomText = m_oldValue;
            }
        }

        private string m_CustomText = string.Empty;
        private string m_oldValue = string.Empty;
        private void txtCustomTextField_TextChanged(object sender, EventArgs e)
        {
            string newValue = txtCustomTextField.Text;
            if (Encoding.UTF8.GetBytes(txtCustomTextField.Text).Length > m_maxLength)
            {
                // With a cap of 32, seventeen two-byte characters make 34 bytes; the last one is
                // dropped, and assigning Text raises this handler again until the text fits, here
                // at 16 characters and 32 bytes.
                txtCustomTextField.Text = newValue.Remove(newValue.Length - 1, 1);
                txtCustomTextField.Focus();
                txtCustomTextField.SelectionStart = txtCustomTextField.Text.Length;
                return;
            }
        }
        public int m_maxLength = 32;
        private void txtCustomTextField_KeyPress(object sender, KeyPressEventArgs e)
        {
            string newValue = txtCustomTextField.Text;
            if (Encoding.UTF8.GetBytes(txtCustomTextField.Text).Length > m_maxLength)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }
    }
}
