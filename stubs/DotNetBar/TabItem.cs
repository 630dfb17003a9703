// Stand-in for DevComponents DotNetBar: TabItem, a tab of a TabControl, and TabControlPanel,
// the WinForms Panel that is a tab's page.

using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tab: its caption and the page it shows.
    /// </summary>
    public class TabItem : Component
    {
        private string text = "";
        private Control attachedControl;

        /// <summary>
        /// New tab, disposed with the given container.
        /// </summary>
        public TabItem(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// Name of the tab.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Caption shown on the tab.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Changed();
            }
        }

        /// <summary>
        /// The page shown while the tab is selected.
        /// </summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                Changed();
            }
        }

        /// <summary>
        /// The tab control holding the tab.
        /// </summary>
        internal TabControl Owner { get; set; }

        private void Changed()
        {
            if (Owner != null)
            {
                Owner.OnTabChanged();
            }
        }
    }

    /// <summary>
    /// Page of a tab; a plain panel whose Style is stored only.
    /// </summary>
    public class TabControlPanel : System.Windows.Forms.Panel
    {
        private readonly ItemStyle style = new ItemStyle();

        /// <summary>
        /// The tab this page belongs to.
        /// </summary>
        public TabItem TabItem { get; set; }

        /// <summary>
        /// Look of the page (stored only).
        /// </summary>
        public ItemStyle Style
        {
            get { return style; }
        }
    }
}
