/*
 * Opens the tool windows on a CCSkinMain host and drives their private handlers through
 * UiHelper.Field and UiHelper.Call. It checks settings persistence, the throttled update check,
 * cache cleaning, font generation, WTF cleaning and the small info dialogs. Side windows open
 * through StaticShow, which sets RightFormControlBase.sRightForm; MainForm closes any such window
 * first. UiHelper.Dialogs answers message boxes with a fixed result and records their texts.
 * TempDir gives a scratch game folder that MainBase.WowPath is pointed at, and background work is
 * awaited with UiHelper.WaitUntil before asserting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelsaLix.UI;
using Xunit;

namespace TelsaLix.Tests.Windows
{
    public class ToolWindowTests
    {
        /// <summary>
        /// Closes any side window left open by an earlier test, then shows a host off the taskbar
        /// at a fixed point so side-window placement can be checked against it.
        /// </summary>
        private static CCWin.CCSkinMain MainForm()
        {
            RightFormControlBase.sRightForm?.Close();
            var main = new CCWin.CCSkinMain { ShowInTaskbar = false, Location = new Point(10, 10) };
            main.Show();
            return main;
        }

        [Fact]
        public void SettingsTogglesSurviveReopening()
        {
            using (var main = MainForm())
            {
                int lineChanges = 0;
                SettingForm.StaticShow(main, null, () => lineChanges++, null, null);
                var form = (SettingForm)RightFormControlBase.sRightForm;
                // The settings window sits one pixel past the main form's right edge: 10 +
                // MainFormWidth + 1.
                Assert.Equal(main.Location.X + SystemSetting.MainFormWidth + 1, form.Location.X);
                // Each click on the toggle saves once, also after the open window is shown again.
                var toggle = UiHelper.Field<CheckBox>(form, "CloseSwitchBtn");
                bool close = SystemSetting.IsCloseDirectly == 1;
                // On the third pass StaticShow is called on the already open window. The stored
                // value must still match before that click, so reshowing neither resets nor
                // double-saves it.
                foreach (bool showAgain in new[] { false, false, true })
                {
                    if (showAgain)
                        SettingForm.StaticShow(main, null, () => lineChanges++, null, null);
                    Assert.Equal(close, SystemSetting.IsCloseDirectly == 1);
                    UiHelper.Call(toggle, "OnClick", EventArgs.Empty);
                    close = !close;
                    Assert.Equal(close, toggle.Checked);
                    Assert.Equal(close, SystemSetting.IsCloseDirectly == 1);
                }
                // Setting the grid-line box opposite to the stored value is expected to run the
                // line callback exactly once by the time the window closes.
                UiHelper.Field<CheckBox>(form, "GridViewHasLine").Checked = SystemSetting.IsGridPaddingLine == 0;
                var unzip = UiHelper.Field<ComboBox>(form, "UnzipFuncChooserBtn");
                // Flips between index 0 and 1, whichever is current.
                unzip.SelectedIndex = 1 - unzip.SelectedIndex;
                int unzipChosen = unzip.SelectedIndex;
                form.Close();
                // Closing clears sRightForm; after that the unzip choice is found saved and the
                // line callback has run once.
                Assert.Null(RightFormControlBase.sRightForm);
                Assert.Equal(1, lineChanges);
                Assert.Equal(unzipChosen, SystemSetting.UnzipFuncNum);

                // Reopened with no callbacks, the window reads the saved toggle and unzip choice
                // back into its controls.
                SettingForm.StaticShow(main, null, null, null, null);
                form = (SettingForm)RightFormControlBase.sRightForm;
                Assert.Equal(close, UiHelper.Field<CheckBox>(form, "CloseSwitchBtn").Checked);
                Assert.Equal(unzipChosen, UiHelper.Field<ComboBox>(form, "UnzipFuncChooserBtn").SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void SettingsUpdateCheckIsThrottled()
        {
            using (var main = MainForm())
            using (var dialogs = new UiHelper.Dialogs(DialogResult.OK))
            {
                int checks = 0;
                SettingForm.StaticShow(main, () => checks++, null, null, null);
                var form = RightFormControlBase.sRightForm;
                // Two clicks in a row run the update callback once and show only one dialog.
                UiHelper.Call(form, "button2_Click", null, EventArgs.Empty);
                UiHelper.Call(form, "button2_Click", null, EventArgs.Empty);
                Assert.Equal(1, checks);
                Assert.Single(dialogs.Texts);

                // One file goes into the app cache folder and one into the documents log folder.
                // The cache folder should only lose its file, while the log folder itself should
                // be removed.
                string appCache = Path.Combine(Utils.GetCurrentAppPath("cache"), "a.tmp");
                File.WriteAllText(appCache, "");
                string docLog = Path.Combine(Utils.GetMyDocumentPath("日志"), "b.log");
                File.WriteAllText(docLog, "");
                UiHelper.Call(form, "CleanCacheBtn_Click", null, EventArgs.Empty);
                // Cleaning finishes in the background with two more dialogs, three in all.
                Assert.True(UiHelper.WaitUntil(() => dialogs.Texts.Count == 3));
                Assert.False(File.Exists(appCache));
                Assert.False(Directory.Exists(Path.GetDirectoryName(docLog)));
                form.Close();
            }
        }

        [Fact]
        public void FontToolRefusesThenGeneratesFonts()
        {
            string explorer = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/explorer"));
            // The explorer folder beside the test output is put first on PATH, so launching
            // explorer resolves there.
            Environment.SetEnvironmentVariable("PATH", explorer + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (var game = new TempDir())
            using (var main = MainForm())
            using (var dialogs = new UiHelper.Dialogs(DialogResult.Cancel))
            {
                FontGenerateToolForm.StaticShow(main);
                var form = RightFormControlBase.sRightForm;
                var info = UiHelper.Field<Control>(form, "InfoText");
                Action generate = () => UiHelper.Call(form, "GenerateBtn_Click", null, EventArgs.Empty);

                generate();
                // With no font chosen, generation stops and the info text shows the refusal.
                Assert.Equal("尚未选择字体文件", info.Text);
                string font = game.File("my.ttf", "font");
                UiHelper.SetField(form, "mFile", font);
                // With all three region buttons unchecked, the next refusal ends the info text
                // with the server message.
                foreach (string region in new[] { "ChinaBtn", "TwBtn", "AmerBtn" })
                    UiHelper.Field<RadioButton>(form, region).Checked = false;
                generate();
                Assert.EndsWith("尚未选择服务器", info.Text);

                UiHelper.Field<RadioButton>(form, "ChinaBtn").Checked = true;
                MainBase.WowPath = Path.Combine(game.Path, "none");
                // A missing game folder, an existing Fonts folder, and then a font file that does
                // not exist each bring up one dialog answered Cancel, three in all, and none
                // leaves a Fonts folder behind.
                generate();
                Directory.CreateDirectory(Path.Combine(game.Path, "Fonts"));
                MainBase.WowPath = game.Path;
                generate();
                Directory.Delete(Path.Combine(game.Path, "Fonts"));
                UiHelper.SetField(form, "mFile", font + ".gone");
                generate();
                Assert.Equal(3, dialogs.Texts.Count);
                Assert.False(Directory.Exists(Path.Combine(game.Path, "Fonts")));

                UiHelper.SetField(form, "mFile", font);
                // A valid run writes five font files into Fonts. Ordinal sorting puts the names in
                // plain character order for the comparison.
                generate();
                Assert.Equal(new[] { "ARHei.TTF", "ARIALN.TTF", "ARKai_C.TTF", "ARKai_T.TTF", "FRIZQT__.TTF" },
                    Directory.GetFiles(Path.Combine(game.Path, "Fonts")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                form.Close();
            }
        }

        [Fact]
        public void WtfCleanerScansBacksUpAndDeletes()
        {
            using (var game = new TempDir())
            using (var dialogs = new UiHelper.Dialogs(DialogResult.OK))
            {
                MainBase.WowPath = game.Path;
                string wtf = Path.Combine(game.Path, "WTF");
                game.File("WTF/Account/A/SavedVariables/Bagnon.lua");
                string old = game.File("WTF/Account/A/SavedVariables/OldAddon.lua");
                string kept = game.File("WTF/Account/A/SavedVariables/Stale.lua.bak");
                game.File("WTF/Account/A/SavedVariables/Blizzard_Console.lua");
                game.File("WTF/Account/A/SavedVariables/notes.txt");
                // The first list names installed add-on folders, so Bagnon.lua is not offered.
                // With Blizzard_Console.lua and notes.txt also left out, the scan lists
                // OldAddon.lua and Stale.lua.bak.
                var form = new WTFClearForm(wtf, new List<DirInfo> { new DirInfo { dirname = "Bagnon" } }, new List<DirInfo>());
                form.Show();
                var grid = UiHelper.Field<DataGridView>(form, "MyGrid");
                UiHelper.Call(form, "UploadStartScanBtn_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => form.Enabled && grid.Rows.Count == 2));

                int staleRow = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == kept).Index;
                // Clicking column 0 of the stale row unticks it, so the clear deletes only
                // OldAddon.lua and leaves that row.
                UiHelper.Call(form, "MyGrid_CellContentClick", null, new DataGridViewCellEventArgs(0, staleRow));
                UiHelper.Call(form, "ClearBtn_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => !File.Exists(old) && form.Enabled && grid.Rows.Count == 1));
                Assert.True(File.Exists(kept));
                // The clear first writes a zip backup into the game folder, named after the
                // current minute.
                string backup = Directory.GetFiles(game.Path, "wtf备份*.zip").Single();

                // A backup of the same name is never replaced: the clean stops and the window stays usable.
                foreach (DateTime at in new[] { DateTime.Now, DateTime.Now.AddMinutes(1) })
                {
                    // This name format matches the backup's. Both this minute and the next are
                    // taken, so the clash still happens if the minute changes during the test.
                    string name = Path.Combine(game.Path, "wtf备份" + at.ToString("MMdd-HHmm") + ".zip");
                    if (!File.Exists(name))
                        File.WriteAllText(name, "older backup");
                }
                long size = new FileInfo(backup).Length;
                UiHelper.Call(form, "ClearBtn_Click", null, EventArgs.Empty);
                Assert.True(UiHelper.WaitUntil(() => dialogs.Texts.Count == 3));
                // The third dialog carries the backup failure message, and the existing backup
                // keeps its size.
                Assert.Contains("压缩备份失败！", dialogs.Texts[2]);
                Assert.True(form.Enabled);
                Assert.True(File.Exists(kept));
                Assert.Equal(size, new FileInfo(backup).Length);
                form.Close();
            }
        }

        [Fact]
        public void SingleWtfCleanerDeletesTickedFiles()
        {
            using (var game = new TempDir())
            {
                MainBase.WowPath = game.Path;
                string a = game.File("WTF/A.lua"), b = game.File("WTF/A.lua.bak");
                // Two files in WTF plus a path that does not exist; only the two existing files
                // get grid rows.
                var form = new WTFSingleForm(new List<string> { a, b, Path.Combine(game.Path, "missing.lua") });
                var grid = UiHelper.Field<DataGridView>(form, "MyGrid");
                Assert.Equal(2, grid.Rows.Count);
                UiHelper.Call(form, "SelectNotBtn_Click", null, EventArgs.Empty);
                // After the selection is inverted and row 1's second column is clicked, the test
                // expects only A.lua.bak to be deleted. A.lua remains as the one row, shown
                // ticked.
                UiHelper.Call(form, "MyGrid_CellContentClick", null, new DataGridViewCellEventArgs(1, 1));
                UiHelper.Call(form, "DeleteBtn_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(a));
                Assert.False(File.Exists(b));
                Assert.Equal(1, grid.Rows.Count);
                Assert.True((bool)grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void ThanksWindowCountsDaysAndShowsTheText()
        {
            using (var form = new ThanksForm("感谢名单"))
            {
                form.Show();
                // The label shows whole days since a fixed start date, with the int cast dropping
                // the fraction.
                int days = (int)(DateTime.Now - new DateTime(2018, 6, 15)).TotalDays;
                Assert.Contains(days.ToString(), UiHelper.Field<Label>(form, "IntroLabel").Text);
                Assert.NotEqual("感谢名单", form.ThanksTextBox.Text);
                // The thanks text is filled in later, within five seconds of showing the window.
                Assert.True(UiHelper.WaitUntil(() => form.ThanksTextBox.Text == "感谢名单", 5000));
            }
        }

        [Fact]
        public void LastUpdateFailedLaterCloses()
        {
            var form = new LastUpdateFailedForm();
            form.Show();
            // The later button closes and disposes the form.
            UiHelper.Call(form, "LasterBtn_Click_1", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UpdateHistoryShowsItsText()
        {
            using (var form = new UpdateHistoryForm("1.0 修复"))
                Assert.Equal("1.0 修复", UiHelper.Field<Control>(form, "UpdateHistoryTextArea").Text);
        }

        [Fact]
        public void BattleNetDialogStoresTheFoundLauncher()
        {
            using (var dir = new TempDir())
            {
                // A Battle.net.exe in a temporary folder. The dialog's search is expected to find
                // it, store its path under battle_net_path and close itself within two minutes.
                string exe = dir.Executable("Battle.net.exe", "exit 0\n");
                var form = new FindOutBattleNetForm();
                form.Show();
                Assert.True(UiHelper.WaitUntil(() => form.IsDisposed, 120000));
                Assert.Equal(exe, XmlConfig.XML().Read("battle_net_path"));
            }
        }
    }
}
