/*
 * Implements a draggable picture piece: pressing it captures the mouse and records where it was
 * grabbed, moving the mouse repositions it on its parent Canvas, and releasing it checks whether
 * the pointer lies inside the target rectangle given at construction. On a hit it raises
 * Coincidencia with the padre string as sender, hides the picture and plays a sound file found
 * under the current directory. The five-argument constructor is the one that sets the target and
 * padre, and mueve only moves the piece while agarra's capture is held.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WMPLib;
using System.IO;
using System.Windows.Media.Animation;

namespace PuzleAnimalTouch
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Raised on a successful drop with the padre string as sender and null event args, so
        /// handlers must cast sender to String to know which slot was hit.
        /// </summary>
        public event EventHandler Coincidencia;

        public String sonido = "";
        public String imagen = "";
        /// <summary>
        /// Name of the slot this piece belongs to, handed back as the sender of Coincidencia.
        /// </summary>
        public String padre = "";
        //Declaring Global variables
        private Int32 largo = 120;
        private Int32 ancho = 120;
        /// <summary>
        /// Top-left corner of the target rectangle, in the same window coordinates as
        /// e.GetPosition(null); with x,y at 200,100 and ancho 120, a release at Y 219 hits and one
        /// at Y 220 misses, because the bounds are strict.
        /// </summary>
        private Double x = 0;
        private Double y = 0;

        /// <summary>
        /// Grab point inside this control, stored by agarra and subtracted by mueve so the piece
        /// keeps its offset instead of jumping its corner under the pointer.
        /// </summary>
        private Double x1 = 0;
        private Double y1 = 0;

        /// <summary>
        /// Relative path appended to the current directory, so the sound is only found when the
        /// process runs from a folder that contains it.
        /// </summary>
        private String sonidofinal = "\\sonido\\SpeechOn.wav";

        public int manejador
        {
            get { return this.handle; }
            set { this.handle = value; }
        }

        //Constructor to class
        public UserControl1()
            
        {
            InitializeComponent();
            // Leaves x and y at 0 and padre empty, so the target is the 120 by 120 square at the
            // window's top-left corner.
            image1.Source = new BitmapImage(new Uri(@"pack://application:,,,/PuzleAnimalTouch;component/Images/gato.jpg"));
            
        }

        public UserControl1(String fotoi, String sonidoi, Double x, Double y,String padre)

        {
            InitializeComponent();
            this.x = x;
            this.y = y;
            this.padre = padre;
            // fotoi must be an absolute URI, because the Uri constructor throws on a relative
            // path.
            image1.Source = new BitmapImage(new Uri(fotoi));
            sonido = sonidoi;
        }

        public String Sonido
        {
            get{ return sonido;}
            set { sonido = value; }
        }
        public String Imagen
        {
            get{ return imagen;}
            set { imagen = value; }
        }
        public String Padre
        {
            get { return padre; }
            set { padre = value; }
        }
        

        /// <summary>
        /// A tap only counts when its position relative to the window falls strictly inside the
        /// slot rectangle from x,y to x+largo,y+ancho, so a tap on an edge is ignored.
        /// agarra captured the mouse, so MouseLeftButtonUp reaches this picture wherever it is.
        /// </summary>
        private void lanza(object sender, MouseButtonEventArgs e)
        {
            // Capture is released before the test so hit testing returns to normal whatever the
            // outcome.
            image1.ReleaseMouseCapture();
            if ((e.GetPosition(null).X > x) && (e.GetPosition(null).X < x + largo) && (e.GetPosition(null).Y > y) && (e.GetPosition(null).Y < y + ancho))
            {
                
                // Handlers run before the piece is hidden and the sound starts.
                if (Coincidencia != null)
                    Coincidencia(this.padre, null);
            // Hidden keeps the control in the layout and on the canvas; only its picture stops
            // showing.
            image1.Visibility = Visibility.Hidden;
            // A new player is created for each hit, and the URL is set before play is called.
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();

                String rutasonido = System.IO.Directory.GetCurrentDirectory();
                rutasonido += sonidofinal;
            wmp.URL = rutasonido;
            wmp.controls.play();
            }
        }

        /// <summary>
        /// Pressing the piece captures the mouse and keeps the grab point in x1 and y1, so that
        /// the piece moves with the pointer until lanza lets it go.
        /// </summary>
        private void agarra(object sender, MouseButtonEventArgs e)
        {
            x1 = e.GetPosition(this).X;
            y1 = e.GetPosition(this).Y;
            image1.CaptureMouse();
        }

        private void mueve(object sender, MouseEventArgs e)
        {
            if (image1.IsMouseCaptured)
            {
                // The pointer is read relative to the parent Canvas, whose coordinates
                // Canvas.SetLeft and SetTop use; grabbed at 20,30 with the pointer at 200,300, the
                // piece moves to left 180, top 270.
                Point p = e.GetPosition((UIElement)Parent);
                Canvas.SetLeft(this, p.X - x1);
                Canvas.SetTop(this, p.Y - y1);
            }
        }

        //para capturar el mouse 
        public System.Windows.Media.HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            IntersectionDetail _id = ((GeometryHitTestResult)result).IntersectionDetail;

            return HitTestResultBehavior.Continue;
        }

        

        private int handle = 0;
        private int nota = 2;
        

        public int Nota
        {
            get { return nota; }
            set { nota = value; }
        }

        /// <summary>
        /// Only stores the handle; no picture, target or padre is set.
        /// </summary>
        public UserControl1(ref int manejador)
        {

            this.handle = manejador;
            InitializeComponent();
        }

        //para la nota del teclado
        protected delegate void MidiCallback(int handle, int msg, int instance, int param1, int param2);
        [DllImport("winmm.dll", EntryPoint = "midiOutOpen")]
        static extern int midiOutOpen(ref int handle, int deviceID, MidiCallback proc, int instance, int flags);
        [DllImport("winmm.dll", EntryPoint = "midiOutShortMsg")]
        protected static extern int midiOutShortMsg(int handle, int message);
        [DllImport("winmm.dll", EntryPoint = "midiOutClose")]
        protected static extern int midiOutClose(int handle);

        private void UserControl1_MouseDoubleClick(object sender, MouseButtonEventArgs e)

        {
            // A double-click plays the same sound as a hit, wherever the pointer is.
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();

            String rutasonido = System.IO.Directory.GetCurrentDirectory();
            rutasonido += sonidofinal;
            wmp.URL = rutasonido;
            wmp.controls.play();
        
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
       }
}
