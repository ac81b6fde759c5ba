/*
 * Code-behind for the dealer information page of the dealer section. It only loads its XAML and
 * inherits its DataContext from the hosting window.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using UserControl = System.Windows.Controls.UserControl;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer
{
    /// <summary>
    ///     Interaction logic for DealerInfoPageView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class DealerInfoPageView : UserControl
    {
        public DealerInfoPageView()
        {
            InitializeComponent();
        }
    }
}
