/*
 * Builds the main window and wires it to the message bus. The window docks the configuration tree,
 * the device panel, the status bar and the subsystem buttons, and adds one chat menu entry per
 * configured client. Each map's selection feeds a history strip that holds one tile per device. A
 * "Chat" handler and the chat menu both open chat windows through ShowChartForm, which keeps a
 * single ChartForm per remote address in hashChartForms. At startup the form sends the current
 * user's name to the status handler. On close it saves the configuration, but only in config mode.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN.Integration
{
    /// <summary>
    /// 主窗口：子系统按钮（上）、项目树（左）、设备操作板（右）、操作过的信息点和状态栏（下）
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuChat;
        private ToolStripMenuItem menuPlan;
        private ToolStripMenuItem menuJinBi;
        private FlowLayoutPanel panelSubSystems;
        private Panel panelLeft;
        private Panel panelRight;
        private Panel panelCenter;
        private FlowLayoutPanel panelHistory;
        private Panel panelStatus;
        public ConfigPage configPage;
        public IPControlForm ipControlForm;
        public StatusInfo statusInfo;
        /// <summary>
        /// 对方地址 -> ChartForm
        /// </summary>
        public Hashtable hashChartForms = new Hashtable();

        public MainForm()
        {
            // The panels must exist before the constructor adds child controls to them below.
            InitializeComponent();
            PublicMessage.publicControl = this;
            // Registers a "Chat" handler that holds this form, so incoming chat messages can open
            // windows here.
            PublicMessage.RegisterObject(new ChatMessage(this));

            this.configPage = new ConfigPage(Program.Config.SelectSingleNode("/Integration/Config"));
            this.configPage.Maps = Program.Maps;
            this.panelLeft.Controls.Add(this.configPage);
            this.ipControlForm = new IPControlForm();
            this.panelRight.Controls.Add(this.ipControlForm);
            this.statusInfo = new StatusInfo();
            this.panelStatus.Controls.Add(this.statusInfo);

            foreach (XmlNode node in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
            {
                // Each template node needs NM and Icon attributes; Image.FromFile throws if the
                // icon file is missing, which aborts construction of the form.
                SubSystemButton button = new SubSystemButton(node.Attributes["NM"].Value, "", "",
                    Image.FromFile(Program.InProgramFolder(node.Attributes["Icon"].Value)));
                button.subSystemClick += new SubSystemClick(this.subSystemButton_Click);
                this.panelSubSystems.Controls.Add(button);
            }
            foreach (Map map in Program.Maps.GetMaps.Values)
                map.SelectedIPChanged += new SelectIPEventHandler(this.map_SelectedIPChanged);
            foreach (XmlNode node in Program.Config.SelectNodes("/Integration/Clients/Client"))
            {
                ClientInfo client = new ClientInfo(node);
                // A client node without a User attribute throws here; the ClientInfo rides in the
                // menu item's Tag for the click handler.
                client.clientUser = node.Attributes["User"].Value;
                ToolStripMenuItem item = new ToolStripMenuItem(client.clientName);
                item.Tag = client;
                item.Click += new EventHandler(this.menuChatClient_Click);
                this.menuChat.DropDownItems.Add(item);
            }

            XmlDocument doc = new XmlDocument();
            // Name and FullName are filled by position, as children 0 and 1 of this literal.
            doc.LoadXml("<Message SendTo=\"ProcessStatusInfo\" NM=\"User\"><Name/><FullName/></Message>");
            doc.DocumentElement.ChildNodes[0].InnerText = PublicMessage.GetUserName();
            doc.DocumentElement.ChildNodes[1].InnerText = PublicMessage.GetUserFullName();
            PublicMessage.SendMessage(doc.DocumentElement);
        }

        /// <summary>
        /// WinForms docks the last-added control first, so menuStrip takes the top, then
        /// panelSubSystems, then panelStatus the bottom, then panelHistory above it, and
        /// panelCenter, added first, fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.menuChat = new ToolStripMenuItem("即时通讯");
            this.menuPlan = new ToolStripMenuItem("预案管理");
            this.menuJinBi = new ToolStripMenuItem("禁闭记录");
            this.panelSubSystems = new FlowLayoutPanel();
            this.panelLeft = new Panel();
            this.panelRight = new Panel();
            this.panelCenter = new Panel();
            this.panelHistory = new FlowLayoutPanel();
            this.panelStatus = new Panel();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuChat, this.menuPlan, this.menuJinBi });
            this.menuPlan.Click += new EventHandler(this.menuPlan_Click);
            this.menuJinBi.Click += new EventHandler(this.menuJinBi_Click);
            // 
            // panelSubSystems
            // 
            this.panelSubSystems.Dock = DockStyle.Top;
            this.panelSubSystems.Height = 60;
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Width = 240;
            // 
            // panelRight
            // 
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Width = 248;
            // 
            // panelCenter
            // 
            this.panelCenter.Dock = DockStyle.Fill;
            this.panelCenter.BackColor = Color.FromArgb(231, 244, 247);
            // 
            // panelHistory
            // 
            this.panelHistory.Dock = DockStyle.Bottom;
            this.panelHistory.Height = 90;
            this.panelHistory.AutoScroll = true;
            // 
            // panelStatus
            // 
            this.panelStatus.Dock = DockStyle.Bottom;
            this.panelStatus.Height = 26;
            // 
            // MainForm
            // 
            this.ClientSize = new Size(1230, 740);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelHistory);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelSubSystems);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "安防集成平台";
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 操作过的信息点：每个一块，再次选中时计数
        /// </summary>
        public FlowLayoutPanel HistoryPanel { get { return this.panelHistory; } }

        private void subSystemButton_Click(object sender, EventArgs e)
        {
            PublicMessage.ShowMsgInfo(((SubSystemButton)sender).SubSystemName);
        }

        private void map_SelectedIPChanged(object sender, SelectIPEventArgs e)
        {
            try
            {
                // A selection change with no device selected adds nothing.
                if (e.NowIP == null)
                    return;
                // The loop casts every child to HistoryDevice, so this panel must hold only those;
                // a device already shown is refreshed instead of being added twice.
                foreach (HistoryDevice device in this.panelHistory.Controls)
                    if (device.ipc == e.NowIP)
                    {
                        device.RefreshControl();
                        return;
                    }
                HistoryDevice history = new HistoryDevice(e.NowIP);
                // The index is the count before adding, so the first tile gets 0 and the third
                // gets 2.
                history.index = this.panelHistory.Controls.Count;
                history.Margin = new Padding(0);
                this.panelHistory.Controls.Add(history);
                history.Width = 80;
            }
            catch (Exception err)
            {
                // Errors are logged and not rethrown, so a failure never escapes the map's event.
                ErrorsAccess.Write(err);
            }
        }

        /// <summary>
        /// 打开与该客户端的聊天窗口
        /// </summary>
        public ChartForm ShowChartForm(string ip, string user)
        {
            // A missing key yields null, which the cast passes through, leading to a new window.
            ChartForm chartForm = (ChartForm)this.hashChartForms[ip];
            if (chartForm == null)
            {
                chartForm = new ChartForm(ip, user);
                this.hashChartForms[ip] = chartForm;
            }
            if (!chartForm.Visible)
                chartForm.Show();
            return chartForm;
        }

        private void menuChatClient_Click(object sender, EventArgs e)
        {
            ClientInfo client = (ClientInfo)((ToolStripMenuItem)sender).Tag;
            this.ShowChartForm(client.clientHost, client.clientUser);
        }

        private void menuPlan_Click(object sender, EventArgs e)
        {
            // PlanPower and PlanRunMode must be present and numeric, or int.Parse throws; the
            // modal dialog is disposed when it closes.
            using (PlanManager planManager = new PlanManager(Program.Config.SelectSingleNode("/Integration/Plans"),
                int.Parse(Program.Settings["PlanPower"]), int.Parse(Program.Settings["PlanRunMode"])))
                planManager.ShowDialog(this);
        }

        private void menuJinBi_Click(object sender, EventArgs e)
        {
            // Each click opens another independent, non-modal window.
            new JinBiRecodDetailForm().Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Configuration edits are written to disk only when running in config mode.
            if (PublicMessage.RunMode == RunMode.Config)
                Program.Config.Save(Program.ConfigFile);
        }

        /// <summary>
        /// 收到发给本机的 Chat 事件时，在与对方的聊天窗口中显示
        /// </summary>
        public class ChatMessage : CommonMessage
        {
            private readonly MainForm mainForm;

            public ChatMessage(MainForm mainForm) : base("Chat")
            {
                this.mainForm = mainForm;
            }

            public override bool Process(XmlNode xmlnode)
            {
                // Messages without a "to" attribute, or addressed to another client IP, are left
                // unhandled.
                if (xmlnode.Attributes["to"] == null || xmlnode.Attributes["to"].Value != PublicMessage.ClientIP)
                    return false;
                string user = xmlnode.Attributes["user"].Value;
                // The sender's "from" address picks or creates the chat window; a missing "user"
                // or "from" attribute throws.
                this.mainForm.ShowChartForm(xmlnode.Attributes["from"].Value, user).ReceiveMessage(xmlnode.InnerText, user);
                return true;
            }
        }
    }
}
