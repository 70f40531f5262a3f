/*
 * Shows an enum value as localized text. The member's Description attribute is used as a key into
 * the assembly's Resources class, so the description holds a resource name rather than the
 * displayed text.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace ConfigurationTool.Converters
{
    public class StringToEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not an Enum becomes null here. GetDescription then fails on its call
            // to GetType.
            Enum enumToConvert = value as Enum;

            return enumToConvert.GetDescription();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

public static class EnumExtension
{
    public static string GetDescription(this Enum value)
    {
        Type enumType = value.GetType();

        System.Reflection.Assembly assembly = enumType.Assembly;

        System.ComponentModel.DescriptionAttribute attribute = System.Attribute.GetCustomAttribute(enumType.GetField(value.ToString()), 
                                                                                                    typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute ;

        if (attribute == null)
            throw new ArgumentException("No description attribute on this enum.");

        // The Resources class is found by the assembly's simple name plus ".Properties.Resources".
        // If that class or its static ResourceManager property is missing, the method ends at the
        // exception below.
        Type resourcesType = assembly.GetType(assembly.GetName().Name + ".Properties.Resources");

        if (resourcesType != null)
        {
            var resourceManagerProperty = resourcesType.GetProperty("ResourceManager", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);

            if (resourceManagerProperty != null)
            {
                var resourceManager = resourceManagerProperty.GetValue(null, null) as System.Resources.ResourceManager;
                // GetString uses the current UI culture and returns null when no resource has the
                // description's key.
                return resourceManager.GetString(attribute.Description);
            }

        }
        
        throw new System.Resources.MissingManifestResourceException("Resources not found on this enum's assembly.");
    }
}
