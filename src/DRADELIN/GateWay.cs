/*
 * Builds the runtime model of a project from its XML. GateWayManager walks the
 * SubSystems/SubSystem/GateWay nodes and creates one gateway object per node by reflection, keyed
 * by the node's GUID attribute. Each GateWayBaseV wraps its IPs/IP children as IPBase objects
 * keyed by their GUIDs. Names and ids are read from and written to the XML nodes on each access,
 * so adding or deleting gateways and points edits the project document and the lookup tables
 * together. GateWayConfig supplies the type lookup used for runtime classes and configuration
 * pages; IPBase adds the icon, flashing and click state used when points are drawn.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN
{
    public enum TreeNodeType { Config, Subsystems, GateWay, IP }

    /// <summary>
    /// 树型结点所带的数据：结点类型和它代表的对象
    /// </summary>
    public class NodeItemData
    {
        public TreeNodeType type;
        public object handle;
        public NodeItemData(TreeNodeType type, object handle)
        {
            this.type = type;
            this.handle = handle;
        }
    }

    /// <summary>
    /// 网关管理：项目中每个 GateWay 结点一个网关对象
    /// </summary>
    public class GateWayManager
    {
        /// <summary>
        /// 所有网关构造完成后为 true
        /// </summary>
        public static bool GateWayLoaded = false;
        private readonly XmlNode xmlNodeProject;
        private readonly Hashtable hashGateWays = new Hashtable();

        /// <param name="project">项目配置的 Config 结点</param>
        public GateWayManager(XmlNode project)
        {
            // Cleared first so code running while gateways are built sees that loading is still in
            // progress. Being static, it reflects the most recently constructed manager.
            GateWayLoaded = false;
            this.xmlNodeProject = project;
            // A node whose gateway fails to build is logged and left out of the table, so later
            // lookups for its GUID return null.
            foreach (XmlNode node in project.SelectNodes("SubSystems/SubSystem/GateWay"))
                this.CreateGateWay(node);
            GateWayLoaded = true;
        }

        public GateWayBaseV GetGateWay(Guid gateWayID)
        {
            // A Hashtable returns null for an unknown key, so an unknown id gives null rather than
            // an exception.
            return (GateWayBaseV)this.hashGateWays[gateWayID];
        }

        /// <summary>
        /// 在所有网关中查找信息点
        /// </summary>
        public IPBase GetIP(Guid ipID)
        {
            // Linear search over all gateways; the first gateway holding the id wins, and null
            // means none holds it.
            foreach (GateWayBaseV gateWay in this.hashGateWays.Values)
                if (gateWay.GetHashtableIPs.ContainsKey(ipID))
                    return (IPBase)gateWay.GetHashtableIPs[ipID];
            return null;
        }

        /// <summary>
        /// 按结点的 LN（程序集）和 CN（配置页类名）创建运行类 CN + "V"
        /// </summary>
        private GateWayBaseV CreateGateWay(XmlNode node)
        {
            try
            {
                // For CN "Door" the class sought is "DoorV" in assembly LN. It must have a
                // constructor taking the GateWay XmlNode.
                Type type = GateWayConfig.FindType(node.Attributes["LN"].Value, node.Attributes["CN"].Value + "V");
                GateWayBaseV gateWay = (GateWayBaseV)Activator.CreateInstance(type, new object[] { node });
                // Keyed by the GUID attribute; a later node with the same GUID replaces the
                // earlier one in the table.
                this.hashGateWays[gateWay.GateWayID] = gateWay;
                return gateWay;
            }
            catch (Exception err)
            {
                // Any failure here is logged and reported as null: a missing attribute, assembly
                // or type, a constructor that throws, or a failed cast.
                ErrorsAccess.Write(err);
                return null;
            }
        }

        /// <summary>
        /// 把子系统结点中的网关加入项目和网关表
        /// </summary>
        public bool NewGateWay(XmlNode subsystemNode)
        {
            XmlNode subSystems = this.xmlNodeProject.SelectSingleNode("SubSystems");
            // Returns false without changing anything unless the project has SubSystems and the
            // incoming subsystem node carries a GateWay child.
            if (subSystems == null || subsystemNode == null || subsystemNode.SelectSingleNode("GateWay") == null)
                return false;
            string name = subsystemNode.Attributes["NM"].Value;
            XmlNode subsystem = null;
            // The project subsystem is matched by NM; if several match, the last one is used.
            foreach (XmlNode node in subSystems.SelectNodes("SubSystem"))
                if (node.Attributes["NM"].Value == name)
                    subsystem = node;
            if (subsystem == null)
            {
                // A shallow import copies the element and its attributes but no children, and the
                // Icon attribute is then dropped, so a new project subsystem starts empty.
                subsystem = subSystems.AppendChild(subSystems.OwnerDocument.ImportNode(subsystemNode, false));
                subsystem.Attributes.RemoveNamedItem("Icon");
            }
            // A deep import copies the whole GateWay subtree, IPs included. It is attached before
            // CreateGateWay so the gateway object wraps the node that lives in the project.
            XmlNode gateWayNode = subsystem.AppendChild(subSystems.OwnerDocument.ImportNode(subsystemNode.SelectSingleNode("GateWay"), true));
            if (this.CreateGateWay(gateWayNode) != null)
                return true;
            // Only the gateway node is rolled back; a subsystem element created above stays in the
            // project even when creation fails.
            subsystem.RemoveChild(gateWayNode);
            return false;
        }

        /// <summary>
        /// 从项目和网关表中删除网关
        /// </summary>
        public bool DeleteGateWay(Guid gateWayID)
        {
            GateWayBaseV gateWay = this.GetGateWay(gateWayID);
            if (gateWay == null)
                return false;
            // Removing the gateway node also removes its IP nodes from the project, since they are
            // its descendants.
            gateWay.XmlNodeGateWay.ParentNode.RemoveChild(gateWay.XmlNodeGateWay);
            this.hashGateWays.Remove(gateWayID);
            return true;
        }
    }

    /// <summary>
    /// 网关运行类的基类，由它的 GateWay 结点构造
    /// </summary>
    public class GateWayBaseV
    {
        private readonly XmlNode xmlNodeGateWay;
        private readonly Hashtable hashIPs = new Hashtable();

        public GateWayBaseV(XmlNode node)
        {
            this.xmlNodeGateWay = node;
            // Among IP nodes with the same GUID only the first gets an IPBase; the later ones stay
            // in the XML unwrapped.
            foreach (XmlNode ip in node.SelectNodes("IPs/IP"))
            {
                IPBase ipBase = new IPBase(ip, this);
                if (!this.hashIPs.ContainsKey(ipBase.IPID))
                    this.hashIPs.Add(ipBase.IPID, ipBase);
            }
        }

        public XmlNode XmlNodeGateWay { get { return this.xmlNodeGateWay; } }
        /// <summary>
        /// Parsed from the attribute on every access, so it throws if the attribute is missing or
        /// is not a GUID.
        /// </summary>
        public Guid GateWayID { get { return new Guid(this.xmlNodeGateWay.Attributes["GUID"].Value); } }
        public string GateWayName { get { return this.xmlNodeGateWay.Attributes["NM"].Value; } }
        public string Subsystem { get { return this.xmlNodeGateWay.Attributes["Subsystem"].Value; } }
        /// <summary>
        /// IPID -> IPBase
        /// </summary>
        public Hashtable GetHashtableIPs { get { return this.hashIPs; } }

        /// <summary>
        /// 新建信息点（template 不为 null 时复制它），加入 XML 和信息点表
        /// </summary>
        public IPBase NewIP(XmlNode template, string name)
        {
            XmlNode ips = this.xmlNodeGateWay.SelectSingleNode("IPs");
            if (ips == null)
                ips = this.xmlNodeGateWay.AppendChild(this.xmlNodeGateWay.OwnerDocument.CreateElement("IPs"));
            // Clone copies the template with all its attributes and children. NM and GUID are then
            // overwritten, so the copy never shares the template's id.
            XmlElement node = template == null ? this.xmlNodeGateWay.OwnerDocument.CreateElement("IP") : (XmlElement)template.Clone();
            node.SetAttribute("NM", name);
            node.SetAttribute("GUID", Guid.NewGuid().ToString());
            if (template == null)
                ips.AppendChild(node);
            else
                template.ParentNode.InsertAfter(node, template);
            IPBase ip = new IPBase(node, this);
            // Add throws on a duplicate key, but the GUID was generated just above.
            this.hashIPs.Add(ip.IPID, ip);
            return ip;
        }

        public void DeleteIP(IPBase ip)
        {
            this.hashIPs.Remove(ip.IPID);
            // The table entry is removed first, so the point leaves the lookups even when its node
            // is already detached.
            if (ip.XmlNodeIP.ParentNode != null)
                ip.XmlNodeIP.ParentNode.RemoveChild(ip.XmlNodeIP);
        }
    }

    /// <summary>
    /// 网关类型的配置页基类
    /// </summary>
    public class GateWayConfig : UserControl
    {
        private XmlNode xmlNodeGateWay = null;

        public XmlNode XmlNodeGateWay
        {
            get { return this.xmlNodeGateWay; }
            set { this.xmlNodeGateWay = value; }
        }

        public virtual void Initialize() { }
        public virtual bool CheckData() { return true; }
        public virtual void UpdateData() { }

        /// <summary>
        /// 在程序集中按名称（短名或全名）找类型
        /// </summary>
        public static Type FindType(string assemblyName, string className)
        {
            // Assembly.Load takes an assembly name, not a path. The first type whose short or full
            // name matches is returned, so same-named types in different namespaces resolve to
            // whichever GetTypes lists first.
            foreach (Type type in Assembly.Load(assemblyName).GetTypes())
                if (type.Name == className || type.FullName == className)
                    return type;
            // Throws instead of returning null; CreateGateWay and CreateGateWayConfigPage both
            // catch this and log it.
            throw new TypeLoadException(assemblyName + ": " + className);
        }

        /// <summary>
        /// 按程序集和类名创建网关配置页，失败时返回 null
        /// </summary>
        public static GateWayConfig CreateGateWayConfigPage(string assemblyName, string className, object[] args)
        {
            try
            {
                // args go to the matching constructor. A failure in lookup, construction or the
                // cast is logged and gives null.
                return (GateWayConfig)Activator.CreateInstance(FindType(assemblyName, className), args);
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
                return null;
            }
        }
    }

    /// <summary>
    /// 网关的信息点
    /// </summary>
    public class IPBase
    {
        private readonly XmlNode xmlNodeIP;
        private readonly GateWayBaseV gateWay;
        /// <summary>
        /// Lazily loaded icon, null until a matching subsystem template entry is found.
        /// </summary>
        private Image currentImage = null;
        private Timer timerFlash = null;
        private int flashTimes = 0;

        public event EventHandler Click;
        public bool Flash = false;
        /// <summary>
        /// 闪烁时交替为 true / false
        /// </summary>
        public bool FlashOn = false;
        /// <summary>
        /// Position and size on a map; Map's constructor overwrites it from the map's X, Y, W and H
        /// attributes.
        /// </summary>
        public Rectangle CurrentRectangle = new Rectangle(0, 0, 32, 32);

        public IPBase(XmlNode node, GateWayBaseV gateWay)
        {
            this.xmlNodeIP = node;
            this.gateWay = gateWay;
        }

        public XmlNode XmlNodeIP { get { return this.xmlNodeIP; } }
        public Guid IPID { get { return new Guid(this.xmlNodeIP.Attributes["GUID"].Value); } }
        public string IPName
        {
            get { return this.xmlNodeIP.Attributes["NM"].Value; }
            set { this.xmlNodeIP.Attributes["NM"].Value = value; }
        }

        /// <summary>
        /// 所属子系统的图标
        /// </summary>
        public Image CurrentImage
        {
            get
            {
                // The search runs only while no image is cached and the subsystem template is set.
                // Each template child whose NM equals the gateway's Subsystem loads its Icon file
                // from the program directory, so the last match wins. Without a match, each call
                // returns a new blank 32×32 bitmap and nothing is cached.
                if (this.currentImage == null && PublicMessage.XmlNodeSubSystemTemplate != null)
                    foreach (XmlNode node in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
                        if (node.Attributes["NM"].Value == this.gateWay.Subsystem)
                            this.currentImage = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, node.Attributes["Icon"].Value));
                return this.currentImage ?? new Bitmap(32, 32);
            }
        }

        /// <summary>
        /// Flash 为 true 时闪烁六次
        /// </summary>
        public void StartFlash()
        {
            // Does nothing unless the caller has set Flash first.
            if (!this.Flash)
                return;
            // The timer is created once and reused; a restart resets the tick count but not
            // FlashOn.
            if (this.timerFlash == null)
            {
                this.timerFlash = new Timer();
                this.timerFlash.Interval = 300;
                this.timerFlash.Tick += new EventHandler(this.timerFlash_Tick);
            }
            this.flashTimes = 0;
            this.timerFlash.Start();
        }

        private void timerFlash_Tick(object sender, EventArgs e)
        {
            this.FlashOn = !this.FlashOn;
            // Each 300 ms tick toggles FlashOn, and the sixth tick stops the timer about 1.8 s
            // after the start. It is a Windows Forms timer, so ticks run on the UI thread. Flash
            // and FlashOn are both cleared at the end, so another flash needs Flash set to true
            // again.
            if (++this.flashTimes < 6)
                return;
            this.timerFlash.Stop();
            this.Flash = this.FlashOn = false;
        }

        public void OnClick(EventArgs e)
        {
            // Raises Click with this point as sender; nothing happens when no handler is attached.
            if (this.Click != null)
                this.Click(this, e);
        }

        /// <summary>
        /// "CameraForm" 打开信息点的摄像机画面
        /// </summary>
        public void SetInfo(string name, string value)
        {
            // Any other name is ignored. For "CameraForm" a modeless, empty black 400×300 form
            // opens, titled with the point's name.
            if (name != "CameraForm")
                return;
            Form form = new Form();
            form.Text = this.IPName;
            form.Size = new Size(400, 300);
            form.BackColor = Color.Black;
            form.Show();
        }
    }
}
