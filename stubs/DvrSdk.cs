// Stand-ins for the two DVR vendors' SDKs (devices, not rebuilt): they check their arguments,
// hand out login and playback handles, and paint the playback span into the window handle.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRADELIN
{
    /// <summary>Playback sessions shared by both stand-ins.</summary>
    public static class DvrPlayback
    {
        private static int nextHandle = 1;
        public static readonly HashSet<int> Logins = new HashSet<int>();
        /// <summary>handle -> paused</summary>
        public static readonly Dictionary<int, bool> Plays = new Dictionary<int, bool>();
        private static readonly Dictionary<int, IntPtr> windows = new Dictionary<int, IntPtr>();

        /// <summary>
        /// The password is ignored and no device is contacted: any non-empty ip and user with a
        /// positive port get the next handle, where a real recorder SDK logs in to the device and
        /// refuses bad credentials.
        /// </summary>
        public static int Login(string ip, int port, string user, string password)
        {
            if (string.IsNullOrEmpty(ip) || port <= 0 || string.IsNullOrEmpty(user))
                return -1;
            int id = nextHandle++;
            Logins.Add(id);
            return id;
        }

        public static int Play(int loginId, int channel, string start, string end, IntPtr window)
        {
            DateTime from, to;
            if (!Logins.Contains(loginId) || channel < 0 || window == IntPtr.Zero
                || !DateTime.TryParseExact(start, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out from)
                || !DateTime.TryParseExact(end, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out to) || to <= from)
                return -1;
            int id = nextHandle++;
            Plays[id] = false;
            windows[id] = window;
            Show(id, "通道" + channel + "  " + from.ToString("yyyy-MM-dd HH:mm:ss") + " - " + to.ToString("HH:mm:ss"));
            return id;
        }

        public static bool Pause(int playId, bool pause)
        {
            if (!Plays.ContainsKey(playId))
                return false;
            Plays[playId] = pause;
            return true;
        }

        public static bool Stop(int playId)
        {
            if (!Plays.Remove(playId))
                return false;
            Show(playId, null);
            windows.Remove(playId);
            return true;
        }

        private static void Show(int playId, string text)
        {
            Control control = Control.FromHandle(windows[playId]);
            if (control == null)
                return;
            if (text == null)
            {
                control.BackgroundImage = null;
                control.Text = "";
                return;
            }
            Bitmap bitmap = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Black);
                g.DrawString(text, SystemFonts.DefaultFont, Brushes.Lime, 4, 4);
            }
            control.BackgroundImage = bitmap;
            control.Text = text;
        }
    }

    public static class HKNetHCDllImport
    {
        public static int Login(string ip, int port, string user, string password) { return DvrPlayback.Login(ip, port, user, password); }
        public static int PlayBackByTime(int loginId, int channel, string start, string end, IntPtr window) { return DvrPlayback.Play(loginId, channel, start, end, window); }
        /// <summary>command 1 starts (or resumes), 3 pauses</summary>
        public static bool PlayBackControl(int playId, int command, int value) { return DvrPlayback.Pause(playId, command == 3); }
        public static bool StopPlayBack(int playId) { return DvrPlayback.Stop(playId); }
    }

    public static class DHDllImport
    {
        public static int CLIENT_Login(string ip, int port, string user, string password) { return DvrPlayback.Login(ip, port, user, password); }
        public static int PlayBackByTime(int loginId, int channel, string start, string end, IntPtr window) { return DvrPlayback.Play(loginId, channel, start, end, window); }
        public static bool CLIENT_PausePlayBack(long playId, bool pause) { return DvrPlayback.Pause((int)playId, pause); }
        public static bool CLIENT_StopPlayBack(long playId) { return DvrPlayback.Stop((int)playId); }
    }
}
