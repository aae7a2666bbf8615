/*
 * Sets the es-ES culture on the thread that runs App_Startup, so number and date formatting on
 * that thread follows Spanish rules.
 */
using System.Windows;
using System.Threading;
using System.Globalization;
namespace MapaEspana
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        void App_Startup(object sender, StartupEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("es-ES");
        }
    }
}
