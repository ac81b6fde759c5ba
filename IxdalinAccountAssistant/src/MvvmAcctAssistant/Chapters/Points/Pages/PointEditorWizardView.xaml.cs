/*
 * Runs a modal wizard that edits a copy of the points chapter's selected point. The constructor
 * builds the working view model from a deep copy plus the chapter's lookup lists, and binds the
 * window to it. While the user pages through, the Next handler rewires which page follows Step2
 * depending on the chosen point source and the wireless point type. On finish, selected fields are
 * copied from the working copy back onto the original point. Two text-input handlers filter
 * keystrokes for the RF id and the point name.
 */
#region using
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Validation;

#endregion

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages
{
    /// <summary>
    /// PointEditor wizardcontrol backing code
    /// </summary>
    public partial class PointEditorWizardView
    {
        private readonly PointEditorWizardViewModel _working;
        private readonly ChapterPointsViewModel _original;
        private readonly IPanelTextValidator _panelTextValidator;

        public PointEditorWizardView(ChapterPointsViewModel chapterPointsVm, 
            IMainWindow mainWindow, 
            IPanelTextValidator panelTextValidator)
        {
            // The cast yields null when mainWindow is not a Window, leaving the wizard without an
            // owner to center on.
            Owner = mainWindow as Window;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            _original = chapterPointsVm;
            _panelTextValidator = panelTextValidator;
            // The wizard edits a deep copy of the selected point, so the original changes only
            // when PointWizardControl_OnFinish copies fields back; the lookup lists are passed
            // through as they are.
            _working = new PointEditorWizardViewModel(_original.SelectedPointInfoViewModelDetail.DeepCopy(),
                _original.AvailableRadionDeviceTypes, _original.ValidPointSourceProvider, 
                _original.RadionInputFunctionProvider, _original.AvailablePointIndexDescriptionCollection,
                _original.AvailableAreasList);
            
            // DataContext is set before InitializeComponent so the XAML's bindings have the
            // working copy as soon as they are created.
            DataContext = _working;

            InitializeComponent();

        }

        /// <summary>
        /// OnNext event handler to dynamically relink the next wizard page action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointWizardControl_Next(object sender, RoutedEventArgs e)
        {
            var wizardControl = sender as Syncfusion.Windows.Tools.Controls.WizardControl;

            if (wizardControl == null)
            {
                return;
            }
            
            var currentPage = wizardControl.SelectedWizardPage;
            
            // Page links are rewired only when the selected page is Step3Page; on every other page
            // the existing links stay as they are.
            if (currentPage.Name != "Step3Page")
            {
                return;
            }

            // Example: a RadionDevice source on a wireless point type routes Step2 to Step4 and
            // then Step5. Any other combination, including no selection, makes Step2 jump straight
            // to Step5. Step5's PreviousPage is set to match, so Back retraces the same path.
            if (PointSourcesComboBox.SelectedItem != null
                && PointSourcesComboBox.SelectedItem.Equals(PointSources.RadionDevice)
                && _original.WirelessPointType == WirelessPointTypes.Wireless)
            {
                Step2Page.NextPage = Step4Page;
                Step5Page.PreviousPage = Step4Page;
            }
            else
            {
                Step2Page.NextPage = Step5Page;
                Step5Page.PreviousPage = Step2Page;
            }
        }
        
        /// <summary>
        /// On Finish event handler to read the wizard options back into the original object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointWizardControl_OnFinish(object sender, RoutedEventArgs e)
        {
            _original.SelectedPointInfoViewModelDetail.RadionDeviceTypeUi = _working.SelectedPointInfoViewModelDetail.RadionDeviceTypeUi;
            _original.SelectedPointInfoViewModelDetail.RadionRfid = _working.SelectedPointInfoViewModelDetail.RadionRfid;
            _original.SelectedPointInfoViewModelDetail.Name = _working.SelectedPointInfoViewModelDetail.Name;
            _original.SelectedPointInfoViewModelDetail.PointIndexNumber = _working.SelectedPointInfoViewModelDetail.PointIndexNumber;
            // The profile name is looked up by the index number copied just above; First throws if
            // no entry has that number, and the fields after this line are then not copied.
            _original.SelectedPointInfoViewModelDetail.PointProfileName = ((PointEditorWizardViewModel)DataContext).AvailablePointIndexDescriptionCollection.First(
                x => x.Number == _working.SelectedPointInfoViewModelDetail.PointIndexNumber).Name;
            _original.SelectedPointInfoViewModelDetail.PointSource = _working.SelectedPointInfoViewModelDetail.PointSource;
            _original.SelectedPointInfoViewModelDetail.SelectedPointProfile = _working.SelectedPointInfoViewModelDetail.SelectedPointProfile;
            _original.SelectedPointInfoViewModelDetail.AreaNumber = _working.SelectedPointInfoViewModelDetail.AreaNumber;
            // AreaName is likewise taken from the original's area list by the copied area number,
            // which needs a matching entry in the same way.
            _original.SelectedPointInfoViewModelDetail.AreaName = _original.AvailableAreasList.First(
                x => x.Number == _working.SelectedPointInfoViewModelDetail.AreaNumber).Name;
        }

        /// <summary>
        /// Filter to only allow integers in the wireless RfId box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdIdPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only the last character of the composed text is tested: typing 7 is accepted, while
            // typing a sets Handled, so the character never reaches the box.
            if (!char.IsDigit(e.Text, e.Text.Length - 1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Filter to only allow valid text in the point name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointName_OnTextInput(object sender, TextCompositionEventArgs e)
        {
            // Each typed fragment is validated on its own rather than the whole name; a rejected
            // fragment is swallowed, and a system beep signals the refusal.
            var result = _panelTextValidator.Validate(e.Text);

            if (!result.IsValid)
            {
                e.Handled = true;
                System.Media.SystemSounds.Beep.Play();
            }
        }
    }
}
