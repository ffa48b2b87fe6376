/*
 * Small Windows Forms helpers: a disposable that switches a control to the wait cursor and back,
 * and a fixed-size name-entry dialog whose subclasses act on the entered name. NameDialog's OK
 * handler trims and checks the text, then calls the virtual Accept. The dialog closes with OK only
 * when Accept returns true. ModifyProjectName just exposes the text. IPBaseConfigForm writes the
 * name into the information point's XML. MultiIP creates one or more points through the gateway
 * and keeps them for the caller to read after the dialog closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN
{
    /// <summary>
    /// 在使用期间把窗体的光标设为等待光标
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private readonly Control control;
        /// <summary>
        /// Cursor in effect before construction, put back by Dispose; stays null when the control
        /// is null.
        /// </summary>
        private readonly Cursor cursor;

        /// <summary>
        /// Meant for a using block, so the wait cursor shows until Dispose runs. A null control
        /// makes both the constructor and Dispose do nothing.
        /// </summary>
        public WaitCursor(Control control)
        {
            this.control = control;
            if (control == null)
                return;
            this.cursor = control.Cursor;
            control.Cursor = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (this.control != null)
                this.control.Cursor = this.cursor;
        }
    }

    /// <summary>
    /// 输入一个名称的对话框；Accept 返回 false 时对话框保持打开
    /// </summary>
    public class NameDialog : Form
    {
        protected Label labelName = new Label();
        protected TextBox textBoxName = new TextBox();
        protected Button buttonOk = new Button();
        protected Button buttonCancel = new Button();

        public NameDialog(string title, string caption, string name)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(300, 110);
            this.labelName.Text = caption;
            this.labelName.SetBounds(10, 14, 70, 20);
            this.textBoxName.SetBounds(80, 10, 200, 21);
            this.textBoxName.Text = name;
            this.buttonOk.Text = "确定";
            this.buttonOk.SetBounds(120, 75, 75, 23);
            // OK has no DialogResult of its own, so the form closes only when the click handler
            // sets one; this is what lets validation keep it open.
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.Text = "取消";
            this.buttonCancel.SetBounds(205, 75, 75, 23);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.labelName, this.textBoxName, this.buttonOk, this.buttonCancel });
            // Enter presses OK, which runs the same validation. Esc presses Cancel, which closes
            // with DialogResult.Cancel.
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
        }

        /// <summary>
        /// Leading and trailing spaces are dropped, so a name made only of spaces counts as empty.
        /// </summary>
        public string InputName { get { return this.textBoxName.Text.Trim(); } }

        protected virtual bool Accept() { return true; }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (this.InputName.Length == 0)
            {
                MessageBox.Show("名称不能为空");
                return;
            }
            // Subclasses do their work in Accept; returning false leaves the form open with the
            // user's text intact.
            if (this.Accept())
                this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 设置项目名称
    /// </summary>
    public class ModifyProjectName : NameDialog
    {
        public ModifyProjectName(string projectName) : base("设置项目名称", "项目名称：", projectName) { }
        public string ProjectName { get { return this.InputName; } }
    }

    /// <summary>
    /// 编辑信息点
    /// </summary>
    public class IPBaseConfigForm : NameDialog
    {
        private readonly IPBase ip;

        /// <summary>
        /// The name box starts with the point's current NM attribute.
        /// </summary>
        public IPBaseConfigForm(IPBase ip, GateWayBaseV gateWay) : base("编辑信息点", "名称：", ip.IPName)
        {
            this.ip = ip;
        }

        protected override bool Accept()
        {
            // Writes straight into the NM attribute of the point's XML node, so the rename happens
            // before the dialog closes.
            this.ip.IPName = this.InputName;
            return true;
        }
    }

    /// <summary>
    /// 新建一个或多个信息点；多个时命名为 名称_i
    /// </summary>
    public class MultiIP : NameDialog
    {
        private readonly XmlNode template;
        private readonly GateWayBaseV gateWay;
        private readonly NumericUpDown numericCount = new NumericUpDown();
        private readonly ArrayList arrayIp = new ArrayList();

        /// <param name="template">复制时为被复制的信息点结点，否则为 null</param>
        public MultiIP(XmlNode template, GateWayBaseV gateWay)
            : base("新建信息点", "名称：", template == null ? "" : template.Attributes["NM"].Value)
        {
            // template stays null for a brand-new point; otherwise every point created is a copy
            // of it, and the name box starts with its NM.
            this.template = template;
            this.gateWay = gateWay;
            Label labelCount = new Label();
            labelCount.Text = "数量：";
            labelCount.SetBounds(10, 44, 70, 20);
            this.numericCount.SetBounds(80, 40, 80, 21);
            // The range 1 to 100 means Accept always creates at least one point.
            this.numericCount.Minimum = 1;
            this.numericCount.Maximum = 100;
            this.Controls.Add(labelCount);
            this.Controls.Add(this.numericCount);
        }

        public int Count
        {
            get { return (int)this.numericCount.Value; }
            set { this.numericCount.Value = value; }
        }

        /// <summary>
        /// 新建的信息点
        /// </summary>
        public ArrayList ArrayIp { get { return this.arrayIp; } }

        protected override bool Accept()
        {
            // With name "Cam" and Count 3 this creates Cam_1, Cam_2 and Cam_3; with Count 1 the
            // name is used unchanged. ArrayIp keeps creation order. When copying, each new node is
            // inserted directly after the template, so in the XML the three points end up in the
            // order Cam_3, Cam_2, Cam_1.
            for (int i = 1; i <= this.Count; i++)
                this.arrayIp.Add(this.gateWay.NewIP(this.template, this.Count == 1 ? this.InputName : this.InputName + "_" + i));
            return true;
        }
    }
}
