/*
 * Runs ReturnPlayer and the playback program on generated ten-minute files in a fresh temporary
 * folder, with AppConfig's video and picture folders pointing there. Tests open files through the
 * Open menu's file dialog and select panels with a synthetic left press. They click controls found
 * by field name through LogManagerTests.Get, then check each panel's Channel and the DvrVideo
 * display calls. Dispose closes the player and deletes the folder along with any recordings and
 * snapshots written into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Forms;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// ReturnPlayer and the playback program on local recordings in the stand-in's media format
    /// (a header line and one 21-byte line a second), ten minutes long.
    /// </summary>
    public class ReturnPlayerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "netdvr-play-" + Guid.NewGuid().ToString("N"));
        private readonly ReturnPlayer player;

        public ReturnPlayerTests()
        {
            AppConfig.Config = new AppConfig();
            AppConfig.Config.FileSafePath = folder;
            // The record and snapshot checks count files in these two folders, so both are created
            // first.
            Directory.CreateDirectory(AppConfig.Config.VideoSafePath);
            Directory.CreateDirectory(AppConfig.Config.PictureSafePath);
            player = new ReturnPlayer();
            player.Show();
        }

        public void Dispose()
        {
            player.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PlaysPausesChangesSpeedSeeksAndStops()
        {
            Open(Media("a"));
            PlayPanel panel = Panel(1);
            // Selecting the panel makes it the one the toolbar buttons act on.
            Press(panel);
            Channel channel = panel.Tag;
            Assert.True(channel.GetPlay());

            // The selected panel and the window's frame paint their borders.
            foreach (Control bordered in new Control[] { panel, LogManagerTests.Get<Control>(player, "bpnlPlayer1") })
            {
                Bitmap shown = new Bitmap(bordered.Width, bordered.Height);
                bordered.DrawToBitmap(shown, new Rectangle(Point.Empty, bordered.Size));
                // Pixel (0, 0) must match the control's BorderColor. That property is read by
                // reflection because the two controls are of different types.
                Assert.Equal(((Color)bordered.GetType().GetProperty("BorderColor").GetValue(bordered, null)).ToArgb(), shown.GetPixel(0, 0).ToArgb());
            }

            Click("btnPlayOrPause");
            // Speed 2 is the paused state and 1 is normal play.
            Assert.Equal(2, channel.GetSpeed());
            int paused = DvrVideo.taldarenDispGetPlayedTime(channel.GetHandle());
            Thread.Sleep(1100);
            // Played time must not advance while the channel is paused for a second.
            Assert.Equal(paused, DvrVideo.taldarenDispGetPlayedTime(channel.GetHandle()));
            Click("btnPlayOrPause");
            Assert.Equal(1, channel.GetSpeed());

            // Each fast-forward press steps through 6, 7, 8 and 9, then wraps to 1.
            int[] fast = { 6, 7, 8, 9, 1 };
            foreach (int speed in fast)
            {
                Click("btnFF");
                Assert.Equal(speed, channel.GetSpeed());
            }
            Click("btnFF");
            Click("btnSF");
            // From 1, FF gives 6, and SF then steps down one to 5, which the label shows as ×0.5.
            Assert.Equal(5, channel.GetSpeed());
            Assert.Equal("×0.5", panel.lblSpeed.Text);
            LogManagerTests.Get<ToolStripMenuItem>(player, "tmnuFF8").PerformClick();
            Assert.Equal(8, channel.GetSpeed());
            Click("btnFrame");
            // Frame stepping leaves the channel at 2, the paused value.
            Assert.Equal(2, channel.GetSpeed());

            panel.sdrPlan.OnMouseDown(new ValueEventArgs(50));
            panel.sdrPlan.OnMouseUp(new ValueEventArgs(50));
            // Dragging the slider to 50 seeks to that progress; 51 is also accepted because
            // playback moves on after the seek.
            Assert.InRange(DvrVideo.taldarenDispFilePlayGetProg(channel.GetHandle()), 50, 51);

            Click("btnStop");
            Assert.False(channel.GetPlay());
            // Stop releases the handle and disables the slider, and that can happen after the
            // click returns, hence the wait.
            Assert.True(TestUi.WaitFor(() => panel.Tag.GetHandle() == 0 && !panel.sdrPlan.Enabled));

            // A file reopened into the selected panel is the one the buttons act on.
            Open(Media("b"));
            // No message is expected: the reopened file went into the selected panel, so
            // play/pause pauses it.
            Assert.Empty(TestUi.Answer(() => Click("btnPlayOrPause")));
            Assert.Equal(2, panel.Tag.GetSpeed());
        }

        [Fact]
        public void RecordsSnapsLoopsPlaysSoundAndGoesFullScreen()
        {
            Open(Media("a"));
            Press(Panel(1));
            Channel channel = Panel(1).Tag;

            Click("btnREC");
            Assert.True(channel.GetREC());
            Click("btnREC");
            Assert.False(channel.GetREC());
            // Turning recording on and then off leaves one .mpg file in the video folder.
            Assert.Single(Directory.GetFiles(AppConfig.Config.VideoSafePath, "*.mpg"));
            Click("btnPhoto");
            Assert.Single(Directory.GetFiles(AppConfig.Config.PictureSafePath, "*.jpg"));
            Click("btnCyc");
            Assert.True(channel.GetCYC());
            Click("btnAudio");
            Assert.True(channel.GetVOX());

            Panel players = LogManagerTests.Get<Panel>(player, "pnlPlayers");
            Click("btnFullScreen");
            // Full screen moves the panel container onto the form itself and hides the toolbar.
            // The second press puts the container back in pnlPlayers1.
            Assert.Same(player, players.Parent);
            Assert.False(LogManagerTests.Get<Control>(player, "tlbPlayer").Visible);
            Click("btnFullScreen");
            Assert.Same(LogManagerTests.Get<Panel>(player, "pnlPlayers1"), players.Parent);
        }

        [Fact]
        public void FillsPanelsFromTheSelectedOneKeepsOneSoundAndStopsAllOnClose()
        {
            Assert.Equal(new List<string> { "At most four channels can be played at once." },
                Open(Media("a"), Media("b"), Media("c"), Media("d"), Media("e")));
            // Five files exceed the four panels, so none of them is opened.
            Assert.Equal(0, Panel(1).Tag.GetHandle());

            Press(Panel(3));
            Open(Media("a"), Media("b"), Media("c"));
            // Filling starts at selected panel 3, goes on to 4, then wraps to 1, leaving panel 2
            // empty.
            Assert.Equal(0, Panel(2).Tag.GetHandle());
            List<Channel> channels = new List<Channel> { Panel(3).Tag, Panel(4).Tag, Panel(1).Tag };
            Assert.All(channels, channel => Assert.True(channel.GetPlay()));

            Click("btnAudio");
            Press(Panel(4));
            Click("btnAudio");
            Assert.False(channels[0].GetVOX());
            // Turning sound on in panel 4 turns it off in panel 3, so only one panel has sound at
            // a time.
            Assert.True(channels[1].GetVOX());

            // Dragging another panel's slider holds only that panel's timer.
            Panel(3).sdrPlan.OnMouseDown(new ValueEventArgs(10));
            // A held slider stops only its own panel's play timer until it is released.
            Assert.False(Panel(3).tmrPlay.Enabled);
            Assert.True(Panel(4).tmrPlay.Enabled);
            Panel(3).sdrPlan.OnMouseUp(new ValueEventArgs(10));
            Assert.True(Panel(3).tmrPlay.Enabled);

            player.Close();
            // Closing the window stops every channel it was playing.
            Assert.All(channels, channel => Assert.Equal(0, DvrVideo.taldarenDispIsPlay(channel.GetHandle())));
        }

        [Fact]
        public void PlaybackProgramPlaysTheFileGivenOnTheCommandLine()
        {
            string file = Media("a");
            Channel played = null;
            int speed = 0;
            // Program.Main runs its own message loop, so this timer, on the same thread, finds the
            // program's window, pauses it and closes it so that Main returns.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Skips the fixture's own player and acts only once the program's window is
                    // visible.
                    if (form is ReturnPlayer && form != player && form.Visible)
                    {
                        played = LogManagerTests.Get<PlayPanel>(form, "playPanel1").Tag;
                        LogManagerTests.Get<Button>(form, "btnPlayOrPause").PerformClick();
                        speed = played.GetSpeed();
                        form.Close();
                        return;
                    }
                }
            };
            // The UI culture is restored afterwards, so any change made inside Main does not reach
            // later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            timer.Start();
            try
            {
                // Calls the Player assembly's non-public static Main by reflection, with the file
                // as its only argument.
                Type.GetType("Com.Taldaren.Player.Config.Program, Player").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[] { file } });
            }
            finally
            {
                timer.Dispose();
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            // The window had a real handle and the play/pause press paused it (speed 2); after the
            // window closed, the channel no longer plays.
            Assert.NotEqual(0, played.GetHandle());
            Assert.Equal(2, speed);
            Assert.Equal(0, DvrVideo.taldarenDispIsPlay(played.GetHandle()));
        }

        /// <summary>
        /// Opens the files through Open > Local files..., typing their names into the file dialog;
        /// returns the messages shown.
        /// </summary>
        private List<string> Open(params string[] files)
        {
            OpenFileDialog dialog = LogManagerTests.Get<OpenFileDialog>(player, "odlgOpenVideo");
            // The file names are quoted and space-separated, the form a file dialog's name box
            // accepts for several files.
            return TestUi.Answer(() => LogManagerTests.Get<ToolStripMenuItem>(player, "tmnuOpenLocal").PerformClick(), DialogResult.OK,
                form => LogManagerTests.Pick(dialog, form, "\"" + string.Join("\" \"", files) + "\""));
        }

        private string Media(string name)
        {
            string path = Path.Combine(folder, name + ".mpg");
            if (!File.Exists(path))
            {
                // Writes a header plus 600 × 21 = 12,600 bytes: ten minutes at 21 bytes a second.
                // An existing file is reused instead.
                File.WriteAllText(path, "STANDIN-MEDIA start=0 channels=1\n" + new string('.', 600 * 21));
            }
            return path;
        }

        private PlayPanel Panel(int number)
        {
            return LogManagerTests.Get<PlayPanel>(player, "playPanel" + number);
        }

        /// <summary>
        /// A left click on the panel, as the user selects it.
        /// </summary>
        private static void Press(Control control)
        {
            // OnMouseDown is protected, so it is called by reflection to act as a left press.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private void Click(string button)
        {
            LogManagerTests.Get<Button>(player, button).PerformClick();
        }
    }
}
