/*
 * Hosts the WPF authority editor inside a WinForms dialog. The constructor fills the editor from
 * the first entry of the passed collection. OK writes the chosen level back to that entry and
 * closes with Yes; Cancel closes with No.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Forms;

namespace Net_CustomUI
{
    public partial class frmUserGroupAuthorities : Form
    {
        UserGroupAuthorityWPF userWPF;

        UserAuthority objUserAuthority;
       
        public frmUserGroupAuthorities(ObservableCollection<UserAuthority> auth)
        {
            InitializeComponent();
            userWPF = new UserGroupAuthorityWPF();
            userWPF.Focus();           
            this.objUserAuthority = new UserAuthority();
            // auth must hold at least one item or the indexing throws; only the first item is read
            // or updated.
            this.objUserAuthority = auth[0];
           
            userWPF.cmbAuthLevelWithName.ItemsSource = auth[0].authLevelNameText;
            userWPF.authorityLevelValue = auth[0].AuthorityLevel.ToString();
            userWPF.btnOK.Click += btnOK_Click;
            userWPF.btnCancel.Click += btnCancel_Click;

        }
   
        private void frmUserGroupAuthorities_Load(object sender, EventArgs e)
        {
            // Attaches the WPF control to the ElementHost when the form loads, after the designer
            // set Child to null.
            this.UserGroupAuthorities.Child = userWPF;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // authorityLevelValue must parse as an integer, or Convert.ToInt32 throws before the
            // dialog closes.
            objUserAuthority.AuthorityLevel = Convert.ToInt32(userWPF.authorityLevelValue);
            DialogResult = DialogResult.Yes;
            Close();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }       
    }
}
