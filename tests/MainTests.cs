/*
 * Exercises the main window as a user drives it. Each test gets a new database, a folder prepared
 * by Recorders.Use, recorder 5050 of team 1 from Recorders.NewDvr, and a shown Main that holds
 * that team. Tests click menu items and buttons, and reach Main's private fields, handlers and
 * event by reflection through Get, Call and Click. Connect logs the recorder in, rebuilds the tree
 * and plays channels in the first panels, so tests that need video call it first. Message boxes
 * and dialogs are answered through TestUi.Answer, and background work is awaited with
 * TestUi.WaitFor. Dispose closes Main if a test has not done so already, then drops the database
 * and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Com.QuariVik.Properties;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Microsoft.Win32;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The main window as the user drives it, against the stand-in recorders; one shown Main with
    /// team 1 holding recorder 5050 (not connected) per test.
    /// </summary>
    [Collection("Database")]
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run in declaration order before the constructor. The database and the
        /// recorders folder are therefore in place before the recorder and Main are created.
        /// </summary>
        private readonly TestDatabase database = new TestDatabase();
        private readonly string folder = Recorders.Use();
        private readonly Dvr dvr = Recorders.NewDvr(5050);
        private readonly Main main = new Main();

        public MainTests()
        {
            main.TeamList = new List<Team> { dvr.Team };
            main.Show();
            // Main is ready once mainLogic exists and the layout panel bpnlView is hidden.
            Assert.True(TestUi.WaitFor(() => main.mainLogic != null && !Get<Control>("bpnlView").Visible));
        }

        public void Dispose()
        {
            // The exit test can dispose Main itself, so it is closed here only if it is still
            // alive.
            if (!main.IsDisposed)
            {
                main.Close();
                main.Dispose();
            }
            database.Dispose();
            // The recursive delete removes anything tests wrote into the folder, such as
            // stderr.txt and the bin script.
            Directory.Delete(folder, true);
        }

        private T Get<T>(string name)
        {
            // Only fields declared on Main itself are searched. A field-like event such as
            // netDisconnectEvent is found too, since its backing field carries the event's name.
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
        }

        private void Call(string name, params object[] args)
        {
            typeof(Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
        }

        private void Click(string name)
        {
            Get<ToolStripItem>(name).PerformClick();
        }

        private TreeView Tree
        {
            get { return Get<TreeView>("tvwServers"); }
        }

        private TreeNode DvrNode
        {
            // Team nodes are keyed by team id, recorder nodes by port, and channel nodes by
            // channel number from 1.
            get { return Tree.Nodes["1"].Nodes["5050"]; }
        }

        private ScenePanel Panel(int index)
        {
            // Panel indexes count from 0 in layout order.
            return (ScenePanel)main.mainLogic.Panels[index];
        }

        /// <summary>
        /// Connects the recorder and plays the given channels (numbers from 1) in the first
        /// panels, then selects the first of them.
        /// </summary>
        private void Connect(params int[] numbers)
        {
            DvrHandler.NetLogin(dvr);
            main.mainLogic.AddTreeNode();
            foreach (int number in numbers)
            {
                // Channel numbers count from 1, so number n plays Channels[n - 1]. The tests
                // expect successive RealPlay calls to fill panels 0, 1, 2 and so on.
                main.mainLogic.RealPlay(dvr.Channels[number - 1]);
            }
            // With no numbers the recorder is only connected and no panel is selected.
            if (numbers.Length > 0)
            {
                // Selecting panel 0 makes the control bar, PTZ and colour controls act on the
                // first played channel.
                SelectPanel(0);
            }
        }

        private void SelectPanel(int index, int clicks = 1)
        {
            // A clicks value of 2 makes this a double click, which toggles enlargement of the
            // panel.
            Call("panel_MouseDown", Panel(index), new MouseEventArgs(MouseButtons.Left, clicks, 5, 5, 0));
        }

        [Fact]
        public void TreeMenuConnectsPlaysStopsAndDisconnectsShowingTheNodeBusy()
        {
            Tree.SelectedNode = DvrNode;
            Click("tmnuDvrConnect");
            // The tree stays disabled while the connect runs in the background.
            Assert.False(Tree.Enabled);
            // While the node is busy its own text is kept in dictionaryNodeText.
            Assert.Equal("Gate 5050", main.dictionaryNodeText[DvrNode]);
            // When the connect is done, the recorder node has four channel nodes, its text is
            // restored and no busy timer is left.
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && DvrNode.Nodes.Count == 4));
            Assert.Equal("Gate 5050", DvrNode.Text);
            Assert.Empty(main.dictionaryNodeTimer);
            // "dvr1" marks a connected recorder and "dvr2" a disconnected one. On channels,
            // "vidicon3" marks playing and "vidicon1" stopped.
            Assert.Equal("dvr1", DvrNode.ImageKey);

            TreeNode yard = DvrNode.Nodes["2"];
            Tree.SelectedNode = yard;
            Click("tmnuDvrPlay");
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && yard.ImageKey == "vidicon3"));
            Assert.Same(dvr.Channels[1], Panel(0).Tag);

            Click("tmnuDvrStop");
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && yard.ImageKey == "vidicon1"));
            Assert.False(dvr.Channels[1].GetPlay());

            Tree.SelectedNode = DvrNode;
            Click("tmnuDvrDisconnect");
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && DvrNode.ImageKey == "dvr2"));
            // A recorder that has been logged out has handle 0, and its channel nodes are removed.
            Assert.Equal(0, dvr.GetHandle());
            Assert.Empty(DvrNode.Nodes);
        }

        [Fact]
        public void DoubleClickConnectsThenPlays()
        {
            // The first double click connects. The second, on the now connected node, plays all
            // four channels into panels 0 to 3 in order.
            Call("tvwServers_NodeMouseDoubleClick", Tree, new TreeNodeMouseClickEventArgs(DvrNode, MouseButtons.Left, 2, 0, 0));
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && DvrNode.Nodes.Count == 4));
            Call("tvwServers_NodeMouseDoubleClick", Tree, new TreeNodeMouseClickEventArgs(DvrNode, MouseButtons.Left, 2, 0, 0));
            Assert.True(TestUi.WaitFor(() => Tree.Enabled && dvr.Channels.All(c => c.GetPlay())));
            Assert.Equal(dvr.Channels, Enumerable.Range(0, 4).Select(i => Panel(i).Tag));
        }

        [Fact]
        public void LayoutButtonsLayTheVideoAreaOutAndAreSaved()
        {
            Panel players = Get<Panel>("pnlPlayers");
            // The default layout has four panels.
            Assert.Equal(4, players.Controls.Count);
            Click("emnuArrange");
            Get<Button>("btnChannels_1_9").PerformClick();
            Assert.Equal(9, players.Controls.Count);
            // The nine-cell layout is three by three, so each cell is a third of the width.
            Assert.Equal(players.Width / 3, players.Controls[0].Width);
            Get<Button>("btnChannels_3_13").PerformClick();
            Assert.Equal(13, players.Controls.Count);
            // The thirteen-cell layout is saved as ViewType 3 with SideCount 4.
            Assert.Equal(new[] { 3, 4 }, new[] { AppConfig.Config.ViewType, AppConfig.Config.SideCount });
            // A layout with fewer cells leaves no panel of the bigger one behind.
            Get<Button>("btnChannels_1_1").PerformClick();
            Assert.Equal(players.Size, players.Controls.Cast<Control>().Single().Size);
        }

        [Fact]
        public void CodingStreamIsSetPerChannelOrRecorderAndPlayingChannelsGoOn()
        {
            Connect(1);
            Tree.SelectedNode = DvrNode.Nodes["1"];
            // On a channel node the 2CIF item stores 3 on that channel only. The other channels
            // keep 1, and the channel goes on playing in the same panel.
            Click("tmnuCodingStream2CIF");
            Assert.Equal(3, dvr.Channels[0].CodingStream);
            Assert.Equal(1, dvr.Channels[1].CodingStream);
            Assert.True(dvr.Channels[0].GetPlay());
            Assert.Same(dvr.Channels[0], Panel(0).Tag);

            Tree.SelectedNode = DvrNode;
            // On the recorder node the QCIF item stores 2 on the recorder and on every channel,
            // and stream 1 sets them all back to 1.
            Click("tmnuCodingStream2QCIF");
            Assert.Equal(2, dvr.CodingStream);
            Assert.All(dvr.Channels, c => Assert.Equal(2, c.CodingStream));
            Click("tmnuCodingStream1");
            Assert.All(dvr.Channels, c => Assert.Equal(1, c.CodingStream));
            Assert.True(dvr.Channels[0].GetPlay());
        }

        [Fact]
        public void ControlBarRecordsSnapshotsSoundsTalksAndStops()
        {
            // Channel 3 plays in panel 0, which is selected, so every button below acts on
            // Channels[2].
            Connect(3);
            Channel hall = dvr.Channels[2];
            // The first REC click starts recording and the second stops it. Photo writes one jpg
            // into PictureSafePath, and the video file is checked only after recording stops.
            Get<Button>("btnREC").PerformClick();
            Get<Button>("btnPhoto").PerformClick();
            Get<Button>("btnAudio").PerformClick();
            Get<Button>("btnSpeak").PerformClick();
            Assert.True(hall.GetREC() && hall.GetVOX() && hall.GetTALK());
            Assert.Single(Directory.GetFiles(AppConfig.Config.PictureSafePath, "*.jpg"));
            Get<Button>("btnREC").PerformClick();
            Assert.False(hall.GetREC());
            Assert.True(new FileInfo(Directory.GetFiles(AppConfig.Config.VideoSafePath, "*.mpg").Single()).Length > 0);

            // Stop ends play, sound and talk together, and the channel node's icon returns to
            // "vidicon1".
            Get<Button>("btnStop").PerformClick();
            Assert.False(hall.GetPlay() || hall.GetVOX() || hall.GetTALK());
            Assert.Equal("vidicon1", DvrNode.Nodes["3"].ImageKey);
        }

        [Fact]
        public void SoundPlaysOnOnePanelAtATimeAndButtonsWantAPlayingPanel()
        {
            Connect(1, 2);
            // Sound goes on in panel 0. Switching it on in panel 1 then turns it off in panel 0.
            Get<Button>("btnAudio").PerformClick();
            SelectPanel(1);
            Get<Button>("btnAudio").PerformClick();
            Assert.False(dvr.Channels[0].GetVOX());
            Assert.True(dvr.Channels[1].GetVOX());

            // Panel 2 holds no channel, so REC and Stop there produce no video file.
            SelectPanel(2);
            Get<Button>("btnREC").PerformClick();
            Get<Button>("btnStop").PerformClick();
            Assert.Empty(Directory.GetFiles(AppConfig.Config.VideoSafePath));
        }

        [Fact]
        public void StatusTimerShowsTheClocksAndTheSelectedRecordersStatus()
        {
            int raised = 0;
            main.netDisconnectEvent += () => raised++;
            Connect();
            // A pending link change set before the tick makes the tick raise netDisconnectEvent
            // once and clear the flag.
            main.isNetChange = true;
            // With a channel node selected, the status and clock shown are those of its recorder.
            Tree.SelectedNode = DvrNode.Nodes["4"];
            Call("tmrDvrTime_Tick", main, EventArgs.Empty);
            Assert.Equal(1, raised);
            Assert.False(main.isNetChange);
            Assert.StartsWith("PC time: " + DateTime.Today.ToShortDateString(), Get<Label>("lblDateTime").Text);
            Assert.StartsWith("Recorder time: " + DateTime.Today.ToShortDateString(), Get<Label>("lblDvrTime").Text);
            // Status 0xA1: armed, buzzer and VGA.
            Assert.True(Get<CheckBox>("chkDefend").Checked && Get<CheckBox>("chkBuzzer").Checked);
            Assert.False(Get<CheckBox>("chkTiming").Checked || Get<CheckBox>("chkPanelLock").Checked || Get<CheckBox>("chkMenu").Checked);

            // With the team node selected there is no recorder, so the recorder time label keeps
            // only its caption.
            Tree.SelectedNode = Tree.Nodes["1"];
            Call("tmrDvrTime_Tick", main, EventArgs.Empty);
            Assert.Equal("Recorder time:", Get<Label>("lblDvrTime").Text);
        }

        [Fact]
        public void RecorderGoingOfflineMarksItsNodeAndTellsTheOpenWindows()
        {
            // A second recorder on port 5052 joins the team, and the tree is rebuilt so it gets a
            // node.
            Dvr door = Recorders.NewDvr(5052);
            door.Team = dvr.Team;
            dvr.Team.Dvrs.Add(door);
            main.mainLogic.AddTreeNode();
            int raised = 0;
            main.netDisconnectEvent += () => raised++;
            TreeNode node = Tree.Nodes["1"].Nodes["5052"];
            Tree.SelectedNode = node;
            Click("tmnuDvrConnect");
            Assert.True(TestUi.WaitFor(() => node.ImageKey == "dvr1" && Tree.Enabled));
            // The counter is reset after connecting, so only raises caused by going offline count.
            raised = 0;

            // Appending the offline line to the recorders file is expected to mark the node "dvr2"
            // and raise netDisconnectEvent. Restoring the text brings the node back to "dvr1"
            // without any click.
            File.WriteAllText(Recorders.File, Recorders.Text + "offline\n");
            Assert.True(TestUi.WaitFor(() => node.ImageKey == "dvr2" && raised > 0));
            File.WriteAllText(Recorders.File, Recorders.Text);
            Assert.True(TestUi.WaitFor(() => node.ImageKey == "dvr1"));
        }

        [Fact]
        public void PtzNeedsItsPermissionMovesOnPressAndTogglesAutoCruise()
        {
            Connect(1);
            Channel front = dvr.Channels[0];
            Label up = Get<Label>("lblUp");
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            // Pressing and releasing the Up label with the step slider at 6 saves PtzStep as 6.
            Get<Slider>("sdPtzStep").Value = 6;
            Call("control_MouseDown", up, press);
            Call("control_MouseUp", up, press);
            Assert.Equal(6, AppConfig.Config.PtzStep);
            // lblAuto toggles auto cruise. The check box and bit 0x40 of status byte 1 follow each
            // click.
            Call("lblAuto_Click", Get<Label>("lblAuto"), EventArgs.Empty);
            Assert.True(Get<CheckBox>("chkAutoCruise").Checked);
            Assert.Equal(0x40, DvrHandler.GetDvrStatus(dvr.GetHandle())[1] & 0x40);
            Call("lblAuto_Click", Get<Label>("lblAuto"), EventArgs.Empty);
            Assert.Equal(0, DvrHandler.GetDvrStatus(dvr.GetHandle())[1] & 0x40);

            // A Guard role with no permissions gets only the NoPopedom message on a PTZ press.
            AccountHandler.Account = new Account("guard", "", "", "True", DateTime.Today, new Role("Guard", new List<Popedom>()), "");
            Assert.Equal(new[] { Com.QuariVik.Properties.QuariVik.NoPopedom }, TestUi.Answer(() => Call("control_MouseDown", up, press)));
        }

        [Fact]
        public void PresetsAreSetAndRecalledOnTheSelectedChannel()
        {
            Connect(1);
            ComboBox prefab = Get<ComboBox>("cboPrefab");
            prefab.SelectedValue = 5;
            // Reading preset 5 on channel 1 fails before the preset is set and succeeds after
            // btnSetPrefab.
            Assert.True(PtzControl.taldarenDispPtzGetPos(dvr.Channels[0].GetHandle(), 1, 5) < 0);
            Get<Button>("btnSetPrefab").PerformClick();
            Assert.True(PtzControl.taldarenDispPtzGetPos(dvr.Channels[0].GetHandle(), 1, 5) >= 0);
        }

        [Fact]
        public void ColourSlidersReadSetAndResetTheChannelsPicture()
        {
            Connect(2);
            Channel yard = dvr.Channels[1];
            Slider saturation = Get<Slider>("sdSat");
            // Selecting the panel that plays channel 2 loads its saturation, 50, into the slider
            // and label.
            Assert.Equal(50, saturation.Value);
            Assert.Equal("50", Get<Label>("lblSatValue").Text);
            // Releasing the slider at 80 writes 80 to the channel, where taldarenDispGetViPara
            // reads it back, and updates the label.
            Call("colorSlider_MouseUp", saturation, new ValueEventArgs(80));
            int value = 0;
            DvrVideo.taldarenDispGetViPara(yard.GetHandle(), 2, 3, ref value);
            Assert.Equal(80, value);
            Assert.Equal("80", Get<Label>("lblSatValue").Text);

            // btnDef puts the channel's picture back to the values it started with, so saturation
            // reads 50 again.
            Get<Button>("btnDef").PerformClick();
            DvrVideo.taldarenDispGetViPara(yard.GetHandle(), 2, 3, ref value);
            Assert.Equal(50, value);
        }

        [Fact]
        public void ToolbarCopiesClickTheirMenuItemsAndArrangeShowsTheLayouts()
        {
            ToolStrip toolBar = Get<ToolStrip>("tspToolBar");
            // The toolbar holds one copy per name in NonceToolsNames, in that order. Clicking the
            // arrange copy clicks its menu item, which shows bpnlView.
            Assert.Equal(AppConfig.Config.NonceToolsNames, toolBar.Items.Cast<ToolStripItem>().Select(i => i.Name));
            Assert.False(Get<Control>("bpnlView").Visible);
            toolBar.Items["emnuArrange"].PerformClick();
            Assert.True(Get<Control>("bpnlView").Visible);

            AppConfig.Config.NonceToolsNames = new List<string> { "emnuExit", "emnuLanguage" };
            // InitToolBar rebuilds from the new list. Of the two names only the Exit copy results.
            main.InitToolBar();
            Assert.Equal("Exit", toolBar.Items.Cast<ToolStripItem>().Single().Text);
        }

        [Fact]
        public void ViewMenuTogglesThePanesAndSavesThem()
        {
            Click("tmnuPtz");
            // Hiding PTZ saves ShowPtz as false and hides the PTZ panel, while the status panel
            // stays.
            Assert.False(AppConfig.Config.ShowPtz);
            Assert.False(Get<Control>("pnlPtz1").Visible);
            Assert.True(Get<Control>("pnlDvrStatus").Visible);
            Click("tmnuDvrList");
            // With the recorder list also hidden, both pnlPtzDvr1 and the status panel are gone.
            Assert.False(Get<Control>("pnlPtzDvr1").Visible || Get<Control>("pnlDvrStatus").Visible);
            Click("tmnuPlayControlBar");
            Click("tmnuToolBar");
            Assert.False(AppConfig.Config.ShowPlayControlBar || AppConfig.Config.ShowToolBar);
            Click("tmnuPtz");
            // Showing PTZ again brings back pnlPtzDvr1 and checks the menu item.
            Assert.True(Get<Control>("pnlPtzDvr1").Visible && Get<ToolStripMenuItem>("tmnuPtz").Checked);
        }

        [Fact]
        public void WindowMenusNeedTheirPermission()
        {
            AccountHandler.Account = new Account("guard", "", "", "True", DateTime.Today, new Role("Guard", new List<Popedom>()), "");
            // For every one of these menus, the guard gets exactly the NoPopedom message.
            foreach (string menu in new[] { "emnuDvrManager", "emnuUserManager", "emnuRemoteVideo", "emnuRemoteLog", "emnuRemoteConfig" })
            {
                Assert.Equal(new[] { Com.QuariVik.Properties.QuariVik.NoPopedom }, TestUi.Answer(() => Click(menu)));
            }
        }

        [Fact]
        public void LogMenuOpensTheLogWindow()
        {
            Click("emnuRemoteLog");
            // The log window listens for link changes of the main window.
            LogManager log = (LogManager)Get<Delegate>("netDisconnectEvent").Target;
            Assert.True(log.Visible);
            // The log window is closed here, since Dispose only closes Main.
            log.Close();
        }

        [Fact]
        public void PanelsSelectEnlargeAndTakeDroppedChannels()
        {
            Connect(1);
            Panel players = Get<Panel>("pnlPlayers");
            // A double click enlarges panel 1 to the whole players area. A second double click
            // returns it to the two-by-two layout at half the width.
            SelectPanel(1, 2);
            Assert.Equal(players.Size, Panel(1).Size);
            SelectPanel(1, 2);
            Assert.Equal(players.Width / 2, Panel(1).Width);
            // The selected panel is bordered in SelectColor and the others in SpaceColor.
            Assert.Equal(AppConfig.Config.SelectColor, Panel(1).BorderColor);
            Assert.Equal(AppConfig.Config.SpaceColor, Panel(0).BorderColor);

            // A drop carrying the node of channel 4 onto panel 1 plays that channel there and
            // marks its node as playing.
            DataObject data = new DataObject(DvrNode.Nodes["4"]);
            Call("panel_DragDrop", Panel(1), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Same(dvr.Channels[3], Panel(1).Tag);
            Assert.True(dvr.Channels[3].GetPlay());
            Assert.Equal("vidicon3", DvrNode.Nodes["4"].ImageKey);
        }

        [Fact]
        public void FullScreenShowsOnlyTheVideoAreaAndComesBack()
        {
            Panel players = Get<Panel>("pnlPlayers");
            Click("emnuArrange");
            Get<Button>("btnFullScreen").PerformClick();
            // Full screen moves pnlPlayers onto Main directly and hides the menu and toolbar. The
            // scene menu item puts it back under pnlPlayers1.
            Assert.Same(main, players.Parent);
            Assert.False(Get<Control>("mnuMain").Visible || Get<Control>("tlbMain").Visible);
            Click("tmnuSceneFullScreen");
            Assert.Same(Get<Panel>("pnlPlayers1"), players.Parent);
            Assert.True(Get<Control>("mnuMain").Visible);
        }

        [Fact]
        public void ChangeUserKeepsTheAccountOnCancelAndTakesTheNewOneOnOk()
        {
            Account admin = AccountHandler.Account;
            // A dialog answered without OK leaves the account object unchanged.
            TestUi.Answer(() => Click("emnuChangeUser"));
            Assert.Same(admin, AccountHandler.Account);

            // An account without the right to log in is refused; Cancel then keeps admin.
            OleDbService<Role>.Insert(new Role("Viewer"));
            // The stored password is the MD5 digest from DvrUtil.ComputeMD5, while the dialog is
            // given the plain text.
            OleDbService<Account>.Insert(new Account("guest", DvrUtil.ComputeMD5("pw"), "", "True", DateTime.Now, OleDbService<Role>.FindAll().Single(), ""));
            List<string> messages = TestUi.Answer(() => Click("emnuChangeUser"), DialogResult.OK, form => form.BeginInvoke(new MethodInvoker(() =>
            {
                // The login fields sit on the dialog's first child control. OK with guest gives
                // the NoLoginPopedom message, and the form's result is then set to Cancel.
                form.Controls[0].Controls["txtUsername"].Text = "guest";
                form.Controls[0].Controls["txtPassword"].Text = "pw";
                ((Button)form.Controls[0].Controls["btnOK"]).PerformClick();
                form.DialogResult = DialogResult.Cancel;
            })));
            Assert.Equal(new[] { QuariVik.NoLoginPopedom }, messages);
            Assert.Same(admin, AccountHandler.Account);

            // The admin account of the test database logs in, and a new Account object replaces
            // the old one.
            TestUi.Answer(() => Click("emnuChangeUser"), DialogResult.OK, form =>
            {
                form.Controls[0].Controls["txtUsername"].Text = "admin";
                form.Controls[0].Controls["txtPassword"].Text = "88888888";
                ((Button)form.Controls[0].Controls["btnOK"]).PerformClick();
            });
            Assert.NotSame(admin, AccountHandler.Account);
            Assert.Equal("admin", AccountHandler.Account.Username);
        }

        [Fact]
        public void LanguageMenusSaveTheChoiceForTheNextStart()
        {
            // The vendor's key may stand without the program's own key below it.
            using (RegistryKey vendor = Registry.CurrentUser.CreateSubKey(@"Software\Sino-Video Milestone"))
            {
                // The false argument tells DeleteSubKeyTree not to throw when the subkey is
                // absent, so the test starts from either state.
                vendor.DeleteSubKeyTree("NetDvr", false);
            }
            try
            {
                // Choosing traditional Chinese shows UpdateSucceed, writes "zh-CHT" and moves the
                // check mark off English.
                Assert.Equal(new[] { QuariVik.UpdateSucceed }, TestUi.Answer(() => Click("tmnuCn_t")));
                Assert.Equal("zh-CHT", RegeditUtil.GetLanguageValue());
                Assert.True(Get<ToolStripMenuItem>("tmnuCn_t").Checked);
                Assert.False(Get<ToolStripMenuItem>("tmnuEn").Checked);
            }
            finally
            {
                // English is chosen again even when an assertion fails, and it is stored as an
                // empty value.
                TestUi.Answer(() => Click("tmnuEn"));
            }
            Assert.Equal("", RegeditUtil.GetLanguageValue());
        }

        /// <summary>
        /// dup and dup2 come from the C library, so this test runs only where libc is present.
        /// </summary>
        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [Fact]
        public void RemoteConfigOpensForTheSelectedRecorderInTheSavedLanguage()
        {
            Connect();
            Tree.SelectedNode = DvrNode;
            string log = Path.Combine(folder, "stderr.txt");
            using (FileStream file = File.Create(log))
            {
                // The configuration stand-in reports on the process's stderr.
                int stderr = dup(2);
                // On Unix a SafeFileHandle wraps a file descriptor. dup2 points descriptor 2 at
                // the file, and the saved copy restores it before the file closes.
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
                Click("emnuRemoteConfig");
                dup2(stderr, 2);
            }
            // The expected line names the selected recorder's handle and the language number 2.
            Assert.Contains("handle " + dvr.GetHandle() + ", language 2", File.ReadAllText(log));
        }

        [Fact]
        public void HelpAndTheLocalFolderGoToTheDesktopOpener()
        {
            string bin = Path.Combine(folder, "bin");
            string log = Path.Combine(folder, "opened.txt");
            Directory.CreateDirectory(bin);
            // The xdg-open script appends each argument it receives to opened.txt. chmod makes it
            // runnable, and putting bin first on PATH makes it found first.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + log + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
            try
            {
                AppConfig.Config.FileSafePath = folder;
                Click("tmnuCatalogue");
                Click("emnuLocalFolder");
                // Two opens are expected, the help page and the backup folder under FileSafePath.
                Assert.True(TestUi.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
                string[] opened = File.ReadAllLines(log);
                Assert.Contains(opened, line => line.EndsWith("Help.html"));
                Assert.Contains(Path.Combine(folder, "NetDvr Backup"), opened);
            }
            finally
            {
                // PATH is restored even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ExitAsksAndClosingStopsAndDisconnectsEverything()
        {
            Connect(1, 2);
            Channel front = dvr.Channels[0];
            // Cancel keeps the window. OK closes it, logs the recorder out and stops the playing
            // channel.
            TestUi.Answer(() => Click("emnuExit"), DialogResult.Cancel);
            Assert.True(main.Visible);
            TestUi.Answer(() => Click("emnuExit"), DialogResult.OK);
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.Equal(0, dvr.GetHandle());
            Assert.False(front.GetPlay());
        }

        [Fact]
        public void AppInitConnectsTheMarkedRecordersAndHandsTheTeamsToMain()
        {
            OleDbService<Team>.Insert(new Team("North", "False"));
            Team team = OleDbService<Team>.FindAll().Single();
            // The two recorders differ in port and in the last argument. AppInit connects only the
            // one marked "True", which then has a handle and four channels.
            OleDbService<Dvr>.Insert(new Dvr(new Team(team.TeamId), "Marked", "127.0.0.1", "True", 5050, "123456", 1, "True"));
            OleDbService<Dvr>.Insert(new Dvr(new Team(team.TeamId), "Unmarked", "127.0.0.1", "True", 5051, "123456", 1, "False"));
            using (Main other = new Main())
            {
                Assert.Equal(DialogResult.OK, new AppInit(other).ShowDialog());
                Dvr[] dvrs = other.TeamList.Single().Dvrs.ToArray();
                Assert.NotEqual(0, dvrs[0].GetHandle());
                Assert.Equal(4, dvrs[0].Channels.Count);
                Assert.Equal(0, dvrs[1].GetHandle());
                // other is a separate Main that Dispose does not clean up, so its connected
                // recorder is logged out here.
                DvrHandler.NetDisconnect(dvrs[0]);
            }
        }
    }
}
