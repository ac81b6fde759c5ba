/*
 * Wraps the greeting page as the welcome chapter, adding it to the chapter's page list; loading
 * from the model does nothing and validation returns a new default result.
 */
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome
{
    public class WelcomeChapterViewModel : ChapterViewModelBase
    {
        public WelcomeChapterViewModel(GreetingPageViewModel introPage)
        {
            GreetingPgVm = introPage;
            PageViewModels.Add(GreetingPgVm);
        }

        public GreetingPageViewModel GreetingPgVm { get; set; }

        /// <summary>
        /// Reads and writes the bootstrapper's shared options directly, so a change here is visible
        /// anywhere those options are read.
        /// </summary>
        public bool HideIntroPages
        {
            get { return AssistantBootstrapper.AccountAssistantOptions.HideIntroPages; }
            set { AssistantBootstrapper.AccountAssistantOptions.HideIntroPages = value; }
        }

        public override void HydrateFromModel()
        {
            //nothing to populate
        }

        public override ValidationResultDto ValidateChapter()
        {
            return new ValidationResultDto(); //always valid
        }
    }
}
