/*
 * Convert wraps a business object in a new presenter linked to it. ConvertBack copies the
 * presenter's three values into that presenter's own Source and returns it, rather than building a
 * new business object.
 */
using System;

namespace ConfigurationTool.Presenter
{
	class FirmwareParametersConverter : Minoza.Foundation.IConverter<Business.FirmwareParameters, FirmwareParameters>
	{
		// Fields
		private DeviceTypeConverter m_deviceTypeConverter;

		// Construction
		public FirmwareParametersConverter()
		{
			m_deviceTypeConverter = new DeviceTypeConverter();
		}

		// Methods
		public FirmwareParameters Convert( Business.FirmwareParameters type )
		{
			return new FirmwareParameters( type );
		}

		public Business.FirmwareParameters ConvertBack( FirmwareParameters type )
		{
			Business.FirmwareParameters sourceResult = type.Source;
			ConvertBack( type, ref sourceResult );
			return sourceResult;
		}
		private void ConvertBack( FirmwareParameters type, ref Business.FirmwareParameters sourceType )
		{
			// DeviceType is cast back through DeviceTypeConverter; Path and Version are copied as
			// they are.
			sourceType.DeviceType = m_deviceTypeConverter.ConvertBack( type.DeviceType );
			sourceType.Path = type.Path;
			sourceType.Version = type.Version;
		}
	}
}
