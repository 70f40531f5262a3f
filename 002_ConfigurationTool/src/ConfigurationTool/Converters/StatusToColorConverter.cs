/*
 * Turns a bound Status value into the result of its GetColor extension, for one-way bindings only.
 */
using System;
using System.Windows;
using System.Windows.Data;
using ConfigurationTool.Presenter;

namespace ConfigurationTool.Converters
{
    public class StatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-Status value makes this unboxing cast throw.
            var status = (Status)value;
            return status.GetColor();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
