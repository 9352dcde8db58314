/*
 * Opens and shows the main window, psMainWindow, when the application starts.
 */
using System.Windows;
using ProductsSelector.App;

namespace ProductsSelector
{
    public partial class ProductsSelectorApplication : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new psMainWindow().Show();
        }
    }
}
