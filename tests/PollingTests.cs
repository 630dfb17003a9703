using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// Tours from the video panels' menu: a channel tour in one panel and a recorder tour across
    /// the panels, set up in the tour window, started and stopped as a user does. Two emulated
    /// recorders: Front (3 channels) and Back (2 channels); the main window shows 4 panels.
    /// </summary>
    public class PollingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "netdvr-tour-" + Guid.NewGuid().ToString("N"));
        private readonly Main main = new Main();
        private readonly Team team = new Team(1, "Shop");
        private readonly List<ScenePanel> panels = new List<ScenePanel>();

        public PollingTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "recorders.txt"),
                "recorder 127.0.0.1 5091 1\nchannel A\nchannel B\nchannel C\nrecorder 127.0.0.1 5092 1\nchannel D\nchannel E\n");
            Environment.SetEnvironmentVariable("TALDAREN_RECORDERS", Path.Combine(folder, "recorders.txt"));
            AppConfig.Config = new AppConfig();
            AppConfig.Config.FileSafePath = folder;
            team.Dvrs = new List<Dvr>();
            foreach (int id in new[] { 1, 2 })
            {
                Dvr dvr = new Dvr(team, id == 1 ? "Front" : "Back", "127.0.0.1", "True", 5090 + id, "1", 1, "True");
                dvr.DvrId = id;
                DvrHandler.NetLogin(dvr);
                Assert.NotEqual(0, dvr.GetHandle());
                team.Dvrs.Add(dvr);
            }
            // A recorder that never connected has no channels for the tour windows to list.
            team.Dvrs.Add(new Dvr(team, "Attic", "127.0.0.1", "True", 5093, "1", 1, "True"));
            main.TeamList = new List<Team> { team };
            main.Show();
            foreach (Control panel in main.mainLogic.Panels)
            {
                panels.Add(panel as ScenePanel);
            }
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            File.Delete(AppConst.AppConfigName);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ChannelTourSwitchesItsPanelAtTheIntervalUntilStopped()
        {
            ScenePanel panel = panels[1];
            Invoke("panel_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            SetTour("tsmiSetPolling", 1, 0, "Front - Channel 1 (A)", "Front - Channel 3 (C)");

            Menu("tsmiStartPolling").PerformClick();
            Assert.True(panel.MyPolling.IsPolling);
            Assert.Equal(new[] { 1, 1 }, Shows(panel));
            Assert.Equal(2, panel.Tag.CodingStream);
            Assert.True(TestUi.WaitFor(() => Shows(panel)[1] == 3, 4000));
            Assert.False(Channel(1, 1).GetPlay());
            Assert.True(TestUi.WaitFor(() => Shows(panel)[1] == 1, 4000));

            // Changing the tour while it runs saves it (the running parts are not saved) and
            // takes effect at the next switch.
            SetTour("tsmiSetPolling", 1, 0, "Front - Channel 1 (A)", "Back - Channel 2 (E)");
            AppConfig saved = SerializeUtil.DeserializeOfBit(AppConst.AppConfigName) as AppConfig;
            Assert.Equal(new[] { "1:1:1", "1:2:2" }, saved.PanelNoPollingDictionary[2].ChannelNames);
            Assert.False(saved.PanelNoPollingDictionary[2].IsPolling);
            Assert.True(TestUi.WaitFor(() => Shows(panel)[0] == 2, 4000));

            Menu("tsmiStopPolling").PerformClick();
            Assert.False(panel.MyPolling.IsPolling);
            int[] shown = Shows(panel);
            TestUi.WaitFor(() => false, 2500);
            Assert.Equal(shown, Shows(panel));
            Assert.True(panel.Tag.GetPlay());
        }

        [Fact]
        public void RecorderTourFillsTheFreePanelsWithEachRecorderInTurn()
        {
            // Panel 1 runs a channel tour of its own, so the recorder tour leaves it alone.
            panels[0].MyPolling.IsPolling = true;
            SetTour("tsmiSetDvrPolling", 1, 1, "Front", "Back");

            Menu("tsmiStartDvrPolling").PerformClick();
            Assert.True(AppConfig.Config.IsUpWall);
            Assert.False(panels[0].Tag.GetPlay());
            Assert.Equal(new[] { 1, 1 }, Shows(panels[1]));
            Assert.Equal(new[] { 1, 2 }, Shows(panels[2]));
            Assert.Equal(new[] { 1, 3 }, Shows(panels[3]));
            Assert.Equal(1, panels[3].Tag.CodingStream);

            Assert.True(TestUi.WaitFor(() => Shows(panels[1])[0] == 2, 4000));
            Assert.Equal(new[] { 2, 2 }, Shows(panels[2]));
            Assert.False(panels[3].Tag.GetPlay());
            Assert.False(Channel(1, 3).GetPlay());
            Assert.True(TestUi.WaitFor(() => Shows(panels[1])[0] == 1 && Shows(panels[3])[1] == 3, 4000));

            Menu("tsmiStopDvrPolling").PerformClick();
            Assert.False(AppConfig.Config.IsUpWall);
            TestUi.WaitFor(() => false, 2500);
            Assert.Equal(new[] { 1, 1 }, Shows(panels[1]));
            panels[0].MyPolling.IsPolling = false;
        }

        /// <summary>
        /// Opens a tour window from the panels' menu, ticks the given items, sets the interval
        /// and the scheme (0 Performance, 1 Quality) and presses OK.
        /// </summary>
        private void SetTour(string menu, int seconds, int scheme, params string[] items)
        {
            TestUi.Answer(() => Menu(menu).PerformClick(), DialogResult.OK, form =>
            {
                CheckedListBox list = Find<CheckedListBox>(form, "clbItems");
                for (int i = 0; i < list.Items.Count; i++)
                {
                    list.SetItemChecked(i, Array.IndexOf(items, list.GetItemText(list.Items[i])) >= 0);
                }
                Find<NumericUpDown>(form, "numInterval").Value = seconds;
                Find<ComboBox>(form, "cboType").SelectedIndex = scheme;
                Find<Button>(form, "btnOK").PerformClick();
            });
        }

        /// <summary>
        /// Recorder id and channel number the panel plays; { 0, 0 } when it plays nothing.
        /// </summary>
        private static int[] Shows(ScenePanel panel)
        {
            Channel channel = panel.Tag;
            return channel.GetPlay() ? new[] { channel.Dvr.DvrId, channel.Number } : new[] { 0, 0 };
        }

        private Channel Channel(int dvrId, int number)
        {
            return team.Dvrs[dvrId - 1].Channels[number - 1];
        }

        private ToolStripMenuItem Menu(string name)
        {
            return typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main) as ToolStripMenuItem;
        }

        private void Invoke(string handler, object sender, EventArgs e)
        {
            typeof(Main).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new[] { sender, e });
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return form.Controls.Find(name, true)[0] as T;
        }
    }
}
