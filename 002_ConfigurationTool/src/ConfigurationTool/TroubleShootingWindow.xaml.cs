/*
 * Window whose constructor only loads its markup through InitializeComponent.
 */
namespace ConfigurationTool
{
    using System.Windows;

    public partial class TroubleShootingWindow : Window
    {
        public TroubleShootingWindow()
        {
            InitializeComponent();
        }
    }
}
