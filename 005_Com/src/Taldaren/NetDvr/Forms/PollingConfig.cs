/*
 * Edits polling settings in the shared AppConfig. Panel number 0 edits a list of recorders to
 * poll, and any other panel number edits that panel's list of channels. The constructor fills the
 * checked list from main.TeamList and pre-checks saved entries. btnOK_Click then writes back the
 * checked items, the interval and the scheme, and saves the whole config.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Context;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 轮询设置：面板的通道轮询，或（面板号 0）硬盘录像机轮询
    /// </summary>
    public partial class PollingConfig : Form
    {
        /// <summary>
        /// 轮询方案，与 cboType 的选项顺序相同
        /// </summary>
        private static readonly string[] TYPES = { "Performance", "Quality" };

        /// <summary>
        /// Chooses the mode: 0 means recorders, anything else means the channels of that panel.
        /// </summary>
        private int panelNo;

        public PollingConfig(Main main, int panelNo)
        {
            this.panelNo = panelNo;
            InitializeComponent();
            AppConfig config = AppConfig.Config;
            // Recorders use this global scheme; panels override it with their own entry further
            // down, if they have one.
            string type = config.DvrPollingType;
            if (panelNo == 0)
            {
                // A fresh object is only shown here; nothing is stored in config until OK is
                // clicked.
                DvrPolling dvrPolling = config.MyDvrPolling ?? new DvrPolling();
                foreach (Team team in main.TeamList)
                {
                    foreach (Dvr dvr in team.Dvrs)
                    {
                        this.clbItems.Items.Add(new ComboItem(dvr.DvrId, dvr.Name), dvrPolling.DvrIds.Contains(dvr.DvrId));
                    }
                }
                // The saved interval must lie within 1 to 3600, the range set on numInterval, or
                // assigning Value throws.
                this.numInterval.Value = dvrPolling.Interval;
            }
            else
            {
                Polling polling;
                if (!config.PanelNoPollingDictionary.TryGetValue(panelNo, out polling))
                {
                    polling = new Polling();
                }
                foreach (Team team in main.TeamList)
                {
                    foreach (Dvr dvr in team.Dvrs)
                    {
                        // A recorder that never connected has no channels yet.
                        if (dvr.Channels == null)
                        {
                            continue;
                        }
                        foreach (Channel channel in dvr.Channels)
                        {
                            // Key for channel 3 of recorder 15 in team 2: "2:15:3", matched
                            // against saved ChannelNames.
                            string name = team.TeamId + ":" + dvr.DvrId + ":" + channel.Number;
                            string text = dvr.Name + " - " + QuariVik.Channel + " " + channel.Number + " (" + channel.Name + ")";
                            this.clbItems.Items.Add(new ComboItem(name, text), polling.ChannelNames.Contains(name));
                        }
                    }
                }
                this.numInterval.Value = polling.Interval;
                if (config.PanelNoPollingTypeDictionary.ContainsKey(panelNo))
                {
                    type = config.PanelNoPollingTypeDictionary[panelNo];
                }
            }
            // TYPES and cboType share one order, so the saved name maps straight to an item index.
            this.cboType.SelectedIndex = Array.IndexOf(TYPES, type);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AppConfig config = AppConfig.Config;
            string type = TYPES[this.cboType.SelectedIndex];
            if (this.panelNo == 0)
            {
                if (config.MyDvrPolling == null)
                {
                    config.MyDvrPolling = new DvrPolling();
                }
                List<int> dvrIds = new List<int>();
                foreach (ComboItem item in this.clbItems.CheckedItems)
                {
                    dvrIds.Add((int)item.Id);
                }
                // Replaces the whole list, so unchecked recorders are dropped.
                config.MyDvrPolling.DvrIds = dvrIds;
                config.MyDvrPolling.Interval = (int)this.numInterval.Value;
                config.DvrPollingType = type;
            }
            else
            {
                // Creates the entry first so the indexed writes below have an object to set.
                if (!config.PanelNoPollingDictionary.ContainsKey(this.panelNo))
                {
                    config.PanelNoPollingDictionary[this.panelNo] = new Polling();
                }
                List<string> names = new List<string>();
                foreach (ComboItem item in this.clbItems.CheckedItems)
                {
                    names.Add((string)item.Id);
                }
                config.PanelNoPollingDictionary[this.panelNo].ChannelNames = names;
                config.PanelNoPollingDictionary[this.panelNo].Interval = (int)this.numInterval.Value;
                config.PanelNoPollingTypeDictionary[this.panelNo] = type;
            }
            // Saves to disk before DialogResult closes the modal dialog.
            SerializeUtil.SerializeOfBit(AppConst.AppConfigName, config);
            this.DialogResult = DialogResult.OK;
        }
    }
}
