/*
 * Code-behind for the points chapter view: it binds the view to the injected
 * ChapterPointsViewModel and fits the wizard pages to the HideIntroPages option. With that option
 * set, the first wizard page is removed and the manager page hides its back button, and
 * ResetToChapterStartPage uses the same option to choose the start page.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
  using System.Windows;
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
  using Ixdalin.AccountAssistant.Shared.Messages;
  using Ixdalin.PanelConfig.Interfaces.Enumeration;
  using GalaSoft.MvvmLight.Messaging;
  using Syncfusion.Windows.Tools.Controls;

  /// <summary>
  /// Interaction logic for PointsChapterView.xaml
  /// </summary>
  public partial class PointsChapterView : ChapterViewBase
  {
    public PointsChapterView(ChapterPointsViewModel vm)
    {
      this.MenuName = "Points";
      this.ViewModel = vm;
      this.DataContext = this.ViewModel;
      
      InitializeComponent();

      if (AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
      {
        _wizardPages.RemoveAt(0);
        PointsManagerWizardPage.BackVisibility = Visibility.Hidden;
      }
    }

    public override void ResetToChapterStartPage()
    {
      IxdalinWizardControl.SelectedWizardPage =
        AssistantBootstrapper.AccountAssistantOptions.HideIntroPages
          ? PointsManagerWizardPage
          : PointsIntroWizardPage;
    }
  }
}
