/*
 * Converts device types between the business and presenter layers in both directions by a plain
 * cast, with no lookup or range check.
 */
using System;

namespace ConfigurationTool.Presenter
{
	class DeviceTypeConverter : Minoza.Foundation.IConverter<Business.DeviceType, DeviceType>
	{
		public DeviceType Convert( Business.DeviceType type )
		{
			return (DeviceType)type;
		}

		public Business.DeviceType ConvertBack( DeviceType type )
		{
			return (Business.DeviceType)type;
		}
	}
}
