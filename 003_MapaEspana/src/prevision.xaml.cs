/*
 * Shows a one-day forecast for a location chosen by a tag string. The constructor maps the tag to
 * a code, fills placeholder labels and starts a BackgroundWorker. bgw_DoWork downloads an XML
 * document from the server named by the servidorPrevision app setting, picks today's entry and the
 * current six-hour period, and hands back four strings in a fixed order.
 * backgroundWorker1_RunWorkerCompleted then sets an icon from the sky description and fills the
 * labels, or shows fallback values when the work was cancelled or failed. The two-argument
 * constructor disables the opener passed in as padre, and button1_Click restores the opener's
 * opacity before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Xml.XPath;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Configuration;
namespace MapaEspana
{
    /// <summary>
    /// Lógica de interacción para parte.xaml
    /// </summary>
    public partial class parte : Window
    {
        /// <summary>
        /// Opener window; set only by the two-argument constructor, which disables it, and read by
        /// button1_Click.
        /// </summary>
        MainWindow padre = null;
        string ciudad = string.Empty;
        /// <summary>
        /// Kept as a string because it is pasted into the requested file name and several values
        /// start with zero, as in 02003, which a numeric type would drop.
        /// </summary>
        string codigo = string.Empty;

        /// <summary>
        /// Builds the window on its own: padre stays null and no download starts, so the labels
        /// keep whatever the XAML gives them.
        /// </summary>
        public parte()
        {
            InitializeComponent();
        }

        public parte(MainWindow padrer, string ciudadE)
        {
            InitializeComponent();
            padre = padrer;
            // Default before the switch; every branch, including default, overwrites it.
            ciudad = "madrid";
            // Disabled before the opener calls Show, so the opener takes no input while this
            // window is set up; padrer must not be null.
            padre.IsEnabled = false;
            groupBox1.Header = string.Empty;
            // Matching is ordinal and case-sensitive, so tags must be spelled as in the cases,
            // with capitals in Cordoba, CiudadReal, Jaen and la_Rioja. Any other text, including
            // the empty string from a null Tag, takes the default, which gives the same code as
            // madrid. Several tags share a ciudad value, but each keeps its own codigo, and only
            // codigo reaches the request.
            switch (ciudadE)
            {
                case "Cordoba":
                    ciudad = "cordoba";
                    codigo = "14021";
                    break;
                case "sevilla":
                    ciudad = "sevilla";
                    codigo = "41091";
                    break;
                case "madrid":
                    ciudad = "madrid";
                    codigo = "28079";
                    break;
                case "valencia":
                    ciudad = "valencia";
                    codigo = "46250";
                    break;
                case "albacete":
                    ciudad = "albacete";
                    codigo = "02003";
                    break;
                case "alicante":
                    ciudad = "alicante";
                    codigo = "03014";
                    break;
                case "murcia":
                    ciudad = "murcia";
                    codigo = "30030";
                    break;
                case "almeria":
                    ciudad = "almeria";
                    codigo = "04013";
                    break;
                case "cadiz":
                    ciudad = "rota";
                    codigo = "11012";
                    break;
                case "badajoz":
                    ciudad = "badajoz";
                    codigo = "06015";
                    break;
                case "zaragoza":
                    ciudad = "zaragoza";
                    codigo = "50297";
                    break;
                case "salamanca":
                    ciudad = "salamanca";
                    codigo = "37274";
                    break;
                case "melilla":
                    ciudad = "melilla";
                    codigo = "52001";
                    break;
                case "baleares":
                    ciudad = "menorca";
                    codigo = "07040";
                    break;
                case "las_palmas":
                    ciudad = "Las Palmas De Gran Canaria";
                    codigo = "35016";
                    break;
                case "la_coruña":
                    ciudad = "La Coruna";
                    codigo = "15078";
                    break;
                case "pontevedra":
                    ciudad = "vigo";
                    codigo = "36038";
                    break;
                case "asturias":
                    ciudad = "asturias";
                    codigo = "33044";
                    break;
                case "leon":
                    ciudad = "leon";
                    codigo = "24089";
                    break;
                case "burgos":
                    ciudad = "burgos";
                    codigo = "09059";
                    break;
                case "vizcaya":
                    ciudad = "bilbao";
                    codigo = "48020";
                    break;
                case "alava":
                    ciudad = "vitoria";
                    codigo = "01059";
                    break;
                case "gerona":
                    ciudad = "gerona";
                    codigo = "17079";
                    break;
                case "barcelona":
                    ciudad = "barcelona";
                    codigo = "08019";
                    break;
                case "valladolid":
                    ciudad = "valladolid";
                    codigo = "47186";
                    break;
                case "tarragona":
                    ciudad = "reus";
                    codigo = "43148";
                    break;
                case "guipuzcua":
                    ciudad = "San Sebastian";
                    codigo = "20069";
                    break;
                case "la_Rioja":
                    ciudad = "logrono";
                    codigo = "26089";
                    break;
                case "cantabria":
                    ciudad = "santander";
                    codigo = "39075";
                    break;
                case "navarra":
                    ciudad = "pamplona";
                    codigo = "31201";
                    break;
                case "teruel":
                    ciudad = "calamocha";
                    codigo = "44216";
                    break;
                case "granada":
                    ciudad = "granada";
                    codigo = "18087";
                    break;
                case "tenerife":
                    ciudad = "tnerife";
                    codigo = "38038";
                    break;
                case "malaga":
                    ciudad = "malaga";
                    codigo = "29067";
                    break;
                case "toledo":
                    ciudad = "madrid";
                    codigo = "45168";
                    break;
                case "avila":
                    ciudad = "madrid";
                    codigo = "05019";
                    break;
                case "cuenca":
                    ciudad = "madrid";
                    codigo = "16078";
                    break;
                case "castellon":
                    ciudad = "valencia";
                    codigo = "12040";
                    break;
                case "palencia":
                    ciudad = "burgos";
                    codigo = "34120";
                    break;
                case "lerida":
                    ciudad = "reus";
                    codigo = "25120";
                    break;
                case "ceuta":
                    ciudad = "melilla";
                    codigo = "51001";
                    break;
                case "huelva":
                    ciudad = "sevilla";
                    codigo = "21041";
                    break;
                case "guadalajara":
                    ciudad = "madrid";
                    codigo = "19130";
                    break;
                case "CiudadReal":
                    ciudad = "cordoba";
                    codigo = "13034";
                    break;
                case "orense":
                    ciudad = "vigo";
                    codigo = "32054";
                    break;
                case "soria":
                    ciudad = "logrono";
                    codigo = "42173";
                    break;
                case "segovia":
                    ciudad = "madrid";
                    codigo = "40194";
                    break;
                case "zamora":
                    ciudad = "salamanca";
                    codigo = "49275";
                    break;
                case "caceres":
                    ciudad = "badajoz";
                    codigo = "10037";
                    break;
                case "huesca":
                    ciudad = "zaragoza";
                    codigo = "22125";
                    break;
                case "lugo":
                    ciudad = "santiago";
                    codigo = "27028";
                    break;
                case "Jaen":
                    ciudad = "cordoba";
                    codigo = "23050";
                    break;
                default:
                    ciudad = "madrid";
                    codigo = "28079";
                    break;
            }
            codigo = codigo.Trim();
            // Placeholders shown until the worker completes; either branch of the completion
            // handler overwrites them.
            image1.Source = new BitmapImage(new Uri("mundo.jpg", UriKind.RelativeOrAbsolute));
            lblPrevision.Content = "Estamos realizando la consulta pedida";
                lblMin.Content = "0ºC";
                lblMax.Content = "0ºC";
                lblLluvia.Content = "0%";
            
                /**
                 * Lanzamos el hilo 
                 * 
                */
                BackgroundWorker bwpronostico = new BackgroundWorker();
                bwpronostico.DoWork += new DoWorkEventHandler(bgw_DoWork);
                bwpronostico.RunWorkerAsync();
                // Attaching this after RunWorkerAsync still works here. Started from the UI
                // thread, completion is posted to that thread's dispatcher and cannot run before
                // this constructor returns.
                bwpronostico.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
           

        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls and reads only codigo, which the
        /// constructor set before starting the worker. Success puts a List of four strings in
        /// e.Result; any exception sets e.Cancel instead, which reaches the completion handler as
        /// Cancelled.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try{
                // A missing servidorPrevision setting concatenates as empty, giving a relative
                // address that WebRequest.Create rejects. String.Format treats the joined address
                // as a format string, so a brace in it throws FormatException. Both failures land
                // in the catch.
                HttpWebRequest consulta = (HttpWebRequest)WebRequest.Create(String.Format(
                    ConfigurationManager.AppSettings["servidorPrevision"] + "/xml/municipios/localidad_" +
                   codigo + ".xml"));
                // Blocks the worker thread, not the UI, until the response arrives; an HTTP error
                // status throws WebException.
                WebResponse recibe = consulta.GetResponse();
                Stream mio = recibe.GetResponseStream();

                // Loads the whole document into memory so the several XPath queries below can each
                // create a fresh navigator over it; the response and its stream are closed then.
                XPathDocument result;
                using (recibe) result = new XPathDocument(mio);

                string min;
                string max;
                string fecha;
                string lluvia;
                string queHora = String.Empty;

                // The hour picks the period attribute: hour 14 gives 12-18 and hour 5 gives 00-06.
                int hora = DateTime.Now.Hour;
                if (hora >= 0 && hora < 6)
                    queHora = "00-06";
                else if (hora >= 6 && hora < 12)
                    queHora = "06-12";
                else if (hora >= 12 && hora < 18)
                    queHora = "12-18";
                else if (hora >= 18 && hora < 24)
                    queHora = "18-24";
                else
                    queHora = "00-12";
                // Today's date in the yyyy-MM-dd form that the fecha attribute is matched against.
                fecha = cambiarFormatoFecha(DateTime.Now);


                // If no dia matches today's date, or no estado_cielo has this period,
                // SelectSingleNode returns null and the call throws, which the catch turns into
                // the no-data display. A missing descripcion attribute gives an empty string
                // instead.
                string resultado = result.CreateNavigator().SelectSingleNode("//dia[@fecha='" + fecha + "']/estado_cielo[@periodo='" + queHora + "']").GetAttribute("descripcion", "");

                // ToString of the selected node yields its text value, so min and max carry the
                // number as written in the XML, without a unit.
                min = result.CreateNavigator().SelectSingleNode("//dia[@fecha='" + fecha + "']/temperatura/minima").ToString();

                max = result.CreateNavigator().SelectSingleNode("//dia[@fecha='" + fecha + "']/temperatura/maxima").ToString();

                // Chance of rain for the same period, read as node text and later shown with a
                // percent sign.
                lluvia = result.CreateNavigator().SelectSingleNode("//dia[@fecha='" + fecha + "']/prob_precipitacion[@periodo='" + queHora + "']").ToString();

                // Order is fixed as description, max, min, rain; the completion handler reads
                // these by index.
                List<string> weather = new List<string>();
                weather.Add(resultado);
                weather.Add(max);
                weather.Add(min);
                weather.Add(lluvia);

                e.Result = weather;
            }
            catch (Exception ex)
            {
                // An error answer from the server is closed too.
                (ex as WebException)?.Response?.Close();
                // No Result is set here. Reading Result once Cancelled is true throws
                // InvalidOperationException, so the completion handler reads it only in its
                // success branch.
                e.Cancel = true;
                }
        }

        /// <summary>
        /// Pads month and day to two digits but leaves the year as it is: month 3 and day 7 end in
        /// -03-07, while month 11 and day 25 end in -11-25.
        /// </summary>
        private string cambiarFormatoFecha(DateTime fecha)
        {
            string fechaActual = string.Empty;
            fechaActual = fecha.Year.ToString() + "-";
            fechaActual = fecha.Month < 10 ? fechaActual + "0" + fecha.Month.ToString() + "-" : fechaActual + fecha.Month.ToString() + "-";
            fechaActual = fecha.Day < 10 ? fechaActual + "0" + fecha.Day.ToString() : fechaActual + fecha.Day.ToString();
            return fechaActual;
        }
        void dispatcherOp_Completed(object sender, EventArgs e)
        {
            lblNombreCiudad.Content += "fuera";
        }
        /// <summary>
        /// Restores the opener's opacity before closing. Close also raises Closing, which the
        /// opener's Window_Closing handles the same way when it subscribed.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            padre.Opacity = 1;

            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread after bgw_DoWork ends, so it may set controls directly. Both a
        /// cancelled run and an exception recorded in e.Error go to the fallback branch.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
                if (!e.Cancelled && e.Error == null)
                {
                    string resultado, max, min, lluvia;
                    List<string> meteo = (List<string>)e.Result;
                    resultado = meteo[0];
                    max = meteo[1];
                    min = meteo[2];
                    lluvia = meteo[3];
                    // Read again here to build icon addresses on the same server as the forecast.
                    string servidor = ConfigurationManager.AppSettings["servidorPrevision"];

                    // The description is matched after trimming, exactly and case-sensitively. A
                    // description that is not listed, or is empty, shows the local sol.jpg, while
                    // the text still goes to lblPrevision.
                    switch (resultado.Trim())
                    {
                        case "Despejado":
                            // Icons load from the server named by the servidorPrevision setting,
                            // so the image stays empty if it is unreachable, even though the
                            // forecast text arrived.
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/11.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Poco nuboso":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/12.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/13.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/14.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Muy nuboso":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/15.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Cubierto":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/16.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nubes altas":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/17.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos con lluvia":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/23.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso con lluvia":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/24.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Muy nuboso con lluvia":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/25.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Cubierto con lluvia":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/26.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos con nieve":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/33.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso con nieve":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/34.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Muy nuboso con nieve":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/35.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Cubierto con nieve":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/36.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Muy nuboso con lluvia escasa":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/45n.GIF", UriKind.RelativeOrAbsolute));
                            break;
                        case "Cubierto con lluvia escasa":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/46n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Despejado noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/11n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Poco nuboso noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/12n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/13n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/14n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nubes altas noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/17n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos con lluvia noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/23n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso con lluvia noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/24n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos con nieve noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/33n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso con nieve noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/34n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Intervalos nubosos con lluvia escasa noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/43n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        case "Nuboso con lluvia escasa noche":
                            image1.Source = new BitmapImage(new Uri(servidor + "/imagenes_gcd/_iconos_localidades/44n.gif", UriKind.RelativeOrAbsolute));
                            break;
                        default:
                            image1.Source = new BitmapImage(new Uri("sol.jpg", UriKind.RelativeOrAbsolute));
                            break;
                    }
                    // Values are shown as received with a unit appended: a rain value of 20
                    // becomes 20% and a minimum of 8 becomes 8ºC. lblPrevision shows the
                    // description untrimmed.
                    lblLluvia.Content = lluvia + "%";
                    lblMin.Content = min + "ºC";
                    lblMax.Content = max + "ºC";
                    lblPrevision.Content = resultado;
                }
                else
                {
                    // Same zeros as the constructor's placeholders, but with the local sol.jpg
                    // instead of mundo.jpg and a no-data message.
                    image1.Source = new BitmapImage(new Uri("sol.jpg", UriKind.RelativeOrAbsolute));
                    lblLluvia.Content = "0%";
                    lblMin.Content = "0ºC";
                    lblMax.Content = "0ºC";
                    lblPrevision.Content = "No se encontraron datos";
                }
        }
    }
}
