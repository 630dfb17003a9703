/*
 * Tests that drive the Local settings and Toolbar buttons windows through the main window's menu
 * items, set their controls, and then check AppConfig.Config, the saved config.ini and what the
 * main window shows. The constructor gives each test a fresh static AppConfig whose FileSafePath
 * is a new temp folder, and shows a Main with an empty team list. Dispose removes config.ini and
 * that folder. Modal windows are answered through TestUi.Answer, and private fields of Main are
 * reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.QuariVik.Properties;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Forms;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The Tools menu's Local settings and Toolbar buttons windows: what they save to config.ini
    /// and what the main window shows afterwards.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance keeps each test's folder apart, since xUnit builds a new class
        /// instance for every test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "netdvr-set-" + Guid.NewGuid().ToString("N"));
        private readonly Main main = new Main();

        public SettingsTests()
        {
            Directory.CreateDirectory(folder);
            // AppConfig.Config is static, so it is replaced here so that no settings carry over
            // from an earlier test.
            AppConfig.Config = new AppConfig();
            AppConfig.Config.FileSafePath = folder;
            main.TeamList = new List<Team>();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            // Deleted so that the next test starts without a saved config.ini.
            File.Delete(AppConst.AppConfigName);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LocalSettingsAreSavedMadeAndReadBackAfterARestart()
        {
            // This folder does not exist yet; the assertions below check that saving makes it.
            string path = Path.Combine(folder, "Saved");
            // A longer config.ini from before is replaced, not overwritten in part.
            File.WriteAllBytes(AppConst.AppConfigName, new byte[100000]);
            LocalSettings(form =>
            {
                // With the default unticked, the text typed into txtPath is the path that gets
                // saved.
                Find<CheckBox>(form, "chkDefaultPath").Checked = false;
                Find<TextBox>(form, "txtPath").Text = path;
                Find<CheckBox>(form, "chkBestrow").Checked = true;
                Find<CheckBox>(form, "chkSubsection").Checked = true;
                Find<NumericUpDown>(form, "numSubsection").Value = 16;
                // Index 0 is the item 1, as the checks below show: ImageQuale reads back as 1 and
                // SelectedItem is 1.
                Find<ComboBox>(form, "cboQuality").SelectedIndex = 0;
                // The colours are set on the buttons themselves, and reopening the form reads them
                // back from there.
                Find<Button>(form, "btnBackColor").BackColor = Color.Red;
                Find<Button>(form, "btnTimeColor").BackColor = Color.Yellow;
                Find<CheckBox>(form, "chkOccurClew").Checked = false;
                Find<NumericUpDown>(form, "numRetry").Value = 3;
                Find<NumericUpDown>(form, "numTimeOut").Value = 9;
                Find<NumericUpDown>(form, "numPtzStep").Value = 7;
            });
            // Saving makes both the Video and Picture folders under "NetDvr Backup" in the chosen
            // path.
            Assert.True(Directory.Exists(Path.Combine(path, "NetDvr Backup", "Video")));
            Assert.True(Directory.Exists(Path.Combine(path, "NetDvr Backup", "Picture")));
            // Colours are compared with ToArgb because a Color built from ARGB values never equals
            // the named Color.Red.
            foreach (Control panel in main.mainLogic.Panels)
            {
                Assert.Equal(Color.Red.ToArgb(), panel.BackColor.ToArgb());
            }
            // sdPtzStep is a private field of Main, and the PTZ step reaches it as soon as OK is
            // pressed.
            Slider ptzStep = (Slider)typeof(Main).GetField("sdPtzStep", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Assert.Equal(7, ptzStep.Value);

            // A restart reads config.ini back, and the window shows what was saved.
            AppConfig.Config = SerializeUtil.DeserializeOfBit(AppConst.AppConfigName) as AppConfig;
            AppConfig config = AppConfig.Config;
            // A fresh serialization of the read-back config gives the length of a file written
            // from scratch. If saving had only overwritten the start of the 100000-byte file, the
            // lengths would differ.
            MemoryStream fresh = new MemoryStream();
            new BinaryFormatter().Serialize(fresh, config);
            Assert.Equal(fresh.Length, File.ReadAllBytes(AppConst.AppConfigName).Length);
            Assert.Equal(path, config.FileSafePath);
            Assert.False(config.IsDefaultFileSafePath);
            Assert.True(config.IsBestrow && config.IsSubsection && !config.IsOccurClew);
            // The order is subsection size 16, quality 1 (from index 0), retries 3, timeout 9 and
            // PTZ step 7.
            Assert.Equal(new[] { 16, 1, 3, 9, 7 }, new[] { config.SubsectionSize, config.ImageQuale, config.RetryTimes, config.TimeOut, config.PtzStep });
            Assert.Equal(Color.Yellow.ToArgb(), config.TimeColor.ToArgb());
            LocalSettings(form =>
            {
                Assert.Equal(path, Find<TextBox>(form, "txtPath").Text);
                Assert.Equal(1, Find<ComboBox>(form, "cboQuality").SelectedItem);
                Assert.Equal(Color.Red.ToArgb(), Find<Button>(form, "btnBackColor").BackColor.ToArgb());
                // Setting DialogResult closes the form and stops LocalSettings from pressing OK,
                // so nothing is saved again.
                form.DialogResult = DialogResult.Cancel;
            });
        }

        [Fact]
        public void AFolderThatCannotBeMadeFallsBackToTheDefault()
        {
            // A plain file stands where a folder would have to go, so a folder under it cannot be
            // made.
            string file = Path.Combine(folder, "file");
            File.WriteAllText(file, "");
            LocalSettings(form =>
            {
                Find<CheckBox>(form, "chkDefaultPath").Checked = false;
                Find<TextBox>(form, "txtPath").Text = Path.Combine(file, "Saved");
            });
            AppConfig saved = SerializeUtil.DeserializeOfBit(AppConst.AppConfigName) as AppConfig;
            Assert.Equal(AppConst.DefaultSafePath, saved.FileSafePath);
            Assert.True(saved.IsDefaultFileSafePath);
            // VideoSafePath uses backslashes, so they are swapped for the platform separator
            // before the check on systems that use '/'.
            Assert.True(Directory.Exists(saved.VideoSafePath.Replace('\\', Path.DirectorySeparatorChar)));
        }

        [Fact]
        public void ToolbarButtonsMoveBetweenTheListsAndRebuildTheToolbar()
        {
            // Message boxes get OK, and the Toolbar buttons dialog goes to the handler below.
            TestUi.Answer(() => MenuItem("tmnuAddOrRem").PerformClick(), DialogResult.OK, form =>
            {
                ListBox usable = Find<ListBox>(form, "lstUsable");
                ListBox nonce = Find<ListBox>(form, "lstNonce");
                // Items are found by their shown text; Add moves "Language" from the usable list
                // to the shown list.
                usable.SelectedIndex = Array.FindIndex(Texts(usable), text => text == "Language");
                Find<Button>(form, "btnAdd").PerformClick();
                nonce.SelectedIndex = Array.IndexOf(Texts(nonce), "Layouts");
                Find<Button>(form, "btnRemove").PerformClick();
                Find<Button>(form, "btnOK").PerformClick();
            });
            // The added item lands at the end of the shown list, and the removed "Layouts" ends up
            // last in the usable list as emnuArrange.
            List<string> names = new List<string> { "emnuChangeUser", "emnuDvrManager", "emnuRemoteVideo", "emnuReturnPlay", "emnuLocalFolder", "tmnuLanguage" };
            Assert.Equal(names, AppConfig.Config.NonceToolsNames);
            Assert.Equal("emnuArrange", AppConfig.Config.UsableToolsNames[AppConfig.Config.UsableToolsNames.Count - 1]);
            List<string> shown = new List<string>();
            // The toolbar is rebuilt from NonceToolsNames, so its item names match the list in the
            // same order.
            foreach (ToolStripItem item in Find<ToolStrip>(main, "tspToolBar").Items)
            {
                shown.Add(item.Name);
            }
            Assert.Equal(names, shown);
            Assert.Equal(names, (SerializeUtil.DeserializeOfBit(AppConst.AppConfigName) as AppConfig).NonceToolsNames);

            // The Language copy opens the four languages; choosing one does what the menu does.
            ToolStripDropDownButton language = (ToolStripDropDownButton)Find<ToolStrip>(main, "tspToolBar").Items["tmnuLanguage"];
            Assert.Equal(4, language.DropDownItems.Count);
            Assert.Equal(MenuItem("tmnuCn_t").Text, language.DropDownItems[1].Text);
            try
            {
                // Clicking the second entry gives one UpdateSucceed message, stores zh-CHT and
                // checks the matching menu item.
                Assert.Equal(new[] { QuariVik.UpdateSucceed }, TestUi.Answer(() => language.DropDownItems[1].PerformClick()));
                Assert.Equal("zh-CHT", RegeditUtil.GetLanguageValue());
                Assert.True(((ToolStripMenuItem)MenuItem("tmnuCn_t")).Checked);
            }
            finally
            {
                // Switching back to English runs even when an assertion fails, so the language
                // change does not outlive the test.
                TestUi.Answer(() => MenuItem("tmnuEn").PerformClick());
            }
        }

        /// <summary>
        /// Opens Local settings from the Tools menu, lets fill change it, and presses OK unless
        /// fill closed it.
        /// </summary>
        private void LocalSettings(Action<Form> fill)
        {
            TestUi.Answer(() => MenuItem("emnuLocalConfig").PerformClick(), DialogResult.OK, form =>
            {
                fill(form);
                // The form is still open only when fill did not close it with its own result.
                if (form.DialogResult == DialogResult.None)
                {
                    Find<Button>(form, "btnOK").PerformClick();
                }
            });
        }

        private ToolStripItem MenuItem(string name)
        {
            // Menu items are private fields of Main, found by name; a wrong name throws on
            // GetValue.
            return typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main) as ToolStripItem;
        }

        private static string[] Texts(ListBox list)
        {
            List<string> texts = new List<string>();
            foreach (object item in list.Items)
            {
                // GetItemText gives the text the list shows, which is what the tests search by.
                texts.Add(list.GetItemText(item));
            }
            return texts.ToArray();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested controls and takes the first match; it throws when nothing
            // matches.
            return parent.Controls.Find(name, true)[0] as T;
        }
    }
}
