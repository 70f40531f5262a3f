/*
 * Maps true to Visible and false to Hidden for one-way bindings; Hidden still keeps the element's
 * layout space.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConfigurationTool.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-bool value makes this cast throw.
            return ((bool)value) ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
