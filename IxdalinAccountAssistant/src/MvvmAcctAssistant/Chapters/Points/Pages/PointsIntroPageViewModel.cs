/*
 * Supplies the fixed tag line and instructions shown on the points chapter's intro wizard page.
 * CanGoNextPage always reads true and its setter discards any value, so this page never blocks
 * moving forward.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages
{
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Messaging;

  #region Using Directives

  #endregion

  public class PointsIntroPageViewModel
    : ViewModelBase, IPageViewModel, IWizardNav
  {
    public PointsIntroPageViewModel()
    {
      PageTagLine = "Getting to the point";

      PageInstructionsText = "A point is a detection device connected to the security system. You assign devices to point numbers when you configure the control panel. The control panel monitors points for status changes. Door contacts, motion sensors, and smoke detectors are examples of devices you would assign to points.";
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
      
      // Writes are accepted to satisfy the property's shape but have no effect on the value read
      // back.
      set { }
    }
  }
}
