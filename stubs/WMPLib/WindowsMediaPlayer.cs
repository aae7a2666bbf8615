// Stand-in for WMPLib, the Windows Media Player COM interop (wmp.dll), which no registry serves
// and the SDK cannot import here. It holds only the members that the programs call and hands the
// real work on to WPF's System.Windows.Media.MediaPlayer.
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        private readonly MediaPlayer reproductor = new MediaPlayer();
        private string url = string.Empty;

        public WindowsMediaPlayer()
        {
            controls = new Controls(reproductor);
            settings = new Settings(reproductor);
        }

        public Controls controls { get; private set; }
        public Settings settings { get; private set; }

        /// <summary>
        /// Opens the file; playback starts with controls.play().
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                reproductor.Open(new Uri(value, UriKind.RelativeOrAbsolute));
            }
        }
    }

    public class Controls
    {
        /// <summary>
        /// Players that are sounding, held so that a player kept only in a local variable is not
        /// collected before its sound ends.
        /// </summary>
        private static readonly HashSet<MediaPlayer> sonando = new HashSet<MediaPlayer>();
        private readonly MediaPlayer reproductor;

        public Controls(MediaPlayer reproductor)
        {
            this.reproductor = reproductor;
            reproductor.MediaEnded += delegate { sonando.Remove(reproductor); };
            reproductor.MediaFailed += delegate { sonando.Remove(reproductor); };
        }

        public void play()
        {
            sonando.Add(reproductor);
            reproductor.Play();
        }

        public void stop()
        {
            sonando.Remove(reproductor);
            reproductor.Stop();
        }
    }

    public class Settings
    {
        private readonly MediaPlayer reproductor;

        public Settings(MediaPlayer reproductor)
        {
            this.reproductor = reproductor;
        }

        /// <summary>
        /// 0 to 100, as Windows Media Player counts it; MediaPlayer takes 0 to 1.
        /// </summary>
        public int volume
        {
            get { return (int)Math.Round(reproductor.Volume * 100); }
            set { reproductor.Volume = value / 100.0; }
        }
    }
}
