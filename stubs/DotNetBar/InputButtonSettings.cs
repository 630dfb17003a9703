// Stand-in for DevComponents DotNetBar: the settings of a button inside an input control.

using System;
using System.Drawing;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// A button inside an input control. Only DateTimeInput's drop-down button acts on Visible;
    /// the other values are stored.
    /// </summary>
    public class InputButtonSettings
    {
        private readonly Action changed;
        private bool visible;

        /// <summary>
        /// Settings that nothing watches.
        /// </summary>
        public InputButtonSettings()
        {
        }

        /// <summary>
        /// Settings whose owner is told when Visible changes.
        /// </summary>
        internal InputButtonSettings(Action changed)
        {
            this.changed = changed;
        }

        public int DisplayPosition { get; set; }

        public Image Image { get; set; }

        public string Text { get; set; }

        public eShortcut Shortcut { get; set; }

        /// <summary>
        /// Whether the button is shown.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (changed != null)
                {
                    changed();
                }
            }
        }
    }
}
