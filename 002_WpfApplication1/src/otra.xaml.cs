/*
 * Sets up a four-item matching board by drawing four distinct animals from configuracion.xml and
 * placing one UserControl1 per animal in a two-by-two grid. Each animal's fotoout picture is shown
 * in image1 to image4. Each control gets the canvas position of its image as its target rectangle
 * and a tag naming that image. When a control reports a hit, u1_Coincidencia uses the tag to
 * switch the matching image to the stored fotoin picture.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace WpfApplication1
{
    /// <summary>
    /// otra.xaml
    /// </summary>
   
    public partial class otra : Window
    {
         /// <summary>
         /// One control per target image: u1 pairs with image1, u2 with image2, and so on.
         /// </summary>
         UserControl1 u1;
         UserControl1 u2;
         UserControl1 u3;
         UserControl1 u4;
        /// <summary>
        /// fotoin paths for image1 to image4, filled in the constructor and shown by
        /// u1_Coincidencia when the paired control reports a hit.
        /// </summary>
        private string fin1="";
        private string fin2 = "";
        private string fin3 = "";
        private string fin4 = "";


        public otra()
        {
            this.InitializeComponent();
        }


        public otra(string tipo)
        {

            this.InitializeComponent();
            // Running offset for the layout, growing by 300 per control. The left is 30 + altura %
            // 600 and the top is 150 * (altura / 600) with integer division, so the controls land
            // at (30,0), (330,0), (30,150) and (330,150).
            int altura=0;
                    var elements = from c in XElement.Load("configuracion.xml").Elements("animal")
                                   select c;
                    Random ale = new Random();
                    // Next(7) returns 0 to 6, so only the first seven animal elements can be
                    // picked, and the file needs at least seven for every draw to be valid.
                    int i = ale.Next(7);
                    int i2 = ale.Next(7);

                    // Redraw until distinct; each later loop excludes all earlier picks, so the
                    // four animals never repeat.
                    while( i2 == i) {
                        i2 = ale.Next(7);

                    }



                    int i3 = ale.Next(7);

                    while (i3 == i || i3 == i2)
                    {
                        i3 = ale.Next(7);

                    }
                    int i4 = ale.Next(7);

                    while (i4 == i || i4==i2 || i4 == i3)
                    {
                        i4 = ale.Next(7);

                    }

            XElement animal = elements.ElementAt(i);
            string f = animal.Element("foto").Value;
            string fi = animal.Element("sonido").Value;
            // The target rectangle comes from image1's Canvas.Left and Canvas.Top, read as
            // doubles, so the control's hit test lines up with where image1 sits.
            u1 = new UserControl1(f, fi, (double)image1.GetValue(Canvas.LeftProperty), (double)image1.GetValue(Canvas.TopProperty), "imagen1");
            u1.SetValue(Canvas.LeftProperty, 30.0+(altura%600));
            u1.SetValue(Canvas.TopProperty, 150.0* (altura/600));
            // All four controls share this one handler, which tells them apart by the tag string
            // passed to the constructor.
            u1.Coincidencia += new EventHandler(this.u1_Coincidencia);
            altura = 300 + altura;
            this.canvas1.Children.Add(u1);
            // image1 starts with the fotoout picture, while fin1 keeps the fotoin path for when u1
            // reports a hit.
            image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(animal.Element("fotoout").Value));
            fin1 = animal.Element("fotoin").Value;
            

         // SEGUNDA
            animal = elements.ElementAt(i2);

            fin2 = animal.Element("fotoin").Value;
            f = animal.Element("foto").Value;
            fi = animal.Element("sonido").Value;
            u2 = new UserControl1(f, fi, (double)image2.GetValue(Canvas.LeftProperty), (double)image2.GetValue(Canvas.TopProperty), "imagen2");
            u2.SetValue(Canvas.LeftProperty, 30.0 + (altura % 600));
            u2.SetValue(Canvas.TopProperty, 150.0 * (altura / 600));
            u2.Coincidencia += new EventHandler(this.u1_Coincidencia);
            altura = 300 + altura;

            this.canvas1.Children.Add(u2);
            image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(animal.Element("fotoout").Value));
            
 //TERCERA
            animal = elements.ElementAt(i3);
            fin3 = animal.Element("fotoin").Value;
            f = animal.Element("foto").Value;
            fi = animal.Element("sonido").Value;
            u3 = new UserControl1(f, fi, (double)image3.GetValue(Canvas.LeftProperty), (double)image3.GetValue(Canvas.TopProperty), "imagen3");
            u3.SetValue(Canvas.LeftProperty, 30.0 + (altura % 600));
            u3.SetValue(Canvas.TopProperty, 150.0 * (altura / 600));
            u3.Coincidencia += new EventHandler(this.u1_Coincidencia);
            altura = 300 + altura;

            this.canvas1.Children.Add(u3);
            image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(animal.Element("fotoout").Value));


            //CUARTA

            animal = elements.ElementAt(i4);
            fin4 = animal.Element("fotoin").Value;

            f = animal.Element("foto").Value;
            fi = animal.Element("sonido").Value;
            u4 = new UserControl1(f, fi, (double)image4.GetValue(Canvas.LeftProperty), (double)image4.GetValue(Canvas.TopProperty), "imagen4");
            u4.SetValue(Canvas.LeftProperty, 30.0 + (altura % 600));
            u4.SetValue(Canvas.TopProperty, 150.0 * (altura / 600));
            u4.Coincidencia += new EventHandler(this.u1_Coincidencia);
            altura = 300 + altura;

            this.canvas1.Children.Add(u4);
            image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(animal.Element("fotoout").Value));


          


            
            
        }

        private void u1_Coincidencia(Object sender, EventArgs e)
        {
            // sender is the tag string, so these literals must match those passed when building u1
            // to u4; an unknown tag changes nothing.
            if ((string)sender == "imagen1")
            {
                image1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(fin1));

            }
            if ((string)sender == "imagen2")
            {
                image2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(fin2));

            }
            if ((string)sender == "imagen3")
            {
                image3.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(fin3));

            }
            if ((string)sender == "imagen4")
            {
                image4.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(fin4));

            }

         }
    }
}
