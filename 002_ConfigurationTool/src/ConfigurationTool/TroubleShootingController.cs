/*
 * Opens a troubleshooting window with this controller as its data context, and closes it through
 * the CloseWindow command.
 */
namespace ConfigurationTool
{
    using System.Windows.Input;

    using ConfigurationTool.Commands;

    public class TroubleShootingController
    {
        private TroubleShootingWindow m_window;
        private RelayCommand m_closeWindow;

        public TroubleShootingController()
        {
        }

        public void ShowWindow()
        {
            // Each call creates a new window and replaces the stored reference, so the command
            // closes only the most recent window.
            m_window = new TroubleShootingWindow();
            m_window.DataContext = this;
            m_window.Show();
        }

        public ICommand CloseWindow 
        {
            get
            {
                // Created on first access and reused afterwards; the command parameter is ignored.
                m_closeWindow = m_closeWindow ?? new RelayCommand(param => OnPressOk());
                return m_closeWindow;
            }
        }

        private void OnPressOk()
        {
            m_window.Close();
        }
    }
}
