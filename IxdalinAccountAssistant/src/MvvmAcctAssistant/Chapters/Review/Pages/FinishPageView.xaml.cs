/*
 * Code-behind for the final wizard page; it sets the heading to finish and save before loading its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review.Pages
{
	/// <summary>
	/// Interaction logic for FinishPageView.xaml
	/// </summary>
	public partial class FinishPageView : PageViewBase
	{
		/// <summary>
		/// These are public static fields, so any code can reassign them.
		/// </summary>
		public static bool BooleanTrue = true;
		public static bool BooleanFalse = false;

		public FinishPageView()
		{
			HeadingText = "Finish and Save";
			SubHeadingText = "";
			InitializeComponent();
		}
	}
}
