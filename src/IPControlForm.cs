/*
 * Hosts a device operation board inside a docked panel with a top strip holding a collapse button
 * and a caption, and adds a tile type for recently used devices. When a control is added to the
 * board panel, the form shows itself; when it gets a parent, it moves the button, caption and a
 * hidden mask panel into place. The button collapses the parent to the button's width, keeps the
 * old width in Tag and shows the mask. Clicking the mask or the button again restores that width.
 * The HistoryDevice tile shows a device's image and name, flashes the device on click and sends a
 * map-change message on double-click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DRADELIN;
using DRADELIN.OwnerDrawControls;

namespace DRADELIN.Integration {
    public class IPControlForm : System.Windows.Forms.Panel {
        /// <summary>
        /// 关联的IP设备操作板
        /// </summary>
        public System.Windows.Forms.Control ControlBoard {
            // Callers add their board to this panel, which raises panelControlBoard_ControlAdded
            // and makes the form visible.
            get { return this.panelControlBoard; }
        }

        //设备对象
        private DRADELIN.OwnerDrawControls.XLGroupBox panelTop;
        private DRADELIN.OwnerDrawControls.XLGroupBox panelControlBoard;
        /// <summary>
        /// Only the one-argument constructor sets this; with the parameterless constructor it stays
        /// null.
        /// </summary>
        public GateWayBaseV gv = null;
        private DevComponents.DotNetBar.ButtonX buttonXControlDevice;
        public DRADELIN.OwnerDrawControls.XLGroupBox panelControlMask;
        private DevComponents.DotNetBar.LabelX labelCaption;
        private DevComponents.DotNetBar.LabelX labelMask;

        /// <summary>
        /// 2个图片资源
        /// </summary>
        private System.Drawing.Image p1 = null;
        private System.Drawing.Image p2 = null;
        /// <summary>
        /// 折叠标志
        /// </summary>
        private bool shrink = false;
        /// <summary>
        /// 动态变色的定时器
        /// </summary>
        private System.Timers.Timer timerChangeImage = null;
        private int flashTimes = 0;
        private System.ComponentModel.IContainer components = null;
        public IPControlForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="gv">网关</param>
        public IPControlForm(GateWayBaseV gv) {
            this.gv = gv;
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the working directory to the startup folder so that relative paths resolve there,
        /// then creates a 100 ms System.Timers.Timer whose Elapsed runs on a thread-pool thread,
        /// not the UI thread.
        /// </summary>
        private void SubSystemForm_Load(object sender, System.EventArgs e) {
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);

            timerChangeImage = new System.Timers.Timer(100);
            this.timerChangeImage.Elapsed +=new System.Timers.ElapsedEventHandler(timerChangeImage_Elapsed);
        }
        private void IPControlForm_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {

        }

        /// <summary>
        /// 增加子控件时触发的事件
        /// </summary>
        private void panelControlBoard_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
            this.ReSizeByControl(e.Control);
            // Only a hidden form is shown and repositioned; a form that is already visible keeps
            // its place when more controls arrive.
            if(!this.Visible) {
                this.Show();
                // Without a parent the form is shown but not moved.
                if(this.Parent == null)
                    return;
                this.Top = this.Parent.Top;
                // Right-aligns against the parent's right edge: a parent Right of 800 and Width of
                // 248 give Left 552.
                this.Left = this.Parent.Right-this.Width;
            }
        }

        private void ReSizeByControl(System.Windows.Forms.Control c) {
            try {
            }
            catch {
            }
        }

        private void timerChangeImage_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
        }

        private void pictureBoxDrop_Click(object sender, System.EventArgs e) {
            try {
                // The flag flips before the resize so the resize sees the new state; an empty
                // board makes Controls[0] throw, and the empty catch swallows it.
                this.shrink = !this.shrink;
                this.ReSizeByControl(this.panelControlBoard.Controls[0]);

            }
            catch {
            }
        }

        /// <summary>
        /// InitializeComponent never adds the button, caption or mask to a container, so they
        /// appear only after this runs; it repeats on each change to a non-null parent.
        /// </summary>
        private void IPControlForm_ParentChanged(object sender, System.EventArgs e) {
            try {
                // Being removed from a parent leaves the layout as it is.
                if (this.Parent == null)
                    return;
                this.panelTop.Controls.Add(this.buttonXControlDevice);
                this.buttonXControlDevice.Dock = System.Windows.Forms.DockStyle.Left;

                this.Controls.Add(this.panelControlMask);
                this.panelControlMask.Dock = DockStyle.Bottom;
                this.panelControlMask.Top = this.buttonXControlDevice.Bottom;
                // The mask covers everything below the button: Height 427 with button Bottom 21
                // gives 406.
                this.panelControlMask.Height = this.Height - this.buttonXControlDevice.Bottom;
                this.panelControlMask.BringToFront();
                // The mask stays hidden until the button collapses the parent.
                this.panelControlMask.Visible = false;

                this.panelControlMask.Controls.Add(this.labelMask);
                this.labelMask.Location = new Point(1, 1);

                this.panelTop.Controls.Add(this.labelCaption);
                this.labelCaption.Left = this.buttonXControlDevice.Right;
                this.panelControlMask.Click += new EventHandler(panelControlMask_Click);
            }catch(Exception err) {
                ErrorsAccess.Write(err);
            }

        }

        /// <summary>
        /// 关闭遮罩
        /// </summary>
        private void panelControlMask_Click(object sender, EventArgs e) {
            try {
                this.buttonXControlDevice.Text = "收缩";
                if (this.Tag != null) {
                    // A null Tag means the parent was never collapsed, so its width is left alone.
                    this.Parent.Width = (int)this.Tag;
                }
                this.panelControlMask.Hide();
            } catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        /// <summary>
        /// The button text holds the state: "收缩" means expanded, "显示" means collapsed. For example,
        /// a parent 300 wide stores 300 in Tag and shrinks to 41, the button's width.
        /// </summary>
        private void buttonXControlDevice_Click(object sender, EventArgs e) {
            try {
                if (this.buttonXControlDevice.Text == "收缩") {
                    this.buttonXControlDevice.Text = "显示";
                    // Remember the parent's expanded width so that "显示" can restore it. Tag holds
                    // an int from here on, which the (int) casts below rely on.
                    this.Tag = this.Parent.Width;
                    this.Parent.Width = this.buttonXControlDevice.Width;
                    // The height is recomputed here because the form may have resized since
                    // ParentChanged set it.
                    this.panelControlMask.Height = this.Height - this.buttonXControlDevice.Bottom;
                    this.panelControlMask.BringToFront();
                    this.panelControlMask.Show();
                } else {
                    this.buttonXControlDevice.Text = "收缩";
                    if (this.Tag != null) {
                        this.Parent.Width = (int)this.Tag;
                    }
                    this.panelControlMask.Hide();
                }
            } catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        private void IPControlForm_SizeChanged(object sender, EventArgs e) {
            try {
                // A hidden mask is skipped; its height is recomputed when it is shown again.
                if (this.panelControlMask.Visible) {
                    this.panelControlMask.Height = this.Height - this.buttonXControlDevice.Bottom;
                }
            } catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        private void panelControlMask_MouseEnter(object sender, EventArgs e) {
            // Sets the cursor on the whole panel, not only the mask; children with no cursor of
            // their own inherit it.
            this.Cursor = Cursors.PanWest;
        }

        private void panelControlMask_MouseMove(object sender, MouseEventArgs e) {
            
        }

        private void panelControlMask_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.panelTop = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.panelControlBoard = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.buttonXControlDevice = new DevComponents.DotNetBar.ButtonX();
            this.panelControlMask = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelCaption = new DevComponents.DotNetBar.LabelX();
            this.labelMask = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(100)))), ((int)(((byte)(188)))));
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(248, 23);
            this.panelTop.TabIndex = 2;
            // 
            // panelControlBoard
            // 
            this.panelControlBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelControlBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControlBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlBoard.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(100)))), ((int)(((byte)(188)))));
            this.panelControlBoard.Location = new System.Drawing.Point(0, 23);
            this.panelControlBoard.Name = "panelControlBoard";
            this.panelControlBoard.Size = new System.Drawing.Size(248, 404);
            this.panelControlBoard.TabIndex = 3;
            this.panelControlBoard.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelControlBoard_ControlAdded);
            // 
            // buttonXControlDevice
            // 
            this.buttonXControlDevice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXControlDevice.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonXControlDevice.Location = new System.Drawing.Point(137, 0);
            this.buttonXControlDevice.Name = "buttonXControlDevice";
            this.buttonXControlDevice.Size = new System.Drawing.Size(41, 21);
            this.buttonXControlDevice.TabIndex = 2;
            this.buttonXControlDevice.Text = "收缩";
            this.buttonXControlDevice.Click += new System.EventHandler(this.buttonXControlDevice_Click);
            // 
            // panelControlMask
            // 
            this.panelControlMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelControlMask.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlMask.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(100)))), ((int)(((byte)(188)))));
            this.panelControlMask.Location = new System.Drawing.Point(697, 0);
            this.panelControlMask.Name = "panelControlMask";
            this.panelControlMask.Size = new System.Drawing.Size(180, 584);
            this.panelControlMask.TabIndex = 23;
            this.panelControlMask.MouseEnter += new System.EventHandler(this.panelControlMask_MouseEnter);
            this.panelControlMask.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelControlMask_MouseMove);
            this.panelControlMask.MouseLeave += new System.EventHandler(this.panelControlMask_MouseLeave);
            // 
            // labelCaption
            // 
            this.labelCaption.Location = new System.Drawing.Point(751, 5);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(83, 16);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "控制面板";
            this.labelCaption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelMask
            // 
            this.labelMask.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMask.Location = new System.Drawing.Point(751, 5);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(0, 0);
            this.labelMask.TabIndex = 2;
            this.labelMask.Text = "控制面板";
            this.labelMask.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // IPControlForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panelControlBoard);
            this.Controls.Add(this.panelTop);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(248, 427);
            this.Text = "设备操作";
            this.ParentChanged += new System.EventHandler(this.IPControlForm_ParentChanged);
            this.SizeChanged += new System.EventHandler(this.IPControlForm_SizeChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// One tile for an IPBase in a history strip; count starts at 1 for the use that created it.
    /// </summary>
    public class HistoryDevice : System.Windows.Forms.Panel {
        /// <summary>
        /// Taken at construction and used only by the first tooltip; RefreshControl shows the
        /// current time instead and does not update this field.
        /// </summary>
        public System.DateTime time = DateTime.Now;
        public IPBase ipc = null;
        /// <summary>
        /// Read only by the console write on double-click.
        /// </summary>
        public int index = 0;
        public System.Windows.Forms.ToolTip tip = null;

        public int count = 1;
        public PictureBox pbox = null;
        public Label label = null;
        /// <summary>
        /// This constructor creates no picture, label, tooltip or device, only the event wiring.
        /// </summary>
        public HistoryDevice() {
            this.InitializeComponent();
        }
        public HistoryDevice(IPBase ip) {
            this.InitializeComponent();
            this.pbox = new PictureBox();
            this.label = new Label();
            this.ipc = ip;
            this.tip = new System.Windows.Forms.ToolTip();
            tip.AutoPopDelay = 6000;
            tip.InitialDelay = 1000;
            tip.ReshowDelay = 500;
            tip.ShowAlways = true;
            string s = "双击图标可以快速查看\r\n设备名称: " + ip.IPName + "\r\n操作次数: " + count + "\r\n最近操作: " + time.ToString();
            this.tip.SetToolTip(this.pbox, s);
            // Draws a new bitmap at the device's CurrentRectangle size; StretchImage below then
            // fits it to the square set in SizeChanged.
            this.pbox.Image = new Bitmap(ip.CurrentImage, ip.CurrentRectangle.Width, ip.CurrentRectangle.Height);
            // The picture and label send click and double-click to the same handlers, so either
            // one acts for the whole tile.
            this.pbox.DoubleClick += new EventHandler(this.HistoryDevice_DoubleClick);
            this.label.DoubleClick +=new EventHandler(HistoryDevice_DoubleClick);
            this.pbox.Click += new EventHandler(pbox_Click);
            this.label.Click += new EventHandler(pbox_Click);
            this.pbox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Controls.Add(this.pbox);
            this.Controls.Add(this.label);
            this.label.Text = ip.IPName;
            this.label.TextAlign = ContentAlignment.TopCenter;

        }

        private void pbox_Click(object sender, EventArgs e) {
            try {
                if (this.ipc == null)
                    return;
                // Flash is set before StartFlash so that flashing begins with the flag already on.
                this.ipc.Flash = true;
                this.ipc.StartFlash();
            } catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        private void HistoryDevice_DoubleClick(object sender, EventArgs e) {
            try {
                if(this.ipc == null)
                    return;
                // Raises the device's own click first, then sends a message whose root element is
                // passed as is; an IPID of 15 gives "<Message
                // SendTo="Maps"><ChangeMap>15</ChangeMap></Message>".
                this.ipc.OnClick(e);
                XmlDocument d = new XmlDocument();
                string s = "<Message SendTo=\"Maps\"><ChangeMap>"+this.ipc.IPID.ToString()+"</ChangeMap></Message>";
                d.LoadXml(s);
                PublicMessage.SendMessage(d.DocumentElement);
                Console.WriteLine(this.index);
            }catch(Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        /// <summary>
        /// Raises the use count and rewrites the tooltip with the current time; after two calls it
        /// shows 3. Without an IPBase, ipc and tip are null, so the call ends in the catch and is
        /// logged.
        /// </summary>
        public void RefreshControl() {
            try {
                count ++;
                string s = "双击图标可以快速查看\r\n设备名称: " + this.ipc.IPName + "\r\n操作次数: " + count + "\r\n最近操作: " + System.DateTime.Now.ToString();
                this.tip.SetToolTip(this.pbox, s);
            }
            catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // HistoryDevice
            // 
            this.ParentChanged += new System.EventHandler(this.HistoryDevice_ParentChanged);
            this.SizeChanged += new System.EventHandler(this.HistoryDevice_SizeChanged);
            this.ResumeLayout(false);
        }

        private void HistoryDevice_ParentChanged(object sender, System.EventArgs e) {
            try {
                if (this.Parent == null)
                    return;
                this.label.Dock = System.Windows.Forms.DockStyle.Bottom;
                // AutoSize is turned off so that the fixed 26-pixel height set in SizeChanged
                // holds.
                this.label.AutoSize = false;
            } catch (Exception err) {
                ErrorsAccess.Write(err);
            }
        }

        private void HistoryDevice_SizeChanged(object sender, System.EventArgs e) {
            // The tile matches its parent's height, and the picture is a centered square 28 pixels
            // shorter. For example, height 100 and width 120 give a 72×72 picture at Left 24.
            // Setting Height again raises SizeChanged once more, but the second pass changes
            // nothing.
            this.Height = this.Parent.Height;
            this.label.Height = 26;
            pbox.Width = pbox.Height = this.Height - 28;
            pbox.Left = (this.Width - pbox.Width) / 2;
        }
    }
}
