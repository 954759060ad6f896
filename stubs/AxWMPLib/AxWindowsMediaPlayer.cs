// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer) that plays
// the Messages tab's audio files. Windows Media Player is not here, and Mono cannot host ActiveX
// controls, so this is a plain Control that plays nothing aloud: it shows the file and its state,
// keeps settings.volume and URL, and moves through Windows Media Player's play states (numeric
// values): setting URL starts playing (3), the state becomes ended (8) once the file's length has
// passed (a WAV file's length from its RIFF header; any other or a missing file ends at once), and
// Ctlcontrols.stop() stops (1). PlayStateChange is raised for each change from a WinForms Timer,
// so on the UI thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    /// <summary>
    /// The player's settings; only the volume (0 to 100) is kept.
    /// </summary>
    public class WMPSettings
    {
        public int volume = 50;
    }

    /// <summary>
    /// The player's transport controls.
    /// </summary>
    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer player;

        internal WMPControls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void stop()
        {
            player.Stop();
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private const int Stopped = 1;
        private const int Playing = 3;
        private const int MediaEnded = 8;

        private readonly WMPSettings playerSettings = new WMPSettings();
        private readonly WMPControls controls;
        private readonly Timer timer = new Timer();
        private readonly Queue<int> pendingStates = new Queue<int>();
        private string url = "";
        private int playState = 0;
        private DateTime endTime;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            controls = new WMPControls(this);
            timer.Interval = 100;
            timer.Tick += timer_Tick;
        }

        public WMPSettings settings
        {
            get { return playerSettings; }
        }

        public WMPControls Ctlcontrols
        {
            get { return controls; }
        }

        /// <summary>
        /// Setting the URL starts playing the file.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                endTime = DateTime.Now + FileLength(url);
                SetState(Playing);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Stop()
        {
            if (playState == Playing)
                SetState(Stopped);
        }

        private void SetState(int state)
        {
            playState = state;
            pendingStates.Enqueue(state);
            timer.Start();
            Invalidate();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (pendingStates.Count == 0 && playState == Playing && DateTime.Now >= endTime)
                SetState(MediaEnded);

            while (pendingStates.Count > 0)
            {
                int state = pendingStates.Dequeue();
                if (PlayStateChange != null)
                    PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent(state));
            }

            if (playState != Playing)
                timer.Stop();
        }

        /// <summary>
        /// The playing time of a WAV file from its RIFF header: the data chunk's size over the
        /// format chunk's bytes per second. Zero for any other or a missing file.
        /// </summary>
        private static TimeSpan FileLength(string path)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
                {
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                        return TimeSpan.Zero;
                    reader.ReadUInt32();
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                        return TimeSpan.Zero;

                    uint bytesPerSecond = 0;
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string chunkID = Encoding.ASCII.GetString(reader.ReadBytes(4));
                        uint chunkSize = reader.ReadUInt32();
                        long next = reader.BaseStream.Position + chunkSize + (chunkSize & 1);

                        if (chunkID == "fmt ")
                        {
                            reader.ReadUInt16();    // format
                            reader.ReadUInt16();    // channels
                            reader.ReadUInt32();    // sample rate
                            bytesPerSecond = reader.ReadUInt32();
                        }
                        else if (chunkID == "data")
                        {
                            if (bytesPerSecond == 0)
                                return TimeSpan.Zero;
                            long dataSize = Math.Min(chunkSize, reader.BaseStream.Length - reader.BaseStream.Position);
                            return TimeSpan.FromSeconds((double)dataSize / bytesPerSecond);
                        }

                        reader.BaseStream.Position = next;
                    }
                }
            }
            catch (Exception)
            {
            }
            return TimeSpan.Zero;
        }

        private static string StateName(int state)
        {
            switch (state)
            {
                case Stopped: return "Stopped";
                case Playing: return "Playing";
                case MediaEnded: return "Ended";
                default: return "";
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.Black);
            string text = StateName(playState) + "\n" + url;
            using (Brush brush = new SolidBrush(Color.White))
                e.Graphics.DrawString(text, Font, brush, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
