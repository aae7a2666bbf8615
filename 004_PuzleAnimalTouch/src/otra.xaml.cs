/*
 * Builds one round of the puzzle: reads animal entries from configuracion.xml, picks four
 * different ones at random, and for each creates a draggable UserControl1 piece showing its foto,
 * while its fotoout picture fills one of the slot images image1 to image4. Each piece gets its
 * slot's Canvas position as the drop target and a name from imagen1 to imagen4. All four pieces
 * share one Coincidencia handler, which uses that name to swap the matching slot to the animal's
 * fotoin picture, kept in fin1 to fin4.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Windows.Media.Imaging;

namespace PuzleAnimalTouch
{
    /// <summary>
    /// Interaction logic for otra.xaml
    /// </summary>
    public partial class otra : Window
    {
       
        UserControl1 u1;
        UserControl1 u2;
        UserControl1 u3;
        UserControl1 u4;
        
        /// <summary>
        /// fotoin paths held until the matching piece lands; fin n belongs to image n.
        /// </summary>
        String fin1 = "";
        String fin2 = "";
        String fin3 = "";
        String fin4 = "";
        
        
        /// <summary>
        /// Only loads the XAML; no pieces are created and the slot images stay as the XAML defines
        /// them.
        /// </summary>
        public otra()
        {
            

            InitializeComponent();
        }

       
        public otra(String tipo)
        {

            InitializeComponent();
           
            // Running offset that lays the pieces out two per row: values 0, 300, 600 and 900 give
            // left 30, 330, 30, 330 and top 0, 0, 150, 150.
            int espacio=0;

            // The file is read from the current directory, and ElementAt below needs at least
            // seven animal elements, since the indices run from 0 to 6.
            var animales = from animal in XElement.Load("configuracion.xml").Elements("animal") select animal;
            //leemos una imagen aleatoria
         Random r=new Random();
         // Redrawing until each index differs from the earlier ones yields four distinct animals
         // taken from the first seven entries.
         int aleatorio = r.Next(7);
         int aleatorio2 = r.Next(7);
         while (aleatorio2 == aleatorio) aleatorio2 = r.Next(7);
         int aleatorio3 = r.Next(7);
         while (aleatorio3 == aleatorio || aleatorio3 == aleatorio2) aleatorio3 = r.Next(7);
         int aleatorio4 = r.Next(7);
         while (aleatorio4 == aleatorio || aleatorio4 == aleatorio2 || aleatorio4 == aleatorio3) aleatorio4 = r.Next(7);
       
            
         var Animal = animales.ElementAt(aleatorio);



         String foto = Animal.Element("foto").Value;
         String sonido = Animal.Element("sonido").Value;
         // The slot's Canvas.Left and Canvas.Top become the piece's drop target; if they are unset
         // the value is NaN and no release can count as a hit.
         u1 = new UserControl1(foto, sonido, (double)image1.GetValue(Canvas.LeftProperty), (double)image1.GetValue(Canvas.TopProperty),"imagen1");
         u1.SetValue(Canvas.LeftProperty, (double)(30 + espacio % 600));
         u1.SetValue(Canvas.TopProperty, (double)(150 * (espacio / 600)));
         u1.Coincidencia += new EventHandler(u1_Coincidencia);
         espacio = 300 + espacio;
         canvas1.Children.Add(u1);

         // The slot first shows fotoout, and fin1 keeps fotoin for when the piece lands.
         image1.Source = new BitmapImage(new Uri(Animal.Element("fotoout").Value));
         fin1 = Animal.Element("fotoin").Value;

         // The other three animals repeat the same steps, each with its own slot, name and fin
         // field.
         Animal = animales.ElementAt(aleatorio2);
         fin2 = Animal.Element("fotoin").Value;
         foto = Animal.Element("foto").Value;
         sonido = Animal.Element("sonido").Value;
         u2 = new UserControl1(foto, sonido, (double)image2.GetValue(Canvas.LeftProperty), (double)image2.GetValue(Canvas.TopProperty),"imagen2");
         u2.SetValue(Canvas.LeftProperty, (double)(30 + espacio % 600));
         u2.SetValue(Canvas.TopProperty, (double)(150 * (espacio / 600)));
         u2.Coincidencia += new EventHandler(u1_Coincidencia);
         espacio = 300 + espacio;
         canvas1.Children.Add(u2);

         image2.Source = new BitmapImage(new Uri(Animal.Element("fotoout").Value));

         Animal = animales.ElementAt(aleatorio3);
         fin3 = Animal.Element("fotoin").Value;
         foto = Animal.Element("foto").Value;
         sonido = Animal.Element("sonido").Value;
         u3 = new UserControl1(foto, sonido, (double)image3.GetValue(Canvas.LeftProperty), (double)image3.GetValue(Canvas.TopProperty),"imagen3");
         u3.SetValue(Canvas.LeftProperty, (double)(30 + espacio % 600));
         u3.SetValue(Canvas.TopProperty, (double)(150 * (espacio / 600)));
         u3.Coincidencia += new EventHandler(u1_Coincidencia);
          espacio = 300 + espacio;
          canvas1.Children.Add(u3);

          image3.Source = new BitmapImage(new Uri(Animal.Element("fotoout").Value));

          Animal = animales.ElementAt(aleatorio4);
          fin4 = Animal.Element("fotoin").Value;
          foto = Animal.Element("foto").Value;
          sonido = Animal.Element("sonido").Value;
          u4 = new UserControl1(foto, sonido, (double)image4.GetValue(Canvas.LeftProperty), (double)image4.GetValue(Canvas.TopProperty),"imagen4");
          u4.SetValue(Canvas.LeftProperty, (double)(30 + espacio % 600));
          u4.SetValue(Canvas.TopProperty, (double)(150 * (espacio / 600)));
          u4.Coincidencia += new EventHandler(u1_Coincidencia);
          espacio = 300 + espacio;
          canvas1.Children.Add(u4);

          image4.Source = new BitmapImage(new Uri(Animal.Element("fotoout").Value));
        }

        /// <summary>
        /// sender is the padre string a piece was built with, not the piece itself; any other
        /// string changes nothing, and a sender that is not a string makes the cast throw.
        /// </summary>
        private void u1_Coincidencia(object sender, EventArgs e)
        {
            
            if ((String)sender == "imagen1")
            {
                image1.Source = new BitmapImage(new Uri(fin1));
            }
            if ((String)sender == "imagen2")
            {
                image2.Source = new BitmapImage(new Uri(fin2));
            }
            if ((String)sender == "imagen3")
            {
                image3.Source = new BitmapImage(new Uri(fin3));
            }
            if ((String)sender == "imagen4")
            {
                image4.Source = new BitmapImage(new Uri(fin4));
            }
              
        }
        
    }
}
