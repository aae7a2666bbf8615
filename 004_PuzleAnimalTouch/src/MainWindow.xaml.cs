/*
 * Runs a touch puzzle game window with a start screen (picture, exit button, category buttons) and
 * a game canvas where four randomly chosen animal pieces are matched to four target images. pintar
 * builds each round from configuracion.xml. It places the targets at the screen's quadrant centers
 * and the UserControl1 pieces in a shuffled 2x2 grid, and routes every piece's Coincidencia event
 * to u1_Coincidencia. That handler swaps the matched target from its fotoout picture to its fotoin
 * picture and calls final, which counts matches in completado. On the fourth match, final shows
 * the win overlay and replay button and plays applause. Replaying runs pintar again, which first
 * clears the previous round.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Ink;
using System.Windows.Threading;
using WMPLib;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using System.Collections;
using System.IO;
using System.Windows.Input;







namespace PuzleAnimalTouch
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The current round's pieces, paired by index with the targets image12, image2, image3 and
        /// image4 through the names imagen1 to imagen4 passed to their constructors.
        /// </summary>
        UserControl1 u1;
        UserControl1 u2;
        UserControl1 u3;
        UserControl1 u4;


        int RW;
        int RH;
       
        #region Midi

        /// <summary>
        /// Win32 winmm MIDI output functions; midiOutOpen writes the opened device handle through
        /// its ref parameter, and midiOutShortMsg and midiOutClose take that handle.
        /// </summary>
        [DllImport("winmm.dll")]
        private static extern int midiOutOpen(ref int handle, int deviceID,
         MidiCallback proc, int instance, int flags);

        [DllImport("winmm.dll")]
        protected static extern int midiOutShortMsg(int handle, int message);

        [DllImport("winmm.dll")]
        protected static extern int midiOutClose(int handle);


        protected delegate void MidiCallback(int handle, int msg,
                 int instance, int param1, int param2);


        #endregion

        #region MetodosAcceso

        /// <summary>
        /// Plain accessors over RH and RW with no range checks.
        /// </summary>
        public int SizeH
        {
            get { return RH; }
            set { RH = value; }
        }
        public int SizeW
        {
            get { return RW; }
            set { RW = value; }
        }
        #endregion
        
       

        private int handle = 0;
        /// <summary>
        /// Matches made in the current round; pintar sets it to 0 and final increments it.
        /// </summary>
        private int completado = 0;
        /// <summary>
        /// fotoin picture paths for the four targets, set by pintar and shown by u1_Coincidencia
        /// when the matching piece arrives.
        /// </summary>
        private string fin1 = "";
        private string fin2 = "";
        private string fin3 = "";
        private string fin4 = "";
        /// <summary>
        /// Resolved against the current working directory, because final prepends
        /// Directory.GetCurrentDirectory(): for a current directory D this becomes
        /// D\sonido\aplausos.mp3.
        /// </summary>
        string sonidofinal = "\\sonido\\aplausos.mp3";

        #region WindowMethods

        /// <summary>
        /// pintar uses the named XAML elements, so it must run after InitializeComponent; the first
        /// round is built before the window is shown.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            pintar();
           
        }   
        /// <summary>
        /// Shared by all four pieces. The sender is cast to string and compared with the names
        /// given at construction. A non-string sender throws InvalidCastException, and an unknown
        /// name changes nothing and is not counted.
        /// </summary>
        void u1_Coincidencia(object sender, EventArgs e)
        {
            if ((string)sender =="imagen1")
            {               
                image12.Source = new BitmapImage(new Uri(fin1));
                final();
            }
            if ((string)sender == "imagen2")
            {
                image2.Source = new BitmapImage(new Uri(fin2));
                final();
            }
            if ((string)sender == "imagen3")
            {
                image3.Source = new BitmapImage(new Uri(fin3));
                final();
            }
            if ((string)sender == "imagen4")
            {
                image4.Source = new BitmapImage(new Uri(fin4));
                final();
            }
        }

        /// <summary>
        /// Counts one match per call. On exactly the fourth call it shows FINJuego and BotonRepetir
        /// and plays the applause file through a new Windows Media Player object; later calls pass
        /// the equality test no more.
        /// </summary>
        private void final()
        {
            completado++;
            if (completado == 4)
            {
                BotonRepetir.Visibility = Visibility.Visible;
                FINJuego.Visibility = Visibility.Visible;
                WindowsMediaPlayer sonido = new WindowsMediaPlayer();
                string pat = Directory.GetCurrentDirectory();
                pat += sonidofinal;
                sonido.URL = pat;
                sonido.controls.play();

            }
        }

        private void pintar()
        {
            // A replay calls this again, so the counter and the win overlays are reset here, and
            // the previous round's pieces leave the game canvas.
            completado = 0;
            foreach (UserControl1 u in new UserControl1[] { u1, u2, u3, u4 })
                if (u != null)
                {
                    u.Coincidencia -= u1_Coincidencia;
                    juego.Children.Remove(u);
                }
            // The file is loaded once here, but the query stays deferred, so each ElementAt below
            // walks the animal elements again. At least NPiz (12) animal elements are needed or
            // ElementAt throws. Each animal needs foto, sonido, fotoin and fotoout children, since
            // Element returns null for a missing one and .Value then throws.
            IEnumerable<XElement> animalQ = from str in XElement.Load("configuracion.xml").Elements("animal")
                                            select str;
            int NPiz = 12;
            // Targets sit at the four quadrant centers shifted 60 up and left: on a 1600x900
            // primary screen, image12 lands at (340,165), image2 at (1140,165), image3 at
            // (340,615) and image4 at (1140,615). They are placed before the pieces are built
            // because each UserControl1 receives its target's Left and Top at construction.
            image12.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 - SystemParameters.FullPrimaryScreenHeight / 4 - 60);
            image12.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 - SystemParameters.FullPrimaryScreenWidth / 4 - 60);

            image2.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 - SystemParameters.FullPrimaryScreenHeight / 4 - 60);
            image2.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 + SystemParameters.FullPrimaryScreenWidth / 4 - 60);

            image3.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 + SystemParameters.FullPrimaryScreenHeight / 4 - 60);
            image3.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 - SystemParameters.FullPrimaryScreenWidth / 4 - 60);

            image4.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 + SystemParameters.FullPrimaryScreenHeight / 4 - 60);
            image4.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 + SystemParameters.FullPrimaryScreenWidth / 4 - 60);

            Random random = new Random();
            // Rejection sampling gives four distinct indices in 0..11; each loop redraws until the
            // value differs from every earlier pick.
            int piz1 = random.Next(NPiz);
            int piz2 = random.Next(NPiz);
            while (piz2 == piz1)
                piz2 = random.Next(NPiz);

            int piz3 = random.Next(NPiz);
            while (piz3 == piz1 || piz3 == piz2)
                piz3 = random.Next(NPiz);
            int piz4 = random.Next(NPiz);
            while (piz4 == piz1 || piz4 == piz2 || piz4 == piz3)
                piz4 = random.Next(NPiz);



            // Slot codes for a 2x2 grid: code % 600 gives the column offset (0 or 300) and code /
            // 600 gives the row (0 or 1), so shuffling the codes shuffles which piece sits in
            // which cell.
            int[] posiciones = { 0, 300, 600, 900 };
            posiciones = mezclar(posiciones);


            XElement animal = animalQ.ElementAt(piz1);
            string URI = animal.Element("foto").Value;
            string sonidoanimal = animal.Element("sonido").Value;
            u1 = new UserControl1(URI, sonidoanimal, (double)image12.GetValue(Canvas.LeftProperty), (double)image12.GetValue(Canvas.TopProperty),"imagen1");


            // With W/3 = 533.3 and H/3 = 300 on a 1600x900 screen, codes 0, 300, 600 and 900 put a
            // piece at (563.3,300), (863.3,300), (563.3,450) and (863.3,450).
            u1.SetValue(Canvas.LeftProperty, 30 + posiciones[0] % 600 + SystemParameters.FullPrimaryScreenWidth / 3);
            u1.SetValue(Canvas.TopProperty, 150 * (posiciones[0] / 600) + SystemParameters.FullPrimaryScreenHeight / 3);


            // The old handler is detached at the top of pintar, so a replay does not leave earlier
            // pieces subscribed.
            u1.Coincidencia += new EventHandler(u1_Coincidencia);
           
            juego.Children.Add(u1);
            // The target shows fotoout until matched; fin1 keeps fotoin for the swap in
            // u1_Coincidencia.
            image12.Source = new BitmapImage(new Uri(animal.Element("fotoout").Value));
            fin1=animal.Element("fotoin").Value;

            animal = animalQ.ElementAt(piz2);
            fin2 = animal.Element("fotoin").Value;
            URI = animal.Element("foto").Value;
            sonidoanimal = animal.Element("sonido").Value;
            u2 = new UserControl1(URI, sonidoanimal, (double)image2.GetValue(Canvas.LeftProperty), (double)image2.GetValue(Canvas.TopProperty), "imagen2");


            u2.SetValue(Canvas.LeftProperty, 30 + posiciones[1] % 600 + SystemParameters.FullPrimaryScreenWidth / 3);
            u2.SetValue(Canvas.TopProperty, 150 * (posiciones[1] / 600) + SystemParameters.FullPrimaryScreenHeight / 3);
            u2.Coincidencia += new EventHandler(u1_Coincidencia);
            
            juego.Children.Add(u2);
            image2.Source = new BitmapImage(new Uri(animal.Element("fotoout").Value));



            animal = animalQ.ElementAt(piz3);
            fin3 = animal.Element("fotoin").Value;
            URI = animal.Element("foto").Value;
            sonidoanimal = animal.Element("sonido").Value;
            u3 = new UserControl1(URI, sonidoanimal, (double)image3.GetValue(Canvas.LeftProperty), (double)image3.GetValue(Canvas.TopProperty), "imagen3");


            u3.SetValue(Canvas.LeftProperty, 30 + posiciones[2] % 600 + SystemParameters.FullPrimaryScreenWidth / 3);
            u3.SetValue(Canvas.TopProperty, 150 * (posiciones[2] / 600) + SystemParameters.FullPrimaryScreenHeight / 3);
            u3.Coincidencia += new EventHandler(u1_Coincidencia);
            juego.Children.Add(u3);
            image3.Source = new BitmapImage(new Uri(animal.Element("fotoout").Value));


            animal = animalQ.ElementAt(piz4);
            fin4 = animal.Element("fotoin").Value;
            URI = animal.Element("foto").Value;
            sonidoanimal = animal.Element("sonido").Value;
            u4 = new UserControl1(URI, sonidoanimal, (double)image4.GetValue(Canvas.LeftProperty), (double)image4.GetValue(Canvas.TopProperty), "imagen4");


            u4.SetValue(Canvas.LeftProperty, 30 + posiciones[3] % 600 + SystemParameters.FullPrimaryScreenWidth / 3);
            u4.SetValue(Canvas.TopProperty, 150 * (posiciones[3] / 600) + SystemParameters.FullPrimaryScreenHeight / 3);
            u4.Coincidencia += new EventHandler(u1_Coincidencia);
            juego.Children.Add(u4);
            image4.Source = new BitmapImage(new Uri(animal.Element("fotoout").Value));

            // The start picture and exit button are laid out around the screen middle, with the
            // exit button 123 below center.
            image1.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2-123);
            image1.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth /2 -213);
            botonSalir.SetValue(Canvas.TopProperty,SystemParameters.FullPrimaryScreenHeight / 2 +123);
            botonSalir.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 - 45);

            FINJuego.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 -123);
            FINJuego.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 -150);
            BotonRepetir.SetValue(Canvas.TopProperty, SystemParameters.FullPrimaryScreenHeight / 2 +43 );
            BotonRepetir.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth / 2 - 50);
            // The win overlay stays hidden until final shows it on the fourth match.
            BotonRepetir.Visibility = System.Windows.Visibility.Collapsed;
            FINJuego.Visibility = System.Windows.Visibility.Collapsed;
        
        }
        #endregion

        //Evento que carga la ventana
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            
            
        }

        /// <summary>
        /// Shuffles in place and returns the same array: top walks from the last index down to 0,
        /// and each step swaps x[top] with x[i], where i is drawn from 0..3. Because i can reach 3,
        /// the array needs at least four elements.
        /// </summary>
        private int[] mezclar(int[] x)
        { 
            int top = x.Length; 
            Random random = new Random(); 
            while (top>0)
            { 
                int i = random.Next(4); 
                top--; 
                int temp = x[top]; 
                x[top] = x[i]; 
                x[i] = temp; 
            } 
               return x; 
        }
  
       
        //Boton de domesticos
        private void button1_Click(object sender, RoutedEventArgs e)
        {
           
           // Opens the otra window for the domestico category and keeps this window open; button2
           // does the same for salvaje.
           otra ventanadomesticos = new otra("domestico");
            ventanadomesticos.Show();
        }

        //Boton de Salvajes
        private void button2_Click(object sender, RoutedEventArgs e)
        {
          
         otra ventanasalvajes = new otra("salvaje");
            ventanasalvajes.Show();
            


        }

        //Boton de Granja
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other two category buttons, this one closes this window after opening the
            // granja one.
            otra granja = new otra("granja");
            granja.Show();
            this.Close();
        }
        //si falla la imagen de inicio te lleva a una ventana
        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
     
                // If the start picture fails to load, the game falls back to the granja window and
                // closes this one.
                otra granja = new otra("granja");
                granja.Show();
                this.Close();
         




        }


        /// <summary>
        /// Switches from the inicio panel to the juego panel, loads fondo.jpg from the assembly
        /// resources as background, and keeps the game exit button 120 from the right screen edge.
        /// pintar is not called here, so coming back shows the same round in its current state.
        /// </summary>
        private void image1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            inicio.Visibility = System.Windows.Visibility.Collapsed;
            juego.Visibility = Visibility.Visible;
            System.Windows.Media.ImageBrush ib = new System.Windows.Media.ImageBrush();

            ib.ImageSource =
            new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/PuzleAnimalTouch;component/Images/fondo.jpg", System.UriKind.Absolute));
            canvas1.Background = ib;
            botonSalirJuego.SetValue(Canvas.LeftProperty, SystemParameters.FullPrimaryScreenWidth - 120);
            FINJuego.Visibility = System.Windows.Visibility.Collapsed;

        }

        /// <summary>
        /// Returns to the start panel and its FondoPuzzle.png background; the round's pieces and
        /// completado are left as they are.
        /// </summary>
        private void botonSalirJuego_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            inicio.Visibility = System.Windows.Visibility.Visible;
            juego.Visibility = Visibility.Collapsed;
            System.Windows.Media.ImageBrush ib = new System.Windows.Media.ImageBrush();

            ib.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/PuzleAnimalTouch;component/Images/FondoPuzzle.png", System.UriKind.Absolute));
            canvas1.Background = ib;

        }

        private void botonSalir_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a new round: pintar resets completado, detaches and removes the old pieces, picks
        /// four new animals and hides the win overlay again.
        /// </summary>
        private void BotonRepetir_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            pintar();
        }








    }
}
