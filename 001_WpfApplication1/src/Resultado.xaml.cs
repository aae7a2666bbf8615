/*
 * Defines a window whose one handler closes it when button1 is clicked.
 */
using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Resultado.xaml
    /// </summary>
    public partial class Resultado : Window
    {
        public Resultado()
        {
            // Loads the window's markup-defined layout, which must happen before any control is
            // used.
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
