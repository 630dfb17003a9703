// Stand-in for DevComponents DotNetBar: ButtonX, a WinForms Button that swaps in its hover,
// pressed and disabled images and shows a tooltip.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Button that shows HoverImage, PressedImage or DisabledImage instead of Image while the
    /// mouse is over it, while it is pressed, or while it is disabled.
    /// </summary>
    public class ButtonX : Button
    {
        private Image hoverImage;
        private Image pressedImage;
        private Image disabledImage;
        private Image normalImage;
        private Image shownImage;
        private bool mouseOver;
        private bool mouseDown;
        private string tooltip;
        private ToolTip toolTip;

        /// <summary>
        /// Image shown while the mouse is over the button.
        /// </summary>
        public Image HoverImage
        {
            get { return hoverImage; }
            set
            {
                hoverImage = value;
                UpdateImage();
            }
        }

        /// <summary>
        /// Image shown while the button is pressed.
        /// </summary>
        public Image PressedImage
        {
            get { return pressedImage; }
            set
            {
                pressedImage = value;
                UpdateImage();
            }
        }

        /// <summary>
        /// Image shown while the button is disabled.
        /// </summary>
        public Image DisabledImage
        {
            get { return disabledImage; }
            set
            {
                disabledImage = value;
                UpdateImage();
            }
        }

        /// <summary>
        /// Text of the tooltip shown over the button.
        /// </summary>
        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (toolTip == null && !string.IsNullOrEmpty(value))
                {
                    toolTip = new ToolTip();
                }
                if (toolTip != null)
                {
                    toolTip.SetToolTip(this, value);
                }
            }
        }

        /// <summary>
        /// Colour set (looks only).
        /// </summary>
        public eButtonColor ColorTable { get; set; }

        /// <summary>
        /// Outline (looks only).
        /// </summary>
        public RoundRectangleShapeDescriptor Shape { get; set; }

        /// <summary>
        /// Overall look (looks only).
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Whether the focus rectangle is drawn (looks only).
        /// </summary>
        public bool FocusCuesEnabled { get; set; }

        /// <summary>
        /// Whether edges are smoothed (looks only).
        /// </summary>
        public bool AntiAlias { get; set; }

        /// <summary>
        /// Whether the button has a drop-down part (looks only).
        /// </summary>
        public bool SplitButton { get; set; }

        /// <summary>
        /// Whether the system theme is followed (looks only).
        /// </summary>
        public bool ThemeAware { get; set; }

        /// <summary>
        /// Free value for the button's command; stored only.
        /// </summary>
        public object CommandParameter { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            UpdateImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            mouseDown = false;
            UpdateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                UpdateImage();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseDown = false;
            UpdateImage();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            UpdateImage();
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
            {
                toolTip.Dispose();
                toolTip = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the image for the current state on the button. An Image that differs from the one
        /// put there last was set by the caller and becomes the normal image.
        /// </summary>
        private void UpdateImage()
        {
            Image current = Image;
            if (current != shownImage)
            {
                normalImage = current;
            }
            Image wanted = normalImage;
            if (!Enabled)
            {
                if (disabledImage != null)
                {
                    wanted = disabledImage;
                }
            }
            else if (mouseDown && pressedImage != null)
            {
                wanted = pressedImage;
            }
            else if ((mouseOver || mouseDown) && hoverImage != null)
            {
                wanted = hoverImage;
            }
            shownImage = wanted;
            if (current != wanted)
            {
                Image = wanted;
            }
        }
    }
}
