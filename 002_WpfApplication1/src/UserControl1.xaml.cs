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
        /// <summary>
        /// Raised with the padre label as sender and null EventArgs, so handlers must read the
        /// sender as a string.
        /// </summary>
        public event EventHandler Coincidencia;
        
        
        [DllImport("winmm.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Winapi)]
        static extern int midiOutOpen(ref int handle, int deviceID, MidiCallback proc, int instance, int flags);
        [DllImport("winmm.dll")] protected static extern int midiOutShortMsg(int handle, int message);
        [DllImport("winmm.dll")] protected static extern int midiOutClose(int handle);

        protected delegate void MidiCallback(int handle, int msg, int instance, int param1, int param2);

        public string sonido = "";
        public string imagen = "";
        /// <summary>
        /// Width of the accepted drop zone (added to x); ancho is its height. Both equal the
        /// 120-pixel target images.
        /// </summary>
        private int largo = 120;
        private int ancho = 120;
        private double x;
        private double y;
        private double x1;
        private double y1;
        private int nota = 2;
        public string padre="";
        private int handle;
        /// <summary>
        /// Appended to the current working directory, so it must start with a backslash; changing
        /// the working directory changes which file plays.
        /// </summary>
        private string sonidofinal="\\sonido\\SpeechOn.wav";
        public UserControl1()
        {
            InitializeComponent();

            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/WpfApplication1;component/Images/gato.jpg"));

        }

        /// <summary>
        /// x and y are the target image's position, not this control's; fotoi must be an absolute
        /// URI or the Uri constructor throws.
        /// </summary>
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

            // The release point is taken in window coordinates and tested against the target
            // square. Bounds are strict: for a target at (30, 350) only 30 < X < 150 and 350 < Y <
            // 470 counts.
            Point p = e.GetPosition(null);

            if (p.X > x)
            {
                if (e.GetPosition(null).X < x + largo)
                {
                    if (e.GetPosition(null).Y > y)
                    {
                         if (e.GetPosition(null).Y < y + ancho)
                        {
                            // With no subscriber a match still hides the image and plays the
                            // sound.
                            if (Coincidencia != null)
                            {
                                Coincidencia(padre, null);

                            }
                            image1.Visibility = Visibility.Hidden;
                            WMPLib.WindowsMediaPlayer wmp = new WMPLib.WindowsMediaPlayer();
                            string route = System.IO.Directory.GetCurrentDirectory();
                            route += sonidofinal;
                            string pathToSoundFile = route;
                            wmp.URL = pathToSoundFile;
                            wmp.controls.play();

                         }
                    }
                }
            }


        }



        public HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            //
            // Retrieve the result of the hit test.
            //
            IntersectionDetail intersectionDetail = ((GeometryHitTestResult)result).IntersectionDetail;
            return HitTestResultBehavior.Continue;
        
        
        }
        public UserControl1(ref int manejador)
            {
            handle = manejador;
                  InitializeComponent();
            }

        public int manejador
        {
            get   {
                return handle;
            }
            set   {
                handle = value;
            }
        }

        public int Nota
        {
            get   {
                return nota;
            }
            set   {
                nota = value;
            }
        }

        /// <summary>
        /// Double click, plays the final sound
        /// </summary>
        private void UserControl1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            WMPLib.WindowsMediaPlayer wmp = new WMPLib.WindowsMediaPlayer();
            string route = System.IO.Directory.GetCurrentDirectory();
            route += sonidofinal;
            string pathToSoundFile = route;
            wmp.URL = pathToSoundFile;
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
