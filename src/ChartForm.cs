/*
 * Runs a chat and video-call window for one peer. Typed text is wrapped in a Chat XML element and
 * handed to Messenger, and can also go out as an SMS to the peer's short number. Incoming text
 * arrives through ReceiveMessage, which shows a hidden window again. Every window shares one
 * static AV object and the static vidioing flag: Connect and DisConnect switch them, and the video
 * button, closing and disposal all go through those two. Each time the window becomes visible, a
 * background thread loads the peer's profile, which supplies the SMS number, and sets it on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Net.Sockets;
using DRADELIN;
using System.Threading;
using System.Media;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Timers;
namespace DRADELIN.Integration
{
    public class ChartForm : Form
    {
        #region variable
        /// <summary>
        /// 发出即时信息的用户名
        /// </summary>
        public string from = "";
        /// <summary>
        /// 该通讯终端的IP地址
        /// </summary>
        public string ip = "";
        /// <summary>
        /// 该通讯终端的用户名
        /// </summary>
        public string user = "";
        /// <summary>
        /// This object is shared by every open chat window. A window replaces it with an AV object
        /// bound to its own panels when it is built and when it opens a call, never while a call is
        /// open, so a call renders into the window that opened it.
        /// </summary>
        public static DRADELIN.USBMultiMedia.AV publcAV = null;
        /// <summary>
        /// Static, so it covers every window. It becomes true only after Connect has started the AV
        /// object without an exception, and false after DisConnect or a failed Connect. Windows
        /// built while it is true keep the current publcAV instead of replacing it.
        /// </summary>
        public static bool vidioing = false;
        /// <summary>
        /// Set by KeyDown whenever Ctrl is held and cleared only at the start of SendMessage, so
        /// one Ctrl press keeps it true until the next send.
        /// </summary>
        private bool ctrPress = false;
        /// <summary>
        /// Created in Load with a one-second interval; timer_Elapsed stops it first thing, so each
        /// start gives at most one photo lookup.
        /// </summary>
        private System.Timers.Timer timer = null;
        #endregion
        public ChartForm()
        {
            InitializeComponent();
        }
        public ChartForm(string ip, string user)
        {
            InitializeComponent();
            this.from = user + " @ " + ip;
            this.ip = ip;
            this.user = user;
            this.Text = this.Text + " " + this.from;
            if (!vidioing)
                publcAV = new DRADELIN.USBMultiMedia.AV(this.panelVideoMe, this.panelVideoMeOther);
        }
        /// <summary>
        /// Setting this changes only the user field; the from label and the window title built in
        /// the constructor stay as they were.
        /// </summary>
        public string User
        {
            get
            {
                return user;
            }

            set
            {
                user = value;
            }
        }
        /// <summary>
        /// 接受信息服务端接收消息--将消息显示在客户端之上
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <param name="from">用户名</param>
        public void ReceiveMessage(string msg, string from)
        {
            try
            {
                // A window hidden by a user close is the same instance, so an incoming message
                // makes it visible again, and VisibleChanged then reloads the profile.
                if (this.Visible == false)
                {
                    this.Show();
                }
                // Each entry is a header line with the peer label and local time, then the text
                // indented by three spaces; ScrollToCaret keeps the newest entry in view.
                this.richTextBoxReceive.AppendText("\r\n" + this.from + "(" + DateTime.Now.ToString() + ")\r\n");
                this.richTextBoxReceive.AppendText("   " + msg);
                this.richTextBoxReceive.ScrollToCaret();
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
        /// <summary>
        /// Order matters: channel, audio and video are set up on the current publcAV before Start
        /// connects to the peer. The flag is set only when all four calls return, and any exception
        /// logs, clears the flag and returns false.
        /// </summary>
        public static bool Connect(string ip, int port)
        {
            try
            {
                publcAV.IniChanel();
                publcAV.IniAudio();
                publcAV.IniVideo();
                publcAV.Start(ip, port);
                vidioing = true;
                return true;
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
                vidioing = false;
                return false;
            }
        }
        /// <summary>
        /// Returns true when no call is open, since there is nothing to dispose. The flag is
        /// cleared whether Dispose succeeds or throws.
        /// </summary>
        public static bool DisConnect()
        {
            try
            {
                if (vidioing)
                {
                    publcAV.Dispose();
                    vidioing = false;
                }
                return true;
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
                vidioing = false;
                return false;
            }
        }
        #region 界面操作
        //发送消息
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only draft is ignored. A draft over 600 trimmed characters
            // gets a notice in the log pane and stays in the send box, unsent.
            if (this.richTextBoxSend.Text.Trim().Length < 1)
                return;
            if (this.richTextBoxSend.Text.Trim().Length > 600)
            {
                this.richTextBoxReceive.AppendText("\r\n短消息不要超过700字)\r\n");
                return;
            }
            //显示发送信息
            this.richTextBoxReceive.AppendText("\r\n" + PublicMessage.GetUserFullName() + "(" + DateTime.Now.ToString() + ")\r\n");
            this.richTextBoxReceive.AppendText("   " + this.richTextBoxSend.Text);
            // SendMessage clears the box only when its argument equals the box text, which it does
            // here; the explicit Clear and Focus below repeat that.
            SendMessage(this.richTextBoxSend.Text);
            this.richTextBoxSend.Clear();
            this.richTextBoxSend.Focus();
        }
        //发送消息
        private void SendMessage(string strsend)
        {
            try
            {
                // Clearing the flag here means the next Ctrl+Enter needs Ctrl to be pressed again.
                ctrPress = false;
                // The message body is escaped as element text, so "&" in the draft is sent as it is.
                string str = "<Chat user=\"" + PublicMessage.GetUserName() + "\" " + "from=\"" + PublicMessage.ClientIP + "\" " + "to=\"" + this.ip + "\">" + System.Security.SecurityElement.Escape(strsend) + "</Chat>";
                // Loading the string into an XmlDocument parses it, so malformed text throws, is
                // logged in the outer catch, and nothing reaches Messenger.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(str);
                //发送消息事件
                Messenger.AddEvent(doc.DocumentElement);
                try
                {
                    // The SMS copy carries the message sent, a typed draft or a status line from the
                    // video handlers. It is only sent for messages under 100 trimmed characters.
                    if (checkBoxShorMessage.Checked && strsend.Trim().Length < 100)
                    {
                        // labelshort is filled by ThreadGetGanjingXinxi. An SMS failure is
                        // swallowed so that the chat send still counts.
                        PublicMessage.SendShortMessage(labelshort.Text.Trim(), strsend);
                    }
                }
                catch
                {
                }
                // A status line from the video handlers leaves the user's draft in place.
                if (strsend == richTextBoxSend.Text)
                    richTextBoxSend.Clear();
                this.richTextBoxSend.Focus();
                this.richTextBoxReceive.ScrollToCaret();
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        private void ChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ChartForm.vidioing)
                {
                    // This is the same stop sequence as in btnVideo_Click. The button text, audio
                    // box, notice and log change only when DisConnect returns true.
                    if (ChartForm.DisConnect())
                    {
                        btnVideo.Text = "打开视频对讲";
                        this.checkBoxAudio.Checked = false;

                        string str = PublicMessage.userFullName + "停止了与您进行视频对讲！";
                        this.SendMessage(str);
                        PublicMessage.WriteLog("操作", "系统", PublicMessage.userFullName, "停止了与" + user + "的可视对讲", "", "1");
                    }
                }
                // Closing ends any call, sends and logs the stop notice. A user's close then hides
                // the form so the same instance can be shown again by ReceiveMessage; an
                // application exit or system shutdown closes it.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
        //验证输入
        private void richTextBoxSend_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Everything from the first "<" onward is cut off; for example "ab<cd" becomes
                // "ab". Setting Text raises this handler again, but then finds no "<" and stops.
                int location = richTextBoxSend.Text.IndexOf("<");
                if (location >= 0)
                    richTextBoxSend.Text = richTextBoxSend.Text.Remove(location);
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        private void richTextBoxSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 17)
                    ctrPress = true;
                // Ctrl+Enter arrives as '\n' on Windows and as '\r' with Ctrl held under Mono, and
                // that is what sends. A plain Enter arrives as '\r' and only adds a line.
                if (e.KeyChar == '\n' || (e.KeyChar == '\r' && Control.ModifierKeys == Keys.Control))
                {
                    // ctrPress must also be set, by KeyDown or by a KeyChar of 17, before the send
                    // goes ahead. The length checks match the send button's.
                    if (ctrPress)
                    {
                        if (this.richTextBoxSend.Text.Trim().Length < 1)
                            return;
                        if (this.richTextBoxSend.Text.Trim().Length > 600)
                        {
                            this.richTextBoxReceive.AppendText("\r\n短消息不要超过700字)\r\n");
                            return;
                        }
                        //显示发送信息
                        this.richTextBoxReceive.AppendText("\r\n" + PublicMessage.GetUserName() + "(" + DateTime.Now.ToString() + ")\r\n");
                        this.richTextBoxReceive.AppendText("   " + this.richTextBoxSend.Text);
                        // The box text is passed in, so SendMessage clears the draft after
                        // sending.
                        SendMessage(this.richTextBoxSend.Text);
                    }
                }
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        private void richTextBoxSend_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // e.Control is true for any key pressed while Ctrl is down, so holding Ctrl with
                // Enter sets the flag before KeyPress runs.
                if (e.Control)
                    ctrPress = true;

            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
        #endregion
        //加载界面
        private void ChartForm_Load(object sender, EventArgs e)
        {
            try
            {
                richTextBoxSend.Clear();
                this.richTextBoxSend.Focus();
                // Elapsed is handled by timer_Elapsed, which reads the photo from the cached user
                // table.
                timer = new System.Timers.Timer(1000);
                timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
        //加载人员照片
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                timer.Stop();
                // When the user is not in hashUserInfo, the picture stays as it was.
                if (PublicMessage.hashUserInfo.ContainsKey(this.user))
                {
                    UserInfo userinfo = (UserInfo)PublicMessage.hashUserInfo[this.user];
                    pictureBoxUser.Image = userinfo.PolicePhoto;
                }
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        private void ChartForm_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Only becoming visible starts a lookup, so each time the window is shown its
                // profile is loaded again on a new thread.
                if (this.Visible == false) return;
                Thread te = new Thread(new ThreadStart(ThreadGetGanjingXinxi));
                te.Start();
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }
        //查询警员为基本信息
        public void ThreadGetGanjingXinxi()
        {
            try
            {
                // Quotes in the user name are doubled for the SQL literal; for example o'n becomes
                // 'o''n'. A null user queries for the empty name.
                string sql = "SELECT * FROM [dbo].[XLDB_User] where [username] = '" + (this.user ?? "").Replace("'", "''") + "'";
                System.Data.DataSet ds = DBHelp.SQLMIXService.QueryDSBySql(sql);
                // When the query returns no data set, table or row, the labels keep their previous
                // values.
                if (ds == null) return;
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                // Controls are set through publicControl's Invoke, which runs the delegate on that
                // control's thread and blocks this worker thread until it finishes.
                PublicMessage.publicControl.Invoke(new ShowWindowDelegate(delegate()
                {
                    foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                    {
                        string realname = row["realname"].ToString();
                        string deptname = row["deptname"].ToString();
                        string jobtile = row["jobtitle"].ToString();
                        string shortnumber = row["shortnumber"].ToString();
                        this.labelname.Text = realname;
                        this.labelnumber.Text = this.user;
                        this.labeldpt.Text = deptname;
                        this.labeljob.Text = jobtile;
                        this.labelshort.Text = shortnumber;
                        // Only the first row is used.
                        break;
                    }
                    // labelnumber was just set to the user name, so the photo is fetched by that
                    // name.
                    System.Drawing.Image image = DBHelp.GanJingPhotoWebService.GetPoliceImage(this.labelnumber.Text);
                    this.pictureBoxUser.Image = image;
                }));

            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        private void btnVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor serves as a busy flag so repeated clicks are ignored. The timer
                // in finally holds the button for one second after each toggle, while the window
                // goes on working.
                if (btnVideo.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                btnVideo.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (ChartForm.vidioing)
                {
                    if (ChartForm.DisConnect())
                    {
                        btnVideo.Text = "打开视频对讲";
                        this.checkBoxAudio.Checked = false;

                        string str = PublicMessage.userFullName + "停止了与您进行视频对讲！";
                        this.SendMessage(str);
                        PublicMessage.WriteLog("操作", "系统", PublicMessage.userFullName, "停止了与" + user + "的可视对讲", "", "1");
                    }
                }
                else
                {
                    // While WaveIn reports disposed as 1, no new call starts. Returning here still
                    // runs finally, so the button is released a second later.
                    if (USBMultiMedia.WaveIn.disposed == 1)
                    {
                        MessageBox.Show("正在清理资源！");
                        return;
                    }
                    // The shared AV object is rebuilt on this window's panels before the call
                    // opens, so video is drawn into the window that opened it.
                    publcAV = new DRADELIN.USBMultiMedia.AV(this.panelVideoMe, this.panelVideoMeOther);
                    // Connects to the peer's IP on fixed port 4567.
                    if (ChartForm.Connect(ip, 4567))
                    {
                        btnVideo.Text = "关闭视频对讲";
                        // Checking the box raises CheckedChanged while vidioing is true, which
                        // unmutes the call; the stop branch unchecks it after DisConnect, when the
                        // handler returns early.
                        this.checkBoxAudio.Checked = true;
                        string str = PublicMessage.userFullName + "要与您进行视频对讲！";
                        // The notice goes through SendMessage as ordinary chat text. Because it
                        // differs from the box text, the user's draft is left in place.
                        this.SendMessage(str);
                        PublicMessage.WriteLog("操作", "系统", PublicMessage.userFullName, "开始了与" + user + "的可视对讲", "", "1");
                    }
                }
                this.panelVideoMe.Invalidate();
                panelVideoMeOther.Update();
                panelVideoMeOther.Invalidate();
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
            finally
            {
                // A Windows Forms timer ticks on the UI thread, so its Tick can reset the button
                // cursor directly; it disposes itself on its first tick.
                System.Windows.Forms.Timer release = new System.Windows.Forms.Timer();
                release.Interval = 1000;
                release.Tick += delegate { release.Dispose(); btnVideo.Cursor = System.Windows.Forms.Cursors.Default; };
                release.Start();
            }
        }

        private void checkBoxAudio_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only acts during an open call, and then a checked box means sound is on: checked
                // sets mute to false.
                if (!ChartForm.vidioing) return;
                ChartForm.publcAV.mute = !this.checkBoxAudio.Checked;
            }
            catch (Exception err)
            {
                ErrorsAccess.Write(err);
            }
        }

        #region IDisposable 成员
        /// <summary>
        /// 释放资源，回收内存
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so this branch does not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any open call ends when the form is disposed.
            if (disposing)
                ChartForm.DisConnect();
            base.Dispose(disposing);
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// Builds the layout: on the left, the received log on top, the send box filling the middle
        /// and the send bar docked at the bottom; on the right, the two video panels above a
        /// profile strip. It also wires the key, visibility, closing and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartForm));
            this.richTextBoxReceive = new System.Windows.Forms.RichTextBox();
            this.richTextBoxSend = new System.Windows.Forms.RichTextBox();
            this.btnSendMessage = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panelRight = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.panelVideoMeOther = new System.Windows.Forms.PictureBox();
            this.panelVideoMe = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.panelRightBottom = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.ownerDrawButton1 = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.checkBoxAudio = new System.Windows.Forms.CheckBox();
            this.btnVideo = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.labeldpt = new System.Windows.Forms.RichTextBox();
            this.labeljob = new System.Windows.Forms.TextBox();
            this.labelshort = new System.Windows.Forms.Label();
            this.labelnumber = new System.Windows.Forms.Label();
            this.labelname = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxUser = new System.Windows.Forms.PictureBox();
            this.checkBoxShorMessage = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoMeOther)).BeginInit();
            this.panelRightBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxReceive
            // 
            this.richTextBoxReceive.BackColor = System.Drawing.Color.GhostWhite;
            this.richTextBoxReceive.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxReceive.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxReceive.Name = "richTextBoxReceive";
            this.richTextBoxReceive.ReadOnly = true;
            this.richTextBoxReceive.Size = new System.Drawing.Size(291, 199);
            this.richTextBoxReceive.TabIndex = 2;
            this.richTextBoxReceive.Text = "";
            // 
            // richTextBoxSend
            // 
            this.richTextBoxSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxSend.Font = new System.Drawing.Font("宋体", 10F);
            this.richTextBoxSend.Location = new System.Drawing.Point(0, 199);
            this.richTextBoxSend.Name = "richTextBoxSend";
            this.richTextBoxSend.Size = new System.Drawing.Size(291, 117);
            this.richTextBoxSend.TabIndex = 0;
            this.richTextBoxSend.Text = "";
            this.richTextBoxSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxSend_KeyDown);
            this.richTextBoxSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBoxSend_KeyPress);
            this.richTextBoxSend.TextChanged += new System.EventHandler(this.richTextBoxSend_TextChanged);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.BackColor = System.Drawing.Color.FromArgb(188, 228, 201);
            this.btnSendMessage.BorderColor = System.Drawing.Color.FromArgb(127, 144, 181);
            this.btnSendMessage.CanSelectEd = true;
            this.btnSendMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendMessage.DrawStyle = 1;
            this.btnSendMessage.Font = new System.Drawing.Font("宋体", 11F);
            this.btnSendMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSendMessage.Location = new System.Drawing.Point(219, 16);
            this.btnSendMessage.MainColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.OverColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.btnSendMessage.SelectEd = false;
            this.btnSendMessage.Size = new System.Drawing.Size(71, 30);
            this.btnSendMessage.TabIndex = 1;
            this.btnSendMessage.Text = "发送";
            this.btnSendMessage.UseVisualStyleBackColor = false;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(147, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "(Ctrl+回车)";
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(231, 244, 247);
            this.panelRight.Controls.Add(this.panelRightBottom);
            this.panelRight.Controls.Add(this.panelVideoMeOther);
            this.panelRight.Controls.Add(this.panelVideoMe);
            this.panelRight.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.panelRight.Location = new System.Drawing.Point(292, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(458, 377);
            this.panelRight.TabIndex = 4;
            // 
            // panelVideoMeOther
            // 
            this.panelVideoMeOther.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelVideoMeOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVideoMeOther.Location = new System.Drawing.Point(229, 2);
            this.panelVideoMeOther.Name = "panelVideoMeOther";
            this.panelVideoMeOther.Size = new System.Drawing.Size(228, 216);
            this.panelVideoMeOther.TabIndex = 18;
            this.panelVideoMeOther.TabStop = false;
            // 
            // panelVideoMe
            // 
            this.panelVideoMe.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelVideoMe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVideoMe.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.panelVideoMe.Location = new System.Drawing.Point(1, 2);
            this.panelVideoMe.Name = "panelVideoMe";
            this.panelVideoMe.Size = new System.Drawing.Size(229, 216);
            this.panelVideoMe.TabIndex = 16;
            // 
            // panelRightBottom
            // 
            this.panelRightBottom.BackColor = System.Drawing.Color.FromArgb(231, 244, 247);
            this.panelRightBottom.Controls.Add(this.ownerDrawButton1);
            this.panelRightBottom.Controls.Add(this.checkBoxAudio);
            this.panelRightBottom.Controls.Add(this.btnVideo);
            this.panelRightBottom.Controls.Add(this.labeldpt);
            this.panelRightBottom.Controls.Add(this.labeljob);
            this.panelRightBottom.Controls.Add(this.labelshort);
            this.panelRightBottom.Controls.Add(this.labelnumber);
            this.panelRightBottom.Controls.Add(this.labelname);
            this.panelRightBottom.Controls.Add(this.label6);
            this.panelRightBottom.Controls.Add(this.label5);
            this.panelRightBottom.Controls.Add(this.label4);
            this.panelRightBottom.Controls.Add(this.label3);
            this.panelRightBottom.Controls.Add(this.label2);
            this.panelRightBottom.Controls.Add(this.pictureBoxUser);
            this.panelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightBottom.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.panelRightBottom.Location = new System.Drawing.Point(0, 218);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Size = new System.Drawing.Size(458, 159);
            this.panelRightBottom.TabIndex = 17;
            // 
            // ownerDrawButton1
            // 
            this.ownerDrawButton1.BackColor = System.Drawing.Color.FromArgb(188, 228, 201);
            this.ownerDrawButton1.BorderColor = System.Drawing.Color.FromArgb(127, 144, 181);
            this.ownerDrawButton1.CanSelectEd = true;
            this.ownerDrawButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ownerDrawButton1.DrawStyle = 1;
            this.ownerDrawButton1.Font = new System.Drawing.Font("宋体", 11F);
            this.ownerDrawButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ownerDrawButton1.Location = new System.Drawing.Point(5, 126);
            this.ownerDrawButton1.MainColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.ownerDrawButton1.Name = "ownerDrawButton1";
            this.ownerDrawButton1.OverColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.ownerDrawButton1.SelectEd = false;
            this.ownerDrawButton1.Size = new System.Drawing.Size(103, 30);
            this.ownerDrawButton1.TabIndex = 43;
            this.ownerDrawButton1.Text = "拨打警务通";
            this.ownerDrawButton1.UseVisualStyleBackColor = false;
            // 
            // checkBoxAudio
            // 
            this.checkBoxAudio.AutoSize = true;
            this.checkBoxAudio.Checked = true;
            this.checkBoxAudio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAudio.Location = new System.Drawing.Point(5, 9);
            this.checkBoxAudio.Name = "checkBoxAudio";
            this.checkBoxAudio.Size = new System.Drawing.Size(72, 16);
            this.checkBoxAudio.TabIndex = 28;
            this.checkBoxAudio.TabStop = false;
            this.checkBoxAudio.Text = "声音开关";
            this.checkBoxAudio.UseVisualStyleBackColor = true;
            this.checkBoxAudio.CheckedChanged += new System.EventHandler(this.checkBoxAudio_CheckedChanged);
            // 
            // btnVideo
            // 
            this.btnVideo.BackColor = System.Drawing.Color.FromArgb(188, 228, 201);
            this.btnVideo.BorderColor = System.Drawing.Color.FromArgb(127, 144, 181);
            this.btnVideo.CanSelectEd = true;
            this.btnVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVideo.DrawStyle = 1;
            this.btnVideo.Font = new System.Drawing.Font("宋体", 11F);
            this.btnVideo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnVideo.Location = new System.Drawing.Point(5, 81);
            this.btnVideo.MainColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.btnVideo.Name = "btnVideo";
            this.btnVideo.OverColor = System.Drawing.Color.FromArgb(205, 223, 245);
            this.btnVideo.SelectEd = false;
            this.btnVideo.Size = new System.Drawing.Size(103, 30);
            this.btnVideo.TabIndex = 42;
            this.btnVideo.Text = "打开可视对讲";
            this.btnVideo.UseVisualStyleBackColor = false;
            this.btnVideo.Click += new System.EventHandler(this.btnVideo_Click);
            // 
            // labeldpt
            // 
            this.labeldpt.BackColor = System.Drawing.Color.FromArgb(231, 244, 247);
            this.labeldpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labeldpt.Font = new System.Drawing.Font("Arial", 9.5F);
            this.labeldpt.Location = new System.Drawing.Point(160, 43);
            this.labeldpt.Name = "labeldpt";
            this.labeldpt.Size = new System.Drawing.Size(151, 37);
            this.labeldpt.TabIndex = 41;
            this.labeldpt.Text = "";
            // 
            // labeljob
            // 
            this.labeljob.BackColor = System.Drawing.Color.FromArgb(231, 244, 247);
            this.labeljob.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labeljob.Font = new System.Drawing.Font("Arial", 9.5F);
            this.labeljob.Location = new System.Drawing.Point(160, 85);
            this.labeljob.Multiline = true;
            this.labeljob.Name = "labeljob";
            this.labeljob.Size = new System.Drawing.Size(151, 45);
            this.labeljob.TabIndex = 40;
            // 
            // labelshort
            // 
            this.labelshort.AutoSize = true;
            this.labelshort.Font = new System.Drawing.Font("Arial", 9.5F);
            this.labelshort.Location = new System.Drawing.Point(178, 134);
            this.labelshort.Name = "labelshort";
            this.labelshort.Size = new System.Drawing.Size(40, 16);
            this.labelshort.TabIndex = 39;
            this.labelshort.Text = "\u3000\u3000";
            // 
            // labelnumber
            // 
            this.labelnumber.AutoSize = true;
            this.labelnumber.Font = new System.Drawing.Font("Arial", 9.5F);
            this.labelnumber.Location = new System.Drawing.Point(157, 27);
            this.labelnumber.Name = "labelnumber";
            this.labelnumber.Size = new System.Drawing.Size(40, 16);
            this.labelnumber.TabIndex = 38;
            this.labelnumber.Text = "\u3000\u3000";
            // 
            // labelname
            // 
            this.labelname.AutoSize = true;
            this.labelname.Font = new System.Drawing.Font("Arial", 9.5F);
            this.labelname.Location = new System.Drawing.Point(157, 5);
            this.labelname.Name = "labelname";
            this.labelname.Size = new System.Drawing.Size(40, 16);
            this.labelname.TabIndex = 37;
            this.labelname.Text = "\u3000\u3000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(117, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 36;
            this.label6.Text = "警务通：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(117, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 35;
            this.label5.Text = "职务：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(117, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 34;
            this.label4.Text = "部门：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(117, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "警号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(117, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 32;
            this.label2.Text = "姓名：";
            // 
            // pictureBoxUser
            // 
            this.pictureBoxUser.BackColor = System.Drawing.Color.DimGray;
            this.pictureBoxUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxUser.Location = new System.Drawing.Point(323, 0);
            this.pictureBoxUser.Name = "pictureBoxUser";
            this.pictureBoxUser.Size = new System.Drawing.Size(135, 159);
            this.pictureBoxUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUser.TabIndex = 31;
            this.pictureBoxUser.TabStop = false;
            // 
            // checkBoxShorMessage
            // 
            this.checkBoxShorMessage.AutoSize = true;
            this.checkBoxShorMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxShorMessage.Location = new System.Drawing.Point(5, 22);
            this.checkBoxShorMessage.Name = "checkBoxShorMessage";
            this.checkBoxShorMessage.Size = new System.Drawing.Size(120, 16);
            this.checkBoxShorMessage.TabIndex = 29;
            this.checkBoxShorMessage.TabStop = false;
            this.checkBoxShorMessage.Text = "同时发送短信通知";
            this.checkBoxShorMessage.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.richTextBoxSend);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.richTextBoxReceive);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 374);
            this.panel1.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxShorMessage);
            this.panel2.Controls.Add(this.btnSendMessage);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 316);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(291, 58);
            this.panel2.TabIndex = 30;
            // 
            // ChartForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231, 244, 247);
            this.ClientSize = new System.Drawing.Size(750, 377);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "即时通讯/可视对讲";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.ChartForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChartForm_FormClosing);
            this.Load += new System.EventHandler(this.ChartForm_Load);
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoMeOther)).EndInit();
            this.panelRightBottom.ResumeLayout(false);
            this.panelRightBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBoxReceive;
        private System.Windows.Forms.RichTextBox richTextBoxSend;
        private DRADELIN.OwnerDrawControls.OwnerDrawButton btnSendMessage;
        private System.Windows.Forms.Label label1;
        private DRADELIN.OwnerDrawControls.XLGroupBox panelRight;
        private DRADELIN.OwnerDrawControls.XLGroupBox panelVideoMe;
        private System.Windows.Forms.CheckBox checkBoxAudio;
        private System.Windows.Forms.CheckBox checkBoxShorMessage;
        private DRADELIN.OwnerDrawControls.XLGroupBox panelRightBottom;
        private System.Windows.Forms.RichTextBox labeldpt;
        private System.Windows.Forms.TextBox labeljob;
        /// <summary>
        /// Shows the peer's short number from the profile query; SendMessage reads it back as the
        /// SMS destination.
        /// </summary>
        private System.Windows.Forms.Label labelshort;
        private System.Windows.Forms.Label labelnumber;
        private System.Windows.Forms.Label labelname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxUser;
        private DRADELIN.OwnerDrawControls.OwnerDrawButton btnVideo;
        /// <summary>
        /// One of the two surfaces the constructor and btnVideo_Click hand to each new AV object.
        /// </summary>
        private System.Windows.Forms.PictureBox panelVideoMeOther;
        private DRADELIN.OwnerDrawControls.OwnerDrawButton ownerDrawButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        #endregion
    }
}
