/*
 * Code-behind for the user manager page that sets its heading and filters keystrokes before they
 * reach text boxes. Passcode input is limited to digits. Other text input is checked with the
 * panel text validator, which either lets the text through or blocks it with a beep.
 */
using Ixdalin.PanelConfig.Validation;
using System;
using System.Media;
using System.Windows.Controls;
using System.Windows.Input;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages
{
    /// <summary>
    /// Interaction logic for UserManagerPageView.xaml
    /// </summary>
    public partial class UserManagerPageView 
    {
        private readonly IPanelTextValidator _panelTextValidator;

        /// <summary>
        /// The parameterless path resolves the validator from the bootstrapper's container; the
        /// other constructor runs this first and then replaces it with the supplied validator.
        /// </summary>
        public UserManagerPageView()
        {
            if (_panelTextValidator == null)
            {
                _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
            }

            HeadingText = "Setup";

            this.InitializeComponent();
        }

        public UserManagerPageView(IPanelTextValidator panelTextValidator)
            : this()
        {
            _panelTextValidator = panelTextValidator;
        }

        private void PasscodePreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only the last character of the composed text is checked; marking the event handled
            // keeps that character out of the box.
            if (!Char.IsDigit(e.Text, e.Text.Length - 1))
            {
                e.Handled = true;
            }
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var result = _panelTextValidator.Validate(e.Text);

            if (result.IsValid)
            {
                return;
            }


            e.Handled = true;
            SystemSounds.Beep.Play();
        }



    }
}
