using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.Shared.Utility
{
    /// <summary>
    /// Visible for a wizard's last page (no next page, none after it in the wizard), else collapsed.
    /// </summary>
    public class LastPageVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var page = value as WizardPage;
            var wizard = page?.Parent as WizardControl;
            bool last = page != null && page.NextPage == null && (wizard == null || wizard.WizardPages.LastOrDefault() == page);
            return last ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
