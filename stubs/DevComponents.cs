// Stand-in for DevComponents DotNetBar, a third-party WinForms control library that no registry
// serves: thin subclasses of the standard controls with only the members this program's designers set.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Office2007WithBackground, OrangeWithBackground }
    public enum eDotNetBarStyle { Office2003, Office2007 }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Square, Rounded }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eBorderType { None, SingleLine }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    /// <summary>
    /// Empty, so the form keeps the standard Windows frame, whereas the library's Office2007Form
    /// paints its own Office 2007 styled frame.
    /// </summary>
    public class Office2007Form : Form { }

    /// <summary>
    /// ColorTable and Style are only stored and never used in drawing, unlike the library's
    /// ButtonX, which paints itself with them.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }
    }

    /// <summary>A colour held as an object, as the tab panel style sets it.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
    }

    /// <summary>The look of a GroupPanel; the colours are painted, the rest is kept.</summary>
    public class ElementStyle
    {
        private Color backColor, borderColor;
        /// <summary>The control repainted when a painted colour changes.</summary>
        public Control Owner;
        public Color BackColor { get { return backColor; } set { backColor = value; if (Owner != null) Owner.Invalidate(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; if (Owner != null) Owner.Invalidate(); } }
        public Color BorderColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public string Class { get; set; }
    }

    /// <summary>The look of a tab panel.</summary>
    public class PanelStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    public class TabItem : System.ComponentModel.Component
    {
        public TabItem() { }
        public TabItem(System.ComponentModel.IContainer container) { container.Add(this); }
        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TabControlPanel : Panel
    {
        public PanelStyle Style { get; } = new PanelStyle();
        public TabItem TabItem { get; set; }
    }

    /// <summary>A strip of tab buttons over the panels: the selected tab's panel is shown, the others hidden.</summary>
    public class TabControl : Panel, System.ComponentModel.ISupportInitialize
    {
        private readonly System.Collections.Generic.List<TabItem> tabs = new System.Collections.Generic.List<TabItem>();
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel();
        private int selectedTabIndex = 0;
        public TabControl()
        {
            strip.Dock = DockStyle.Top;
            strip.Height = 26;
            Controls.Add(strip);
        }
        public System.Collections.Generic.List<TabItem> Tabs { get { return tabs; } }
        public void BeginInit() { }
        public void EndInit() { }
        public Color CanvasColor { get; set; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                // An index past the tabs (the designer sets one before it adds them) shows the first.
                selectedTabIndex = value >= 0 && value < tabs.Count ? value : 0;
                for (int i = 0; i < tabs.Count; i++)
                    if (tabs[i].AttachedControl != null) tabs[i].AttachedControl.Visible = i == selectedTabIndex;
            }
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Tabs appear as plain buttons in a flow strip, rebuilt only when the button count
            // differs from Tabs, so a tab's Text changed after layout is not shown; the library
            // draws its own tab strip instead.
            if (strip.Controls.Count != tabs.Count)
            {
                strip.Controls.Clear();
                for (int i = 0; i < tabs.Count; i++)
                {
                    Button button = new Button();
                    int index = i;
                    button.Text = tabs[i].Text;
                    button.AutoSize = true;
                    button.Click += delegate { SelectedTabIndex = index; };
                    strip.Controls.Add(button);
                }
                strip.SendToBack();
                SelectedTabIndex = selectedTabIndex;
            }
            base.OnLayout(levent);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        public GroupPanel() { Style.Owner = this; }
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// Only a flat BackColor, a one-pixel BorderColor frame and the text at 4,2 are painted;
        /// gradients, corner rounding and border widths in Style are ignored, unlike the library's
        /// GroupPanel, which draws them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Style.BackColor.A > 0)
                using (SolidBrush brush = new SolidBrush(Style.BackColor)) e.Graphics.FillRectangle(brush, ClientRectangle);
            else
                base.OnPaint(e);
            if (Style.BorderColor.A > 0)
                using (Pen pen = new Pen(Style.BorderColor)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get; set; }
    }

    public class ComboBoxEx : ComboBox { }

    public class Slider : TrackBar { }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
