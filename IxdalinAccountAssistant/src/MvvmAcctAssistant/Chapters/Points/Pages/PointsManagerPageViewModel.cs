/*
 * Page view model for the points manager wizard page, with an empty tag line and instructions.
 * CanGoNextPage always reads true and ignores writes, so this page by itself never blocks
 * navigation.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages
{
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Messaging;

  #region Using Directives

  #endregion

  public class PointsManagerPageViewModel
    : ViewModelBase, IPageViewModel, IWizardNav
  {
    public PointsManagerPageViewModel()
    {
      PageTagLine = "";

      PageInstructionsText = "";
    }

    /// <summary>
    /// PageTagline member 
    /// </summary>
    public string PageTagLine { get; set; }

    /// <summary>
    /// PageInstructionsText member 
    /// </summary>
    public string PageInstructionsText { get; set; }
    public bool CanGoNextPage { 
      get
      {
        return true;
      } 
      
      set { }
    }
  }
}
