/*
 * Exposes business firmware parameters (device type, path and version) as bindable properties that
 * notify only on a real change. The constructor links each property two-way to the business source
 * through a composite. DeviceType differs in type between the layers, so it goes through a
 * converting linker, while Path and Version use plain string linkers. LinkDirection and
 * Synchronize forward to the composite.
 */
using System;
using System.ComponentModel;

namespace ConfigurationTool.Presenter
{
	public class FirmwareParameters : Minoza.Foundation.ILinker, INotifyPropertyChanged
	{
		// Fields
		private Business.FirmwareParameters m_source;
		/// <summary>
		/// Holds the three property links built in the constructor.
		/// </summary>
		private Minoza.Foundation.LinkerComposite m_composite;
		private DeviceType m_deviceType;
		private string m_path;
		private string m_version;

		// Properties
		public Business.FirmwareParameters Source { get { return m_source; } }
		public DeviceType DeviceType
		{
			get
			{
				return m_deviceType;
			}
			set
			{
				if( m_deviceType != value )
				{
					m_deviceType = value;
					OnPropertyChanged( "DeviceType" );
				}
			}
		}
		public string Path
		{
			get
			{
				return m_path;
			}
			set
			{
				// String != compares contents, so assigning equal text raises nothing, while a
				// change between null and an empty string does count.
				if( m_path != value )
				{
					m_path = value;
					OnPropertyChanged( "Path" );
				}
			}
		}
		public string Version
		{
			get
			{
				return m_version;
			}
			set
			{
				if( m_version != value )
				{
					m_version = value;
					OnPropertyChanged( "Version" );
				}
			}
		}

		// INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged( string propertyName )
		{
			if( null != PropertyChanged )
			{
				PropertyChangedEventHandler handler = PropertyChanged;
				if( null != handler )
				{
					handler( this, new PropertyChangedEventArgs( propertyName ) );
				}
			}
		}

		// Construction
		public FirmwareParameters( Business.FirmwareParameters firmwareParameters )
		{
			// Set first because the source-side Linkables below are passed m_source as their owner
			// when they are constructed.
			m_source = firmwareParameters;
			m_composite = new Minoza.Foundation.LinkerComposite();
			// The business and presenter DeviceType are different types, so this link uses
			// ConverterLinker with a DeviceTypeConverter to cast values each way.
			m_composite.Add(
				new Minoza.Foundation.ConverterLinker<Business.DeviceType, DeviceType>(
					new Minoza.Foundation.Linkable<Business.DeviceType>( m_source, "DeviceType", () => { return m_source.DeviceType; }, ( param ) => { m_source.DeviceType = param; } ),
					new Minoza.Foundation.Linkable<DeviceType>( this, "DeviceType", () => { return this.DeviceType; }, ( param ) => { this.DeviceType = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay, new DeviceTypeConverter() ) );
			// Path and Version have the same type on both sides and need no converter.
			m_composite.Add(
				new Minoza.Foundation.Linker<string>(
					new Minoza.Foundation.Linkable<string>( m_source, "Path", () => { return m_source.Path; }, ( param ) => { m_source.Path = param; } ),
					new Minoza.Foundation.Linkable<string>( this, "Path", () => { return Path; }, ( param ) => { Path = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<string>(
					new Minoza.Foundation.Linkable<string>( m_source, "Version", () => { return m_source.Version; }, ( param ) => { m_source.Version = param; } ),
					new Minoza.Foundation.Linkable<string>( this, "Version", () => { return Version; }, ( param ) => { Version = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
		}

		// Methods
		#region ILinker Members
		public Minoza.Foundation.LinkDirection LinkDirection
		{
			get { return m_composite.LinkDirection; }
			set { m_composite.LinkDirection = value; }
		}
		/// <summary>
		/// Forwards to the composite, which holds all three links.
		/// </summary>
		public void Synchronize( Minoza.Foundation.LinkDirection direction )
		{
			m_composite.Synchronize( direction );
		}
		#endregion ILinker Members
	}
}
