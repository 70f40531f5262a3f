/*
 * Exposes a business FTP parameter object as bindable properties that raise PropertyChanged only
 * when an assignment changes the stored value. The constructor builds one two-way linker per
 * property and collects them in a composite. Each linker pairs a Linkable on the business source
 * with a Linkable on this object; each Linkable gets its owner, the property name, and getter and
 * setter lambdas. LinkDirection and Synchronize simply forward to that composite, so all moving of
 * values between the two objects is left to the linkers.
 */
using System.Net;
using System.ComponentModel;

namespace ConfigurationTool.Presenter
{
	public class FTPParameters : Minoza.Foundation.ILinker, INotifyPropertyChanged
	{
		// Fields
		private Business.FTPParameters m_source;
		/// <summary>
		/// Holds the nine per-property linkers built in the constructor; both ILinker members
		/// forward to it.
		/// </summary>
		private Minoza.Foundation.LinkerComposite m_composite;
		/// <summary>
		/// Presenter-side copies, held apart from the values in m_source; the linkers in
		/// m_composite move values between the two.
		/// </summary>
		private IPAddress m_iPAddress;
		private uint m_commandsPort;
		private uint m_socketPortNumber;
		private IPAddress m_subnetMask;
		private uint m_firstPingDelay;
		private uint m_delayBetweenPings;
		private uint m_invalidPingDelay;
		private uint m_limitPingNumber;
		private uint m_portmapTimeout;

		// Properties
		public Business.FTPParameters Source { get { return m_source; } }
		public IPAddress IPAddress
		{
			get
			{
				return m_iPAddress;
			}
			set
			{
				// IPAddress does not overload !=, so this compares references: a new instance
				// holding the same address still counts as a change and raises the event.
				if( m_iPAddress != value )
				{
					m_iPAddress = value;
					OnPropertyChanged( "IPAddress" );
				}
			}
		}
		public uint CommandsPort
		{
			get
			{
				return m_commandsPort;
			}
			set
			{
				// The equality guard skips the event when the value is unchanged, so listeners are
				// not told about writes that leave the property as it was.
				if( m_commandsPort != value )
				{
					m_commandsPort = value;
					OnPropertyChanged( "CommandsPort" );
				}
			}
		}
		public uint SocketPortNumber
		{
			get
			{
				return m_socketPortNumber;
			}
			set
			{
				if( m_socketPortNumber != value )
				{
					m_socketPortNumber = value;
					OnPropertyChanged( "SocketPortNumber" );
				}
			}
		}
		public IPAddress SubnetMask
		{
			get
			{
				return m_subnetMask;
			}
			set
			{
				// Same reference comparison as IPAddress: an equal mask in a different instance
				// still raises SubnetMask.
				if( m_subnetMask != value )
				{
					m_subnetMask = value;
					OnPropertyChanged( "SubnetMask" );
				}
			}
		}
		public uint FirstPingDelay
		{
			get
			{
				return m_firstPingDelay;
			}
			set
			{
				if( m_firstPingDelay != value )
				{
					m_firstPingDelay = value;
					OnPropertyChanged( "FirstPingDelay" );
				}
			}
		}
		public uint DelayBetweenPings
		{
			get
			{
				return m_delayBetweenPings;
			}
			set
			{
				if( m_delayBetweenPings != value )
				{
					m_delayBetweenPings = value;
					OnPropertyChanged( "DelayBetweenPings" );
				}
			}
		}
		public uint InvalidPingDelay
		{
			get
			{
				return m_invalidPingDelay;
			}
			set
			{
				if( m_invalidPingDelay != value )
				{
					m_invalidPingDelay = value;
					OnPropertyChanged( "InvalidPingDelay" );
				}
			}
		}
		public uint LimitPingNumber
		{
			get
			{
				return m_limitPingNumber;
			}
			set
			{
				if( m_limitPingNumber != value )
				{
					m_limitPingNumber = value;
					OnPropertyChanged( "LimitPingNumber" );
				}
			}
		}
		public uint PortmapTimeout
		{
			get
			{
				return m_portmapTimeout;
			}
			set
			{
				if( m_portmapTimeout != value )
				{
					m_portmapTimeout = value;
					OnPropertyChanged( "PortmapTimeout" );
				}
			}
		}

		// INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged( string propertyName )
		{
			// The handler is copied to a local and tested again, so it is invoked only if a
			// handler was still present when the copy was taken.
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
		public FTPParameters( Business.FTPParameters ftpParameters )
		{
			// Must be assigned before the linkers are built: each source-side Linkable is passed
			// m_source itself as its owner, and that argument is evaluated immediately.
			m_source = ftpParameters;
			m_composite = new Minoza.Foundation.LinkerComposite();
			// The source accessor comes first and this object's accessor second, under the same
			// name. This side goes through the public properties, so a value written by the link
			// still raises PropertyChanged.
			m_composite.Add(
				new Minoza.Foundation.Linker<IPAddress>(
					new Minoza.Foundation.Linkable<IPAddress>( m_source, "IPAddress", () => { return m_source.IPAddress; }, ( param ) => { m_source.IPAddress = param; } ),
					new Minoza.Foundation.Linkable<IPAddress>( this, "IPAddress", () => { return IPAddress; }, ( param ) => { IPAddress = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "CommandsPort", () => { return m_source.CommandsPort; }, ( param ) => { m_source.CommandsPort = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "CommandsPort", () => { return CommandsPort; }, ( param ) => { CommandsPort = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "SocketPortNumber", () => { return m_source.SocketPortNumber; }, ( param ) => { m_source.SocketPortNumber = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "SocketPortNumber", () => { return SocketPortNumber; }, ( param ) => { SocketPortNumber = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			// SubnetMask uses the IPAddress linker type; the remaining entries link uint values in
			// the same way.
			m_composite.Add(
				new Minoza.Foundation.Linker<IPAddress>(
					new Minoza.Foundation.Linkable<IPAddress>( m_source, "SubnetMask", () => { return m_source.SubnetMask; }, ( param ) => { m_source.SubnetMask = param; } ),
					new Minoza.Foundation.Linkable<IPAddress>( this, "SubnetMask", () => { return SubnetMask; }, ( param ) => { SubnetMask = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "FirstPingDelay", () => { return m_source.FirstPingDelay; }, ( param ) => { m_source.FirstPingDelay = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "FirstPingDelay", () => { return FirstPingDelay; }, ( param ) => { FirstPingDelay = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "DelayBetweenPings", () => { return m_source.DelayBetweenPings; }, ( param ) => { m_source.DelayBetweenPings = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "DelayBetweenPings", () => { return DelayBetweenPings; }, ( param ) => { DelayBetweenPings = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "InvalidPingDelay", () => { return m_source.InvalidPingDelay; }, ( param ) => { m_source.InvalidPingDelay = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "InvalidPingDelay", () => { return InvalidPingDelay; }, ( param ) => { InvalidPingDelay = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "LimitPingNumber", () => { return m_source.LimitPingNumber; }, ( param ) => { m_source.LimitPingNumber = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "LimitPingNumber", () => { return LimitPingNumber; }, ( param ) => { LimitPingNumber = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
			// A new property needs a field, a notifying property and a matching linker here;
			// without the linker it is not reached by Synchronize.
			m_composite.Add(
				new Minoza.Foundation.Linker<uint>(
					new Minoza.Foundation.Linkable<uint>( m_source, "PortmapTimeout", () => { return m_source.PortmapTimeout; }, ( param ) => { m_source.PortmapTimeout = param; } ),
					new Minoza.Foundation.Linkable<uint>( this, "PortmapTimeout", () => { return PortmapTimeout; }, ( param ) => { PortmapTimeout = param; } ),
					Minoza.Foundation.LinkDirection.TwoWay ) );
		}

		// Methods
		#region ILinker Members
		public Minoza.Foundation.LinkDirection LinkDirection
		{
			// Delegates to the composite that holds all nine property links; this class stores no
			// direction of its own.
			get { return m_composite.LinkDirection; }
			set { m_composite.LinkDirection = value; }
		}
		public void Synchronize( Minoza.Foundation.LinkDirection direction )
		{
			// Passes the requested direction straight to the composite; this class adds no
			// ordering, checking or error handling.
			m_composite.Synchronize( direction );
		}
		#endregion ILinker Members
	}
}
