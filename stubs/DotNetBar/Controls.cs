// Stand-in for DevComponents DotNetBar: DataGridViewX and ProgressBarX, thin WinForms controls.

using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Data grid; everything but one looks setting is the WinForms DataGridView's.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Whether headers of selected columns are highlighted (looks only).
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    /// <summary>
    /// Progress bar whose ProgressType Marquee makes it run without a value.
    /// </summary>
    public class ProgressBarX : ProgressBar
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private eProgressItemType progressType = eProgressItemType.Standard;

        /// <summary>
        /// Standard shows Value; Marquee runs continuously.
        /// </summary>
        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            }
        }

        /// <summary>
        /// Background look (stored only).
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// Whether the focus rectangle is drawn (looks only).
        /// </summary>
        public bool FocusCuesEnabled { get; set; }
    }
}
