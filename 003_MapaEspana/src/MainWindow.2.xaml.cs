using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace MapaEspana
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
            /// <summary>
            /// Metodo privado para mirar el tiempo en la ciudad elegida
            /// </summary>

        private void tiempo (String ciudadE){
            
            Opacity = 0.4;
            // The map stays disabled until this window is activated again, when
            // principal_Activated turns it back on.
            IsEnabled = false;
            parte ventanaTiempo = new parte(this,ciudadE);
            ventanaTiempo.lblNombreCiudad.Content = ciudadE.ToUpper();
            ventanaTiempo.image1.Source = new BitmapImage(new Uri("mundo.jpg", UriKind.RelativeOrAbsolute));
            ventanaTiempo.Show();
        
        }
            /// <summary>
            /// Evento para cuando se pulsa en alguna provincia
            /// </summary>
            private void provincia_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
            {
                // The province name is the dot's x:Name, so renaming a dot in the XAML changes the
                // title; underscores stay, as in "LA_CORUÑA".
                tiempo(((Ellipse)sender).Name);
            }

            /// <summary>
            /// Evento para cuando haceis touch en una pantalla que lo soporte
            /// </summary>
            private void provincia_TouchDown(object sender, TouchEventArgs e)
            {
                // Every dot shares this handler and takes the same name-to-title path as a mouse
                // click.
                tiempo(((Ellipse)sender).Name);
            }

            /// <summary>
            /// Evento para cambiar las propiedades de la ventana cuando esta activa.
            /// </summary>
            private void principal_Activated(object sender, EventArgs e)
            {
                IsEnabled = true;
                this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                // This runs on every activation, so the window is maximized again each time it
                // regains focus.
                this.WindowState = System.Windows.WindowState.Maximized;
            }
    }
}
