/*
 * Draws a subsystem entry as a rounded panel with an icon, a bold name, a hint line and a
 * statistics line that starts hidden. Each child forwards its click to SubSystem_Click and its
 * mouse enter and leave to the highlight handlers. The first two set the highlight colors, the
 * last two set transparent colors. When the pointer moves from the panel onto a child, a leave is
 * followed by an enter, so the entry stays highlighted. The four-argument constructor fills in the
 * texts and image and starts in the same transparent style that MouseLeave sets.
 */
namespace DRADELIN.Integration {
    /// <summary>
    /// 子系统按钮的类
    /// </summary>
    public class SubSystemButton : System.Windows.Forms.UserControl {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBack;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.Label labelSystemName;
        private DevComponents.DotNetBar.LabelX labelTongji;
        private DevComponents.DotNetBar.LabelX labelTishi;

        /// <summary>
        /// 子系统的名称 
        /// </summary>
        public string SubSystemName {
            get { return this.labelSystemName.Text; }
            set { this.labelSystemName.Text = value; }
        }

        /// <summary>
        /// 统计信息
        /// </summary>
        public string Tongji {
            get { return this.labelTongji.Text; }
            set { this.labelTongji.Text = value; }
        }

        /// <summary>
        /// 提示信息 
        /// </summary>
        public string Tishi {
            get { return this.labelTishi.Text; }
            set { this.labelTishi.Text = value; }
        }

        /// <summary>
        /// 该子系统图标
        /// </summary>
        public System.Drawing.Image SystemImage {
            get { return this.pictureBoxImage.Image; }
            set { this.pictureBoxImage.Image = value; }
        }

        /// <summary>
        /// 子系统按钮被按下触发的事件
        /// </summary>
        SubSystemClick clickHandlers = null;
        private System.ComponentModel.IContainer components = null;

        public SubSystemButton() {
            InitializeComponent();
        }

        public event SubSystemClick subSystemClick {
            add { clickHandlers += value; }
            remove { clickHandlers -= value; }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="system">子系统名称</param>
        /// <param name="tongji">统计信息</param>
        /// <param name="tishi">提示信息</param>
        /// <param name="image">子系统图标</param>
        public SubSystemButton(string system, string tongji, string tishi, System.Drawing.Image image) {
            InitializeComponent();

            this.SubSystemName = system;
            this.Tongji = tongji;
            this.Tishi = tishi;
            this.SystemImage = image;

            // Starts out transparent so the idle look matches MouseLeave. The parameterless
            // constructor keeps the designer's scheme colors until the first MouseLeave.
            System.Drawing.Color c = System.Drawing.Color.Transparent;
            this.groupPanelBack.Style.BackColor = c;
            this.groupPanelBack.Style.BackColor2 = c;
            this.groupPanelBack.Style.BorderColor = System.Drawing.Color.Transparent;
            this.groupPanelBack.Style.BorderColor2 = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// 鼠标移入该子系统按钮范围之内时触发的事件
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">事件附加参数</param>
        private void SubSystemButton_MouseEnter(object sender, System.EventArgs e) {
            // Hover fills both gradient stops with one light blue and draws the borders in
            // WhiteSmoke.
            System.Drawing.Color c = System.Drawing.Color.FromArgb(207, 228, 247);

            this.groupPanelBack.Style.BackColor = c;
            this.groupPanelBack.Style.BackColor2 = c;
            this.groupPanelBack.Style.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.groupPanelBack.Style.BorderColor2 = System.Drawing.Color.WhiteSmoke;
        }

        /// <summary>
        /// 鼠标离开该子系统按钮范围之内时触发的事件
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">事件附加参数</param>
        private void SubSystemButton_MouseLeave(object sender, System.EventArgs e) {
            System.Drawing.Color c = System.Drawing.Color.Transparent;
            this.groupPanelBack.Style.BackColor = c;
            this.groupPanelBack.Style.BackColor2 = c;
            this.groupPanelBack.Style.BorderColor = System.Drawing.Color.Transparent;
            this.groupPanelBack.Style.BorderColor2 = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// 控件大小改变时发生
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">事件附加参数</param>
        private void SubSystemButton_SizeChanged(object sender, System.EventArgs e) {
            // Stretches the statistics label to the right edge: at Left 49 and Width 270 it
            // becomes 221 wide.
            this.labelTongji.Width = this.Width - this.labelTongji.Left;
        }

        /// <summary>
        /// 子系统按钮被按下时触发的事件
        /// </summary>
        public void SubSystem_Click(object sender, System.EventArgs e) {
            if(clickHandlers != null) {
                clickHandlers(this, e);
            }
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupPanelBack = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.labelTishi = new DevComponents.DotNetBar.LabelX();
            this.labelTongji = new DevComponents.DotNetBar.LabelX();
            this.labelSystemName = new System.Windows.Forms.Label();
            this.groupPanelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanelBack
            // 
            this.groupPanelBack.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelBack.Controls.Add(this.labelTishi);
            this.groupPanelBack.Controls.Add(this.labelSystemName);
            this.groupPanelBack.Controls.Add(this.pictureBoxImage);
            this.groupPanelBack.Controls.Add(this.labelTongji);
            this.groupPanelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelBack.Location = new System.Drawing.Point(0, 0);
            this.groupPanelBack.Name = "groupPanelBack";
            this.groupPanelBack.Size = new System.Drawing.Size(270, 55);
            // 
            // 
            // 
            this.groupPanelBack.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelBack.Style.BackColorGradientAngle = 90;
            this.groupPanelBack.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelBack.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBack.Style.BorderBottomWidth = 1;
            this.groupPanelBack.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelBack.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBack.Style.BorderLeftWidth = 1;
            this.groupPanelBack.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBack.Style.BorderRightWidth = 1;
            this.groupPanelBack.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelBack.Style.BorderTopWidth = 1;
            this.groupPanelBack.Style.CornerDiameter = 4;
            this.groupPanelBack.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelBack.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelBack.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelBack.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelBack.TabIndex = 0;
            this.groupPanelBack.TabStop = true;
            this.groupPanelBack.Click += new System.EventHandler(this.SubSystem_Click);
            this.groupPanelBack.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.groupPanelBack.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(50, 49);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxImage.TabIndex = 14;
            this.pictureBoxImage.TabStop = false;
            this.pictureBoxImage.Click += new System.EventHandler(this.SubSystem_Click);
            this.pictureBoxImage.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.pictureBoxImage.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            // 
            // labelTishi
            // 
            this.labelTishi.Location = new System.Drawing.Point(49, 29);
            this.labelTishi.Name = "labelTishi";
            this.labelTishi.Size = new System.Drawing.Size(215, 12);
            this.labelTishi.TabIndex = 19;
            this.labelTishi.Text = "labelX1";
            this.labelTishi.Click += new System.EventHandler(this.SubSystem_Click);
            this.labelTishi.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.labelTishi.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            // 
            // labelTongji
            // 
            this.labelTongji.Location = new System.Drawing.Point(49, 21);
            this.labelTongji.Name = "labelTongji";
            this.labelTongji.Size = new System.Drawing.Size(214, 12);
            this.labelTongji.TabIndex = 18;
            this.labelTongji.Text = "labelX1dadadafdsafsafdsfsafsafsafsafasf";
            this.labelTongji.Visible = false;
            this.labelTongji.Click += new System.EventHandler(this.SubSystem_Click);
            this.labelTongji.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.labelTongji.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            // 
            // labelSystemName
            // 
            this.labelSystemName.AutoSize = true;
            this.labelSystemName.BackColor = System.Drawing.Color.Transparent;
            this.labelSystemName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSystemName.Location = new System.Drawing.Point(49, 6);
            this.labelSystemName.Name = "labelSystemName";
            this.labelSystemName.Size = new System.Drawing.Size(59, 15);
            this.labelSystemName.TabIndex = 15;
            this.labelSystemName.Text = "报警系统";
            this.labelSystemName.Click += new System.EventHandler(this.SubSystem_Click);
            this.labelSystemName.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.labelSystemName.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            // 
            // SubSystemButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPanelBack);
            this.Name = "SubSystemButton";
            this.Size = new System.Drawing.Size(270, 55);
            this.MouseEnter += new System.EventHandler(this.SubSystemButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.SubSystemButton_MouseLeave);
            this.SizeChanged += new System.EventHandler(this.SubSystemButton_SizeChanged);
            this.groupPanelBack.ResumeLayout(false);
            this.groupPanelBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
