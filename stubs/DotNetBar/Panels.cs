// Stand-in for DevComponents DotNetBar: ExpandablePanel, GroupPanel and RibbonClientPanel,
// WinForms Panels that draw a title bar, a caption frame or a dark background.

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Panel with a title bar across its top showing TitleText; docked children sit below it.
    /// </summary>
    public class ExpandablePanel : System.Windows.Forms.Panel
    {
        private readonly ItemStyle style = new ItemStyle();
        private readonly ItemStyle titleStyle = new ItemStyle();
        private string titleText = "";
        private int titleHeight = 26;

        /// <summary>
        /// New panel.
        /// </summary>
        public ExpandablePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Text of the title bar.
        /// </summary>
        public string TitleText
        {
            get { return titleText; }
            set
            {
                titleText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// Height of the title bar in pixels.
        /// </summary>
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = Math.Max(0, value);
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// The client area less the title bar.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int top = Math.Min(titleHeight, r.Height);
                return new Rectangle(r.X, r.Y + top, r.Width, r.Height - top);
            }
        }

        /// <summary>
        /// Colour behind the panel (looks only).
        /// </summary>
        public Color CanvasColor { get; set; }

        /// <summary>
        /// Overall look (looks only).
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>
        /// Whether the collapse button shows (looks only: the panel never collapses).
        /// </summary>
        public bool ExpandButtonVisible { get; set; }

        /// <summary>
        /// Look of the body (stored only).
        /// </summary>
        public ItemStyle Style
        {
            get { return style; }
        }

        /// <summary>
        /// Look of the title bar (stored only).
        /// </summary>
        public ItemStyle TitleStyle
        {
            get { return titleStyle; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, titleHeight);
            if (bar.Width <= 0 || bar.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bar, Color.Black,
                    Color.FromArgb(83, 83, 83), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            Rectangle text = new Rectangle(bar.X + 4, bar.Y, bar.Width - 8, bar.Height);
            TextRenderer.DrawText(e.Graphics, titleText, Font, text, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                    | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Panel framed by a line with its Text as a caption at the top left.
    /// </summary>
    public class GroupPanel : System.Windows.Forms.Panel
    {
        private readonly ElementStyle style = new ElementStyle();
        private readonly ElementStyle styleMouseDown = new ElementStyle();
        private readonly ElementStyle styleMouseOver = new ElementStyle();

        /// <summary>
        /// New panel.
        /// </summary>
        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Colour behind the panel (looks only).
        /// </summary>
        public Color CanvasColor { get; set; }

        /// <summary>
        /// Overall look (looks only).
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>
        /// Look of the panel (stored only).
        /// </summary>
        public ElementStyle Style
        {
            get { return style; }
        }

        /// <summary>
        /// Look while pressed (stored only).
        /// </summary>
        public ElementStyle StyleMouseDown
        {
            get { return styleMouseDown; }
        }

        /// <summary>
        /// Look under the mouse (stored only).
        /// </summary>
        public ElementStyle StyleMouseOver
        {
            get { return styleMouseOver; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, frame);
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor,
                        TextFormatFlags.NoPrefix);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>
    /// Panel with a dark background, made for light text on top of it.
    /// </summary>
    public class RibbonClientPanel : System.Windows.Forms.Panel
    {
        private readonly ElementStyle style = new ElementStyle();
        private readonly ElementStyle styleMouseDown = new ElementStyle();
        private readonly ElementStyle styleMouseOver = new ElementStyle();

        /// <summary>
        /// New panel with a dark background.
        /// </summary>
        public RibbonClientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(43, 50, 62);
        }

        /// <summary>
        /// Colour behind the panel (looks only).
        /// </summary>
        public Color CanvasColor { get; set; }

        /// <summary>
        /// Look of the panel (stored only).
        /// </summary>
        public ElementStyle Style
        {
            get { return style; }
        }

        /// <summary>
        /// Look while pressed (stored only).
        /// </summary>
        public ElementStyle StyleMouseDown
        {
            get { return styleMouseDown; }
        }

        /// <summary>
        /// Look under the mouse (stored only).
        /// </summary>
        public ElementStyle StyleMouseOver
        {
            get { return styleMouseOver; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(r, Color.FromArgb(62, 72, 88),
                    Color.FromArgb(24, 28, 36), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, r);
            }
        }
    }
}
