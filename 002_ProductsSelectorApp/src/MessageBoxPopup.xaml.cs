/*
 * A popup window that closes itself when its OK button is clicked.
 */
using System.Windows;

namespace ProductsSelector.App
{
    public partial class MessageBoxPopup : Window
    {
        public MessageBoxPopup()
        {
            InitializeComponent();
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
