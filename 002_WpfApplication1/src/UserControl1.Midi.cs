/*
 * Plays a MIDI note while the pad is held by touch or mouse, sending note-on and note-off short
 * messages through a handle supplied by the host, and shows the press as a drop shadow on
 * ellipse1. Press handlers send note 60 + nota at velocity 127 and deepen the shadow; release
 * handlers send the matching note-off and flatten it. A mouse release also raises Coincidencia for
 * the host. The handle must be assigned through manejador or the ref constructor before any press,
 * since neither constructor opens the device.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        // events
        public event EventHandler Coincidencia;


        
        protected delegate void MidiCallback(
                              Int32 handle,
                              Int32 msg,
                              Int32 instance,
                              Int32 param1,
                              Int32 param2);
        [DllImport("winmm.dll")]
        private static extern Int32 midiOutOpen(
                               ref Int32 handle,
                               Int32 deviceID,
                               MidiCallback proc,
                               Int32 instance,
                               Int32 flags);

        [DllImport("winmm.dll")]
        protected static extern Int32 midiOutShortMsg(
                                           Int32 handle,
                                           Int32 message);

        [DllImport("winmm.dll")]
        protected static extern Int32 midiOutClose(
                                           Int32 handle);

        Int32 handle = 0;
       /// <summary>
       /// Semitone offset above middle C (60); the default 2 plays note 62. Keep 60 + nota within 0
       /// to 127, because it fills one MIDI data byte and larger values carry into the velocity
       /// byte.
       /// </summary>
       int nota = 2;
        public int manejador
        {
            get { return handle; }
            set { handle = value; }
        }
        public int Nota { 
            get { return nota; }
            set {nota=value;}
        }
        public UserControl1()
        {
            InitializeComponent();
            // Only this constructor loads the pad image; the ref constructor below does not.
            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/WpfApplication1;component/Images/gato.jpg"));
            this.TouchDown += pulsado;
            this.TouchUp += levantapulsado;
            this.Drop += UserControl1_DragLeave;
            this.DragLeave += UserControl1_DragLeave;
            ellipse1.DragLeave += UserControl1_DragLeave;
            // A left press raises MouseLeftButtonDown and a double-click also raises
            // MouseDoubleClick, both routed to the note-on handler; likewise a left release raises
            // both MouseUp and MouseLeftButtonUp, each calling quitarraton.
            this.MouseLeftButtonDown +=UserControl1_MouseDoubleClick;
            this.MouseDoubleClick+=UserControl1_MouseDoubleClick;
            this.MouseUp += quitarraton;
            this.MouseLeftButtonUp+=quitarraton;
            this.MouseRightButtonUp += quitarraton;
           
        }

        private void UserControl1_DragLeave(object sender, DragEventArgs e)
        {
        }
        /// <summary>
        /// Hit-test callback that continues the walk for every hit; its cast expects geometry
        /// hit-test results.
        /// </summary>
        public HitTestResultBehavior MyHitTestResult(System.Windows.Media.HitTestResult result)
        {
            IntersectionDetail id = ((System.Windows.Media.GeometryHitTestResult)result).IntersectionDetail;
            return HitTestResultBehavior.Continue;
            
        }

        /// <summary>
        /// Takes the handle at construction instead of through manejador, registering the same
        /// handlers but without loading the image.
        /// </summary>
        public UserControl1(ref int manejador)
        {
            handle = manejador;
            InitializeComponent();
            this.TouchDown += pulsado;
            this.TouchUp += levantapulsado;
            this.DragLeave += UserControl1_DragLeave;
            this.Drop += UserControl1_DragLeave;
            this.MouseLeftButtonDown += UserControl1_MouseDoubleClick;
            this.MouseDoubleClick += UserControl1_MouseDoubleClick;
            this.MouseUp += quitarraton;
            this.MouseLeftButtonUp += quitarraton;
            this.MouseRightButtonUp += quitarraton;
            ellipse1.DragLeave += UserControl1_DragLeave;
           

        }


        public void quitarraton(object sender, MouseButtonEventArgs e)
        {
            DropShadowEffect border = new DropShadowEffect();
           



            // The event passes a string as sender and null args; the host's handler uses neither.
            if (Coincidencia != null)
                Coincidencia("dasd", null);

            // Mouse release stops the note, as touch release does, and restores a faint resting
            // shadow.
            midiOutShortMsg(handle,
                0x80 + (60 + nota) * 0x100);
            border.Color = System.Windows.Media.Color.FromArgb(255, 0, 0, 0);
            border.Direction = 320;
            border.ShadowDepth = 0;
            border.BlurRadius = 6;
            border.Opacity = 0.2;
            ellipse1.Effect = border;

        }

        void UserControl1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Note-on packs status 0x90 (channel 1) in the low byte, the note in the second and
            // velocity 127 in the third: with nota 2 that is 0x90 + 62 * 0x100 + 127 * 0x10000 =
            // 0x7F3E90.
            midiOutShortMsg(handle,
                0x90 + (60 + nota) * 0x100 + 127 * 0x10000);

            DropShadowEffect border = new DropShadowEffect();
            border.Color = System.Windows.Media.Color.FromArgb(255, 50, 50, 50);
            border.Direction = 320;
            // The deeper, darker shadow marks the pressed state; release handlers set depth 0.
            border.ShadowDepth = 12;
            border.BlurRadius = 6;
            border.Opacity = 0.5;
            ellipse1.Effect = border;

        }
        private void pulsado(object sender, TouchEventArgs touchEventArgs)
        {


            midiOutShortMsg(handle,
                0x90 + (60 + nota) * 0x100 + 127 * 0x10000);
           



            DropShadowEffect border = new DropShadowEffect();
            border.Color = System.Windows.Media.Color.FromArgb(255, 50, 50, 50);
            border.Direction = 320;
            border.ShadowDepth = 12;
            border.BlurRadius = 6;
            border.Opacity = 0.5;
            ellipse1.Effect = border;
        }


        private void levantapulsado(object sender, TouchEventArgs touchEventArgs)
        {


            // Note-off uses status 0x80 with velocity 0: for nota 2, 0x80 + 62 * 0x100 = 0x3E80.
            // It must name the same note as the note-on, or it does not end the held note.
            midiOutShortMsg(handle, 
                0x80 + (60 + nota) * 0x100);

            

            DropShadowEffect border = new DropShadowEffect();
            border.Color = Color.FromArgb(255, 0, 0, 0);
            border.Direction = 320;
            border.ShadowDepth = 0;
            border.BlurRadius = 6;
            // Opacity 0 hides the shadow entirely after a touch, whereas a mouse release leaves it
            // at 0.2.
            border.Opacity = 0;
            ellipse1.Effect = border;
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {



        }

    }
}
