/*
 * Runs the assistant window: it holds the ordered chapter list, moves between chapters and builds
 * the final result. A chapter reports that it is done by sending a ChapterFinishedMessage on the
 * default messenger, and that moves SelectedChapter on to the next chapter. The SelectedChapter
 * setter validates the chapter being left, then either puts the old selection back or reloads both
 * chapters. AccountAssistantResult and DataIsNotSaved read state from the review and connections
 * chapters and from the shared ConfigurationBuilderApi. Cleanup removes the messenger
 * registration.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using Ixdalin.AccountAssistant.Model;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
  using Ixdalin.AccountAssistant.Shared.Messages;
  using Ixdalin.PanelConfig;
  using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Messaging;
  using ServiceStack.Logging;
  using ServiceStack.Text;
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Reflection;
  using System.Windows;
  using System.Windows.Threading;
  using Model;

  public class AssistantWindowViewModel : ViewModelBase
  {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly ConfigurationBuilderApi _builderApi;
    private string _currentPanelType;
    private ChapterViewBase _selectedChapter;

    public AssistantWindowViewModel(ConfigurationBuilderApi builderApi, IEnumerable<ChapterViewBase> chapters, PanelType currentPanelType)
    {
      this._builderApi = builderApi;
      this.Chapters = new ObservableCollection<ChapterViewBase>(chapters);
      this.VersionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();
      // The revision is followed by a literal ".XX", so revision 12 shows as "<ProductId>:
      // v12.XX".
      this.CurrentPanelTypeDisplay = $"{currentPanelType.ProductId}: v{currentPanelType.Revision}.XX";
      // This registration keeps NextChapter receiving messages until Cleanup unregisters it.
      Messenger.Default.Register<ChapterFinishedMessage>(this, (message) => NextChapter(message));
    }

    public override void Cleanup()
    {
      base.Cleanup();
      Messenger.Default.Unregister<ChapterFinishedMessage>(this);
    }

    /// <summary>
    /// With four chapters, finishing index 2 selects index 3, and finishing the last chapter
    /// changes nothing. A chapter that is not in the list gives IndexOf -1, so the first chapter is
    /// selected.
    /// </summary>
    private void NextChapter(ChapterFinishedMessage message)
    {
      var indexOfCurrentChapter = Chapters.IndexOf(message.ChapterViewBase);
      if (indexOfCurrentChapter < Chapters.Count - 1)
      {
        this.SelectedChapter = Chapters[indexOfCurrentChapter + 1];
      }
    }

    public bool DataIsNotSaved()
    {
      // The counts are gathered only when debug logging is on, so each builder's Get is not called
      // otherwise.
      if (Log.IsDebugEnabled)
      {
        Log.Debug($" Before IsDirty Info Counts - Areas: {_builderApi.AreaCollectionBuilder.Get().Count};" +
          $" Doors: {_builderApi.DoorCollectionBuilder.Get().Count};" +
          $" Outputs: {_builderApi.OutputCollectionBuilder.Get().Count};" +
          $" Points: {_builderApi.PointCollectionBuilder.Get().Count};" +
          $" Users: {_builderApi.UserCollectionBuilder.Get().Count};");
      }

      return this._builderApi.IsDirty();
    }

    public string CurrentPanelTypeDisplay
    {
      get
      {
        return this._currentPanelType;
      }

      set
      {
        if (this._currentPanelType == value)
        {
          return;
        }

        this._currentPanelType = value;
        this.RaisePropertyChanged(() => this.CurrentPanelTypeDisplay);
      }
    }

    public string VersionNumber { get; set; }

    public ObservableCollection<ChapterViewBase> Chapters { get; set; }

    /// <summary>
    /// This finds the chapter by matching the exact view model type, so a subclass does not match.
    /// First throws if no chapter has a ReviewChapterViewModel.
    /// </summary>
    public ReviewChapterView ReviewChapterView => (ReviewChapterView)this.Chapters.First(x => x.ViewModel.GetType() == typeof(ReviewChapterViewModel));

    public ReviewChapterViewModel ReviewChapterViewModel => this.ReviewChapterView.ViewModel as ReviewChapterViewModel;

    /// <summary>
    /// The chapter found must be a ConnectionsChapterView. If it is not, the `as` cast gives null
    /// and reading ViewModel throws.
    /// </summary>
    public ConnectionsChapterViewModel ConnectionChapterViewModel => (this.Chapters.First(x => x.ViewModel.GetType() == typeof(ConnectionsChapterViewModel)) as ConnectionsChapterView).ViewModel as ConnectionsChapterViewModel;

    public AccountAssistantResult AccountAssistantResult
    {
      get
      {
        // A new result is built on every read. It needs both the review and the connections
        // chapter to be present, and it also reads the static bootstrapper options.
        return new AccountAssistantResult
        {
          ConfigurationId = this.ReviewChapterViewModel.ConfigurationId,
          ActionOnExit = this.ReviewChapterViewModel.SelectedExitAction,
          HideIntroPages = AssistantBootstrapper.AccountAssistantOptions.HideIntroPages,
          CellularPortalMetadata = new CellularPortalMetadata(this.ConnectionChapterViewModel.CellularDataViewModel.Meid),
          CloudPortalMetadata = new CloudPortalMetadata (this.ConnectionChapterViewModel.CloudDataViewModel.CloudId),
          LaunchPortals = this.ReviewChapterViewModel.LaunchPortals
        };
      }
    }

    public ChapterViewBase SelectedChapter
    {
      get
      {
        return this._selectedChapter;
      }

      set
      {
        // Setting the chapter that is already selected, matched by reference, does nothing and
        // skips validation.
        if (ReferenceEquals(this._selectedChapter, value))
        {
          return;
        }

        var prev = this._selectedChapter;
        // The field is assigned before validation. On a failure path it keeps the new value until
        // ReselectOriginalChapter's queued action restores prev.
        this._selectedChapter = value;

        if (prev != null)
        {
          // The first check is whether every page of the chapter being left passes its own
          // CanGoNextPage. If any fails, the user gets no choice to continue.
          if (!prev.ViewModel.AllPageViewModelsValid())
          {
            MessageBox.Show(
              "You must enter required entries or fix invalid data before leaving the chapter.",
              "Errors Found",
              MessageBoxButton.OK,
              MessageBoxImage.Hand);

            ReselectOriginalChapter(prev);
            return;
          }

          // Second, the chapter as a whole is validated. Choosing OK in the prompt carries on
          // leaving it, while Cancel restores it.
          var validationResults = prev.ViewModel.ValidateChapter();

          if (!validationResults.IsValid)
          {
            var dlg = MessageBox.Show(
              "There is invalid data in the " + prev.MenuName + " chapter. Do you want to reset changes?\n\n" +
              string.Join(Environment.NewLine, validationResults.Errors.Select(x => x.ErrorMessage)),
              "Validation Failure",
              MessageBoxButton.OKCancel,
              MessageBoxImage.Question);

            if (dlg == MessageBoxResult.Cancel)
            {
              ReselectOriginalChapter(prev);
              return;
            }
          }

          // Only when moving away from an existing chapter does the newly selected chapter restart
          // at its first page. The log line reads value.MenuName, so value must not be null.
          this._selectedChapter.ResetToChapterStartPage();
          Log.Info("Selected Chapter changing from: " + prev.MenuName + " to:" + value.MenuName);
        }

        if (prev != null)
        {
          // The chapter being left reloads its view model from the model. This is how the "reset
          // changes" answer takes effect.
          prev.ViewModel.HydrateFromModel();
          prev.ViewModel.ProgressMarkerVisibility = Visibility.Hidden;
        }

        // Only the selected chapter shows its progress marker. It is then reloaded from the model
        // before the change is raised.
        SelectedChapter.ViewModel.ProgressMarkerVisibility = Visibility.Visible;
        this._selectedChapter.ViewModel.HydrateFromModel();
        RaisePropertyChanged(() => this.SelectedChapter);

      }
    }

    /// <summary>
    /// The restore is queued on the current dispatcher at Send priority and does not happen inline.
    /// Because it runs after the setter has returned, the raised property change makes bound
    /// controls show the previous chapter again.
    /// </summary>
    private void ReselectOriginalChapter(ChapterViewBase prev)
    {
      Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
      {
        Console.WriteLine("Dispatcher BeginInvoke Setting SelectedChapter.");
        this._selectedChapter = prev;
        RaisePropertyChanged(() => this.SelectedChapter);
      }), DispatcherPriority.Send);
    }
  }
}
