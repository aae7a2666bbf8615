/*
 * Runs the main window. Some mouse enter and leave handlers switch the visibility of the ax
 * elements and swap the config, info and GPS button images. The others fade sets of five named
 * paths in and out. Every fade goes through animacion_Opacity or animacion_Path, which find the
 * element by its registered name and start a one-second storyboard on this window, so a later call
 * on the same element replaces an earlier one. Handlers 37 to 56 drive path sets that handlers 10
 * to 36 already drive, so two hover targets can compete for one set. A click on a Path opens a
 * parte window keyed by that Path's Tag and fades this window until that window starts closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.IO;
using System.Xml.XPath;
using MapaEspana.tiempo1;
using System.ComponentModel;
namespace MapaEspana
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML and registers the element names that the storyboards below look up by
            // string, so renaming a path in XAML means changing the matching string literals here
            // as well.
            InitializeComponent();
        }

        /// <summary>
        /// Toggles Application.Current.MainWindow rather than this instance. Only Normal goes to
        /// Maximized, while both Maximized and Minimized go back to Normal.
        /// </summary>
        private void MaximizebuttonClick(object sender, RoutedEventArgs e)
        {
            if (Application.Current.MainWindow.WindowState == WindowState.Normal)
                Application.Current.MainWindow.WindowState = WindowState.Maximized;
            else
                Application.Current.MainWindow.WindowState = WindowState.Normal;
        }

        /// <summary>
        /// Minimizes the application's main window, which is this window only when it is the one
        /// registered as MainWindow.
        /// </summary>
        private void Minimizebutton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Fades the element registered under name from valorInicial to objetivo over one second.
        /// The name must exist in this window's name scope, or BeginStoryboard throws when it
        /// resolves the target.
        /// </summary>
        private void animacion_Opacity(string name, double valorInicial, double objetivo)
        {
            DoubleAnimation fadeAnimation = new DoubleAnimation();
            // An explicit From makes each call snap the element to valorInicial first, so a fade
            // that is halfway, at 0.5 say, restarts from the given start value instead of
            // continuing from 0.5.
            fadeAnimation.From = valorInicial;
            fadeAnimation.To = objetivo;
            // Every fade lasts one second, so a set reaches its target only if the pointer stays
            // that long before the opposite handler runs.
            fadeAnimation.Duration = TimeSpan.FromSeconds(1);
            Storyboard.SetTargetName(fadeAnimation, name);
            // Image.OpacityProperty is the Opacity property inherited from UIElement, so any named
            // element can be targeted, not only images.
            Storyboard.SetTargetProperty(fadeAnimation, new PropertyPath(Image.OpacityProperty));
            Storyboard fadingStoryBoard = new Storyboard();
            fadingStoryBoard.Children.Add(fadeAnimation);
            // Started with the default handoff, this replaces any animation already running on the
            // same property, so for one element the last call wins. After the storyboard ends its
            // final value is held, and it keeps covering later direct assignments to that
            // element's Opacity.
            this.BeginStoryboard(fadingStoryBoard);
        }

        /// <summary>
        /// Does the same as animacion_Opacity, since Path.OpacityProperty is the same inherited
        /// UIElement property. Every handler calls it last on a set to give the final path a
        /// different fade.
        /// </summary>
        private void animacion_Path(string name, double valorInicial, double objetivo)
        {
            DoubleAnimation fadeAnimation = new DoubleAnimation();
            fadeAnimation.From = valorInicial;
            fadeAnimation.To = objetivo;
            fadeAnimation.Duration = TimeSpan.FromSeconds(1);
            Storyboard.SetTargetName(fadeAnimation, name);
            Storyboard.SetTargetProperty(fadeAnimation, new PropertyPath(System.Windows.Shapes.Path.OpacityProperty));
            Storyboard fadingStoryBoard = new Storyboard();
            fadingStoryBoard.Children.Add(fadeAnimation);
            this.BeginStoryboard(fadingStoryBoard);
        }
        
        /// <summary>
        /// Hides axBotones, axFormulario, axLoader and axTitular, half-dims path2, and shows config
        /// in its click image with info and GPS in their pos images. axPromotores keeps whatever
        /// visibility it had.
        /// </summary>
        private void Image_MouseEnter_1(object sender, MouseEventArgs e)
        {
            axBotones.Visibility = Visibility.Hidden;
            axFormulario.Visibility = Visibility.Hidden;
            axLoader.Visibility = Visibility.Hidden;
            axTitular.Visibility = Visibility.Hidden;
            // path2 is never animated by these handlers, so this direct value shows at once.
            path2.Opacity = 0.5;
 
            config.Source = new BitmapImage(new Uri("c_click.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_pos.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_pos.png", UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Of the four elements only axBotones becomes visible, and info takes the click image.
        /// Like the first enter handler, it leaves axPromotores untouched.
        /// </summary>
        private void Image_MouseEnter_2(object sender, MouseEventArgs e)
        {
            axLoader.Visibility = Visibility.Hidden;
            axBotones.Visibility = Visibility.Visible;
            axFormulario.Visibility = Visibility.Hidden;
            axTitular.Visibility = Visibility.Hidden;
            path2.Opacity = 0.5;
            config.Source = new BitmapImage(new Uri("c_pos.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_click.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_pos.png", UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Hides axPromotores and axLoader, shows axFormulario and axTitular, and gives GPS the
        /// click image. Among these handlers only Image_MouseLeave_3 makes axPromotores visible
        /// again.
        /// </summary>
        private void Image_MouseEnter_3(object sender, MouseEventArgs e)
        {
            axPromotores.Visibility = Visibility.Hidden;
            axLoader.Visibility = Visibility.Hidden;
            path2.Opacity = 0.5;
            axFormulario.Visibility = Visibility.Visible;
            axTitular.Visibility = Visibility.Visible;
            axBotones.Visibility = Visibility.Hidden;
            config.Source = new BitmapImage(new Uri("c_pos.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_pos.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_click.png", UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Shows axLoader again and returns path2 and all three images to normal. axBotones,
        /// axFormulario and axTitular stay as they were, so after Image_MouseEnter_1 they remain
        /// hidden.
        /// </summary>
        private void Image_MouseLeave_1(object sender, MouseEventArgs e)
        {
            
            axLoader.Visibility = Visibility.Visible;
            path2.Opacity = 1;
            
            config.Source = new BitmapImage(new Uri("c_pos.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_pos.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_pos.png", UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Reverses Image_MouseEnter_2: axBotones is hidden again while axLoader and path2 are
        /// restored.
        /// </summary>
        private void Image_MouseLeave_2(object sender, MouseEventArgs e)
        {
            axBotones.Visibility = Visibility.Hidden;
                axLoader.Visibility = Visibility.Visible;
                path2.Opacity = 1;
            
            config.Source = new BitmapImage(new Uri("c_pos.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_pos.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_pos.png", UriKind.RelativeOrAbsolute));
        }
        
        /// <summary>
        /// Reverses Image_MouseEnter_3. Each of the three leave handlers ends with all buttons in
        /// their pos images and path2 at full opacity.
        /// </summary>
        private void Image_MouseLeave_3(object sender, MouseEventArgs e)
        {
            axFormulario.Visibility = Visibility.Hidden;
            axTitular.Visibility = Visibility.Hidden;
            axPromotores.Visibility = Visibility.Visible;
            axLoader.Visibility = Visibility.Visible;
            path2.Opacity = 1;
            
            config.Source = new BitmapImage(new Uri("c_pos.png", UriKind.RelativeOrAbsolute));
            info.Source = new BitmapImage(new Uri("f_pos.png", UriKind.RelativeOrAbsolute));
            GPS.Source = new BitmapImage(new Uri("g_pos.png", UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Fades in the odd paths 13 to 21. path21 receives two storyboards and the animacion_Path
        /// one replaces the first, so path21 goes from 0 to 0.9 while the other four go from 0 to
        /// 1.
        /// </summary>
        private void Image_MouseEnter_11(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path13", 0, 1);
            animacion_Opacity("path15", 0, 1);
            animacion_Opacity("path17", 0, 1);
            animacion_Opacity("path19", 0, 1);
            animacion_Opacity("path21", 0, 1);
            animacion_Path("path21", 0, 0.9);
        }
        
        /// <summary>
        /// The same replacement happens here: paths 13 to 19 fade from 1 to 0, but path21 snaps to
        /// 0.2 and rises to 1, ending fully opaque.
        /// </summary>
        private void Image_MouseLeave_11(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path13", 1, 0);
            animacion_Opacity("path15", 1, 0);
            animacion_Opacity("path17", 1, 0);
            animacion_Opacity("path19", 1, 0);
            animacion_Opacity("path21", 1, 0);
            animacion_Path("path21", 0.2, 1);
        }
        
        /// <summary>
        /// Even counterpart of handler 11, paths 14 to 22, with path22 taking the 0 to 0.9 fade.
        /// </summary>
        private void Image_MouseEnter_12(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path14", 0, 1);
            animacion_Opacity("path16", 0, 1);
            animacion_Opacity("path18", 0, 1);
            animacion_Opacity("path20", 0, 1);
            animacion_Opacity("path22", 0, 1);
            animacion_Path("path22", 0, 0.9);
        }
        
        /// <summary>
        /// Sets 11 to 16 (paths 13 to 42) are driven only by their own handlers; none of handlers
        /// 37 to 56 reuses them.
        /// </summary>
        private void Image_MouseLeave_12(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path14", 1, 0);
            animacion_Opacity("path16", 1, 0);
            animacion_Opacity("path18", 1, 0);
            animacion_Opacity("path20", 1, 0);
            animacion_Opacity("path22", 1, 0);
            animacion_Path("path22", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 23 to 31. From here until handler 20, each odd set starts ten names above the
        /// previous odd set, and each even set starts one name above its odd partner.
        /// </summary>
        private void Image_MouseEnter_13(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path23", 0, 1);
            animacion_Opacity("path25", 0, 1);
            animacion_Opacity("path27", 0, 1);
            animacion_Opacity("path29", 0, 1);
            animacion_Opacity("path31", 0, 1);
            animacion_Path("path31", 0, 0.9);
        }

        /// <summary>
        /// Start values are fixed, so leaving while the enter fade is at 0.4 snaps paths 23 to 29
        /// to 1 before they fade to 0, and snaps path31 to 0.2.
        /// </summary>
        private void Image_MouseLeave_13(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path23", 1, 0);
            animacion_Opacity("path25", 1, 0);
            animacion_Opacity("path27", 1, 0);
            animacion_Opacity("path29", 1, 0);
            animacion_Opacity("path31", 1, 0);
            animacion_Path("path31", 0.2, 1);
        }
        
        /// <summary>
        /// Even partner of set 13, paths 24 to 32, ending with path32 at 0.9.
        /// </summary>
        private void Image_MouseEnter_14(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path24", 0, 1);
            animacion_Opacity("path26", 0, 1);
            animacion_Opacity("path28", 0, 1);
            animacion_Opacity("path30", 0, 1);
            animacion_Opacity("path32", 0, 1);
            animacion_Path("path32", 0, 0.9);
        }
        
        /// <summary>
        /// path32 ends at 1 and paths 24 to 30 end at 0, held there by the finished storyboards.
        /// </summary>
        private void Image_MouseLeave_14(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path24", 1, 0);
            animacion_Opacity("path26", 1, 0);
            animacion_Opacity("path28", 1, 0);
            animacion_Opacity("path30", 1, 0);
            animacion_Opacity("path32", 1, 0);
            animacion_Path("path32", 0.2, 1);
        }

        /// <summary>
        /// One hover starts six storyboards on paths 33 to 41, and the path41 fade from
        /// animacion_Opacity is replaced as soon as the next call begins.
        /// </summary>
        private void Image_MouseEnter_15(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path33", 0, 1);
            animacion_Opacity("path35", 0, 1);
            animacion_Opacity("path37", 0, 1);
            animacion_Opacity("path39", 0, 1);
            animacion_Opacity("path41", 0, 1);
            animacion_Path("path41", 0, 0.9);
        }
        
        /// <summary>
        /// Reverse of enter 15, with the same override on path41.
        /// </summary>
        private void Image_MouseLeave_15(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path33", 1, 0);
            animacion_Opacity("path35", 1, 0);
            animacion_Opacity("path37", 1, 0);
            animacion_Opacity("path39", 1, 0);
            animacion_Opacity("path41", 1, 0);
            animacion_Path("path41", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 34 to 42, the last set before the shared sets begin.
        /// </summary>
        private void Image_MouseEnter_16(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path34", 0, 1);
            animacion_Opacity("path36", 0, 1);
            animacion_Opacity("path38", 0, 1);
            animacion_Opacity("path40", 0, 1);
            animacion_Opacity("path42", 0, 1);
            animacion_Path("path42", 0, 0.9);
        }
        
        /// <summary>
        /// Leave of set 16: path42 ends opaque while paths 34 to 40 go to 0.
        /// </summary>
        private void Image_MouseLeave_16(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path34", 1, 0);
            animacion_Opacity("path36", 1, 0);
            animacion_Opacity("path38", 1, 0);
            animacion_Opacity("path40", 1, 0);
            animacion_Opacity("path42", 1, 0);
            animacion_Path("path42", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 43 to 51. Image_MouseEnter_38 and Image_MouseLeave_38 start the very same
        /// storyboards, so two hover targets control this set.
        /// </summary>
        private void Image_MouseEnter_17(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path43", 0, 1);
            animacion_Opacity("path45", 0, 1);
            animacion_Opacity("path47", 0, 1);
            animacion_Opacity("path49", 0, 1);
            animacion_Opacity("path51", 0, 1);
            animacion_Path("path51", 0, 0.9);
        }
        
        /// <summary>
        /// If this fade is at 0.5 when handler 38's enter runs, path43 jumps to 0 and climbs back
        /// to 1 from there, because the newer storyboard replaces this one.
        /// </summary>
        private void Image_MouseLeave_17(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path43", 1, 0);
            animacion_Opacity("path45", 1, 0);
            animacion_Opacity("path47", 1, 0);
            animacion_Opacity("path49", 1, 0);
            animacion_Opacity("path51", 1, 0);
            animacion_Path("path51", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 44 to 52, shared with handler 37.
        /// </summary>
        private void Image_MouseEnter_18(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path44", 0, 1);
            animacion_Opacity("path46", 0, 1);
            animacion_Opacity("path48", 0, 1);
            animacion_Opacity("path50", 0, 1);
            animacion_Opacity("path52", 0, 1);
            animacion_Path("path52", 0, 0.9);
        }
        
        /// <summary>
        /// Entering handler 37's element before this one-second fade finishes restarts paths 44 to
        /// 50 from 0 toward 1.
        /// </summary>
        private void Image_MouseLeave_18(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path44", 1, 0);
            animacion_Opacity("path46", 1, 0);
            animacion_Opacity("path48", 1, 0);
            animacion_Opacity("path50", 1, 0);
            animacion_Opacity("path52", 1, 0);
            animacion_Path("path52", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 53 to 61, also driven by handler 40.
        /// </summary>
        private void Image_MouseEnter_19(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path53", 0, 1);
            animacion_Opacity("path55", 0, 1);
            animacion_Opacity("path57", 0, 1);
            animacion_Opacity("path59", 0, 1);
            animacion_Opacity("path61", 0, 1);
            animacion_Path("path61", 0, 0.9);
        }
        
        /// <summary>
        /// Leave of set 19; path61 ends at 1.
        /// </summary>
        private void Image_MouseLeave_19(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path53", 1, 0);
            animacion_Opacity("path55", 1, 0);
            animacion_Opacity("path57", 1, 0);
            animacion_Opacity("path59", 1, 0);
            animacion_Opacity("path61", 1, 0);
            animacion_Path("path61", 0.2, 1);
        }
        
        /// <summary>
        /// Although numbered 10, this follows 19 in path order: even paths 54 to 62, also driven by
        /// handler 39.
        /// </summary>
        private void Image_MouseEnter_10(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path54", 0, 1);
            animacion_Opacity("path56", 0, 1);
            animacion_Opacity("path58", 0, 1);
            animacion_Opacity("path60", 0, 1);
            animacion_Opacity("path62", 0, 1);
            animacion_Path("path62", 0, 0.9);
        }
        
        /// <summary>
        /// Leave of set 10; handler 39's leave starts identical storyboards.
        /// </summary>
        private void Image_MouseLeave_10(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path54", 1, 0);
            animacion_Opacity("path56", 1, 0);
            animacion_Opacity("path58", 1, 0);
            animacion_Opacity("path60", 1, 0);
            animacion_Opacity("path62", 1, 0);
            animacion_Path("path62", 0.2, 1);
        }
        
        /// <summary>
        /// Names jump from 62 to 67 here, and none of these handlers fades paths 63 to 66. Set 20
        /// is shared with handler 42.
        /// </summary>
        private void Image_MouseEnter_20(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path67", 0, 1);
            animacion_Opacity("path69", 0, 1);
            animacion_Opacity("path71", 0, 1);
            animacion_Opacity("path73", 0, 1);
            animacion_Opacity("path75", 0, 1);
            animacion_Path("path75", 0, 0.9);
        }

        /// <summary>
        /// Leave of set 20; path75 ends fully opaque.
        /// </summary>
        private void Image_MouseLeave_20(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path67", 1, 0);
            animacion_Opacity("path69", 1, 0);
            animacion_Opacity("path71", 1, 0);
            animacion_Opacity("path73", 1, 0);
            animacion_Opacity("path75", 1, 0);
            animacion_Path("path75", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 68 to 76, shared with handler 41.
        /// </summary>
        private void Image_MouseEnter_21(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path68", 0, 1);
            animacion_Opacity("path70", 0, 1);
            animacion_Opacity("path72", 0, 1);
            animacion_Opacity("path74", 0, 1);
            animacion_Opacity("path76", 0, 1);
            animacion_Path("path76", 0, 0.9);
        }

        private void Image_MouseLeave_21(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path68", 1, 0);
            animacion_Opacity("path70", 1, 0);
            animacion_Opacity("path72", 1, 0);
            animacion_Opacity("path74", 1, 0);
            animacion_Opacity("path76", 1, 0);
            animacion_Path("path76", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 77 to 85, shared with handler 44.
        /// </summary>
        private void Image_MouseEnter_22(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path77", 0, 1);
            animacion_Opacity("path79", 0, 1);
            animacion_Opacity("path81", 0, 1);
            animacion_Opacity("path83", 0, 1);
            animacion_Opacity("path85", 0, 1);
            animacion_Path("path85", 0, 0.9);
        }
        
        private void Image_MouseLeave_22(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path77", 1, 0);
            animacion_Opacity("path79", 1, 0);
            animacion_Opacity("path81", 1, 0);
            animacion_Opacity("path83", 1, 0);
            animacion_Opacity("path85", 1, 0);
            animacion_Path("path85", 0.2, 1);
        }
        
        /// <summary>
        /// Leave for paths 78 to 86, declared ahead of its enter handler; handler 43 drives the
        /// same set.
        /// </summary>
        private void Image_MouseLeave_23(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path78", 1, 0);
            animacion_Opacity("path80", 1, 0);
            animacion_Opacity("path82", 1, 0);
            animacion_Opacity("path84", 1, 0);
            animacion_Opacity("path86", 1, 0);
            animacion_Path("path86", 0.2, 1);
        }
        
        /// <summary>
        /// Enter for set 23; path86 ends this fade at 0.9.
        /// </summary>
        private void Image_MouseEnter_23(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path78", 0, 1);
            animacion_Opacity("path80", 0, 1);
            animacion_Opacity("path82", 0, 1);
            animacion_Opacity("path84", 0, 1);
            animacion_Opacity("path86", 0, 1);
            animacion_Path("path86", 0, 0.9);
        }
        
        /// <summary>
        /// Paths 87 to 95, shared with handler 46.
        /// </summary>
        private void Image_MouseEnter_24(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path87", 0, 1);
            animacion_Opacity("path89", 0, 1);
            animacion_Opacity("path91", 0, 1);
            animacion_Opacity("path93", 0, 1);
            animacion_Opacity("path95", 0, 1);
            animacion_Path("path95", 0, 0.9);
        }
        
        /// <summary>
        /// Leave of set 24. The held end values stay until another storyboard on these names
        /// starts.
        /// </summary>
        private void Image_MouseLeave_24(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path87", 1, 0);
            animacion_Opacity("path89", 1, 0);
            animacion_Opacity("path91", 1, 0);
            animacion_Opacity("path93", 1, 0);
            animacion_Opacity("path95", 1, 0);
            animacion_Path("path95", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 88 to 96, shared with handler 45.
        /// </summary>
        private void Image_MouseEnter_25(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path88", 0, 1);
            animacion_Opacity("path90", 0, 1);
            animacion_Opacity("path92", 0, 1);
            animacion_Opacity("path94", 0, 1);
            animacion_Opacity("path96", 0, 1);
            animacion_Path("path96", 0, 0.9);
        }
        
        private void Image_MouseLeave_25(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path88", 1, 0);
            animacion_Opacity("path90", 1, 0);
            animacion_Opacity("path92", 1, 0);
            animacion_Opacity("path94", 1, 0);
            animacion_Opacity("path96", 1, 0);
            animacion_Path("path96", 0.2, 1);
        }
        
        /// <summary>
        /// Leave for paths 97 to 105, declared ahead of its enter handler; handler 48 fades the
        /// same set.
        /// </summary>
        private void Image_MouseLeave_26(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path97", 1, 0);
            animacion_Opacity("path99", 1, 0);
            animacion_Opacity("path101", 1, 0);
            animacion_Opacity("path103", 1, 0);
            animacion_Opacity("path105", 1, 0);
            animacion_Path("path105", 0.2, 1);
        }
        
        private void Image_MouseEnter_26(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path97", 0, 1);
            animacion_Opacity("path99", 0, 1);
            animacion_Opacity("path101", 0, 1);
            animacion_Opacity("path103", 0, 1);
            animacion_Opacity("path105", 0, 1);
            animacion_Path("path105", 0, 0.9);
        }
        
        /// <summary>
        /// Paths 98 to 106, shared with handler 47.
        /// </summary>
        private void Image_MouseEnter_27(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path98", 0, 1);
            animacion_Opacity("path100", 0, 1);
            animacion_Opacity("path102", 0, 1);
            animacion_Opacity("path104", 0, 1);
            animacion_Opacity("path106", 0, 1);
            animacion_Path("path106", 0, 0.9);
        }
        
        private void Image_MouseLeave_27(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path98", 1, 0);
            animacion_Opacity("path100", 1, 0);
            animacion_Opacity("path102", 1, 0);
            animacion_Opacity("path104", 1, 0);
            animacion_Opacity("path106", 1, 0);
            animacion_Path("path106", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 107 to 115, shared with handler 50.
        /// </summary>
        private void Image_MouseEnter_28(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path107", 0, 1);
            animacion_Opacity("path109", 0, 1);
            animacion_Opacity("path111", 0, 1);
            animacion_Opacity("path113", 0, 1);
            animacion_Opacity("path115", 0, 1);
            animacion_Path("path115", 0, 0.9);
        }
        
        private void Image_MouseLeave_28(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path107", 1, 0);
            animacion_Opacity("path109", 1, 0);
            animacion_Opacity("path111", 1, 0);
            animacion_Opacity("path113", 1, 0);
            animacion_Opacity("path115", 1, 0);
            animacion_Path("path115", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 108 to 116, shared with handler 49.
        /// </summary>
        private void Image_MouseEnter_29(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path108", 0, 1);
            animacion_Opacity("path110", 0, 1);
            animacion_Opacity("path112", 0, 1);
            animacion_Opacity("path114", 0, 1);
            animacion_Opacity("path116", 0, 1);
            animacion_Path("path116", 0, 0.9);
        }
        
        private void Image_MouseLeave_29(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path108", 1, 0);
            animacion_Opacity("path110", 1, 0);
            animacion_Opacity("path112", 1, 0);
            animacion_Opacity("path114", 1, 0);
            animacion_Opacity("path116", 1, 0);
            animacion_Path("path116", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 117 to 125, shared with handler 52.
        /// </summary>
        private void Image_MouseEnter_30(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path117", 0, 1);
            animacion_Opacity("path119", 0, 1);
            animacion_Opacity("path121", 0, 1);
            animacion_Opacity("path123", 0, 1);
            animacion_Opacity("path125", 0, 1);
            animacion_Path("path125", 0, 0.9);
        }
        
        private void Image_MouseLeave_30(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path117", 1, 0);
            animacion_Opacity("path119", 1, 0);
            animacion_Opacity("path121", 1, 0);
            animacion_Opacity("path123", 1, 0);
            animacion_Opacity("path125", 1, 0);
            animacion_Path("path125", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 118 to 126, shared with handler 51.
        /// </summary>
        private void Image_MouseEnter_31(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path118", 0, 1);
            animacion_Opacity("path120", 0, 1);
            animacion_Opacity("path122", 0, 1);
            animacion_Opacity("path124", 0, 1);
            animacion_Opacity("path126", 0, 1);
            animacion_Path("path126", 0, 0.9);
        }
        
        private void Image_MouseLeave_31(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path118", 1, 0);
            animacion_Opacity("path120", 1, 0);
            animacion_Opacity("path122", 1, 0);
            animacion_Opacity("path124", 1, 0);
            animacion_Opacity("path126", 1, 0);
            animacion_Path("path126", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 127 to 135, shared with handler 54.
        /// </summary>
        private void Image_MouseEnter_32(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path127", 0, 1);
            animacion_Opacity("path129", 0, 1);
            animacion_Opacity("path131", 0, 1);
            animacion_Opacity("path133", 0, 1);
            animacion_Opacity("path135", 0, 1);
            animacion_Path("path135", 0, 0.9);
        }
        
        private void Image_MouseLeave_32(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path127", 1, 0);
            animacion_Opacity("path129", 1, 0);
            animacion_Opacity("path131", 1, 0);
            animacion_Opacity("path133", 1, 0);
            animacion_Opacity("path135", 1, 0);
            animacion_Path("path135", 0.2, 1);
        }

        /// <summary>
        /// Paths 128 to 136, shared with handler 53.
        /// </summary>
        private void Image_MouseEnter_33(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path128", 0, 1);
            animacion_Opacity("path130", 0, 1);
            animacion_Opacity("path132", 0, 1);
            animacion_Opacity("path134", 0, 1);
            animacion_Opacity("path136", 0, 1);
            animacion_Path("path136", 0, 0.9);

        }
        
        private void Image_MouseLeave_33(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path128", 1, 0);
            animacion_Opacity("path130", 1, 0);
            animacion_Opacity("path132", 1, 0);
            animacion_Opacity("path134", 1, 0);
            animacion_Opacity("path136", 1, 0);
            animacion_Path("path136", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 137 to 145, the only set from 17 to 36 that no handler from 37 to 56 reuses.
        /// </summary>
        private void Image_MouseEnter_34(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path137", 0, 1);
            animacion_Opacity("path139", 0, 1);
            animacion_Opacity("path141", 0, 1);
            animacion_Opacity("path143", 0, 1);
            animacion_Opacity("path145", 0, 1);
            animacion_Path("path145", 0, 0.9);
        }
        
        private void Image_MouseLeave_34(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path137", 1, 0);
            animacion_Opacity("path139", 1, 0);
            animacion_Opacity("path141", 1, 0);
            animacion_Opacity("path143", 1, 0);
            animacion_Opacity("path145", 1, 0);
            animacion_Path("path145", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 138 to 146, shared with handler 55.
        /// </summary>
        private void Image_MouseEnter_35(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path138", 0, 1);
            animacion_Opacity("path140", 0, 1);
            animacion_Opacity("path142", 0, 1);
            animacion_Opacity("path144", 0, 1);
            animacion_Opacity("path146", 0, 1);
            animacion_Path("path146", 0, 0.9);
        }
        
        private void Image_MouseLeave_35(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path138", 1, 0);
            animacion_Opacity("path140", 1, 0);
            animacion_Opacity("path142", 1, 0);
            animacion_Opacity("path144", 1, 0);
            animacion_Opacity("path146", 1, 0);
            animacion_Path("path146", 0.2, 1);
        }
        
        /// <summary>
        /// Paths 147 to 155, the highest names faded here; handler 56 repeats this set with the
        /// same values.
        /// </summary>
        private void Image_MouseEnter_36(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path147", 0, 1);
            animacion_Opacity("path149", 0, 1);
            animacion_Opacity("path151", 0, 1);
            animacion_Opacity("path153", 0, 1);
            animacion_Opacity("path155", 0, 1);
            animacion_Path("path155", 0, 0.9);
        }
        
        private void Image_MouseLeave_36(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path147", 1, 0);
            animacion_Opacity("path149", 1, 0);
            animacion_Opacity("path151", 1, 0);
            animacion_Opacity("path153", 1, 0);
            animacion_Opacity("path155", 1, 0);
            animacion_Path("path155", 0.2, 1);
        }
        
        /// <summary>
        /// Handlers 37 to 56 each fade the whole set of one handler above, in pairs: 37 that of 18,
        /// 38 that of 17, 39 that of 10, 40 that of 19, 41 that of 21, 42 that of 20, and so on.
        /// </summary>
        private void Image_MouseEnter_37(object sender, MouseEventArgs e)
        {
            // Identical to Image_MouseEnter_18. If 18's leave runs just before this enter, the set
            // drops to 0 and fades in again rather than staying at 1.
            animacion_Opacity("path44", 0, 1);
            animacion_Opacity("path46", 0, 1);
            animacion_Opacity("path48", 0, 1);
            animacion_Opacity("path50", 0, 1);
            animacion_Opacity("path52", 0, 1);
            animacion_Path("path52", 0, 0.9);
        }
        
        /// <summary>
        /// Ends the set exactly as Image_MouseLeave_18 does: path52 at 1 and the rest at 0.
        /// </summary>
        private void Image_MouseLeave_37(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path44", 1, 0);
            animacion_Opacity("path46", 1, 0);
            animacion_Opacity("path48", 1, 0);
            animacion_Opacity("path50", 1, 0);
            animacion_Opacity("path52", 1, 0);
            animacion_Path("path52", 0.2, 1);
        }
        
        private void Image_MouseEnter_38(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path43", 0, 1);
            animacion_Opacity("path45", 0, 1);
            animacion_Opacity("path47", 0, 1);
            animacion_Opacity("path49", 0, 1);
            animacion_Opacity("path51", 0, 1);
            animacion_Path("path51", 0, 0.9);
        }
        
        private void Image_MouseLeave_38(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path43", 1, 0);
            animacion_Opacity("path45", 1, 0);
            animacion_Opacity("path47", 1, 0);
            animacion_Opacity("path49", 1, 0);
            animacion_Opacity("path51", 1, 0);
            animacion_Path("path51", 0.2, 1);
        }
        
        private void Image_MouseEnter_39(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path54", 0, 1);
            animacion_Opacity("path56", 0, 1);
            animacion_Opacity("path58", 0, 1);
            animacion_Opacity("path60", 0, 1);
            animacion_Opacity("path62", 0, 1);
            animacion_Path("path62", 0, 0.9);
        }
        
        private void Image_MouseLeave_39(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path54", 1, 0);
            animacion_Opacity("path56", 1, 0);
            animacion_Opacity("path58", 1, 0);
            animacion_Opacity("path60", 1, 0);
            animacion_Opacity("path62", 1, 0);
            animacion_Path("path62", 0.2, 1);
        }
        
        private void Image_MouseEnter_40(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path53", 0, 1);
            animacion_Opacity("path55", 0, 1);
            animacion_Opacity("path57", 0, 1);
            animacion_Opacity("path59", 0, 1);
            animacion_Opacity("path61", 0, 1);
            animacion_Path("path61", 0, 0.9);
        }
        
        private void Image_MouseLeave_40(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path53", 1, 0);
            animacion_Opacity("path55", 1, 0);
            animacion_Opacity("path57", 1, 0);
            animacion_Opacity("path59", 1, 0);
            animacion_Opacity("path61", 1, 0);
            animacion_Path("path61", 0.2, 1);
        }
        
        private void Image_MouseLeave_41(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path68", 1, 0);
            animacion_Opacity("path70", 1, 0);
            animacion_Opacity("path72", 1, 0);
            animacion_Opacity("path74", 1, 0);
            animacion_Opacity("path76", 1, 0);
            animacion_Path("path76", 0.2, 1);

        }
        
        private void Image_MouseEnter_41(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path68", 0, 1);
            animacion_Opacity("path70", 0, 1);
            animacion_Opacity("path72", 0, 1);
            animacion_Opacity("path74", 0, 1);
            animacion_Opacity("path76", 0, 1);
            animacion_Path("path76", 0, 0.9);
        }
        
        private void Image_MouseEnter_42(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path67", 0, 1);
            animacion_Opacity("path69", 0, 1);
            animacion_Opacity("path71", 0, 1);
            animacion_Opacity("path73", 0, 1);
            animacion_Opacity("path75", 0, 1);
            animacion_Path("path75", 0, 0.9);
        }
        
        private void Image_MouseLeave_42(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path67", 1, 0);
            animacion_Opacity("path69", 1, 0);
            animacion_Opacity("path71", 1, 0);
            animacion_Opacity("path73", 1, 0);
            animacion_Opacity("path75", 1, 0);
            animacion_Path("path75", 0.2, 1);
        }
        
        /// <summary>
        /// Same storyboards as handler 23, paths 78 to 86.
        /// </summary>
        private void Image_MouseEnter_43(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path78", 0, 1);
            animacion_Opacity("path80", 0, 1);
            animacion_Opacity("path82", 0, 1);
            animacion_Opacity("path84", 0, 1);
            animacion_Opacity("path86", 0, 1);
            animacion_Path("path86", 0, 0.9);
        }
        
        private void Image_MouseLeave_43(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path78", 1, 0);
            animacion_Opacity("path80", 1, 0);
            animacion_Opacity("path82", 1, 0);
            animacion_Opacity("path84", 1, 0);
            animacion_Opacity("path86", 1, 0);
            animacion_Path("path86", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 22, paths 77 to 85.
        /// </summary>
        private void Image_MouseEnter_44(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path77", 0, 1);
            animacion_Opacity("path79", 0, 1);
            animacion_Opacity("path81", 0, 1);
            animacion_Opacity("path83", 0, 1);
            animacion_Opacity("path85", 0, 1);
            animacion_Path("path85", 0, 0.9);
        }
        
        private void Image_MouseLeave_44(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path77", 1, 0);
            animacion_Opacity("path79", 1, 0);
            animacion_Opacity("path81", 1, 0);
            animacion_Opacity("path83", 1, 0);
            animacion_Opacity("path85", 1, 0);
            animacion_Path("path85", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 25, paths 88 to 96.
        /// </summary>
        private void Image_MouseEnter_45(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path88", 0, 1);
            animacion_Opacity("path90", 0, 1);
            animacion_Opacity("path92", 0, 1);
            animacion_Opacity("path94", 0, 1);
            animacion_Opacity("path96", 0, 1);
            animacion_Path("path96", 0, 0.9);
        }
        
        private void Image_MouseLeave_45(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path88", 1, 0);
            animacion_Opacity("path90", 1, 0);
            animacion_Opacity("path92", 1, 0);
            animacion_Opacity("path94", 1, 0);
            animacion_Opacity("path96", 1, 0);
            animacion_Path("path96", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 24, paths 87 to 95.
        /// </summary>
        private void Image_MouseEnter_46(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path87", 0, 1);
            animacion_Opacity("path89", 0, 1);
            animacion_Opacity("path91", 0, 1);
            animacion_Opacity("path93", 0, 1);
            animacion_Opacity("path95", 0, 1);
            animacion_Path("path95", 0, 0.9);
        }

        private void Image_MouseLeave_46(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path87", 1, 0);
            animacion_Opacity("path89", 1, 0);
            animacion_Opacity("path91", 1, 0);
            animacion_Opacity("path93", 1, 0);
            animacion_Opacity("path95", 1, 0);
            animacion_Path("path95", 0.2, 1);
        }

        /// <summary>
        /// Same as handler 27, paths 98 to 106.
        /// </summary>
        private void Image_MouseEnter_47(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path98", 0, 1);
            animacion_Opacity("path100", 0, 1);
            animacion_Opacity("path102", 0, 1);
            animacion_Opacity("path104", 0, 1);
            animacion_Opacity("path106", 0, 1);
            animacion_Path("path106", 0, 0.9);
        }
        
        private void Image_MouseLeave_47(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path98", 1, 0);
            animacion_Opacity("path100", 1, 0);
            animacion_Opacity("path102", 1, 0);
            animacion_Opacity("path104", 1, 0);
            animacion_Opacity("path106", 1, 0);
            animacion_Path("path106", 0.2, 1);
        }

        /// <summary>
        /// Same as handler 26, paths 97 to 105.
        /// </summary>
        private void Image_MouseEnter_48(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path97", 0, 1);
            animacion_Opacity("path99", 0, 1);
            animacion_Opacity("path101", 0, 1);
            animacion_Opacity("path103", 0, 1);
            animacion_Opacity("path105", 0, 1);
            animacion_Path("path105", 0, 0.9);
        }
        
        private void Image_MouseLeave_48(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path97", 1, 0);
            animacion_Opacity("path99", 1, 0);
            animacion_Opacity("path101", 1, 0);
            animacion_Opacity("path103", 1, 0);
            animacion_Opacity("path105", 1, 0);
            animacion_Path("path105", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 29, paths 108 to 116.
        /// </summary>
        private void Image_MouseEnter_49(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path108", 0, 1);
            animacion_Opacity("path110", 0, 1);
            animacion_Opacity("path112", 0, 1);
            animacion_Opacity("path114", 0, 1);
            animacion_Opacity("path116", 0, 1);
            animacion_Path("path116", 0, 0.9);
        }
        
        private void Image_MouseLeave_49(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path108", 1, 0);
            animacion_Opacity("path110", 1, 0);
            animacion_Opacity("path112", 1, 0);
            animacion_Opacity("path114", 1, 0);
            animacion_Opacity("path116", 1, 0);
            animacion_Path("path116", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 28, paths 107 to 115.
        /// </summary>
        private void Image_MouseEnter_50(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path107", 0, 1);
            animacion_Opacity("path109", 0, 1);
            animacion_Opacity("path111", 0, 1);
            animacion_Opacity("path113", 0, 1);
            animacion_Opacity("path115", 0, 1);
            animacion_Path("path115", 0, 0.9);
        }
        
        private void Image_MouseLeave_50(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path107", 1, 0);
            animacion_Opacity("path109", 1, 0);
            animacion_Opacity("path111", 1, 0);
            animacion_Opacity("path113", 1, 0);
            animacion_Opacity("path115", 1, 0);
            animacion_Path("path115", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 31, paths 118 to 126.
        /// </summary>
        private void Image_MouseEnter_51(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path118", 0, 1);
            animacion_Opacity("path120", 0, 1);
            animacion_Opacity("path122", 0, 1);
            animacion_Opacity("path124", 0, 1);
            animacion_Opacity("path126", 0, 1);
            animacion_Path("path126", 0, 0.9);
        }
        
        private void Image_MouseLeave_51(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path118", 1, 0);
            animacion_Opacity("path120", 1, 0);
            animacion_Opacity("path122", 1, 0);
            animacion_Opacity("path124", 1, 0);
            animacion_Opacity("path126", 1, 0);
            animacion_Path("path126", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 30, paths 117 to 125.
        /// </summary>
        private void Image_MouseEnter_52(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path117", 0, 1);
            animacion_Opacity("path119", 0, 1);
            animacion_Opacity("path121", 0, 1);
            animacion_Opacity("path123", 0, 1);
            animacion_Opacity("path125", 0, 1);
            animacion_Path("path125", 0, 0.9);
        }
        
        private void Image_MouseLeave_52(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path117", 1, 0);
            animacion_Opacity("path119", 1, 0);
            animacion_Opacity("path121", 1, 0);
            animacion_Opacity("path123", 1, 0);
            animacion_Opacity("path125", 1, 0);
            animacion_Path("path125", 0.2, 1);
        }

        /// <summary>
        /// Same as handler 33, paths 128 to 136.
        /// </summary>
        private void Image_MouseEnter_53(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path128", 0, 1);
            animacion_Opacity("path130", 0, 1);
            animacion_Opacity("path132", 0, 1);
            animacion_Opacity("path134", 0, 1);
            animacion_Opacity("path136", 0, 1);
            animacion_Path("path136", 0, 0.9);
        }
        
        private void Image_MouseLeave_53(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path128", 1, 0);
            animacion_Opacity("path130", 1, 0);
            animacion_Opacity("path132", 1, 0);
            animacion_Opacity("path134", 1, 0);
            animacion_Opacity("path136", 1, 0);
            animacion_Path("path136", 0.2, 1);
        }
        
        /// <summary>
        /// Same as handler 32, paths 127 to 135.
        /// </summary>
        private void Image_MouseEnter_54(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path127", 0, 1);
            animacion_Opacity("path129", 0, 1);
            animacion_Opacity("path131", 0, 1);
            animacion_Opacity("path133", 0, 1);
            animacion_Opacity("path135", 0, 1);
            animacion_Path("path135", 0, 0.9);
        }
        
        private void Image_MouseLeave_54(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path127", 1, 0);
            animacion_Opacity("path129", 1, 0);
            animacion_Opacity("path131", 1, 0);
            animacion_Opacity("path133", 1, 0);
            animacion_Opacity("path135", 1, 0);
            animacion_Path("path135", 0.2, 1);
        }
        
        /// <summary>
        /// Serves any Path sender, whatever its name. The Tag, converted to text, picks the
        /// forecast location in parte's constructor, and a null Tag becomes an empty string that
        /// falls to that constructor's default case. A sender that is not a Path throws
        /// InvalidCastException at the cast.
        /// </summary>
        private void ClickCordoba(object sender, MouseButtonEventArgs e)
        {
            parte ventanaTiempo = new parte(this, Convert.ToString(((System.Windows.Shapes.Path)sender).Tag));
            // An owned window stays above this one and is closed when this window closes.
            ventanaTiempo.Owner = this;
            // Restores this window's opacity whichever way the forecast window is closed.
            ventanaTiempo.Closing += Window_Closing;
            // parte's constructor has already disabled this window through padre, so the map is
            // faded and disabled before the forecast window appears.
            Opacity = 0.1;
            // Show is modeless and returns at once; the forecast download was already started
            // inside the constructor.
            ventanaTiempo.Show();
        }

        /// <summary>
        /// Subscribed in ClickCordoba to each parte window. Closing fires before the window is
        /// gone, so this window regains full opacity as soon as closing begins.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Opacity = 1;
        }

        /// <summary>
        /// Leave for the set of handler 35, paths 138 to 146, placed after the click handlers, with
        /// its enter handler following.
        /// </summary>
        private void Image_MouseLeave_55(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path138", 1, 0);
            animacion_Opacity("path140", 1, 0);
            animacion_Opacity("path142", 1, 0);
            animacion_Opacity("path144", 1, 0);
            animacion_Opacity("path146", 1, 0);
            animacion_Path("path146", 0.2, 1);
        }
        
        /// <summary>
        /// Same storyboards as Image_MouseEnter_35.
        /// </summary>
        private void Image_MouseEnter_55(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path138", 0, 1);
            animacion_Opacity("path140", 0, 1);
            animacion_Opacity("path142", 0, 1);
            animacion_Opacity("path144", 0, 1);
            animacion_Opacity("path146", 0, 1);
            animacion_Path("path146", 0, 0.9);
        }
        
        /// <summary>
        /// Matches Image_MouseLeave_36 itself, not a swapped partner like most handlers from 37 on.
        /// </summary>
        private void Image_MouseLeave_56(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path147", 1, 0);
            animacion_Opacity("path149", 1, 0);
            animacion_Opacity("path151", 1, 0);
            animacion_Opacity("path153", 1, 0);
            animacion_Opacity("path155", 1, 0);
            animacion_Path("path155", 0.2, 1);
        }
        
        /// <summary>
        /// Same storyboards as Image_MouseEnter_36, paths 147 to 155.
        /// </summary>
        private void Image_MouseEnter_56(object sender, MouseEventArgs e)
        {
            animacion_Opacity("path147", 0, 1);
            animacion_Opacity("path149", 0, 1);
            animacion_Opacity("path151", 0, 1);
            animacion_Opacity("path153", 0, 1);
            animacion_Opacity("path155", 0, 1);

            // This call replaces path155's fade from just above, so path155 ends at 0.9.
            animacion_Path("path155", 0, 0.9);
        }
    }
}
