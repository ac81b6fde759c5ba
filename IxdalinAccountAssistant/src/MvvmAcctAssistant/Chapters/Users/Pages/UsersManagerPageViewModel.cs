/*
 * Holds the users manager page text and decides whether the wizard may leave the page. Each user
 * row sends a CanGoNextPageMessage through the default messenger every time one of its columns is
 * validated. This view model keeps the set of rows whose latest message reported errors. It
 * exposes CanGoNextPage as true only while that set is empty.
 */
using System.Collections.Generic;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages
{
    public class UsersManagerPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        /// <summary>
        /// Starts false, so Next stays disabled until some user row has reported itself valid.
        /// </summary>
        private bool _canGoNextPage;
        /// <summary>
        /// Keyed by the row objects themselves. Adding a row that is already listed, or removing
        /// one that is not, changes nothing, so repeated messages from the same row are harmless.
        /// </summary>
        private readonly HashSet<object> _rowsWithErrors = new HashSet<object>();


        public UsersManagerPageViewModel()
        {
            this.PageTagLine = "";
            this.PageInstructionsText =
                "Passcodes are generally 3-6 characters, but may be limited by the Passcode Length parameter. The keyfob RFID may be entered manually here or could be enrolled onsite at a later time. Allowing remote access enables users to connect to the panel via the RSC app";

            // Hook to the next page message so we can tell the UI if it's good to go 
            Messenger.Default.Register<CanGoNextPageMessage>(this,
                (message) =>
                {
                    // Only user rows count. Each row's latest message says whether it has errors;
                    // Next is enabled only while no row does.
                    if (message.Sender is UserInfoViewModelDetail)
                    {
                        if (message.CanGoToNextPage)
                        {
                            _rowsWithErrors.Remove(message.Sender);
                        }
                        else
                        {
                            _rowsWithErrors.Add(message.Sender);
                        }

                        this.CanGoNextPage = _rowsWithErrors.Count == 0;
                    }


                });

        }



        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        public bool CanGoNextPage
        {
            get { return _canGoNextPage; }
            set
            {
                if (_canGoNextPage == value)
                {
                    return;
                }

                _canGoNextPage = value;
                RaisePropertyChanged("CanGoNextPage");
            }
        }



    }
}
