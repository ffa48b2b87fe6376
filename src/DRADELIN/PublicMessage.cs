/*
 * In-process message bus plus shared session state. Receivers derive from CommonMessage and
 * register under a name. SendMessage looks up a receiver by the message's SendTo attribute or
 * element name and runs its Process, on the main window's UI thread when called from another
 * thread. The static fields hold the run mode, the user, the main window and the subsystem
 * template used for point icons. Helpers build status-bar messages, append tab-separated
 * operation-log lines, and send short messages through Messenger.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN
{
    /// <summary>
    /// 运行模式：Run 为运行，Config 为配置（可编辑项目）
    /// </summary>
    public enum RunMode { Run, Config }

    public delegate void ShowWindowDelegate();

    /// <summary>
    /// 子系统按钮被按下的事件
    /// </summary>
    public delegate void SubSystemClick(object sender, EventArgs e);

    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        public System.Drawing.Image PolicePhoto = null;
    }

    /// <summary>
    /// 消息总线上的接收者
    /// </summary>
    public abstract class CommonMessage
    {
        private string objectName = "";
        public string ObjectName { get { return this.objectName; } }
        /// <summary>
        /// Without an explicit name, a receiver registers under its runtime class name; a subclass
        /// Foo registers as "Foo".
        /// </summary>
        public CommonMessage() { this.objectName = this.GetType().Name; }
        public CommonMessage(string objectName) { this.objectName = objectName; }
        public abstract bool Process(XmlNode xmlnode);
    }

    /// <summary>
    /// 进程内的消息总线和当前会话的信息
    /// </summary>
    public static class PublicMessage
    {
        private static readonly Hashtable hashObjects = new Hashtable();

        /// <summary>
        /// 主窗口，消息在它的界面线程上处理
        /// </summary>
        public static Control publicControl = null;
        public static XmlNode XmlNodeSubSystemTemplate = null;
        public static RunMode RunMode = RunMode.Run;
        public static string userName = "";
        public static string userFullName = "";
        public static string ClientIP = "";
        /// <summary>
        /// 用户名 -> UserInfo
        /// </summary>
        public static Hashtable hashUserInfo = new Hashtable();

        public static string GetUserName() { return userName; }
        public static string GetUserFullName() { return userFullName; }
        public static string GetUserFullInformation() { return userFullName + "(" + userName + ")"; }

        /// <summary>
        /// 按名称注册接收者，同名的后注册者替换前者
        /// </summary>
        public static bool RegisterObject(CommonMessage receiver)
        {
            // Null receivers and empty names are rejected. Registering a name that already exists
            // replaces the earlier receiver.
            if (receiver == null || string.IsNullOrEmpty(receiver.ObjectName))
                return false;
            lock (hashObjects)
                hashObjects[receiver.ObjectName] = receiver;
            return true;
        }

        public static void UnRegisterObject(string objectName)
        {
            if (objectName == null)
                return;
            lock (hashObjects)
                hashObjects.Remove(objectName);
        }

        /// <summary>
        /// 把消息交给 SendTo 属性（没有时为元素名）所指的接收者，返回它是否处理了该消息
        /// </summary>
        public static bool SendMessage(XmlNode xmlnode)
        {
            // Example: <Message SendTo="ProcessStatusInfo"> goes to ProcessStatusInfo, while
            // <ChangeMap> without SendTo goes to the receiver named ChangeMap. Nodes that have no
            // attributes route by their name.
            XmlAttribute sendTo = xmlnode.Attributes == null ? null : xmlnode.Attributes["SendTo"];
            CommonMessage receiver;
            // Only the lookup is locked. Process runs after the lock is released, so a receiver on
            // the UI thread can register or unregister while a background caller waits in Invoke.
            lock (hashObjects)
                receiver = (CommonMessage)hashObjects[sendTo != null ? sendTo.Value : xmlnode.Name];
            if (receiver == null)
                return false;
            if (publicControl != null && publicControl.InvokeRequired)
                return (bool)publicControl.Invoke(new Func<XmlNode, bool>(receiver.Process), xmlnode);
            return receiver.Process(xmlnode);
        }

        /// <summary>
        /// 在状态栏显示信息
        /// </summary>
        public static void ShowMsgInfo(string text)
        {
            XmlDocument doc = new XmlDocument();
            // Addressed to a receiver named ProcessStatusInfo; when none is registered,
            // SendMessage returns false and nothing is shown. Setting InnerText escapes the text,
            // which putting it inside the markup string would not.
            doc.LoadXml("<Message SendTo=\"ProcessStatusInfo\" NM=\"Message\"><Info/></Message>");
            doc.DocumentElement.FirstChild.InnerText = text;
            SendMessage(doc.DocumentElement);
        }

        public static void WriteLog(string type, string source, string user, string describe, string extra)
        {
            // The level defaults to "0".
            WriteLog(type, source, user, describe, extra, "0");
        }

        /// <summary>
        /// 操作日志：一行一条，追加到程序目录下的 OperationLog.txt
        /// </summary>
        public static void WriteLog(string type, string source, string user, string describe, string extra, string level)
        {
            // Fields are tab-separated on one line, with tabs or line breaks inside the values
            // written as they are.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + type + "\t" + source + "\t" + user + "\t" + describe + "\t" + extra + "\t" + level + Environment.NewLine;
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OperationLog.txt"), line);
            }
            catch (IOException err)
            {
                // Only IOException is caught, and it goes to the error log; other exception types
                // propagate.
                ErrorsAccess.Write(err);
            }
        }

        /// <summary>
        /// 通过服务器发送短信
        /// </summary>
        public static void SendShortMessage(string number, string text)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement node = doc.CreateElement("ShortMessage");
            node.SetAttribute("to", number);
            node.InnerText = text;
            doc.AppendChild(node);
            // Sent as <ShortMessage to="number">text</ShortMessage>. AddEvent's result is not
            // checked, and AddEvent returns false when no connection is open.
            Messenger.AddEvent(node);
        }
    }
}
