/*
 * Hosts three pads, opens one MIDI output device for them and hands each pad its handle, so all
 * pads send notes through that single device. Every pad's Coincidencia event goes to one handler,
 * which moves userControl11 to a left offset of 700, while button1 moves it to 500; the device
 * handle is closed when the window closes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Signature of the callback midiOutOpen can take; the constructor passes null with flags
        /// 0, so no callback is ever invoked.
        /// </summary>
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
        private static extern Int32 midiOutClose(
                               Int32 handle);

        Int32 handle = 0;

        public MainWindow()
        {
            InitializeComponent();

            
            // Opens MIDI output device 0 with no callback. On failure a message shows the status,
            // handle stays 0 and the pads stay silent.
            int i =midiOutOpen(ref handle, 0, null, 0,0);
            if (i != 0)
                MessageBox.Show("No se pudo abrir el dispositivo MIDI (error " + i + ")");

          // The pads are given the handle only after the open call because the property stores a
          // copy of the int; opening afterwards would leave every pad holding 0.
          userControl12.manejador = handle;
          userControl13.manejador = handle;
          userControl11.manejador = handle;
            // All three pads share one handler, so a mouse release on any of them moves
            // userControl11.
            userControl11.Coincidencia += userControl11_Coincidencia;
            userControl12.Coincidencia += userControl11_Coincidencia;
            userControl13.Coincidencia += userControl11_Coincidencia;
            // The device is released when the window closes.
            this.Closed += MainWindow_Closed;

        }

        void MainWindow_Closed(object sender, EventArgs e)
        {
            midiOutClose(handle);
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Canvas.Left only takes effect when the control's parent is a Canvas.
            userControl11.SetValue(Canvas.LeftProperty, 500.0);
           
        }

        void userControl11_Coincidencia(object sender, EventArgs e)
        {
            userControl11.SetValue(Canvas.LeftProperty, 700.0);

        }
       
    }
}
