using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
    /// <summary>
    /// This provides a heading and subheading control.
    /// </summary>
    public partial class PageHeading
    {
        public PageHeading()
        {
            // This loads the XAML layout; the control has no behaviour of its own.
            InitializeComponent();
        }
    }
}
