/*
 * Runs a six-button memory game in one WPF window. A start panel (Inicio) leads to the game panel
 * (juego), where each round builds a random sequence of button indices as long as the current
 * level, plays it back with lit images and sounds, and then checks the player's presses against
 * it. Window_Loaded must run before any game handler, because it creates the media player, the
 * random generator and the shuffled button-to-sound table that they all read. Mouse and touch
 * handlers mirror each other: presses append to jugadas, releases call comprobar, and its 0/1/2
 * result leads to error, to waiting, or to ganar. Lives, score and round live only as text in
 * txtIntentos, txtPuntuacion and txtRonda, and are parsed back to integers on each update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using WMPLib;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Windows7.Multitouch.Handler;

namespace WpfApplication1
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        #region Encabezado asignaciones

        /// <summary>
        /// Matches the callback parameter of midiOutOpen; the constructor passes null for it, so no
        /// callback is registered.
        /// </summary>
        protected delegate void MidiCallback(int handle, int msg, int instance, int param1, int param2);

        /// <summary>
        /// Writes the opened device handle into handle by reference; the returned status code is
        /// not checked by the caller.
        /// </summary>
        [DllImport("winmm.dll")]
        static extern int midiOutOpen(ref int handle, int deviceID, MidiCallback proc, int instance, int flags);
        /// <summary>
        /// Releases the handle that midiOutOpen filled in; it runs from the window's Closed event.
        /// </summary>
        [DllImport("winmm.dll")]
        static extern int midiOutClose(int handle);

        /// <summary>
        /// Relative paths that are appended to the current working directory when assigned to
        /// Player.URL, so the files must sit in a Sonidos folder under that directory.
        /// </summary>
        const string sonidofinal = "/Sonidos/aplausos.mp3";
        const string sonidoError = "/Sonidos/error.wav";

        /// <summary>
        /// Maps a button index 0..5 to a sound path; InicializarSonidos fills it with a permutation
        /// of sonido.
        /// </summary>
        string[] sonidobtn;
        /// <summary>
        /// The six source sound paths; their order is fixed, and sonidobtn draws from them.
        /// </summary>
        string[] sonido; //lista 

        #endregion

        #region Encabezado variables

        /// <summary>
        /// Path of the sound about to be played; establecerSonido and the press handlers set it
        /// just before Player.URL is assigned.
        /// </summary>
        private string son = String.Empty; //variable de sonidos
        /// <summary>
        /// Index of the button lit by the current step of jugarLista.
        /// </summary>
        int thisbtn = 0;
        /// <summary>
        /// MIDI output handle, written by midiOutOpen in the constructor and read by the Closed
        /// handler.
        /// </summary>
        int handle = 0;
        /// <summary>
        /// Round number, and also the sequence length given to nuevaLista and the score multiplier
        /// in ganar. It rises on a win and falls on a mistake, so it can reach 0; both Jugar
        /// handlers turn 0 back into 1.
        /// </summary>
        int nivel = 1;

        /// <summary>
        /// Seeded in Window_Loaded, which must therefore run before InicializarSonidos or
        /// nuevaLista draws from it.
        /// </summary>
        Random r;
        /// <summary>
        /// Sound indices already handed out by InicializarSonidos; a repeat is rejected, so each
        /// sound goes to exactly one button.
        /// </summary>
        List<int> numero = new List<int>();
        /// <summary>
        /// Target sequence for the current round, with values 0..5. nuevaLista replaces it and
        /// cancelarEjecucion empties it.
        /// </summary>
        List<int> lista;
        /// <summary>
        /// Presses made so far in this round, using the same 0..5 indices. It is reset on a win, a
        /// mistake or when the game is left.
        /// </summary>
        List<int> jugadas = new List<int>(); //las acciones que realiza el usuario

        /// <summary>
        /// Rebuilt by nuevaLista alongside lista, with "btn" followed by each raw index.
        /// </summary>
        List<string> botonesJugados; //te muestra en random los botoes jugados
        /// <summary>
        /// A single shared player; assigning a new URL replaces whatever was playing, so only one
        /// sound is heard at a time.
        /// </summary>
        WindowsMediaPlayer Player;

        #endregion

        #region constructor y Eventos

        /// <summary>
        /// Opens MIDI output device 0 into handle and subscribes its release to Closed, so the
        /// device stays open for the window's lifetime.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            //Conetamos con el teclado midi
            midiOutOpen(ref handle, 0, null, 0, 0);
            //y lo soltamos al cerrar la ventana
            this.Closed += (s, e) => midiOutClose(handle);
        }

        /// <summary>
        /// Sets up the game state in the order its parts depend on each other: the player, the
        /// seeded Random, the sonido table and the empty sonidobtn array all exist before
        /// InicializarSonidos runs.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Player has to exist before slider1.Value is set, because that change raises
            // slider1_ValueChanged, which writes Player.settings.volume. The slider value 5 maps
            // to the same volume 50 through the ×10 rule in that handler. Random is seeded with
            // the current millisecond, a value from 0 to 999.
            Player = new WindowsMediaPlayer();
            //el WMP se asegura de que no se solapen los sonidos
            Player.settings.volume = 50; progressBar1.Value = 50; slider1.Value = 5;

            //a random le pasamos un numero como inicializador
            r = new Random(DateTime.Now.Millisecond);

            //en 0 boton 0 sonido 0........
            sonido = new string[6];
            // Index order here is only the source order; after the shuffle below, which button
            // plays which sound changes from one launch to the next.
            sonido[0] = "/Sonidos/risahomero.mp3";
            sonido[1] = "/Sonidos/rock.mp3";
            sonido[2] = "/Sonidos/willSmith.mp3";
            sonido[3] = "/Sonidos/tiburon.mp3";
            sonido[4] = "/Sonidos/tambores.mp3";
            sonido[5] = "/Sonidos/secreto.mp3";

            //vector de string con los sonidos que se asocian a cada boton
            sonidobtn = new string[6];

            //hay que iniciar los sonidos antes de inicializar el juego
            InicializarSonidos();
            // The round display starts at nivel's initial value, 1.
            txtRonda.Text = nivel.ToString();

            ImageBrush ib = new ImageBrush();
            // The pack URI loads pez.jpg as a resource of the SimonDice assembly rather than from
            // disk.
            ib.ImageSource = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/pez.jpg", UriKind.RelativeOrAbsolute));

            //Establecer imagen de fondo
            canvas1.Background = ib;

            //Muestra de botones deshabilitada el los mismos para que el usuario no interrumpa la secuencia

            lista = new List<int>();//guardamos un int en la lista

            // Created here so that it is never null before the first round.
            botonesJugados = new List<string>();

            // The six buttons start locked; only the end of jugarLista unlocks them.
            deshabilitarBotones();
        }

        #endregion

        #region Métodos de clase

        /// <summary>
        /// Handles a wrong press: it stops any sound, plays the error sound, locks the buttons,
        /// re-enables Jugar, and takes away one life and one level. Example: lives "3" become "2"
        /// and nivel 4 becomes 3, so the next round has 3 steps. When lives reach 0, the final
        /// score is shown in Resultado and the game returns to the start panel.
        /// </summary>
        private void error() //reproduce el sonido del error
        {
            Player.controls.stop();
            Player.URL = Directory.GetCurrentDirectory() + sonidoError;//asignamos la cancion a Player
            Player.controls.play();
            deshabilitarBotones();//bloqueamos los botones
            btnJugar.IsEnabled = true;//se habilita el boton de Jugar
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));

            // Lives are stored only as text, so the value is parsed, decremented and written back;
            // Convert.ToInt32 throws if the text is not numeric.
            txtIntentos.Text = Convert.ToString(Convert.ToInt32(txtIntentos.Text) - 1);
            // After a mistake in round 1 this drops nivel to 0; the Jugar handlers map 0 back to 1
            // before building the next sequence.
            bajarNivel();
            // Wins never add lives, so this triggers on the third mistake since the last
            // inicializarJuego.
            if (Convert.ToInt32(txtIntentos.Text) == 0)
            {
                Resultado result = new Resultado();
                result.lblResultado.Content = txtPuntuacion.Text;
                result.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                result.WindowState = WindowState.Maximized;
                // ShowDialog blocks until Resultado is closed, so the reset below runs only after
                // the player dismisses it.
                result.ShowDialog();
                // This clears lista and jugadas and stops the sound. inicializarJuego restores 3
                // lives and 0 score. nivel is not reset here; btnEntrar sets it back to 1.
                cancelarEjecucion();
                inicializarJuego();
                juego.Visibility=System.Windows.Visibility.Hidden;
                Inicio.Visibility=System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Restores 3 lives and a score of 0 and hides the estado banner; nivel is left as it is.
        /// </summary>
        private void inicializarJuego()
        {
            txtIntentos.Text = "3";
            txtPuntuacion.Text = "0";
            estado.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Rewards a completed round. Points are nivel×5, added before nivel is incremented.
        /// Example: finishing round 3 with a score of 15 gives 30, and nivel becomes 4. The caller
        /// then locks the buttons and clears jugadas.
        /// </summary>
        private void ganar()
        {
            Player.URL = Directory.GetCurrentDirectory() + sonidofinal;
            Player.controls.play();

            txtPuntuacion.Text = Convert.ToString(Convert.ToInt32(txtPuntuacion.Text) + (nivel * 5));
            subirNivel();
            btnJugar.IsEnabled = true;//se habilita el boton de Jugar
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Builds a random permutation by rejection: it keeps drawing indices until it finds one
        /// not yet in numero. Example: the draws 3, 3, 1 give button 0 sonido[3], reject the
        /// repeated 3, and give button 1 sonido[1]. The inner loop can only finish while unused
        /// indices remain, so sonidobtn must not be longer than sonido; for the last button only
        /// one index in six is free.
        /// </summary>
        private void InicializarSonidos()//los sonidos de cada boton de forma aleatoria
        {
            int i = 0; bool ejecutar;
            while (i < sonidobtn.Length)//en caso de tener 100 botones 
            {
                ejecutar = true;
                while (ejecutar)
                {
                    // Next's upper bound is exclusive, so num ranges over 0..sonido.Length-1.
                    int num = r.Next(0, sonido.Length);//siempre inicalizar al comienzo del programa porque cada clase copie una referencia diferente
                    if (!numero.Contains(num))//asocia cada sonido a un boton en el vector
                    {
                        sonidobtn[i] = sonido[num];
                        numero.Add(num);
                        ejecutar = false;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Checks the presses so far against the sequence, position by position. It returns 0 on a
        /// mismatch, 1 when a correct prefix is still short of the full sequence, and 2 when the
        /// full sequence is matched. Example with lista [2,5,1]: jugadas [2,5] gives 1, [2,4] gives
        /// 0, and [2,5,1] gives 2. An empty jugadas compares nothing and returns 0.
        /// </summary>
        private int comprobar()//compara las jugadas del usuario con la lista
        {
            int valor = 0; //0 error 1 sigue 2 ganado
            if (jugadas.Count < lista.Count)
            {
                for (int i = 0; i < jugadas.Count; i++)
                {
                    if (jugadas.ElementAt(i) == lista.ElementAt(i))
                    {
                        valor = 1;
                    }
                    else
                    {
                        valor = 0;
                        // Setting i to Count ends the loop, so a later match cannot overwrite the
                        // 0.
                        i= jugadas.Count;
                    }
                }
            }
            else if(jugadas.Count > lista.Count)
            {
                for (int j = 0; j < lista.Count; j++)
                {
                    if (jugadas.ElementAt(j) == lista.ElementAt(j))
                    {
                        valor = 2;
                    }
                    else
                    {
                        valor = 0;
                        // jugadas.Count is at least lista.Count in this branch, so this assignment
                        // also ends the loop.
                        j = jugadas.Count;
                    }
                }
            }
            else
            {
                // With equal lengths the result is 2 only if every position matches; two empty
                // lists give 0.
                for (int j = 0; j < jugadas.Count; j++)
                {
                    if (jugadas.ElementAt(j) == lista.ElementAt(j))
                    {
                        valor = 2;
                    }
                    else
                    {
                        valor = 0;
                        j = jugadas.Count;
                    }
                }
            }
            return valor;
        }

        /// <summary>
        /// Called only from ganar, after the score has already used the old value.
        /// </summary>
        private void subirNivel()
        {
            nivel++;
        }

        /// <summary>
        /// No lower bound; one mistake in round 1 leaves nivel at 0.
        /// </summary>
        private void bajarNivel()
        {
            nivel--;
        }

        /// <summary>
        /// jugarLista relies on this locked state to keep presses out while a sequence plays.
        /// </summary>
        private void deshabilitarBotones()
        {
            btn1.IsEnabled = false; btn2.IsEnabled = false;
            btn3.IsEnabled = false; btn4.IsEnabled = false;
            btn5.IsEnabled = false; btn6.IsEnabled = false;
        }

        private void habilitarBotones()
        {
            btn1.IsEnabled = true; btn2.IsEnabled = true;
            btn3.IsEnabled = true; btn4.IsEnabled = true;
            btn5.IsEnabled = true; btn6.IsEnabled = true;
        }

        /// <summary>
        /// Maps an index to its button's lit image: index 0 is btn1 and index 5 is btn6. Any other
        /// value shows a message box with the number instead.
        /// </summary>
        private void imagenpulsada(int btn)
        {
            switch (btn)
            {
                case 0:
                    btn1.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/azul2.png", UriKind.RelativeOrAbsolute));
                    break;
                case 1:
                    btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado2.png", UriKind.RelativeOrAbsolute));
                    break;
                case 2:
                    btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo2.png", UriKind.RelativeOrAbsolute));
                    break;
                case 3:
                    btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde2.png", UriKind.RelativeOrAbsolute));
                    break;
                case 4:
                    btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar2.png", UriKind.RelativeOrAbsolute));
                    break;
                case 5:
                    btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja2.png", UriKind.RelativeOrAbsolute));
                    break;
                default:
                    System.Windows.MessageBox.Show("Boton: " + btn);
                    break;
            }
        }

        /// <summary>
        /// Same index-to-button mapping as imagenpulsada, using the normal images. The catch also
        /// covers the message box in the default case.
        /// </summary>
        private void imagenNormal(int btn)
        {
            try
            {
                switch (btn)
                {
                    case 0:
                        btn1.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/azul.png", UriKind.RelativeOrAbsolute));
                        break;
                    case 1:
                        btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado.png", UriKind.RelativeOrAbsolute));
                        break;
                    case 2:
                        btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo.png", UriKind.RelativeOrAbsolute));
                        break;
                    case 3:
                        btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde.png", UriKind.RelativeOrAbsolute));
                        break;
                    case 4:
                        btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar.png", UriKind.RelativeOrAbsolute));
                        break;
                    case 5:
                        btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja.png", UriKind.RelativeOrAbsolute));
                        break;
                    default:
                        System.Windows.MessageBox.Show("Boton: " + btn);
                        break;
                }
                
            }
            catch
            { } //si la imagen no se carga, el boton se queda como esta
        }

        /// <summary>
        /// Equivalent to son = sonidobtn[btn] for 0..5; any other value falls back to button 0's
        /// sound.
        /// </summary>
        private void establecerSonido(int btn)
        {
            switch (btn)
            {
                case 0:
                    son = sonidobtn[0];
                    break;
                case 1:
                    son = sonidobtn[1];
                    break;
                case 2:
                    son = sonidobtn[2];
                    break;
                case 3:
                    son = sonidobtn[3];
                    break;
                case 4:
                    son = sonidobtn[4];
                    break;
                case 5:
                    son = sonidobtn[5];
                    break;
                default:
                    son = sonidobtn[0];
                    break;
            }
        }

        /// <summary>
        /// Draws length independent indices in 0..5, so repeats are allowed; a length of 3 could
        /// give [4,4,0]. Each call builds a fresh sequence instead of extending the previous one,
        /// and a length of 0 or less yields an empty list.
        /// </summary>
        public void nuevaLista(int length)//una funcion que rellena la lista con un uso del random
        {
            List<int> list = new List<int>();
           
            for (int i = 0; i < length; i++)
            {
                int num = r.Next(0, 6);//en 3 o 6
                list.Add(num);
            }
      
            // Swapping the reference means comprobar and jugarLista read the new sequence from
            // their next access.
            lista = list; //mueve los números hacia la lista
            botonesJugados = new List<string>();
            //añadimos a botonesJugados la lista de botones que han sido jugados
            foreach (int item in list)
            {
                // Each name is "btn" followed by the raw index, so index 2 gives "btn2".
                botonesJugados.Add("btn" + item);
            }
        }

        /// <summary>
        /// Empties the round state so that comprobar and jugarLista see no sequence, then locks the
        /// buttons and stops the sound. Lives, score and nivel are left unchanged.
        /// </summary>
        private void cancelarEjecucion()
        {
            lista = new List<int>();
            jugadas = new List<int>();
            deshabilitarBotones();
            Player.controls.stop();
        }

        /// <summary>
        /// Plays the sequence in lista, lighting each button for at least two seconds with its
        /// sound. The player's buttons are disabled while it plays and enabled again only after the
        /// last step. lista.Count is read on every pass, so if cancelarEjecucion replaces lista
        /// with an empty list during DoEvents, playback ends early and the buttons stay disabled.
        /// </summary>
        private void jugarLista()//cada uno de los botones necesita un evento 
        {
       
                for (int i = 0; i < lista.Count;i++ )
                {
                    // lista[i] is read fresh on each step, so a list replaced during DoEvents is
                    // picked up at once.
                    thisbtn = lista[i];
                    imagenpulsada(thisbtn);//iluminamos el boton 
                    //una vez que exista el evento, el boton tendra que estar desactivado, es decir solo para el teclado midi
                    deshabilitarBotones();//esto anula los dos, porque lo suscribe a los eventos, dobles llamadas a realizar
                    //numero de boton a pulsar
                    imagenpulsada(thisbtn);
                    establecerSonido(thisbtn);
                    // Stopping first means that setting the URL always starts this step's sound
                    // from the beginning.
                    Player.controls.stop();//nos asegura que esta parada la canción
                    Player.URL = Directory.GetCurrentDirectory() + son;//inicializamos la url de la musica
                    Player.controls.play();
                    //mientar solo el for da order y me pone en false todo, hay que esperar al sonido para lo que metemos la espera

                    DateTime start = DateTime.Now;
                    // Truncating to whole seconds means the wait ends once at least 2.0 s have
                    // passed.
                    int segundos = 0;
                    while (segundos < 2)
                    {
                        DateTime end = DateTime.Now;
                        segundos = (int)((end - start).TotalSeconds);
                        // Pumps pending window messages so the lit image and the sound appear
                        // during the wait. Input is processed here too, so Salir can run
                        // cancelarEjecucion in the middle of playback.
                        System.Windows.Forms.Application.DoEvents();
                    }
                   
                    //lo ponemos en vuelta y me devuelve la imagen habilitada y la confirmacion del boton	
            
                    imagenNormal(thisbtn);//efecto del iningnulado, volvemos al color normal
                
            }
            // A cancelled run leaves lista empty, and this check keeps the buttons locked in that
            // case.
            if (lista.Count > 0) habilitarBotones();//Hasta que el usuario no le de al boton no me deje jugar
        }

        /// <summary>
        /// Records a mouse press: it appends the button's index to jugadas, picks that button's
        /// sound, lights the image and plays the sound. On a machine where multitouch is ready it
        /// does nothing, and the touch handlers record the press instead. An unknown sender name
        /// adds nothing and replays the previous son.
        /// </summary>
        private void btn_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!DigitizerCapabilities.IsMultiTouchReady)
            {
                //En función de la imagen que se muestre, asociaremos un sonido a un vector jugada
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        jugadas.Add(0);
                        break;
                    case "btn2":
                        jugadas.Add(1);
                        break;
                    case "btn3":
                        jugadas.Add(2);
                        break;
                    case "btn4":
                        jugadas.Add(3);
                        break;
                    case "btn5":
                        jugadas.Add(4);
                        break;
                    case "btn6":
                        jugadas.Add(5);
                        break;
                }
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        son = sonidobtn[0];
                        break;
                    case "btn2":
                        son = sonidobtn[1];
                        break;
                    case "btn3":
                        son = sonidobtn[2];
                        break;
                    case "btn4":
                        son = sonidobtn[3];
                        break;
                    case "btn5":
                        son = sonidobtn[4];
                        break;
                    case "btn6":
                        son = sonidobtn[5];
                        break;
                }
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        btn1.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/azul2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn2":
                        btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn3":
                        btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn4":
                        btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn5":
                        btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn6":
                        btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja2.png", UriKind.RelativeOrAbsolute));
                        break;
                }
                // The player is not stopped first; the new URL replaces the current media.
                Player.URL = Directory.GetCurrentDirectory() + son;
                Player.controls.play();
            }
        }

        /// <summary>
        /// On release it restores the normal image, then acts on comprobar's verdict. Evaluating on
        /// release rather than on press means the lit image stays up while the button is held.
        /// </summary>
        private void btn_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!DigitizerCapabilities.IsMultiTouchReady)
            {
                estado.Visibility = System.Windows.Visibility.Hidden;

                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        // Unlike the other buttons, btn1's image is loaded from an Img folder
                        // under the current directory, so that file must exist on disk.
                        btn1.Source = new BitmapImage(new Uri(Environment.CurrentDirectory + "\\Img\\azul.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn2":
                        btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn3":
                        btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn4":
                        btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn5":
                        btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn6":
                        btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja.png", UriKind.RelativeOrAbsolute));
                        break;
                }
                int i = comprobar();
                // 1 means the presses so far are correct; nothing happens until the next press.
                if (i == 1)
                {
                }
                else if (i == 0)
                {
                    // Clearing jugadas before error means the next round's presses are compared
                    // from position 0.
                    jugadas = new List<int>();
                    estado.Visibility = System.Windows.Visibility.Visible;
                    estado.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/vuelveAempezar.png", UriKind.RelativeOrAbsolute));
                    estado.Height = 60; estado.Width = 500;
                    Canvas.SetLeft(estado, 95);
                    error();
                }
                else if (i == 2)// ha ganado
                {
                    estado.Visibility = System.Windows.Visibility.Visible;
                    estado.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/textomuybien.png", UriKind.RelativeOrAbsolute));
                    estado.Height = 49; estado.Width = 201;
                    Canvas.SetLeft(estado, 231);
                    // ganar re-enables Jugar; the buttons are then locked and jugadas cleared, so
                    // stray presses cannot add to a finished round.
                    ganar();
                    deshabilitarBotones();
                    jugadas = new List<int>();
                }
            }
        }

        /// <summary>
        /// Starts a round. A nivel of 0, left by a mistake in round 1, becomes 1. A sequence nivel
        /// steps long is built and played. jugarLista locks the buttons on its first step, so the
        /// habilitarBotones call does not let presses in during playback. The call blocks until
        /// playback ends.
        /// </summary>
        private void btnJugar_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            estado.Visibility = System.Windows.Visibility.Hidden;
            nivel = nivel == 0 ? 1 : nivel;
            txtRonda.Text = nivel.ToString();
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar2.png", UriKind.RelativeOrAbsolute));
            // Jugar stays off for the whole round; only error or ganar turns it back on.
            btnJugar.IsEnabled = false;//una vez que la partida ha comenzado se bloquea el boton para no generar mas partidas
            
            nuevaLista(nivel);
            habilitarBotones(); //justo antes de jugar la lista
            jugarLista();
        }

        /// <summary>
        /// Returns to the start panel and stops the round. Lives, score and nivel are kept;
        /// btnEntrar resets nivel to 1 on re-entry.
        /// </summary>
        private void btnSalir_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            juego.Visibility = System.Windows.Visibility.Hidden;
            Inicio.Visibility = System.Windows.Visibility.Visible;
            cancelarEjecucion();//se cancela una ejecución en marcha
        }

        #endregion


        /// <summary>
        /// Restores the normal Jugar image after the pressed image set on mouse down.
        /// </summary>
        private void btnJugar_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e){
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Ends the WinForms message loop and closes this window; closing raises Closed, which
        /// releases the MIDI handle.
        /// </summary>
        private void btnSalirTotal_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
            this.Close();
        }

        /// <summary>
        /// Shows the game panel with nivel back at 1 and Jugar enabled. Lives and score carry over
        /// from before.
        /// </summary>
        private void btnEntrar_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Inicio.Visibility = Visibility.Hidden;
            juego.Visibility = Visibility.Visible;
            nivel = 1;
            txtRonda.Text = nivel.ToString();
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));
            btnJugar.IsEnabled = true;//se habilita el boton de Jugar
        }

        /// <summary>
        /// Touch version of btn_MouseLeftButtonDown, with the same name-to-index mapping and no
        /// multitouch check. An unknown sender name adds nothing and replays the previous son.
        /// </summary>
        private void btn_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
                //En función de la imagen que se muestre, asociaremos un sonido a un vector jugada
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        jugadas.Add(0);
                        break;
                    case "btn2":
                        jugadas.Add(1);
                        break;
                    case "btn3":
                        jugadas.Add(2);
                        break;
                    case "btn4":
                        jugadas.Add(3);
                        break;
                    case "btn5":
                        jugadas.Add(4);
                        break;
                    case "btn6":
                        jugadas.Add(5);
                        break;
                }
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        son = sonidobtn[0];
                        break;
                    case "btn2":
                        son = sonidobtn[1];
                        break;
                    case "btn3":
                        son = sonidobtn[2];
                        break;
                    case "btn4":
                        son = sonidobtn[3];
                        break;
                    case "btn5":
                        son = sonidobtn[4];
                        break;
                    case "btn6":
                        son = sonidobtn[5];
                        break;
                }
                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        // As in the mouse release handler, btn1's image here comes from a file
                        // under the current directory, not from the pack resource.
                        btn1.Source = new BitmapImage(new Uri(Environment.CurrentDirectory + "\\Img\\azul2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn2":
                        btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn3":
                        btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn4":
                        btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn5":
                        btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar2.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn6":
                        btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja2.png", UriKind.RelativeOrAbsolute));
                        break;
                }
                Player.URL = Directory.GetCurrentDirectory() + son;
                Player.controls.play();
        }

        /// <summary>
        /// Touch version of btn_MouseLeftButtonUp: it restores the image, then routes comprobar's
        /// 0/1/2 result to error, waiting or ganar.
        /// </summary>
        private void btn_TouchUp(object sender, System.Windows.Input.TouchEventArgs e)
        {
                estado.Visibility = System.Windows.Visibility.Hidden;

                switch (((System.Windows.Controls.Image)sender).Name)
                {
                    case "btn1":
                        btn1.Source = new BitmapImage(new Uri(Environment.CurrentDirectory + "\\Img\\azul.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn2":
                        btn2.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/morado.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn3":
                        btn3.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/rojo.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn4":
                        btn4.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verde.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn5":
                        btn5.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/verdemar.png", UriKind.RelativeOrAbsolute));
                        break;
                    case "btn6":
                        btn6.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/naranja.png", UriKind.RelativeOrAbsolute));
                        break;
                }
                int i = comprobar();
                if (i == 1)
                {
                }
                else if (i == 0)
                {
                    // Clearing jugadas before error means the next round's presses are compared
                    // from position 0.
                    jugadas = new List<int>();
                    estado.Visibility = System.Windows.Visibility.Visible;
                    estado.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/vuelveAempezar.png", UriKind.RelativeOrAbsolute));
                    estado.Height = 60; estado.Width = 500;
                    Canvas.SetLeft(estado, 95);
                    error();
                }
                else if (i == 2)// ha ganado
                {
                    estado.Visibility = System.Windows.Visibility.Visible;
                    estado.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/textomuybien.png", UriKind.RelativeOrAbsolute));
                    estado.Height = 49; estado.Width = 201;
                    Canvas.SetLeft(estado, 231);
                    // ganar re-enables Jugar; the buttons are then locked and jugadas cleared, so
                    // stray touches cannot add to a finished round.
                    ganar();
                    deshabilitarBotones();
                    jugadas = new List<int>();
                }
        }

        /// <summary>
        /// Same round start as btnJugar_MouseLeftButtonDown. Any exception, including one raised
        /// during jugarLista's playback, is shown in a message box instead of propagating.
        /// </summary>
        private void btnJugar_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            try
            {
                estado.Visibility = System.Windows.Visibility.Hidden;
                nivel = nivel == 0 ? 1 : nivel;
                txtRonda.Text = nivel.ToString();
                btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar2.png", UriKind.RelativeOrAbsolute));
                btnJugar.IsEnabled = false;//una vez que la partida ha comenzado se bloquea el boton para no generar mas partidas

                nuevaLista(nivel);
                habilitarBotones(); //justo antes de jugar la lista
                jugarLista();
            }
            catch (Exception error)
            {
                System.Windows.Forms.MessageBox.Show(error.Message,"Mensaje de error");
            }
        }

        /// <summary>
        /// Touch version of btnSalir: back to the start panel, with the running round cancelled and
        /// lives, score and nivel kept.
        /// </summary>
        private void btnSalir_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            juego.Visibility = System.Windows.Visibility.Hidden;
            Inicio.Visibility = System.Windows.Visibility.Visible;
            cancelarEjecucion();//se cancela una ejecución en marcha
        }

        /// <summary>
        /// Restores the normal Jugar image after the pressed image set on touch down.
        /// </summary>
        private void btnJugar_TouchUp(object sender, System.Windows.Input.TouchEventArgs e)
        {
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Same shutdown as the mouse version; closing the window also releases the MIDI handle.
        /// </summary>
        private void btnSalirTotal_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
            this.Close();
        }

        /// <summary>
        /// Touch version of btnEntrar: the game panel is shown with nivel reset to 1, while lives
        /// and score carry over.
        /// </summary>
        private void btnEntrar_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            Inicio.Visibility = Visibility.Hidden;
            juego.Visibility = Visibility.Visible;
            nivel = 1;
            txtRonda.Text = nivel.ToString();
            btnJugar.Source = new BitmapImage(new Uri("pack://application:,,,/SimonDice;component/Img/btnJugar.png", UriKind.RelativeOrAbsolute));
            btnJugar.IsEnabled = true;//se habilita el boton de Jugar
        }

        /// <summary>
        /// The slider value is scaled ×10 for both the progress bar and the player volume; for
        /// example, a slider value of 7 gives a volume of 70.
        /// </summary>
        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            progressBar1.Value = slider1.Value * 10;
            Player.settings.volume = (int)progressBar1.Value;
        }
    }
}
