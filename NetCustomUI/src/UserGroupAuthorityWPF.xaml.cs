/*
 * Hosts a user-group authority view whose DataContext is the control itself, so its bindings
 * resolve against authorityLevelValue.
 */
using System.Windows;
using System.Windows.Controls;

namespace Net_CustomUI
{
    /// <summary>
    /// Interaction logic for UserGroupAuthorityWPF.xaml
    /// </summary>
    public partial class UserGroupAuthorityWPF : UserControl
    {
        public string authorityLevelValue { get; set; }
        public UserGroupAuthorityWPF()
        {
            InitializeComponent();
            this.DataContext = this;
        }
    }
}
