/*
 * Lets the user split a set of names between two list boxes, filled from AppConfig.Config's two
 * name lists when the dialog opens. Each entry is a ComboItem made from the name and, where one
 * exists, the matching main-menu item's text. Add and remove move the selected entry across. OK
 * writes both lists back from the item Ids, calls main.InitToolBar, serializes the config and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 自定义工具栏
    /// </summary>
    public partial class ToolsConfig : Form
    {
        private Main main;

        public ToolsConfig(Main main)
        {
            this.main = main;
            InitializeComponent();
            foreach (string name in AppConfig.Config.NonceToolsNames)
            {
                this.lstNonce.Items.Add(this.CreateItem(name));
            }
            foreach (string name in AppConfig.Config.UsableToolsNames)
            {
                this.lstUsable.Items.Add(this.CreateItem(name));
            }
        }

        /// <summary>
        /// 菜单名称及其菜单文本（可复制的菜单项在各菜单的下拉项中）
        /// </summary>
        private ComboItem CreateItem(string name)
        {
            foreach (ToolStripItem menu in this.main.MainMenuStrip.Items)
            {
                ToolStripMenuItem menuItem = menu as ToolStripMenuItem;
                // Only drop-down items of top-level ToolStripMenuItems are searched by name; other
                // top-level items are skipped by the as-cast.
                if (menuItem != null && menuItem.DropDownItems[name] != null)
                {
                    return new ComboItem(name, menuItem.DropDownItems[name].Text);
                }
            }
            // A name no menu holds uses itself as text, so X displays as X.
            return new ComboItem(name, name);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            MoveItem(this.lstUsable, this.lstNonce);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveItem(this.lstNonce, this.lstUsable);
        }

        private static void MoveItem(ListBox from, ListBox to)
        {
            object item = from.SelectedItem;
            // With nothing selected the click does nothing.
            if (item != null)
            {
                from.Items.Remove(item);
                to.Items.Add(item);
            }
        }

        private static List<string> GetNames(ListBox listBox)
        {
            List<string> names = new List<string>();
            foreach (ComboItem item in listBox.Items)
            {
                // Every entry must be a ComboItem with a string Id, or the cast throws.
                names.Add((string)item.Id);
            }
            return names;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AppConfig.Config.NonceToolsNames = GetNames(this.lstNonce);
            AppConfig.Config.UsableToolsNames = GetNames(this.lstUsable);
            // Both lists are assigned first, so InitToolBar and the save run after the config
            // holds the user's choice.
            this.main.InitToolBar();
            SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
            this.DialogResult = DialogResult.OK;
        }
    }
}
