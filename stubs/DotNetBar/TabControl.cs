// Stand-in for DevComponents DotNetBar: TabControl, a WinForms control that draws a row of tabs
// and shows the page (TabControlPanel) attached to the selected TabItem.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Tab control: a row of tabs along the top and, below it, the page of the selected tab.
    /// Changing the tab raises SelectedTabChanging, whose handler may cancel the change.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int TabPadding = 16;
        private readonly TabItemCollection tabs;
        private TabItem selectedTab;

        /// <summary>
        /// New tab control without tabs.
        /// </summary>
        public TabControl()
        {
            tabs = new TabItemCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Raised before another tab is selected; setting Cancel keeps the current one.
        /// </summary>
        public event TabStrip.SelectedTabChangingEventHandler SelectedTabChanging;

        /// <summary>
        /// The tabs, left to right.
        /// </summary>
        public TabItemCollection Tabs
        {
            get { return tabs; }
        }

        /// <summary>
        /// The selected tab; setting it raises SelectedTabChanging first.
        /// </summary>
        public TabItem SelectedTab
        {
            get { return selectedTab; }
            set { ChangeTab(value); }
        }

        /// <summary>
        /// Index of the selected tab, -1 for none. An index with no tab is ignored.
        /// </summary>
        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : tabs.IndexOf(selectedTab); }
            set
            {
                if (value >= 0 && value < tabs.Count)
                {
                    ChangeTab(tabs[value]);
                }
            }
        }

        /// <summary>
        /// Whether tabs can be dragged to a new place (looks only).
        /// </summary>
        public bool CanReorderTabs { get; set; }

        /// <summary>
        /// Font of the selected tab (looks only).
        /// </summary>
        public Font SelectedTabFont { get; set; }

        /// <summary>
        /// Look of the tabs (looks only).
        /// </summary>
        public eTabStripStyle Style { get; set; }

        /// <summary>
        /// Sizing of the tabs (looks only).
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>
        /// The area below the tab row, which the pages fill.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int top = Math.Min(StripHeight, r.Height);
                return new Rectangle(r.X, r.Y + top, r.Width, r.Height - top);
            }
        }

        private int StripHeight
        {
            get { return Font.Height + 10; }
        }

        /// <summary>
        /// Nothing to prepare: tabs and pages work as they are added.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Shows the page of the selected tab.
        /// </summary>
        public void EndInit()
        {
            UpdatePages();
        }

        /// <summary>
        /// Called when a tab is added: the first tab is selected, without an event.
        /// </summary>
        internal void OnTabAdded(TabItem tab)
        {
            if (selectedTab == null)
            {
                selectedTab = tab;
            }
            UpdatePages();
            Invalidate();
        }

        /// <summary>
        /// Called when a tab's caption or page changes.
        /// </summary>
        internal void OnTabChanged()
        {
            UpdatePages();
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdatePages();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            UpdatePages();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            for (int i = 0; i < tabs.Count; i++)
            {
                if (GetTabBounds(i).Contains(e.Location))
                {
                    ChangeTab(tabs[i]);
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int strip = Math.Min(StripHeight, ClientSize.Height);
            g.DrawLine(SystemPens.ControlDark, 0, strip - 1, ClientSize.Width, strip - 1);
            for (int i = 0; i < tabs.Count; i++)
            {
                Rectangle r = GetTabBounds(i);
                bool selected = tabs[i] == selectedTab;
                using (Brush brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                {
                    g.FillRectangle(brush, r);
                }
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, r.Height - (selected ? 0 : 1));
                if (selected)
                {
                    g.DrawLine(SystemPens.Window, r.X + 1, r.Bottom, r.Right - 1, r.Bottom);
                }
                TextRenderer.DrawText(g, tabs[i].Text, Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>
        /// Selects a tab after asking SelectedTabChanging. The handler may itself select
        /// another tab and cancel; that tab then stays selected.
        /// </summary>
        private void ChangeTab(TabItem tab)
        {
            if (tab == null || tab == selectedTab || !tabs.Contains(tab))
            {
                return;
            }
            TabStripTabChangingEventArgs args = new TabStripTabChangingEventArgs(tab);
            TabStrip.SelectedTabChangingEventHandler handler = SelectedTabChanging;
            if (handler != null)
            {
                handler(this, args);
            }
            if (!args.Cancel)
            {
                selectedTab = tab;
            }
            UpdatePages();
            Invalidate();
        }

        /// <summary>
        /// Shows the selected tab's page filling the area below the tabs and hides the others.
        /// </summary>
        private void UpdatePages()
        {
            foreach (TabItem tab in tabs)
            {
                Control page = tab.AttachedControl;
                if (page == null || page.Parent != this)
                {
                    continue;
                }
                if (tab == selectedTab)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = true;
                    page.BringToFront();
                }
                else
                {
                    page.Visible = false;
                }
            }
        }

        private Rectangle GetTabBounds(int index)
        {
            int x = 2;
            int height = StripHeight - 3;
            for (int i = 0; i < index; i++)
            {
                x += TabWidth(tabs[i]);
            }
            return new Rectangle(x, 2, TabWidth(tabs[index]), height);
        }

        private int TabWidth(TabItem tab)
        {
            return TextRenderer.MeasureText(tab.Text ?? "", Font).Width + TabPadding;
        }
    }

    /// <summary>
    /// The tabs of a TabControl.
    /// </summary>
    public class TabItemCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabItemCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnTabAdded(item);
        }
    }

    /// <summary>
    /// Holds the delegate type of TabControl.SelectedTabChanging.
    /// </summary>
    public static class TabStrip
    {
        /// <summary>
        /// Handles a tab change that may still be cancelled.
        /// </summary>
        public delegate void SelectedTabChangingEventHandler(object sender, TabStripTabChangingEventArgs e);
    }

    /// <summary>
    /// Data of SelectedTabChanging: the tab about to be selected, and whether to cancel.
    /// </summary>
    public class TabStripTabChangingEventArgs : EventArgs
    {
        private readonly TabItem newTab;

        /// <summary>
        /// A change to the given tab.
        /// </summary>
        public TabStripTabChangingEventArgs(TabItem newTab)
        {
            this.newTab = newTab;
        }

        /// <summary>
        /// The tab about to be selected.
        /// </summary>
        public TabItem NewTab
        {
            get { return newTab; }
        }

        /// <summary>
        /// Set to keep the current tab.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
