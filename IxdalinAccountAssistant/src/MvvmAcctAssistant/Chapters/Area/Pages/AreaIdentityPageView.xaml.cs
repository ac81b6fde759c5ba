/*
 * Area identification wizard page that filters keystrokes before they reach its text boxes.
 * Account number input must consist only of the characters b–f, B–F and digits, while name input
 * is judged by an IPanelTextValidator. Anything rejected is swallowed with a system beep.
 */
using System.Text.RegularExpressions;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
	public partial class AreaIdentityPageView : PageViewBase
	{
		private readonly IPanelTextValidator _panelTextValidator;

		/// <summary>
		/// With no injected validator, one is resolved from the bootstrapper's shared Autofac
		/// scope.
		/// </summary>
		public AreaIdentityPageView()
		{
			if (_panelTextValidator == null)
			{
				_panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
			}
			HeadingText = "Area 1 Identification";
			SubHeadingText = "";
			InitializeComponent();
		}

		public AreaIdentityPageView(IPanelTextValidator panelTextValidator)
		{
			_panelTextValidator = panelTextValidator;
			HeadingText = "Area 1 Identification";
			SubHeadingText = "";
			InitializeComponent();
		}

		private void AreaAccountNumber_OnPreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
		{
			var regex = new Regex("^[bcdefBCDEF0123456789]+$");

			if (!regex.IsMatch(e.Text))
			{
				// Marking the event handled keeps the typed text out of the text box.
				e.Handled = true;
				System.Media.SystemSounds.Beep.Play();
			}
		}

		private void AreaName_OnPreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
		{
			var result = _panelTextValidator.Validate(e.Text);

			if (!result.IsValid)
			{
				e.Handled = true;

				System.Media.SystemSounds.Beep.Play();
			}
		}
	}
}
