/*
 * Code-behind for the dealer logo page. It only loads its XAML, and the page's logo commands and
 * image come from the inherited DataContext.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using UserControl = System.Windows.Controls.UserControl;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer
{
    /// <summary>
    ///     Interaction logic for DealerLogoPageView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class DealerLogoPageView : UserControl
    {
        public DealerLogoPageView()
        {
            InitializeComponent();
        }
    }
}
