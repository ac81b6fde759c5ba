/*
 * Base view model shared by every assistant chapter. It provides the heading, progress and
 * progress-marker properties, which raise change notifications only when a value actually changes.
 * Subclasses supply HydrateFromModel, which reloads from the model, and ValidateChapter. They also
 * fill PageViewModels with each page's navigation state, which AllPageViewModelsValid checks.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows;

  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
  using Ixdalin.PanelConfig.Dtos;

  using GalaSoft.MvvmLight;

  public abstract class ChapterViewModelBase : ViewModelBase
  {
    protected ChapterViewModelBase()
    {
      // The list starts empty so AllPageViewModelsValid can always enumerate it.
      this.PageViewModels = new List<IWizardNav>();
    }

    public string HeadingText
    {
      get
      {
        return this._headingText;
      }

      set
      {
        if (this._headingText == value)
        {
          return;
        }

        this._headingText = value;
        RaisePropertyChanged(() => this.HeadingText);
      }
    }

    public string SubHeadingText
    {
      get
      {
        return this._subHeadingText;
      }

      set
      {
        if (this._subHeadingText == value)
        {
          return;
        }

        this._subHeadingText = value;
        RaisePropertyChanged(() => this.SubHeadingText);
      }
    }

    public int ProgressValue
    {
      get
      {
        return this._progressValue;
      }

      set
      {
        if (this._progressValue == value)
        {
          return;
        }

        this._progressValue = value;
        RaisePropertyChanged(() => this.ProgressValue);
      }
    }

    public string ProgressMarker
    {
      get
      {
        return this._progressMarker;
      }

      set
      {
        if (this._progressMarker == value)
        {
          return;
        }

        this._progressMarker = value;
        RaisePropertyChanged(() => this.ProgressMarker);
      }
    }

    /// <summary>
    /// The base answer is false. Only subclasses that override this report unsaved edits.
    /// </summary>
    public virtual bool IsChapterDirty()
    {
      return false;
    }

    public abstract void HydrateFromModel();

    public abstract ValidationResultDto ValidateChapter();

    /// <summary>
    /// A page counts as valid when it may go to its next page. A chapter with no pages passes,
    /// because All returns true on an empty list.
    /// </summary>
    public bool AllPageViewModelsValid()
    {
      return this.PageViewModels.All(x => x.CanGoNextPage);
    }

    public Visibility ProgressMarkerVisibility
    {
      get
      {
        return this._progressMarkerVisibility;
      }

      set
      {
        if (this._progressMarkerVisibility == value)
        {
          return;
        }

        this._progressMarkerVisibility = value;
        RaisePropertyChanged(() => this.ProgressMarkerVisibility);
      }
    }

    protected List<IWizardNav> PageViewModels { get; set; }

    private string _headingText;
    private string _subHeadingText;
    private int _progressValue;
    private string _progressMarker;
    /// <summary>
    /// The marker starts hidden. AssistantWindowViewModel shows it only for the selected chapter.
    /// </summary>
    private Visibility _progressMarkerVisibility = Visibility.Hidden;
  }
}
