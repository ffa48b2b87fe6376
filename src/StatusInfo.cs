/*
 * A status-bar user control that shows a message, the logged-in user, a clock refreshed every
 * second and X/Y coordinates, each in its own label. When the control gets a parent, it builds a
 * nested ProcessStatusInfo receiver, links it back to itself and registers it with PublicMessage.
 * When the parent is removed, it unregisters the receiver by object name. Incoming XML nodes reach
 * Process, which picks a label to update from the node's NM attribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DRADELIN;

namespace DRADELIN.Integration
{
    public class StatusInfo : UserControl
    {
        private System.Windows.Forms.Timer sysTimer;
        private System.Windows.Forms.Label messagePanel;
        private System.Windows.Forms.Label userNamePanel;
        private System.Windows.Forms.Label dateTimePanel;
        private System.Windows.Forms.Label coordinatePanel;
        private ProcessStatusInfo processStatusInfo = null;

        public StatusInfo()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusInfo));
            this.sysTimer = new System.Windows.Forms.Timer(this.components);
            this.messagePanel = new System.Windows.Forms.Label();
            this.userNamePanel = new System.Windows.Forms.Label();
            this.dateTimePanel = new System.Windows.Forms.Label();
            this.coordinatePanel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sysTimer
            // 
            this.sysTimer.Interval = 1000;
            this.sysTimer.Tick += new System.EventHandler(this.sysTimer_Tick);
            // 
            // messagePanel
            // 
            this.messagePanel.AutoSize = true;
            this.messagePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.messagePanel.Location = new System.Drawing.Point(20, 4);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(0, 12);
            this.messagePanel.TabIndex = 0;
            // 
            // userNamePanel
            // 
            this.userNamePanel.AutoSize = true;
            this.userNamePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.userNamePanel.Location = new System.Drawing.Point(364, 4);
            this.userNamePanel.Name = "userNamePanel";
            this.userNamePanel.Size = new System.Drawing.Size(0, 12);
            this.userNamePanel.TabIndex = 1;
            // 
            // dateTimePanel
            // 
            this.dateTimePanel.AutoSize = true;
            this.dateTimePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.dateTimePanel.Location = new System.Drawing.Point(719, 4);
            this.dateTimePanel.Name = "dateTimePanel";
            this.dateTimePanel.Size = new System.Drawing.Size(0, 12);
            this.dateTimePanel.TabIndex = 2;
            // 
            // coordinatePanel
            // 
            this.coordinatePanel.AutoSize = true;
            this.coordinatePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.coordinatePanel.Location = new System.Drawing.Point(896, 4);
            this.coordinatePanel.Name = "coordinatePanel";
            this.coordinatePanel.Size = new System.Drawing.Size(0, 12);
            this.coordinatePanel.TabIndex = 3;
            // 
            // StatusInfo
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.userNamePanel);
            this.Controls.Add(this.coordinatePanel);
            this.Controls.Add(this.dateTimePanel);
            this.Controls.Add(this.messagePanel);
            this.Name = "StatusInfo";
            this.Size = new System.Drawing.Size(1214, 26);
            this.Load += new System.EventHandler(this.StatusInfo_Load);
            this.ParentChanged += new System.EventHandler(this.StatusInfo_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public void SetMessage(string message)
        {
            this.messagePanel.Text = message;
        }

        public void SetCurrentUser(string userName, string userFullName)
        {
            this.userNamePanel.Text = "登录用户名： " + userName + "(" + userFullName + ")";
        }

        public void SetCoordinate(int x, int y)
        {
            // Produces text like "X:12  Y:34", with two spaces before Y.
            this.coordinatePanel.Text = "X:" + System.Convert.ToString(x) + "  Y:" + System.Convert.ToString(y);
        }

        private void SetDateTime()
        {
            DateTime dt = System.DateTime.Now;
            // Minutes and seconds are zero-padded by hand but hours, day and month are not, so
            // 09:05:07 shows as 9:05:07.
            this.dateTimePanel.Text = dt.Year + "年" + dt.Month + "月" + dt.Day + "日  " + dt.Hour + ":" + (dt.Minute > 9 ? dt.Minute.ToString() : "0" + dt.Minute) + ":" + (dt.Second > 9 ? dt.Second.ToString() : "0" + dt.Second);
        }
        private void StatusInfo_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            this.SetDateTime();
            // The clock is filled once right away, then the 1000 ms timer takes over, so the label
            // is not blank for the first second.
            this.sysTimer.Enabled = true;
        }

        private void sysTimer_Tick(object sender, EventArgs e)
        {
            this.SetDateTime();
        }

        private void StatusInfo_Resize(object sender, EventArgs e)
        {
            this.coordinatePanel.Width = 90;
            this.userNamePanel.Width = 230;
            this.dateTimePanel.Width = 150;
        }

        private void StatusInfo_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                // Each time a parent is set, a new receiver named "ProcessStatusInfo" is made and
                // pointed at this control, so its Process calls can update these labels.
                this.processStatusInfo = new ProcessStatusInfo("ProcessStatusInfo");
                this.processStatusInfo.StatusInfoControl = this;
                // A failed registration throws, so the control is never left without a message
                // receiver.
                if (!PublicMessage.RegisterObject(this.processStatusInfo)) throw new Exception("注册状态栏消息接收器失败");
            }
            else
            {
                PublicMessage.UnRegisterObject(this.processStatusInfo.ObjectName);
            }
        }

        public class ProcessStatusInfo : CommonMessage
        {
            private StatusInfo statusInfo = null;
            public StatusInfo StatusInfoControl { set { this.statusInfo = value; } }
            public ProcessStatusInfo() : base() { }
            public ProcessStatusInfo(string objectName) : base(objectName) { }
            public override bool Process(XmlNode xmlnode)
            {
                try
                {
                    // A "Message" node takes its text from the first child. A "User" node takes
                    // the name and full name from the first two children. Any other NM value is
                    // read as coordinates, converting the first two children to int.
                    if (xmlnode.Attributes["NM"].Value == "Message")
                        this.statusInfo.SetMessage(xmlnode.ChildNodes[0].InnerText);
                    else if (xmlnode.Attributes["NM"].Value == "User")
                        this.statusInfo.SetCurrentUser(xmlnode.ChildNodes[0].InnerText, xmlnode.ChildNodes[1].InnerText);
                    else
                        this.statusInfo.SetCoordinate(System.Convert.ToInt32(xmlnode.ChildNodes[0].InnerText), System.Convert.ToInt32(xmlnode.ChildNodes[1].InnerText));
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure, such as a missing NM attribute, too few child nodes or
                    // non-numeric coordinates, is logged and returned as false rather than
                    // rethrown.
                    ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName, ex.TargetSite.ToString(), ex.ToString(), "");
                    return false;
                }
            }
        }
    }
}
