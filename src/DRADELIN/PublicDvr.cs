/*
 * Holds DVR and camera entries read from XML attributes. PublicDvr logs in to a DVR through the
 * native wrapper chosen by its Type string and keeps the returned handle. PublicVideo records
 * which DVR a camera belongs to and its channel.
 */
using System.Xml;

namespace DRADELIN
{
    /// <summary>
    /// 硬盘录像机，从 Config.xml 的 Dvrs/Dvr 结点读取（Type、IP、Port、User、Password）
    /// </summary>
    public class PublicDvr
    {
        public string dvrType = "";
        public string ip = "";
        public int port = 0;
        public string user = "";
        public string password = "";
        private int loginId = -1;

        public PublicDvr(XmlNode node)
        {
            this.dvrType = node.Attributes["Type"].Value;
            this.ip = node.Attributes["IP"].Value;
            // Any missing attribute throws here, and int.Parse throws on a non-numeric Port.
            this.port = int.Parse(node.Attributes["Port"].Value);
            this.user = node.Attributes["User"].Value;
            this.password = node.Attributes["Password"].Value;
        }

        public string DvrType { get { return this.dvrType; } }

        /// <summary>
        /// 登录句柄，未登录时为 -1
        /// </summary>
        public int LoginId { get { return this.loginId; } }

        public bool Login()
        {
            // A Type other than the two listed calls nothing and leaves LoginId unchanged, which
            // is -1 unless an earlier login succeeded.
            switch (this.dvrType)
            {
                case "hknethc":
                    this.loginId = HKNetHCDllImport.Login(this.ip, this.port, this.user, this.password);
                    break;
                case "dhnethc":
                    this.loginId = DHDllImport.CLIENT_Login(this.ip, this.port, this.user, this.password);
                    break;
            }
            // Success means a non-negative handle.
            return this.loginId >= 0;
        }
    }

    /// <summary>
    /// 摄像机，从 Config.xml 的 Videos/Video 结点读取（Dvr、Channel）
    /// </summary>
    public class PublicVideo
    {
        public string dvrName = "";
        private int channelId = 0;

        public PublicVideo(XmlNode node)
        {
            this.dvrName = node.Attributes["Dvr"].Value;
            this.channelId = int.Parse(node.Attributes["Channel"].Value);
        }

        public int ChannelId { get { return this.channelId; } }
    }
}
