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
        /// The content, DeviceDataGrid and its buttons, is declared in XAML and bound to the
        /// controller set as DataContext.
        /// </summary>
        public ConfigurationToolWindow()
        {
            // Initialize the window
            InitializeComponent();
        }
        #endregion
    }
}
