using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    /// <summary>
    /// Interaction logic for ReportingChapterView.xaml
    /// </summary>
    public partial class ReportingChapterView
    {
        //Hides Introduction page based upon configuration settings
        public ReportingChapterView(ReportingChapterViewModel vm)
        {
            MenuName = "Reporting";
            ViewModel = vm;
            DataContext = vm;

            InitializeComponent();

            // Remove introduction page if parameter set
            if (AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
            {
                // Index 0 is the intro page only while it stays first in the XAML. The hardware
                // page then becomes the first page, so its Back button is hidden.
                _wizardPages.RemoveAt(0);
                ReportingHardwareSelectionWizardPage.BackVisibility = Visibility.Hidden;
            }

        }
        public override void ResetToChapterStartPage()
        {
            // This must match the constructor's choice, or a reset would land on a page that was
            // removed from the wizard.
            IxdalinWizardControl.SelectedWizardPage = AssistantBootstrapper.AccountAssistantOptions.HideIntroPages ? ReportingHardwareSelectionWizardPage : ReportingIntroWizardPage;
        }

        /// <summary>
        /// Runs on every Next, so changing the checkboxes and moving on again relinks the chain.
        /// The order of the adds fixes the page order: Ethernet routing, then phone routing, then
        /// route groups.
        /// </summary>
        private void ReportingWizardControl_Next(object sender, RoutedEventArgs e)
        {
            var reportingChapterViewModel = DataContext as ReportingChapterViewModel;
            var selections = new List<OptionsData>();

            if (reportingChapterViewModel.HardwareSelectionPgVm.ReportingOptionEthernetCellular.IsChecked)
            {
                selections.Add(new OptionsData { WizardPages = new List<WizardPage> { ReportingEthernetRoutingWizardPage } });
            }
            if (reportingChapterViewModel.HardwareSelectionPgVm.ReportingOptionPluginPhone.IsChecked)
            {
                selections.Add(new OptionsData { WizardPages = new List<WizardPage> { ReportingTelephoneRoutingWizardPage } });
            }

            // The route group page is always added last, so the list is never empty and it becomes
            // the only page showing Finish.
            selections.Add(new OptionsData { WizardPages = new List<WizardPage> { RouteGroupSetupWizardPage } });

                WizardPageLinking(selections);
        }


        /// <summary>
        /// Chains the hardware page, then each option's pages in list order, and returns the chain.
        /// The list and its last entry's pages must be non-empty, because Last() throws on an empty
        /// sequence. With only Ethernet checked the chain is Hardware, EthernetRouting,
        /// RouteGroupSetup.
        /// </summary>
        public LinkedList<WizardPage> WizardPageLinking(List<OptionsData> selectedOptionDatas)
        {
            var linkedList = new LinkedList<WizardPage>();

            //insert base hardware selection wizard page into linked list since we are at base right now.
            linkedList.AddFirst(ReportingHardwareSelectionWizardPage);

            // Get the "Last" wizard page of the Ordered Pages list
            // we will use this to compare while linking the pages together

            var destinationPageToCompare = selectedOptionDatas.Last().WizardPages.Last();

            // Cycle through each of the combinations and, in doing so, integrate page/options into  
            // overall reporting wizard ordered list

            foreach (var optionData in selectedOptionDatas)
            {
                // Cycle through the wizard pages for each  a chapter 
                var lastPageInChapter = optionData.WizardPages.Last();

                foreach (var newWizPage in optionData.WizardPages)
                {
                    linkedList.AddLast(newWizPage);

                    // Finish is shown only on the final page of the final option. NextVisible is
                    // then set to the opposite value, so each page shows exactly one of the two
                    // buttons.
                    newWizPage.FinishVisible = newWizPage.Equals(destinationPageToCompare);

                    //need this for overal chapters
                    newWizPage.NextVisible = newWizPage.FinishVisible == null ? (bool?)null : !(bool)newWizPage.FinishVisible;
                }
            }

            int count = linkedList.Count;
            var pages = linkedList.ToList();
            // Runs count-1 times, linking each adjacent pair both ways. The hardware page's
            // PreviousPage is not touched here.
            for (int index = 0; index < count-1; ++index)
            {
                pages[index].NextPage = pages[index + 1];               // NEED THIS LOGIC!!
                pages[index + 1].PreviousPage = pages[index];
            }

            LogResults(linkedList, "Linked list of pages of selected options ");
            return linkedList;
        }

        /// <summary>
        /// Writes one log line per page. The null-conditionals keep the two ends of the chain,
        /// which lack Next or Previous, from throwing.
        /// </summary>
        private void LogResults(LinkedList<WizardPage> orderedPages, string test)
        {
            Log.Info(test);

            foreach (var thePage in orderedPages)
            {
                Log.Info("Name:" + thePage.Name +
                         ", Next:" + thePage.NextPage?.Name +
                         ", Previous:" + thePage.PreviousPage?.Name +
                         ", " + string.Format("NextVisibility:{0}, ", thePage.NextVisibility) +
                         string.Format("FinishVisibility:{0} ", thePage.FinishVisibility)
                    );
            }
            Log.Info("----------------------------------------------------------------------");
        }
    }
}
