/*
 * Chooses a Style resource for an element from a bound value by building a name from an optional
 * prefix in the converter parameter plus the value's text. The name is looked up through the
 * element's resources, and a style named with the "Default" identifier is the fallback.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace ConfigurationTool.Converters
{
    // MultiBinding Converter used in bootp button style to set the right image according to the device status.
    internal class EnumToStyleConverter : IMultiValueConverter
    {
        private const string defaultStyleIdentifier = "Default";

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Exactly two values are expected: the element first, then the value that names the
            // style.
            if (values.Length != 2)
            {
                throw new ArgumentException("EnumToStyleConverter needs an Enum and a FrameworkElement as parameters.");
            }

            FrameworkElement frameworkElement = values[0] as FrameworkElement;

            // Binding.DoNothing leaves the target unchanged when the first value is not a
            // FrameworkElement.
            if (frameworkElement == null)
                return Binding.DoNothing;

            string identifier = defaultStyleIdentifier;

            // An unresolved binding falls back to the Default identifier. For example, prefix
            // "Btn" and value Error look for "BtnError", then "BtnDefault".
            if (values[1] != DependencyProperty.UnsetValue)
                identifier = values[1].ToString();

            string prefix = parameter == null ? "" : (string)parameter;

            Style style = FindStyle(frameworkElement, identifier, prefix);

            if (style == null)
            {
                // If neither name is found, null is returned and the target gets no style.
                style = FindStyle(frameworkElement, defaultStyleIdentifier, prefix);
            }

            return style;
        }

        private Style FindStyle(FrameworkElement frameworkElement, string identifier, string prefix)
        {
            string styleName = prefix + identifier;
            return frameworkElement.TryFindResource(styleName) as Style;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
