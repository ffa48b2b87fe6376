/*
 * Starts the client: Main turns on visual styles, runs Load with the application settings, then
 * opens MainForm. Load fills the static Settings, ConfigFile, Config and Maps fields and copies
 * the user, client address and run mode into PublicMessage. It points the database and photo
 * services at files under the program folder and builds one GateWayManager from
 * /Integration/Config, which Maps (from /Integration/Maps) shares. It then registers Maps on the
 * message bus and connects last. Only the connection is guarded, so a missing setting or a bad
 * Config.xml stops Main before any window appears.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN.Integration
{
    /// <summary>
    /// 程序入口：读取设置和 Config.xml，建立网关、上墙地图和服务器连接，运行主窗口
    /// </summary>
    public static class Program
    {
        public static NameValueCollection Settings = null;
        public static string ConfigFile = null;
        public static XmlDocument Config = null;
        public static Maps Maps = null;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Load(ConfigurationManager.AppSettings);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Path.Combine throws on a null path, so a setting absent from the collection, such as
        /// ConfigFile, throws here; a rooted path is returned unchanged.
        /// </summary>
        public static string InProgramFolder(string path)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        /// <summary>
        /// 按设置装载项目；连不上服务器时记入错误日志，程序离线运行
        /// </summary>
        public static void Load(NameValueCollection settings)
        {
            Settings = settings;
            ConfigFile = InProgramFolder(settings["ConfigFile"]);
            Config = new XmlDocument();
            Config.Load(ConfigFile);

            PublicMessage.userName = settings["UserName"];
            PublicMessage.userFullName = settings["UserFullName"];
            PublicMessage.ClientIP = settings["ClientIP"];
            // Enum.Parse is case-sensitive and throws on an unknown or missing name, and nothing
            // here catches it.
            PublicMessage.RunMode = (RunMode)Enum.Parse(typeof(RunMode), settings["RunMode"]);
            PublicMessage.XmlNodeSubSystemTemplate = Config.SelectSingleNode("/Integration/SubSystemTemplate");
            DBHelp.SQLMIXService.DatabaseFile = InProgramFolder(settings["Database"]);
            DBHelp.GanJingPhotoWebService.PhotoFolder = InProgramFolder(settings["PhotoFolder"]);

            Messenger.GetAndSetGateWayManager = new GateWayManager(Config.SelectSingleNode("/Integration/Config"));
            Maps = new Maps(Config.SelectSingleNode("/Integration/Maps"), Messenger.GetAndSetGateWayManager);
            PublicMessage.RegisterObject(Maps);
            try
            {
                // A missing or non-numeric ServerPort also fails inside this try and is only
                // logged.
                Messenger.Connect(settings["ServerHost"], int.Parse(settings["ServerPort"]));
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
    }
}
