/*
 * Abstract base for assistant page views that carries heading and subheading text. These are plain
 * properties without change notification.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using System.Windows.Controls;

  public abstract class PageViewBase : UserControl
  {
    public string HeadingText { get; set; }

    public string SubHeadingText { get; set; }
  }
}
