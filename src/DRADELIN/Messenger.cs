/*
 * Keeps one TCP connection to a server; events travel over it as single lines of UTF-8 XML.
 * Connect replaces any earlier connection and starts a background thread that parses each received
 * line and hands its root element to PublicMessage.SendMessage. AddEvent writes outgoing events
 * under the same lock that Connect and Disconnect use to swap the socket and writer. The static
 * gateway manager, set by the caller, backs the lookups of gateways and points by GUID.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADELIN
{
    /// <summary>
    /// 与综合服务器的连接：每个事件是一行 UTF-8 的 XML 文档；服务器发来的事件交给消息总线
    /// </summary>
    public static class Messenger
    {
        private static TcpClient client = null;
        private static StreamWriter writer = null;
        private static readonly object locker = new object();

        /// <summary>
        /// 网关管理器
        /// </summary>
        public static GateWayManager GetAndSetGateWayManager { get; set; }

        /// <summary>
        /// 连接服务器并开始接收它发来的事件
        /// </summary>
        public static void Connect(string host, int port)
        {
            Disconnect();
            // Connects synchronously and throws on failure, leaving the messenger disconnected
            // because Disconnect already ran.
            TcpClient tcp = new TcpClient(host, port);
            lock (locker)
            {
                client = tcp;
                // UTF8Encoding(false) writes no byte-order mark, so the first line the server
                // receives starts with the XML itself.
                writer = new StreamWriter(tcp.GetStream(), new UTF8Encoding(false));
            }
            // Each connection gets its own reader bound to its own TcpClient, so an old reader
            // ends on its closed socket without touching the new one.
            Thread reader = new Thread(() => Read(tcp));
            reader.IsBackground = true;
            reader.Name = "MessengerReader";
            reader.Start();
        }

        public static void Disconnect()
        {
            lock (locker)
            {
                if (client != null)
                    client.Close();
                client = null;
                writer = null;
            }
        }

        /// <summary>
        /// 把事件发给服务器；未连接时返回 false
        /// </summary>
        public static bool AddEvent(XmlNode node)
        {
            try
            {
                // The lock keeps concurrent events from interleaving and keeps a write from racing
                // with Disconnect clearing the writer.
                lock (locker)
                {
                    if (writer == null)
                        return false;
                    // Line breaks inside the text become character references, so one event stays one line.
                    writer.Write(node.OuterXml.Replace("\r", "&#xD;").Replace("\n", "&#xA;") + "\n");
                    writer.Flush();
                }
                return true;
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
                return false;
            }
        }

        private static void Read(TcpClient tcp)
        {
            try
            {
                StreamReader reader = new StreamReader(tcp.GetStream(), Encoding.UTF8);
                string line;
                // An exception while parsing a line, or while its receiver processes it, is
                // logged, and the loop goes on to the next line.
                while ((line = reader.ReadLine()) != null)
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(line);
                        PublicMessage.SendMessage(doc.DocumentElement);
                    }
                    catch (Exception err)
                    {
                        ErrorsAccess.Write(err);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public static GateWayBaseV GetGateWayCByGateWayGuid(Guid gateWayID)
        {
            // Null when no manager has been set or the gateway id is unknown.
            return GetAndSetGateWayManager == null ? null : GetAndSetGateWayManager.GetGateWay(gateWayID);
        }

        public static IPBase GetIPByIPGuid(Guid gateWayID, Guid ipID)
        {
            GateWayBaseV gateWay = GetGateWayCByGateWayGuid(gateWayID);
            return gateWay == null ? null : (IPBase)gateWay.GetHashtableIPs[ipID];
        }
    }
}
