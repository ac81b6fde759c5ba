/*
 * Shows the points setup page and opens the point editor wizard from its button. The listbox is
 * then refreshed so edits made in the wizard show up.
 */
#region using

using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using System.Windows;

#endregion

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages
{
    /// <summary>
    /// Interaction logic for PointManagerPageView.xaml
    /// </summary>
    public partial class PointManagerPageView
    {
        #region Constructors

        public PointManagerPageView()
        {
            HeadingText = "Setup";
            SubHeadingText = "";
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // show point wizard
            var wiz = AssistantBootstrapper.Scope.Resolve<PointEditorWizardView>();
            // ShowDialog blocks until the wizard closes, so the refresh below runs after any
            // values have been written back on finish.
            wiz.ShowDialog();

            // refresh listbox
            AllPointListBox.Items.Refresh();
        }
        #endregion
    }
}
