using System.Windows.Input;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig.Validation;
using System.Media;
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    /// <summary>
    /// Interaction logic for OutputsDataPageView.xaml
    /// </summary>
    public partial class OutputsDataPageView
    {
        private readonly IPanelTextValidator _panelTextValidator;

        /// <summary>
        /// The parameterless constructor is the one the XAML uses, so it gets the validator from
        /// the bootstrapper's container.
        /// </summary>
        public OutputsDataPageView()
        {
            if (_panelTextValidator == null)
            {
                _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
            }

            HeadingText = "Name";
            SubHeadingText= "";

            InitializeComponent();
        }

        /// <summary>
        /// The chained constructor runs first and resolves a validator from the container. This
        /// assignment then replaces it with the one passed in.
        /// </summary>
        public OutputsDataPageView(IPanelTextValidator panelTextValidator):this()
        {
            _panelTextValidator = panelTextValidator;
        }


        /// <summary>
        /// Each piece of typed text is checked before the box receives it. Setting Handled stops
        /// rejected text from being inserted, and the beep tells the user the keystroke was
        /// refused.
        /// </summary>
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!_panelTextValidator.Validate(e.Text).IsValid)
            {
                e.Handled = true;
                SystemSounds.Beep.Play();
            }
        }
    }
}
