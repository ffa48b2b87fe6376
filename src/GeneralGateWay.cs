/*
 * Edits a gateway's name, which is stored in the NM attribute of a gateway XML node, and supplies
 * a runtime class that only passes that node to its base. Initialize copies NM into the text box.
 * CheckData rejects a name that is blank after trimming. UpdateData writes the trimmed name back
 * without checking it, so CheckData must run before it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DRADELIN.Integration
{
    /// <summary>
    /// 通用网关的配置页：编辑网关名称
    /// </summary>
    public class GeneralGateWay : GateWayConfig
    {
        private readonly TextBox textBoxName = new TextBox();

        /// <summary>
        /// 新建网关：node 为模板结点的副本
        /// </summary>
        public GeneralGateWay(XmlNode node)
        {
            // The node has to be stored here, because Initialize and UpdateData both read it
            // later.
            this.XmlNodeGateWay = node;
            Label label = new Label();
            label.Text = "网关名称：";
            label.SetBounds(10, 12, 70, 20);
            this.textBoxName.SetBounds(85, 8, 250, 21);
            this.Controls.Add(label);
            this.Controls.Add(this.textBoxName);
            this.Size = new Size(350, 40);
        }

        /// <summary>
        /// 编辑网关
        /// </summary>
        public GeneralGateWay(GateWayBaseV gateWay) : this(gateWay.XmlNodeGateWay) { }

        public override void Initialize()
        {
            // Needs an NM attribute on the node; without one, Attributes["NM"] is null and this
            // throws.
            this.textBoxName.Text = this.XmlNodeGateWay.Attributes["NM"].Value;
        }

        public override bool CheckData()
        {
            // Trimming first means a name of only spaces, such as "   ", counts as empty.
            if (this.textBoxName.Text.Trim().Length > 0)
                return true;
            MessageBox.Show("网关名称不能为空");
            return false;
        }

        public override void UpdateData()
        {
            this.XmlNodeGateWay.Attributes["NM"].Value = this.textBoxName.Text.Trim();
        }
    }

    /// <summary>
    /// 通用网关的运行类
    /// </summary>
    public class GeneralGateWayV : GateWayBaseV
    {
        public GeneralGateWayV(XmlNode node) : base(node) { }
    }
}
