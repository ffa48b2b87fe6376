/*
 * Models the wall maps. Each Map resolves the IP children of its XML node to the IPBase objects
 * held by the gateway manager, positions them, and tracks one selected point. It raises events
 * when the selection changes or a point is removed. Maps keeps all maps by name and passes
 * selection and removal on to every map. As a message-bus receiver named "Maps", it handles
 * ChangeMap messages whose text is an IP GUID by selecting that point and clearing the selection
 * on maps that lack it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Xml;

namespace DRADELIN
{
    public class SelectIPEventArgs : EventArgs
    {
        public IPBase LastIP;
        public IPBase NowIP;
        public SelectIPEventArgs(IPBase lastIP, IPBase nowIP)
        {
            this.LastIP = lastIP;
            this.NowIP = nowIP;
        }
    }

    public delegate void SelectIPEventHandler(object sender, SelectIPEventArgs e);

    public enum OperateIPType { Add, Remove }

    public class OperateIPEventArgs : EventArgs
    {
        public OperateIPType OperateType;
        public IPBase CurrentOperateIP;
        public OperateIPEventArgs(OperateIPType operateType, IPBase ip)
        {
            this.OperateType = operateType;
            this.CurrentOperateIP = ip;
        }
    }

    public delegate void OperateIPEventHandler(object sender, OperateIPEventArgs e);

    /// <summary>
    /// 一面上墙地图和放在它上面的信息点
    /// </summary>
    public class Map
    {
        private readonly Hashtable hashIPs = new Hashtable();
        private IPBase selectedIP = null;
        public event SelectIPEventHandler SelectedIPChanged;
        public event OperateIPEventHandler OperateIP;

        /// <param name="node">Map 结点，子结点 IP 带 GUID 和位置 X、Y、W、H</param>
        public Map(XmlNode node, GateWayManager manager)
        {
            foreach (XmlNode ipNode in node.SelectNodes("IP"))
            {
                // Points are the gateways' own objects, not copies. An unknown GUID is skipped, as
                // is a second entry for the same point on this map.
                IPBase ip = manager.GetIP(new Guid(ipNode.Attributes["GUID"].Value));
                if (ip == null || this.hashIPs.ContainsKey(ip.IPID))
                    continue;
                // This sets the rectangle on the shared IPBase, so a point placed on several maps
                // keeps the position from the map built last. int.Parse throws if any of X, Y, W
                // or H is missing or not an integer.
                ip.CurrentRectangle = new Rectangle(int.Parse(ipNode.Attributes["X"].Value), int.Parse(ipNode.Attributes["Y"].Value),
                    int.Parse(ipNode.Attributes["W"].Value), int.Parse(ipNode.Attributes["H"].Value));
                this.hashIPs.Add(ip.IPID, ip);
            }
        }

        /// <summary>
        /// IPID -> IPBase
        /// </summary>
        public Hashtable IPs { get { return this.hashIPs; } }
        public IPBase SelectedIP { get { return this.selectedIP; } }

        public void SelectIP(IPBase ip)
        {
            IPBase last = this.selectedIP;
            // The event fires even when the new point equals the old one; passing null clears the
            // selection.
            this.selectedIP = ip;
            if (this.SelectedIPChanged != null)
                this.SelectedIPChanged(this, new SelectIPEventArgs(last, ip));
        }

        public void RemoveIP(Guid ipID)
        {
            IPBase ip = (IPBase)this.hashIPs[ipID];
            if (ip == null)
                return;
            this.hashIPs.Remove(ipID);
            // The selection is cleared before the Remove event is raised, so handlers already see
            // SelectedIP as null.
            if (this.selectedIP == ip)
                this.SelectIP(null);
            if (this.OperateIP != null)
                this.OperateIP(this, new OperateIPEventArgs(OperateIPType.Remove, ip));
        }
    }

    /// <summary>
    /// 所有上墙地图；在消息总线上名为 "Maps"，收到 ChangeMap 时选中该信息点
    /// </summary>
    public class Maps : CommonMessage
    {
        private readonly Hashtable hashMaps = new Hashtable();

        public Maps(XmlNode node, GateWayManager manager) : base("Maps")
        {
            if (node != null)
                foreach (XmlNode mapNode in node.SelectNodes("Map"))
                    this.hashMaps[mapNode.Attributes["NM"].Value] = new Map(mapNode, manager);
        }

        /// <summary>
        /// 地图名 -> Map
        /// </summary>
        public Hashtable GetMaps { get { return this.hashMaps; } }

        /// <summary>
        /// 在放有该信息点的地图上选中它；changeMap 为 true 时其他地图的选择被清除
        /// </summary>
        public void SelectIP(IPBase ip, bool changeMap)
        {
            foreach (Map map in this.hashMaps.Values)
            {
                // Example: map A holds the point, and map B has another point selected. With
                // changeMap true, the point is selected on A and B is cleared; with false, B keeps
                // its selection.
                if (map.IPs.ContainsKey(ip.IPID))
                    map.SelectIP(ip);
                else if (changeMap && map.SelectedIP != null)
                    map.SelectIP(null);
            }
        }

        public void RemoveIP(Guid ipID)
        {
            foreach (Map map in this.hashMaps.Values)
                map.RemoveIP(ipID);
        }

        public void RemoveIPs(Guid[] ipIDs)
        {
            foreach (Guid ipID in ipIDs)
                this.RemoveIP(ipID);
        }

        public override bool Process(XmlNode xmlnode)
        {
            // Accepts either the ChangeMap element itself or a message with it as a direct child.
            // InnerText must be a GUID, otherwise a FormatException propagates.
            XmlNode changeMap = xmlnode.Name == "ChangeMap" ? xmlnode : xmlnode.SelectSingleNode("ChangeMap");
            if (changeMap == null)
                return false;
            Guid ipID = new Guid(changeMap.InnerText);
            // The first map found holding the point triggers the selection, and SelectIP then
            // marks it on every map that holds it. Returns false when no map holds it.
            foreach (Map map in this.hashMaps.Values)
                if (map.IPs.ContainsKey(ipID))
                {
                    this.SelectIP((IPBase)map.IPs[ipID], true);
                    return true;
                }
            return false;
        }
    }
}
