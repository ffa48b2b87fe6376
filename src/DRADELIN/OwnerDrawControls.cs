/*
 * Two self-painting Windows Forms controls. XLGroupBox is a panel that draws a one-pixel frame
 * when FrameColor is set. OwnerDrawButton either paints as a normal button or, in its flat style,
 * fills with a colour chosen from the hover and selected states, draws a border and centres its
 * text. The mouse and click overrides update that state and repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRADELIN.OwnerDrawControls
{
    /// <summary>
    /// 带边框颜色的面板
    /// </summary>
    public class XLGroupBox : Panel
    {
        private Color frameColor = Color.Empty;

        /// <summary>
        /// 边框颜色，Empty 时不画边框
        /// </summary>
        public Color FrameColor
        {
            get { return this.frameColor; }
            // Invalidate makes the new frame colour show without waiting for some other repaint.
            set { this.frameColor = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.frameColor.IsEmpty)
                return;
            using (Pen pen = new Pen(this.frameColor))
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
        }
    }

    /// <summary>
    /// 自绘按钮：MainColor 为底色，鼠标移入时为 OverColor，选中时保持 OverColor
    /// </summary>
    public class OwnerDrawButton : Button
    {
        private bool over = false;
        private bool selectEd = false;

        public Color BorderColor { get; set; }
        public Color MainColor { get; set; }
        public Color OverColor { get; set; }
        /// <summary>
        /// 0 为普通按钮样式，1 为自绘的平面样式
        /// </summary>
        public int DrawStyle { get; set; }
        /// <summary>
        /// 是否可以保持选中状态
        /// </summary>
        public bool CanSelectEd { get; set; }

        public bool SelectEd
        {
            get { return this.selectEd; }
            set { this.selectEd = value; this.Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            this.over = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.over = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            // Toggled before base.OnClick, so Click handlers already see the new SelectEd value.
            if (this.CanSelectEd)
                this.SelectEd = !this.SelectEd;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only 0 gives the stock look. Any other value, not just 1, uses the flat painting
            // below, and only then do MainColor, OverColor and BorderColor matter.
            if (this.DrawStyle == 0)
            {
                base.OnPaint(e);
                return;
            }
            // Hover or selection picks OverColor, otherwise MainColor. An unset (Empty) colour
            // falls back to BackColor, and an unset BorderColor falls back to ControlDark.
            Color back = (this.over || this.selectEd) ? this.OverColor : this.MainColor;
            if (back.IsEmpty)
                back = this.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            using (Pen pen = new Pen(this.BorderColor.IsEmpty ? SystemColors.ControlDark : this.BorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            // Disabled buttons draw their text in GrayText.
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
