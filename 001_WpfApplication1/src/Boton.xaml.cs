/*
 * Shows a WPF page whose image element boton displays a picture from the PianoTouch assembly,
 * chosen by the relative resource path given to ColorImagen.
 */
namespace WpfApplication1
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Boton
    /// </summary>
    public partial class Boton : Page
    {


        public string ColorImagen
        {
            get { return iColor; }
            set
            {
                iColor = value;
                if (iColor != "")
                {
                    boton.Source = new BitmapImage(new Uri("pack://application:,,,/PianoTouch;component/" + iColor, UriKind.Absolute));
                }
            }
        }

        /// <summary>
        /// Writing this field directly skips the image update done by ColorImagen.
        /// </summary>
        public string iColor = string.Empty;

        /// <summary>
        /// Boton Constructor
        /// </summary>
        public Boton()
        {
            if (iColor!="")
            {
                boton.Source = new BitmapImage(new Uri("pack://application:,,,/PianoTouch;component/" + iColor, UriKind.Absolute));
            }
            this.InitializeComponent();
        }
    }
}
