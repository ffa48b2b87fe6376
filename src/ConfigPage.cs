/*
 * Shows a project configuration XML (root Config element, gateways, points) as a tree whose icons
 * mark whether each point is currently on the wall maps, and lets the user edit that configuration
 * from right-click menus in config run mode. On Load the root element name is checked, the icon
 * list is built and a one-second timer starts. Each tick tests GateWayManager.GateWayLoaded; once
 * it is true the timer stops, the tree is built recursively, every map's selection and operate
 * events are subscribed, and a visible/hidden icon pass is queued on the UI thread. A hashtable
 * from point GUID to tree node is the shared state that links map events, the icon pass and the
 * menu commands. The Maps property must be set before the first successful tick, because the tick
 * and several handlers use it without a null check.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Timers;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;
using DRADELIN.OwnerDrawControls;


namespace DRADELIN.Integration
{
    /// <summary>
    /// 所有设备、摄像机集合
    /// </summary>
    public class ConfigPage : UserControl
    {
        #region *****  变量定义  *****
        /// <summary>
        /// Ends with a separator so an icon file name can be appended directly, e.g. "Config"
        /// becomes &lt;base&gt;\Resource\Image\Config with no extension added.
        /// </summary>
        private string imagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resource", "Image") + Path.DirectorySeparatorChar;
        /// <summary>
        /// Root project element given to the constructor; Load rejects it unless its name is
        /// "Config", and menuProject_Click writes the new project name into its NM attribute.
        /// </summary>
        private XmlNode xmlnodeProject = null;
        /// <summary>
        /// Assigned only through the write-only Maps property; read by the timer tick, the icon
        /// pass, left clicks and both delete commands.
        /// </summary>
        private Maps maps = null;
        private TreeView treeViewProject;
        /// <summary>
        /// Point GUID to TreeNode lookup. Entries are added by CreateProjectTree and
        /// menuNewIP_Click and removed by SetAllIPNodeImage (points not on any map) and
        /// menuDeleteIP_Click; a point with no entry is ignored by the map event handlers.
        /// </summary>
        private Hashtable hashtableIPIDToTreeNode = null;
        /// <summary>
        /// The image order here matches arraylistIconName, so an icon name's index in that list is
        /// also its image index.
        /// </summary>
        private ImageList imageListProjectTree = null;
        /// <summary>
        /// Icon names, kept in the same order as the images; IndexOf returns -1 for a name that was
        /// never loaded, such as a gateway subsystem without a template icon.
        /// </summary>
        private ArrayList arraylistIconName = null;
        /// <summary>
        /// Node under the most recent right-click in config mode; the menu click handlers get only
        /// the menu item as sender, so they read the target node from here.
        /// </summary>
        private TreeNode treeNodeModify = null;
        private System.ComponentModel.Container components = null;
        
        //加载树型数据系统计时器
        private System.Timers.Timer loadTreeTimer = null;

        /// <summary>
        /// Used with Invoke so map events are handled on this control's thread.
        /// </summary>
        private delegate void OperateIPDelegate(object sender, OperateIPEventArgs e);
        private delegate void SelectedIPChangedDelegate(object sender, SelectIPEventArgs e);
        #endregion


        #region *****  属性方法  *****
        /// <summary>
        /// Write-only; the control keeps the reference and subscribes to its maps when the tree
        /// loads.
        /// </summary>
        public Maps Maps
        {
            set { maps = value; }
        }

        /// <summary>
        /// The getter returns the tree built in InitializeComponent.
        /// </summary>
        public TreeView AllDeviceTree
        {
            get { return treeViewProject; }
            // The setter only adds the given TreeView to Controls; treeViewProject is not
            // reassigned, so the getter and all tree logic keep using the original tree.
            set 
            {
                this.Controls.Add(value); 
            }
        }
        #endregion


        #region *****  代码生成方法  *****
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="node">项目配置XML节点</param>
        public ConfigPage(XmlNode node)
        {
            //设置初始化
            InitializeComponent();
            //设置项目节点
            xmlnodeProject = node;
            //创建树型图标
            imageListProjectTree = new ImageList();
            // The image list is attached while still empty and filled by MakeImageList during
            // Load, before any node is created.
            treeViewProject.ImageList = imageListProjectTree;
            // Images loaded from file are shown at 20 x 20 in the tree.
            imageListProjectTree.ImageSize = new Size(20, 20);
            //初始化树型结点集合
            hashtableIPIDToTreeNode = new Hashtable();

            // Polls once per second for gateway readiness; it is created here but started only in
            // ConfigPage_Load.
            this.loadTreeTimer = new System.Timers.Timer(1000);
            this.loadTreeTimer.Elapsed += new ElapsedEventHandler(this.loadTreeTimer_Elapsed);
            // With SynchronizingObject set to the control, Elapsed is marshalled onto the
            // control's UI thread, so the tick handler can change the tree and start further
            // Invoke calls from there.
            this.loadTreeTimer.SynchronizingObject = this;
        }

        /// <summary>
        /// 释放所有使用过的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 组件设计器需要使用变量
        /// </summary>
        private void InitializeComponent()
        {
            this.treeViewProject = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeViewProject
            // 
            this.treeViewProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewProject.HideSelection = false;
            this.treeViewProject.HotTracking = true;
            this.treeViewProject.Location = new System.Drawing.Point(0, 0);
            this.treeViewProject.Name = "treeViewProject";
            this.treeViewProject.Size = new System.Drawing.Size(150, 150);
            this.treeViewProject.TabIndex = 0;
            this.treeViewProject.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewProject_NodeMouseDoubleClick);
            this.treeViewProject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewProject_MouseUp);
            // 
            // ConfigPage
            // 
            this.Controls.Add(this.treeViewProject);
            this.Name = "ConfigPage";
            this.Load += new System.EventHandler(this.ConfigPage_Load);
            this.ResumeLayout(false);

        }
        #endregion


        #region *****  私有方法  *****
        /// <summary>
        /// 把所有图像加入到ImageList中
        /// </summary>
        private void MakeImageList()
        {
            // Order matters: the four fixed icons take indexes 0 to 3, and template icons follow
            // in template child order. Each name is added right after its image loads, so a failed
            // load adds neither.
            try
            {
                // Image.FromFile resolves relative paths against the current directory, so it is
                // set to the startup folder for template Icon attributes given as relative paths.
                Directory.SetCurrentDirectory(Application.StartupPath);
                arraylistIconName = new ArrayList();

                imageListProjectTree.Images.Add(Image.FromFile(imagePath + "Config"));
                arraylistIconName.Add("Config");

                imageListProjectTree.Images.Add(Image.FromFile(imagePath + "Subsystems"));
                arraylistIconName.Add("Subsystems");

                imageListProjectTree.Images.Add(Image.FromFile(imagePath + "Visible"));
                arraylistIconName.Add("Visible");

                imageListProjectTree.Images.Add(Image.FromFile(imagePath + "Hide"));
                arraylistIconName.Add("Hide");

                // The subsystem template is optional; without it only the four fixed icons exist,
                // and gateways get index -1.
                if (DRADELIN.PublicMessage.XmlNodeSubSystemTemplate != null)
                {
                    foreach (XmlNode node in DRADELIN.PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
                    {
                        // Each template child supplies an icon file path (Icon) and the name (NM)
                        // that a gateway's Subsystem value is matched against in GetImageIndex.
                        imageListProjectTree.Images.Add(Image.FromFile(node.Attributes["Icon"].Value));
                        arraylistIconName.Add(node.Attributes["NM"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so Load goes on with whatever icons were
                // loaded; later lookups of missing names give -1.
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }

        /// <summary>
        /// 取得图像索引
        /// </summary>
        /// <param name="itemData">树型项数据</param>
        /// <returns>图像索引号</returns>
        private int GetImageIndex(NodeItemData itemData)
        {
            // Turns a node's type into an icon name and returns that name's position in the icon
            // list. Example: a Subsystems item gives "Subsystems", index 1 when the fixed icons
            // loaded. A gateway uses its own Subsystem string, so it shows the template icon with
            // the same NM. A point always starts with "Hide" until SetAllIPNodeImage marks it
            // visible.
            try
            {
                String sIconName = null;
             
                switch (itemData.type)
                {
                    case TreeNodeType.Config:
                        sIconName = "Config";
                        break;
                    case TreeNodeType.Subsystems:
                        sIconName = "Subsystems";
                        break;
                    case TreeNodeType.GateWay:
                        //因为网关类型是字符串，可能为任何字符串，该从xml文件取出是否发生变化
                        //可增加网关类型配置管理功能
                        sIconName = ((GateWayBaseV)itemData.handle).Subsystem;
                        break;
                    case TreeNodeType.IP: //隐藏结点
                        sIconName = "Hide";
                        break;
                    default:
                        sIconName = "Config";
                        break;
                }

                // Returns -1 when the name is not in the list.
                return arraylistIconName.IndexOf(sIconName);
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                // -1 is also returned when the lookup throws, for example on a gateway item with a
                // null handle.
                return -1;
            }
        }

        /// <summary>
        /// 设置所有信息点图标
        /// </summary>
        private void SetAllIPNodeImage()
        {
            ///把所有在上墙的信息点Node变成可见
            foreach (DictionaryEntry o in maps.GetMaps) SetIPNodeImage((Map)o.Value);

            ///搜索一遍所有的信息点Node，把不在上墙的信息点移除上墙状态
            ArrayList arrayList = new ArrayList();
            // After the visible pass, a node that still has the Hide index belongs to no map.
            int hideIndex = arraylistIconName.IndexOf("Hide");
            TreeNode node;
            // Matching keys are collected first and removed after the loop, because removing from
            // a Hashtable while its Keys are enumerated throws InvalidOperationException.
            foreach (Guid key in hashtableIPIDToTreeNode.Keys)
            {
                node = (TreeNode)hashtableIPIDToTreeNode[key];
                if (node.ImageIndex == hideIndex)
                {
                    arrayList.Add(key);
                    // The node is removed from the tree only when it is in the top-level Nodes
                    // collection.
                    if (treeViewProject.Nodes.Contains(node))
                        treeViewProject.Nodes.Remove(node);
                }
            }
            foreach (Guid ipID in arrayList)
            {
                // Without an entry, later map selections of these points clear the tree selection,
                // and Remove operations skip them.
                hashtableIPIDToTreeNode.Remove(ipID);
            }
        }

        /// <summary>
        /// 设置所有在上墙的信息点的Node为可见
        /// </summary>
        /// <param name="map">在上墙的显示内容</param>
        private void SetIPNodeImage(Map map)
        {
            //把在大屏上显示的信息点改成绿灯，精确到行列
            IPBase ip;
            TreeNode node;
            // Each point on the map is looked up by IPID, and its normal and selected icons both
            // change to Visible, so the icon does not change when the node is selected.
            foreach (DictionaryEntry o in map.IPs)
            {
                ip = (IPBase)o.Value;
                node = (TreeNode)hashtableIPIDToTreeNode[ip.IPID];
                // A point on the wall whose node was not built (its gateway node failed) is skipped.
                if (node == null) continue;
                node.ImageIndex = node.SelectedImageIndex = arraylistIconName.IndexOf("Visible");
            }
        }

        /// <summary>
        /// 设置信息点的Node的图标
        /// </summary>
        /// <param name="node">Node</param>
        /// <param name="inMap">True表示在上墙上</param>
        private void SetIPNodeImage(TreeNode node, bool inMap)
        {
            // Both icon indexes are set together; new points are always passed false, and a map
            // Remove operation also passes false.
            if (inMap)
                node.SelectedImageIndex = node.ImageIndex = arraylistIconName.IndexOf("Visible");
            else
                node.SelectedImageIndex = node.ImageIndex = arraylistIconName.IndexOf("Hide");
        }

        /// <summary>
        /// 生成项目树型
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="treeNodeParent">父节点</param>
        private void CreateProjectTree(XmlNode node, TreeNode treeNodeParent)
        {
            // The whole body runs through Invoke on PublicMessage.publicControl, and each child
            // element makes its own CreateProjectTree call from inside that delegate. An exception
            // thrown by Invoke is caught by the call for that element, so the failing element's
            // subtree is logged and skipped while its siblings still load.
            try
            {
                PublicMessage.publicControl.Invoke(
                    new ShowWindowDelegate(delegate
                    {
                        TreeNode treeNode;
                        NodeItemData itemData;
                        GateWayBaseV gateway;
                        Guid ipID;
                        IPBase ipBase;
                        // Only Config, GateWay and IP elements create nodes; SubSystems, SubSystem
                        // and IPs create nothing and pass the current parent to their children, so
                        // gateways hang directly under the root and points directly under their
                        // gateway.
                        if (node.Name == "Config")
                        {//配置
                            // The lambda captures the treeNodeParent parameter, so reassigning it
                            // here makes the new root the parent handed to every child call below.
                            treeNodeParent = treeViewProject.Nodes.Add(node.Attributes["NM"].Value);
                            // The root is tagged with type Subsystems, not Config, so it gets the
                            // Subsystems icon and the project-name and new-gateway menu items.
                            itemData = new NodeItemData(TreeNodeType.Subsystems, null);
                            treeNodeParent.Tag = itemData;
                            treeNodeParent.ImageIndex = treeNodeParent.SelectedImageIndex = GetImageIndex(itemData);
                        }
                        else if (node.Name == "SubSystems")
                        {//子系统网关根节点
                        }
                        else if (node.Name == "SubSystem")
                        {
                        }
                        else if (node.Name == "GateWay")
                        {//子系统网关
                            treeNodeParent = treeNodeParent.Nodes.Add(node.Attributes["NM"].Value);
                            // The gateway object is found by the element's GUID attribute; a
                            // malformed GUID throws FormatException and skips this gateway with
                            // its points.
                            itemData = new NodeItemData(TreeNodeType.GateWay, DRADELIN.Messenger.GetGateWayCByGateWayGuid(new Guid(node.Attributes["GUID"].Value)));
                            treeNodeParent.Tag = itemData;
                            treeNodeParent.ImageIndex = treeNodeParent.SelectedImageIndex = GetImageIndex(itemData);
                        }
                        else if (node.Name == "IPs")
                        {
                        }
                        else if (node.Name == "IP")
                        {//信息点
                            treeNode = treeNodeParent.Nodes.Add(node.Attributes["NM"].Value);
                            // The parent is the gateway node, because the IPs wrapper adds no
                            // node, so its Tag handle is the gateway used for the point lookup.
                            gateway = (GateWayBaseV)((NodeItemData)treeNodeParent.Tag).handle;
                            ipID = new Guid(node.Attributes["GUID"].Value);
                            ipBase = DRADELIN.Messenger.GetIPByIPGuid(gateway.GateWayID, ipID);
                            itemData = new NodeItemData(TreeNodeType.IP, ipBase);
                            treeNode.Tag = itemData;
                            treeNode.ImageIndex = treeNode.SelectedImageIndex = GetImageIndex(itemData);
                            // With a duplicate point GUID, the first node stays mapped; later
                            // nodes still appear in the tree but get no icon updates from the
                            // maps.
                            if (!hashtableIPIDToTreeNode.ContainsKey(ipID))
                                hashtableIPIDToTreeNode.Add(ipID, treeNode);

                            // Points are leaves, so the child loop below is skipped.
                            return;
                        }
                        else
                        {
                            // Any other element name, including "#text" and "#comment" for
                            // non-element XML nodes, is ignored together with its children.
                            return;         //未知类型结点
                        }

                        foreach (XmlNode childNode in node.ChildNodes)
                        {//递归加载
                            CreateProjectTree(childNode, treeNodeParent);
                        }
                    })
                );
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }



        /// <summary>
        /// 收筒树型Node
        /// </summary>
        public void NoExpand()
        {
            //收缩节点
            if (treeViewProject.Nodes.Count == 0) return;
            // Only the top-level nodes are iterated and collapsed.
            foreach (TreeNode node in treeViewProject.Nodes)
            {
                node.Collapse();
            }
        }

        /// <summary>
        /// 选择的信息点改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void map_SelectedIPChanged(object sender, SelectIPEventArgs e)
        {
            // Invoke runs the handler on the control's thread and blocks the raising thread until
            // it returns.
            this.Invoke(new SelectedIPChangedDelegate(SelectedIPChanged), new object[] { sender, e });
        }

        /// <summary>
        /// 选择的信息点改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedIPChanged(object sender, SelectIPEventArgs e)
        {
            try
            {
                // A new selection selects its mapped node, or clears the tree selection when the
                // point has no entry; a pure deselection (only LastIP set) clears it; when both
                // are null nothing changes.
                if (e.NowIP != null)
                {
                    if (hashtableIPIDToTreeNode.ContainsKey(e.NowIP.IPID))
                        treeViewProject.SelectedNode = (TreeNode)hashtableIPIDToTreeNode[e.NowIP.IPID];
                    else
                        treeViewProject.SelectedNode = null;
                }
                else if (e.LastIP != null)
                {
                    treeViewProject.SelectedNode = null;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }

        /// <summary>
        /// 设置信息点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void map_OperateIP(object sender, OperateIPEventArgs e)
        {
            // Marshals the operate event onto the control's thread, as map_SelectedIPChanged does
            // for selection.
            this.Invoke(new OperateIPDelegate(OperateIP), new object[] { sender, e });
        }
        private void OperateIP(object sender, OperateIPEventArgs e)
        {
            try
            {
                // Only Remove is handled: the node stays in the tree and the lookup but shows
                // Hide, so a later left click no longer selects it on the maps.
                if (e.OperateType == OperateIPType.Remove)
                {
                    if (!hashtableIPIDToTreeNode.ContainsKey(e.CurrentOperateIP.IPID)) return;
                    TreeNode treeNode = (TreeNode)hashtableIPIDToTreeNode[e.CurrentOperateIP.IPID];
                    if (treeNode == null) return;
                    SetIPNodeImage(treeNode, false);
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }
        #endregion


        #region *****  事件处理  *****
        /// <summary>
        /// 项目配置页面读取时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigPage_Load(object sender, EventArgs e)
        {
            // Filling the parent is set at load time rather than in InitializeComponent.
            this.Dock = DockStyle.Fill;

            // Throws from the Load handler before any icon or timer work when the root element is
            // not Config.
            if (xmlnodeProject.Name != "Config")
                throw new Exception("项目配置数据不正确");

            // Icons must exist before the tree is built, because every node's image index is
            // looked up by name.
            MakeImageList();


            if (this.loadTreeTimer == null)
            {
                throw new Exception("项目配置数据不正确");
            }
            // Start returns at once; the tree is built on a later tick, not during Load.
            this.loadTreeTimer.Start();//定时器循环扫描网关构造是否建立
        }
        /// <summary>
        /// 定时器处理，循环特定间隔，等待网关构造完成后，停止计时器，进行树型数据加载
        /// 由于树型数据至统管理上属于瞬时状态，并将底层动态变化显示在应用层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadTreeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //若初始化网关配置成功，才可停止计时器，该步骤不能交由返回值检查
            //因为添加加上去的设备在以后就无法显示了。
            if (GateWayManager.GateWayLoaded)
            {
                // Stopping before the build means the tree is built and map events subscribed only
                // once.
                loadTreeTimer.Stop();
            }
            else
            {
                // Gateways are not ready yet; the next tick one second later checks again.
                return;
            }

            //由于监控综合管理平台系统动态性作用，构造动态树型图应该集成于网关的构造的建立
            CreateProjectTree(xmlnodeProject, null);

            //选择树型图的顶节点
            if (treeViewProject.TopNode != null)
            {
                // Right after the build the first visible node is the root, which is expanded to
                // show the gateways.
                treeViewProject.TopNode.Expand();
            }

            //加入信息点变化事件
            Map map;
            // Only maps that exist at this moment are subscribed; the icon pass queued below runs
            // after this handler returns.
            foreach (DictionaryEntry o in maps.GetMaps)
            {
                map = (Map)o.Value;
                map.SelectedIPChanged += new SelectIPEventHandler(map_SelectedIPChanged);
                map.OperateIP += new OperateIPEventHandler(map_OperateIP);
            }

            //设置有多少个在上墙上的信息点：在界面线程上，树型图显示之后
            this.BeginInvoke(new ShowWindowDelegate(SetAllIPNodeImage));
        }

        /// <summary>
        /// 树型结构鼠标按击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewProject_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Hit-tests the release point; a release on empty space gives null and nothing
                // happens.
                TreeNode treeNode = ((TreeView)sender).GetNodeAt(e.X, e.Y);
                if (treeNode == null) return;

                NodeItemData itemData = (NodeItemData)treeNode.Tag;
                // Only a right click in Config run mode opens a menu; any other button, or a right
                // click in another run mode, goes to the left-click branch.
                if (e.Button == MouseButtons.Right
                    && DRADELIN.PublicMessage.RunMode == DRADELIN.RunMode.Config)
                {//右键
                    // Kept for the menu handlers, which cannot get the node from their sender.
                    treeNodeModify = treeNode;
                    ContextMenu contextMenu = new ContextMenu();
                    MenuItem menuItem = null;
                    switch (itemData.type)
                    {
                        // A Config-typed node gets no items, so no menu is shown for it.
                        case TreeNodeType.Config:
                            break;
                        case TreeNodeType.Subsystems:
                            MenuItem mnuItem = new MenuItem("设置项目名称");
                            mnuItem.Click += new EventHandler(menuProject_Click);
                            contextMenu.MenuItems.Add(mnuItem);

                            menuItem = new MenuItem("新建子系统网关");
                            menuItem.Click += new EventHandler(menuNewGateWay_Click);
                            contextMenu.MenuItems.Add(menuItem);
                            break;
                        case TreeNodeType.GateWay:
                            menuItem = new MenuItem("编辑子系统网关");
                            menuItem.Click += new EventHandler(menuModifyGateWay_Click);
                            contextMenu.MenuItems.Add(menuItem);

                            menuItem = new MenuItem("删除子系统网关");
                            menuItem.Click += new EventHandler(menuDeleteGateWay_Click);
                            contextMenu.MenuItems.Add(menuItem);

                            // A MenuItem whose text is "-" is drawn as a separator.
                            menuItem = new MenuItem("-");
                            contextMenu.MenuItems.Add(menuItem);

                            menuItem = new MenuItem("新建信息点");
                            menuItem.Click += new EventHandler(menuNewIP_Click);
                            contextMenu.MenuItems.Add(menuItem);

                            break;
                        case TreeNodeType.IP:
                            menuItem = new MenuItem("新建信息点");
                            menuItem.Click += new EventHandler(menuNewIP_Click);
                            contextMenu.MenuItems.Add(menuItem);

                            menuItem = new MenuItem("编辑信息点");
                            menuItem.Click += new EventHandler(menuModifyIP_Click);
                            contextMenu.MenuItems.Add(menuItem);

                            menuItem = new MenuItem("删除信息点");
                            menuItem.Click += new EventHandler(menuDeleteIP_Click);
                            contextMenu.MenuItems.Add(menuItem);
                            break;
                    }

                    // The point is relative to this control; the tree fills it from (0, 0), so
                    // tree mouse coordinates match.
                    if (contextMenu.MenuItems.Count > 0)
                        contextMenu.Show(this, new Point(e.X, e.Y));
                }
                else
                {//左键

                    //信息点
                    DRADELIN.PublicMessage.ShowMsgInfo(treeNode.FullPath);
                    // Only points already on a wall, marked by the Visible icon, are selected on
                    // the maps; the status message is shown for every node.
                    if (itemData.type == TreeNodeType.IP
                        && treeNode.ImageIndex == arraylistIconName.IndexOf("Visible"))
                        maps.SelectIP((IPBase)itemData.handle, false);
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }

        /// <summary>
        /// 树型Node节点的鼠标双击操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewProject_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only point nodes react; a point whose lookup gave a null handle is ignored.
                if (e.Node.Tag == null) return;
                NodeItemData itemData = (NodeItemData)e.Node.Tag;
                if (itemData.type == TreeNodeType.IP)
                {
                    IPBase ip = (IPBase)itemData.handle;
                    if(ip == null) return;

                    ip.SetInfo("CameraForm", "");
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }

        /// <summary>
        /// 编辑项目名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuProject_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens with the current name; an unchanged name returns without
                // updating or logging.
                ModifyProjectName modifyProjectName = new ModifyProjectName(treeNodeModify.Text);
                if (modifyProjectName.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (treeNodeModify.Text == modifyProjectName.ProjectName) return;
                string logDescribe = "将项目名称 [" + treeNodeModify.Text + "] 改为 [" + modifyProjectName.ProjectName + "]";
                treeNodeModify.Text = modifyProjectName.ProjectName;
                // Writes into the project XML node held by this control as well as the tree text,
                // then logs the old and new names.
                xmlnodeProject.Attributes["NM"].Value = modifyProjectName.ProjectName;
                PublicMessage.WriteLog("配置", "系统", PublicMessage.GetUserFullInformation(), logDescribe, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("编辑项目名称失败");
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
            }
        }

        /// <summary>
        /// 新建子系统网关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuNewGateWay_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameterless form creates a gateway; after OK its GUID is used to fetch the
                // gateway object for the new node.
                GateWayConfigForm gateWayConfigForm = new GateWayConfigForm();
                if (gateWayConfigForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Guid guid = gateWayConfigForm.GateWayGUID;
                GateWayBaseV gateWay = DRADELIN.Messenger.GetGateWayCByGateWayGuid(guid);
                TreeNode node = new TreeNode(gateWay.GateWayName);
                NodeItemData itemData = new NodeItemData(TreeNodeType.GateWay, gateWay);
                node.Tag = itemData;
                node.ImageIndex = node.SelectedImageIndex = GetImageIndex(itemData);
                // The new gateway goes under the right-clicked root with its Subsystem icon and no
                // point children yet.
                treeNodeModify.Nodes.Add(node);
                treeViewProject.SelectedNode = node;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("新建网关失败");
            }
        }
        /// <summary>
        /// 编辑子系统网关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModifyGateWay_Click(object sender, EventArgs e)
        {
            try
            {
                NodeItemData itemData = (NodeItemData)treeNodeModify.Tag;
                GateWayBaseV gateWay = (GateWayBaseV)itemData.handle;
                // After OK the node text is read again from the same gateway object, so the form's
                // name change is expected on that object.
                GateWayConfigForm gateWayConfigForm = new GateWayConfigForm(gateWay);
                if (gateWayConfigForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (treeNodeModify.Text != gateWay.GateWayName) treeNodeModify.Text = gateWay.GateWayName;
                treeViewProject.SelectedNode = treeNodeModify;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("编辑网关失败");
            }
        }
        /// <summary>
        /// 删除网关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDeleteGateWay_Click(object sender, EventArgs e)
        {
            try
            {
                string info = "您确定要删除 [" + treeNodeModify.Text + "] 子系统网关吗" + "\n该操作将同时删除该子系统网关下的所有信息点";
                // Cancel returns inside try, so the finally block still resets the cursor.
                if (MessageBox.Show(info, "确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                using (new WaitCursor(this.FindForm()))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    NodeItemData itemData = (NodeItemData)treeNodeModify.Tag;
                    GateWayBaseV gateWay = (GateWayBaseV)itemData.handle;
                    // The gateway's point GUIDs are copied to an array before deletion, so the
                    // list is still available for the map removal and the linkage message after
                    // the gateway is gone.
                    Guid[] ipIDs = new Guid[gateWay.GetHashtableIPs.Count];
                    gateWay.GetHashtableIPs.Keys.CopyTo(ipIDs, 0);
                    maps.RemoveIPs(ipIDs);

                    // Selection moves to the next sibling, else the previous one, else the parent,
                    // before the node is removed.
                    if (treeNodeModify.NextNode != null)
                        treeViewProject.SelectedNode = treeNodeModify.NextNode;
                    else if (treeNodeModify.PrevNode != null)
                        treeViewProject.SelectedNode = treeNodeModify.PrevNode;
                    else
                        treeViewProject.SelectedNode = treeNodeModify.Parent;
                    // A gateway node sits under the Subsystems node, so it is removed from its parent.
                    treeNodeModify.Remove();
                    // The gateway is deleted from the manager only after the maps and the tree no
                    // longer show it.
                    DRADELIN.Messenger.GetAndSetGateWayManager.DeleteGateWay(gateWay.GateWayID);


                    //删除和该网关相关的联动
                    string str = "<DeleteIPLinkage>";
                    foreach (Guid IPID in ipIDs)
                    {
                        // GUID strings hold only hex digits and hyphens, so plain concatenation
                        // gives valid XML, e.g. <DeleteIPLinkage><IPBase
                        // guid="…"></IPBase></DeleteIPLinkage>; a gateway with no points sends an
                        // empty DeleteIPLinkage element.
                        str += "<IPBase guid=\"" + IPID.ToString() + "\"></IPBase>";
                    }
                    str += "</DeleteIPLinkage>";
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(str);
                    Messenger.AddEvent(xd.DocumentElement);
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("删除网关失败");
            }
            finally
            {
                // Restores the default cursor on every exit path, including failure and cancel.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// 新建信息点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuNewIP_Click(object sender, EventArgs e)
        {
            try
            {
                // Works from a gateway node or a point node: from a point, the gateway comes from
                // the parent and the point's XML is passed as a template (a copy); from a gateway,
                // no template is passed.
                NodeItemData itemData = (NodeItemData)treeNodeModify.Tag;
                GateWayBaseV gateWay = null;
                XmlNode xmlNode = null;
                TreeNode parentNode = treeNodeModify.Parent;
                if (itemData.type == TreeNodeType.IP)
                {
                    NodeItemData parentItemData = (NodeItemData)parentNode.Tag;
                    gateWay = (GateWayBaseV)parentItemData.handle;

                    IPBase ip = (IPBase)itemData.handle;
                    xmlNode = ip.XmlNodeIP;
                }
                else
                    gateWay = (GateWayBaseV)itemData.handle;
                if (gateWay == null)
                {
                    MessageBox.Show("无法新建信息点");
                    return;
                }
                // The dialog returns the created points in ArrayIp; only after OK are nodes added.
                MultiIP multiIP = new MultiIP(xmlNode, gateWay);
                if (multiIP.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                //如果需要多个，则创建IP，命名方式为：名称_i
                foreach (IPBase ip in multiIP.ArrayIp)
                {
                    TreeNode node = new TreeNode(ip.IPName);
                    NodeItemData nodeData = new NodeItemData(TreeNodeType.IP, ip);
                    node.Tag = nodeData;
                    // New points start with the Hide icon because they are on no map yet.
                    SetIPNodeImage(node, false);
                    if (xmlNode == null)
                    {//不是Copy
                        // Each point is inserted at index 0, so order reverses: points A, B, C end
                        // up as C, B, A at the top of the gateway.
                        treeNodeModify.Nodes.Insert(0, node);
                    }
                    else
                    {//是Copy
                        // Each copy is inserted right after the source node, so A, B, C give
                        // source, C, B, A.
                        parentNode.Nodes.Insert(parentNode.Nodes.IndexOf(treeNodeModify) + 1, node);
                    }
                    node.EnsureVisible();//信息点创建后，滚动条会自动定位到选中的树型Node
                    treeViewProject.SelectedNode = node;
                    // Hashtable.Add throws on a GUID already present; the catch then reports
                    // failure, with earlier points of this loop already added.
                    hashtableIPIDToTreeNode.Add(ip.IPID, node);
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("新建信息点失败");
            }
        }
        private void menuNewIPs_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 编辑信息点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModifyIP_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent node must be a gateway node; its handle is passed with the point to
                // the edit form.
                NodeItemData itemData = (NodeItemData)treeNodeModify.Tag;
                IPBase ip = (IPBase)itemData.handle;
                TreeNode parentNode = treeNodeModify.Parent;
                NodeItemData parentItemData = (NodeItemData)parentNode.Tag;
                GateWayBaseV gateWay = (GateWayBaseV)parentItemData.handle;
                IPBaseConfigForm ipBaseConfigForm = new IPBaseConfigForm(ip, gateWay);
                if (ipBaseConfigForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The name is read again from the point object after OK, and the node text is
                // updated only if it differs.
                if (treeNodeModify.Text != ip.IPName) treeNodeModify.Text = ip.IPName;
                treeViewProject.SelectedNode = treeNodeModify;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("编辑信息点失败");
            }
        }

        /// <summary>
        /// 删除信息点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDeleteIP_Click(object sender, EventArgs e)
        {
            try
            {
                string info = "您确认要删除 [" + treeNodeModify.Text + "] 信息点吗";
                if (MessageBox.Show(info, "确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                NodeItemData itemData = (NodeItemData)treeNodeModify.Tag;
                IPBase IP = (IPBase)itemData.handle;
                // Only points showing on a wall (Visible icon) are removed from the maps.
                if (treeNodeModify.ImageIndex == arraylistIconName.IndexOf("Visible"))
                    maps.RemoveIP(IP.IPID);
                //以下顺序不能颠倒
                TreeNode parentNode = treeNodeModify.Parent;
                // Parent is null once a node is removed, so the gateway is resolved from the
                // parent before the removal below.
                NodeItemData parentItemData = (NodeItemData)parentNode.Tag;
                GateWayBaseV gateWay = (GateWayBaseV)parentItemData.handle;
                if (treeNodeModify.NextNode != null)
                    treeViewProject.SelectedNode = treeNodeModify.NextNode;
                else if (treeNodeModify.PrevNode != null)
                    treeViewProject.SelectedNode = treeNodeModify.PrevNode;
                else
                    treeViewProject.SelectedNode = treeNodeModify.Parent;
                parentNode.Nodes.Remove(treeNodeModify);
                // After the tree node is gone, the point is deleted from its gateway and its
                // lookup entry is dropped.
                gateWay.DeleteIP(IP);
                hashtableIPIDToTreeNode.Remove(IP.IPID);


                //删除和该信息点相关的联动
                string str = "<DeleteIPLinkage><IPBase guid=\"" + IP.IPID.ToString() + "\"></IPBase></DeleteIPLinkage>";
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(str);
                Messenger.AddEvent(xd.DocumentElement);
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                MessageBox.Show("删除信息点失败");
            }
        }
        #endregion
    }
}
