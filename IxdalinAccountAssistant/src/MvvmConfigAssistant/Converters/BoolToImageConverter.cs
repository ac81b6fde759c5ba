/*
 * Converts a boolean binding value into one of two fixed packaged images.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Converters
{
  using System;
  using System.Drawing;
  using System.Windows.Data;
  using System.Windows.Media.Imaging;

  public class BoolToImageConverter : IValueConverter
  {
    public Image TrueImage { get; set; }
    public Image FalseImage { get; set; }

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Any value that is not a bool, including null, returns null, so the bound image is left
      // empty.
      if (value is bool == false)
      {
        return null;
      }

      // A new BitmapImage is created on every call. True and false each load their own pack URI.
      // TrueImage and FalseImage are not read here.
      if ((bool)value)
      {
        return new BitmapImage(new Uri("pack://application:,,,/images/700231-icon-61-warning-128.png"));
      }
      else
      {
        return new BitmapImage(
          new Uri("pack://application:,,,/Images/human-hand-drawing-green-check-mark-in-checklist-box-100254761.jpg"));
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Because conversion works in one direction only, bindings must be one-way.
      throw new NotImplementedException();
    }
  }
}
