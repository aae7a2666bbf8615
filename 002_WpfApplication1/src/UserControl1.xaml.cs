/*
 * Shows one picture and, on a mouse button event, checks whether the pointer lies inside a target
 * rectangle given in window coordinates. On a hit it raises Coincidencia with its padre tag as
 * sender, hides the picture and plays a fixed sound clip from the working directory.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.IO;
using System.Windows.Media;


namespace WpfApplication1
{
    public partial class UserControl1 : UserControl
    {
        public string sonido = "";
        public string imagen = "";
        /// <summary>
        /// Width and height of the target rectangle that starts at (x, y), in the same window units
        /// as the mouse position.
        /// </summary>
        private int largo = 120;
        private int ancho = 120;
        private double x;
        private double y;
        private double x1;
        private double y1;
        public string padre="";
        /// <summary>
        /// Appended to the current working directory to form the clip played on a hit.
        /// </summary>
        private string sonidofinal="\\sonido\\SpeechOn.wav";
        public UserControl1(string fotoi, string sonidoi, double x, double y,string padre)
        {
            this.InitializeComponent();
            this.x = x;
            this.y = y;
            this.padre = padre;
            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(fotoi));
            sonido = sonidoi;

        }

        private void lanza(object sender, MouseButtonEventArgs e)
        {

            // GetPosition(null) measures from the window's top-left, so x and y must be in that
            // frame too. The bounds are strict, so with x = 100 and largo = 120 only 100 < X < 220
            // counts.
            Point p = e.GetPosition(null);

            if (p.X > x)
            {
                if (e.GetPosition(null).X < x + largo)
                {
                    if (e.GetPosition(null).Y > y)
                    {
                         if (e.GetPosition(null).Y < y + ancho)
                        {
                            if (Coincidencia != null)
                            {
                                // The sender is the padre string rather than this control, so
                                // listeners tell targets apart by that tag.
                                Coincidencia(padre, null);

                            }
                            image1.Visibility = Visibility.Hidden;
                            WMPLib.WindowsMediaPlayer wmp = new WMPLib.WindowsMediaPlayer();
                            string route = System.IO.Directory.GetCurrentDirectory();
                            route += sonidofinal;
                            wmp.URL = route;
                            wmp.controls.play();

                         }
                    }
                }
            }


        }



        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
