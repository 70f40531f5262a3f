/*
 * Returns the entry from a collection of firmware parameters whose DeviceType matches the enum
 * member named in the converter parameter. It is meant for one-way bindings.
 */
using System;
using System.Windows;
using System.Windows.Data;
using ConfigurationTool.Presenter;
using System.Collections.Generic;

namespace ConfigurationTool.Converters
{
    internal class FirmwareCollectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DeviceType deviceType;

            string deviceTypeString = parameter as string;

            IEnumerable<FirmwareParameters> firmwareParamsList = value as IEnumerable<FirmwareParameters>;

            // When the parameter, the value and the parse are all valid, the first matching entry
            // wins, even if several entries share the type.
            if (deviceTypeString != null && firmwareParamsList != null && Enum.TryParse<DeviceType>(deviceTypeString, out deviceType))
            {
                foreach (FirmwareParameters firmwareParam in firmwareParamsList)
                {
                    if (firmwareParam.DeviceType == deviceType)
                    {
                        return firmwareParam;
                    }
                }
            }

            // Reached only when nothing was returned. The checks are repeated in order so the
            // exception names the first failing input. Valid input with no matching entry also
            // throws instead of returning null.
            if (deviceTypeString == null)
                throw new ArgumentException("Parameter not a string.");

            if (firmwareParamsList == null)
                throw new ArgumentException("Value not an IEnumerable of FirmwarParameters.");

            if (!Enum.TryParse<DeviceType>(deviceTypeString, out deviceType))
                throw new ArgumentOutOfRangeException("Parameter is not a valid DeviceType.");

            throw new ArgumentOutOfRangeException("No FirmwareParameters found for this DeviceType.");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
