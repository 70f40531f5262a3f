/*
 * Presenter wrapper for the business server configuration that the UI binds to. The constructor
 * builds a presenter FTPParameters over the business one. It also builds a two-way
 * CollectionLinker that keeps the presenter firmware list matched to the business list through
 * FirmwareParametersConverter, and both linkers go into one LinkerComposite. The ILinker members
 * forward to that composite, so setting LinkDirection or calling Synchronize acts on both linkers
 * at once.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using Minoza.Foundation;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Presenter
{
    public class ServerConfiguration : ILinker, INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapped business object; its FTPParameters and FirmwareParametersList are the
        /// sources the linkers read from and write to.
        /// </summary>
        ConfigurationTool.Business.ServerConfiguration m_source;
        LinkerComposite m_composite;

        public FTPParameters FTPParameters { get; private set; }
        public ObservableCollection<FirmwareParameters> FirmwareParametersList { get; private set; }
        public ServerConfiguration(ConfigurationTool.Business.ServerConfiguration serverConfiguration)
        {
            m_source = serverConfiguration;
            m_composite = new LinkerComposite();

            this.FTPParameters = new FTPParameters(m_source.FTPParameters);
            this.m_composite.Add(this.FTPParameters);

            this.FirmwareParametersList = new ObservableCollection<FirmwareParameters>();
            CollectionLinker<Business.FirmwareParameters, FirmwareParameters, ObservableCollection<Business.FirmwareParameters>, ObservableCollection<FirmwareParameters>> firmwareParametersListLinker =
                new CollectionLinker<Business.FirmwareParameters, FirmwareParameters, ObservableCollection<Business.FirmwareParameters>, ObservableCollection<FirmwareParameters>>(this.m_source.FirmwareParametersList, this.FirmwareParametersList, LinkDirection.TwoWay, new FirmwareParametersConverter());
            this.m_composite.Add(firmwareParametersListLinker);
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler temp = PropertyChanged;
            if (temp != null)
            {
                temp(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region ILinker Members
        public LinkDirection LinkDirection
        {
            get
            {
                return this.m_composite.LinkDirection;
            }
            set
            {
                this.m_composite.LinkDirection = value;
            }
        }
        public void Synchronize(LinkDirection direction)
        {
            this.m_composite.Synchronize(direction);
            // After the composite syncs the list itself, each firmware entry is synchronized on
            // its own, because the composite holds the collection linker, not the entries.
            foreach (FirmwareParameters param in FirmwareParametersList)
            {
                param.Synchronize(direction);
            }
        }
        #endregion
    }
}
