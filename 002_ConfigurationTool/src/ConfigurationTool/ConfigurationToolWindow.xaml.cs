using System.Windows;
using System.Windows.Controls;

namespace ConfigurationTool
{
    /// <summary>
    /// Interaction logic for ConfigurationToolWindow.xaml
    /// </summary>
    public partial class ConfigurationToolWindow : Window
    {
        #region Constructor
        /// <summary>
        /// The only content is the DeviceDataGrid declared in XAML.
        /// </summary>
        public ConfigurationToolWindow()
        {
            // Initialize the window
            InitializeComponent();
        }
        #endregion
    }
}
