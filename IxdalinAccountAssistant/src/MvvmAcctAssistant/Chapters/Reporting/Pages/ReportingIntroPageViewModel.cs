/*
 * Supplies the tag line and instructions for the reporting chapter's introduction page and lets
 * the wizard always move on from it.
 */
using log4net;
using log4net.Appender;
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    public class ReportingIntroPageViewModel : ViewModelBase, IWizardNav
    {

        #region ctors
        public ReportingIntroPageViewModel()
        {
            PageTagLine = "Maximize protection and ease of mind"; ;
            PageInstructionsText = "In this chapter, you will configure how reports are sent to a central monitoring station "+
                                   "which are dependent on the available communication technologies.";
        }
        #endregion
        #region IPageViewModel Members

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        #endregion

        #region IWizardNav Members

        /// <summary>
        /// Next is always allowed from the intro; the setter discards any value, so this property
        /// never raises a change notification.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set { }
        }

        #endregion
    }
}
