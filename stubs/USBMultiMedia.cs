// Stand-in for the USB multimedia library (camera, microphone and network stream: devices, not
// rebuilt). It keeps the call state and paints into the two panels what the call would show.
using System.Drawing;
using System.Windows.Forms;

namespace DRADELIN.USBMultiMedia
{
    public static class WaveIn
    {
        /// <summary>1 only while a Dispose is under way.</summary>
        public static int disposed = 0;
    }

    public class AV
    {
        private readonly Control me;
        private readonly Control other;
        public bool chanel, audio, video, started;
        public string RemoteIP = "";
        public int RemotePort = 0;
        public bool mute = false;

        public AV(Control me, Control other)
        {
            this.me = me;
            this.other = other;
        }

        public void IniChanel() { chanel = true; }
        public void IniAudio() { audio = true; }
        public void IniVideo() { video = true; }

        public void Start(string ip, int port)
        {
            if (!chanel || !audio || !video)
                throw new System.InvalidOperationException("channel, audio and video must be set up before Start");
            RemoteIP = ip;
            RemotePort = port;
            started = true;
            Paint(me, "本地图像");
            Paint(other, ip + ":" + port);
        }

        public void Dispose()
        {
            WaveIn.disposed = 1;
            try
            {
                started = chanel = audio = video = false;
                Paint(me, null);
                Paint(other, null);
            }
            finally
            {
                WaveIn.disposed = 0;
            }
        }

        private static void Paint(Control panel, string text)
        {
            if (panel == null)
                return;
            Image old = panel.BackgroundImage;
            if (text == null)
                panel.BackgroundImage = null;
            else
            {
                Bitmap bitmap = new Bitmap(System.Math.Max(panel.Width, 1), System.Math.Max(panel.Height, 1));
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.DimGray);
                    g.DrawString(text, SystemFonts.DefaultFont, Brushes.White, 4, 4);
                }
                panel.BackgroundImage = bitmap;
            }
            if (old != null)
                old.Dispose();
        }
    }
}
