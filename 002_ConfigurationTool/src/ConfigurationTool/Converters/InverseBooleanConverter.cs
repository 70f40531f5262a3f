/*
 * Negates a bound boolean for one-way bindings. For example, it can enable a control while a flag
 * is false. ConvertBack is unsupported.
 */
using System;
using System.Windows.Data;

namespace ConfigurationTool.Converters
{
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
