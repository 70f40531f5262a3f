/*
 * Code-behind for the network dialog that limits its octet inputs to digits. Typed text is blocked
 * when it holds any non-digit. Pasted data is accepted only when it is a string that parses to an
 * integer from 0 to 255.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using ConfigurationTool.Presenter;

namespace ConfigurationTool
{
    /// <summary>
    /// Interaction logic for NetworkConfigurationWindow.xaml
    /// </summary>
    public partial class NetworkConfigurationWindow : Window
    {
        public NetworkConfigurationWindow()
        {
            InitializeComponent();
        }

        private bool IsNumeric(string text)
        {
            int resultat;
            bool IsNumericValue = false;
            if (int.TryParse(text, out resultat))
            {
                // The range 0 to 255 matches one IPv4 octet: "300" and "-1" give false, "42" gives
                // true.
                IsNumericValue = (resultat >=0) ? (resultat <= 255) : false;
            }
            return IsNumericValue;
        }

        /* only number is permitted for key input */
        private void InputIsNumeric(object sender, TextCompositionEventArgs e)
        {
            Regex regex_for_number = new Regex("[^0-9]+");
            // Setting Handled to true drops the typed text, so "7" passes while "a" or "7a" is
            // blocked; the value range is not checked here.
            e.Handled = regex_for_number.IsMatch(e.Text);
        }

        /* only number permitted for copy/paste facility */
        private void PastingIsNumeric(object sender, DataObjectPastingEventArgs e)
        {
            if(e.DataObject.GetDataPresent(typeof(String)))
            {
                string Clipboard_Datas = (string)e.DataObject.GetData(typeof(string));
                if (!IsNumeric(Clipboard_Datas)) e.CancelCommand();
            }
            else
                e.CancelCommand();
        }
    }
}
