using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
    // Base class to connect the scrolling wizard control provided py Syncfusion to a series of
    // wizard pages.  Eliminates the need to add wizard event handling and page identification
    // in the XAML file for each distinct wizards, since it leverages reflection to accomplish this.
    public abstract class ChapterViewBase : UserControl
    {
        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected readonly IList<FieldInfo> _wizardPages;

        private static int _instanceCounter;

        protected ChapterViewBase()
        {
            var thisType = GetType();

            // Only non-public instance fields typed exactly as WizardPage count as pages, which
            // covers XAML x:Name fields. This list's order sets each page's number and progress.
            _wizardPages = thisType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(WizardPage))
                .ToList();

            // Static across all chapter views, so numbering starts at 1 and keeps rising with each
            // new view. It is used here only by ToString.
            InstanceNumber = ++_instanceCounter;
        }

        public ChapterViewModelBase ViewModel { get; set; }

        public string MenuName { get; set; }

        public int InstanceNumber { get; private set; }

        // Read-only property for progress bar.
        public int ProgressValue { get; private set; }

        // Read-only property to safely calculate the equivalent of pages for this chapter.
        public int PageCount => _wizardPages.Count;

        // Global event handler for all child pages' FinishButtonClicked events, allowing simple
        // XAML event bindings to eliminate the need to add duplicated handlers for each control.
        protected void HandleWizardControl_Finish(object sender, RoutedEventArgs e)
        {
            var viewModelTypeName = ViewModel.GetType().ToString();
            // If the type name has no dot, LastIndexOf returns -1 and the full name is logged.
            Log.Info($"Wizard Control Finish received for {viewModelTypeName.Substring(viewModelTypeName.LastIndexOf('.') + 1)} :  Set Chapter Data ");
            // Only a chapter that passes validation raises ChapterFinishedMessage. Otherwise the
            // errors are shown one per line and the wizard stays where it is.
            var panelConfigValidationResult = ViewModel.ValidateChapter();

            if (panelConfigValidationResult.IsValid)
            {
                Messenger.Default.Send(new ChapterFinishedMessage(this));
            }

            else
            {
                System.Windows.MessageBox.Show(string.Join(Environment.NewLine, panelConfigValidationResult.Errors));
            }
        }

        #region Event Handler

        // Global event handler for all child pages' SelectedPageChanging events, allowing simple
        // XAML event bindings to eliminate the need to add duplicated handlers for each control.
        protected void HandleWizardControl_SelectedPageChanging(object sender, WizardPageSelectionChangeEventArgs e)
        {
            var pageView = e.NewPage.Content as PageViewBase;
            // Every page's Content must be a PageViewBase, or pageView is null and this line
            // throws.
            ViewModel.HeadingText = pageView.HeadingText;
            ViewModel.SubHeadingText = pageView.SubHeadingText;
            // Single throws unless exactly one field name matches the new page's Name.
            var index = _wizardPages.IndexOf(_wizardPages.Single(x => x.Name == e.NewPage.Name));
            ViewModel.ProgressMarker = $"{index + 1}/{PageCount}";
            // This is integer division, so page 2 of 3 gives 200 / 3 = 66. The last page always
            // gives 100.
            ViewModel.ProgressValue = ((_wizardPages.IndexOf(_wizardPages.Single(x => x.Name == e.NewPage.Name))
                                        + 1) * 100) / PageCount;
        }

        // Call to force a page back to the first item in this chapter.
        public abstract void ResetToChapterStartPage();

        #endregion

        #region INotifyPropertyChange

        /// <summary>
        /// PropertyChanged handler
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged event.
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers, raising the event does nothing.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Object Overrides

        public override string ToString()
        {
            return $"{base.ToString()}, MenuName: {MenuName}, PageCount: {PageCount}, InstanceNumber: {InstanceNumber}";
        }

        #endregion
    }
}
