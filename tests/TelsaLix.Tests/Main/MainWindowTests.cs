/*
 * Drives the main window by invoking its private handlers through reflection, then checks the
 * effects on controls, the clipboard, the XML config, files and started processes. Open gives each
 * test a fresh, shown window whose only shower is a Recorder, so the notifications the window
 * sends can be read from its Calls list. MainBase.WowPath, MainLibForm.mGoingToClosed, the
 * right-side form and saved settings are static or persisted and outlive a window. Each test
 * therefore sets the ones it relies on before acting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CxFlatUI;
using ResourcePackagerSkin;
using TelsaLix.Model;
using TelsaLix.UI;
using Xunit;

namespace TelsaLix.Tests.Main
{
    public class MainWindowTests
    {
        /// <summary>
        /// Logs each callback except OnAppStarted as a short string, such as "tab1" for
        /// OnTabSelected(1).
        /// </summary>
        private class Recorder : IShower, IShowerEx
        {
            public readonly List<string> Calls = new List<string>();
            public void OnTabSelected(int intoTab) { Calls.Add("tab" + intoTab); }
            public void OnAppStarted(int startTabIndex) { }
            public void OnAppClosed() { Calls.Add("closed"); }
            public void OnAppMin() { Calls.Add("min"); }
            public void OnAppMax() { Calls.Add("max"); }
            public void OnActived() { Calls.Add("actived"); }
        }

        private class RecordingMainForm : MainLibForm
        {
            public readonly Recorder Shower = new Recorder();
            /// <summary>
            /// With this override the window notifies only the recorder.
            /// </summary>
            protected override List<IShower> GetAllShowers() { return new List<IShower> { Shower }; }
        }

        private static RecordingMainForm Open()
        {
            // sRightForm is static, so a right-side form left by the previous test would otherwise
            // still be open.
            RightFormControlBase.sRightForm?.Close();
            var form = new RecordingMainForm();
            form.Show();
            // Pumps messages once so the load and layout queued by Show have run before assertions
            // read the controls.
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(MainLibForm form, string name) => UiHelper.Field<T>(form, name);

        /// <summary>The texts of the alerts MyFlatTooltip shows on the window.</summary>
        private static string[] AlertTexts(Form form)
        {
            // Only labels placed directly on the form are read, not those inside panels.
            return form.Controls.OfType<Label>().Select(l => l.Text).ToArray();
        }

        [Fact]
        public void StartsWithThemeIconFontTabsAndTrayIcon()
        {
            using (var form = Open())
            {
                Assert.Equal(5, Get<TabControl>(form, "TabControl").TabCount);
                Assert.NotNull(Get<NotifyIcon>(form, "AppNotifyIcon").Icon);
                Assert.NotNull(TelsaLix.CustControls.VeticalSkinTabControl.IconFontFamily);
                Assert.Equal(ThemeColors.PrimaryColor, form.BackColor);
                Assert.NotNull(Get<PictureBox>(form, "MyThemeBtn").Image);
            }

            // Without the icon font file the window still opens and says a file is missing.
            string folder = Environment.CurrentDirectory;
            using (var empty = new TempDir())
            {
                // Pointing the current folder at an empty one makes the icon font lookup fail, as
                // asserted below. The finally puts it back so later tests find their files.
                Environment.CurrentDirectory = empty.Path;
                try
                {
                    using (var form = Open())
                        Assert.Equal("丢失部分重要文件！请去网盘下载一次！", Get<Control>(form, "AlertNotFile").Text);
                }
                finally
                {
                    Environment.CurrentDirectory = folder;
                }
            }
        }

        [Fact]
        public void ThemeChoiceIsSavedAndApplied()
        {
            // With this setting at 0, the grid's alternating-row color is expected to follow the
            // theme, as checked below.
            SystemSetting.SaveIsGridViewSingleLineBackColor(0);
            using (var form = Open())
            {
                // The sender carries only a name, whose trailing 7 is the theme number that gets
                // saved and applied.
                UiHelper.Call(form, "ThemeToolStripMenuItem_Click", new ToolStripMenuItem { Name = "ToolStripMenuItemTheme7" }, EventArgs.Empty);
                Assert.Equal("7", XmlConfig.XML().Read("theme_number"));
                ThemeColorSet theme = ResPackageSkinV2.GetThemeColors(7);
                Assert.Equal(theme.Dark, form.BackColor);
                Assert.Equal(theme.GridAltCellBack, Get<VelreTec.CustomView.MySkinDataGrid>(form, "LocalAddonGrid").AlternatingCellBackColor);
            }
            // A new window reads the saved number back, so the theme survives reopening.
            using (var again = Open())
                Assert.Equal(ResPackageSkinV2.GetThemeColors(7).Dark, again.BackColor);
        }

        [Fact]
        public void MacrosAndProfanityFilterGoToTheClipboard()
        {
            using (var form = Open())
            {
                // A null sender is accepted. The macro text lands on the clipboard and a
                // confirmation label appears.
                UiHelper.Call(form, "cameraDistanceMaxBtn_Click", null, EventArgs.Empty);
                Assert.Equal("/script SetCVar(\"cameraDistanceMax\", 50)", Clipboard.GetText());
                Assert.Contains("复制成功，到wow聊天框粘贴！", AlertTexts(form));
                UiHelper.Call(form, "ProfanityFilterBtn_Click", Get<Control>(form, "ProfanityFilterBtn"), EventArgs.Empty);
                Assert.Equal("/console SET profanityFilter \"0\"", Clipboard.GetText());
            }
        }

        [Fact]
        public void AntiHarmonyTogglesConfigWtf()
        {
            using (var game = new TempDir())
            using (var form = Open())
            {
                MainBase.WowPath = game.Path;
                var button = Get<CxFlatSimpleButton>(form, "OvverideConfigBtn");
                // No Config.wtf exists yet, so the click shows a hint label instead of editing,
                // and the hint must fit inside the window.
                UiHelper.Call(form, "OvverideConfigBtn_Click", button, EventArgs.Empty);
                Label hint = form.Controls.OfType<Label>().Single(l => l.Text == "从来没有上过线。上一次线吧。");
                Assert.True(form.ClientRectangle.Contains(hint.Bounds));

                string config = game.File("WTF/Config.wtf", "SET locale \"zhCN\"\n");
                // Short processes start and end meanwhile: one that ends while the button looks
                // through the running processes is not counted.
                bool stop = false;
                // Loops until stop is set, waiting for and disposing each started process before
                // the next.
                var spawner = new Thread(() =>
                {
                    while (!stop)
                        using (var p = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false }))
                            p.WaitForExit();
                });
                spawner.Start();
                try
                {
                    for (int i = 0; i < 10; i++)
                    {
                        UiHelper.Call(form, "OvverideConfigBtn_Click", button, EventArgs.Empty);
                        // Clicks alternate. The first (i = 0) adds overrideArchive "0" after the
                        // locale line and shows the restore text; the next sets it to "1" and
                        // shows the original text.
                        bool restored = i % 2 == 0;
                        Assert.Equal(new[] { "SET locale \"zhCN\"", restored ? "SET overrideArchive \"0\"" : "SET overrideArchive \"1\"" }, File.ReadAllLines(config));
                        Assert.Equal(restored ? "您已经是反和谐，点击还原！" : "反和谐(还原骷髅，缝合怪，血颜色...)", button.Text);
                    }
                }
                finally
                {
                    // Setting stop before Join lets the loop end, so no thread outlives the test.
                    stop = true;
                    spawner.Join();
                }
                // Editing leaves a backup copy beside the config file.
                Assert.True(File.Exists(config + ".备份"));
            }
        }

        /// <summary>
        /// Writes a shell script under the given name that creates a marker file when run, and
        /// returns the marker path, so a test can tell the program was started.
        /// </summary>
        private static string Launcher(TempDir dir, string name)
        {
            string marker = Path.Combine(dir.Path, name + ".started");
            dir.Executable(name, "echo started > \"" + marker + "\"\n");
            return marker;
        }

        [Fact]
        public void StartsWowAndBattleNet()
        {
            using (var game = new TempDir())
            using (var form = Open())
            {
                MainBase.WowPath = game.Path;
                UiHelper.Call(form, "WowStartPicbtn_Click", null, EventArgs.Empty);
                // The folder holds no game executable yet, so the handler only asks for a path.
                Assert.Contains("请点击右侧文件夹图标，设置wow路径！", AlertTexts(form));

                string wow = Launcher(game, "Wow.exe");
                UiHelper.Call(form, "WowStartPicbtn_Click", null, EventArgs.Empty);
                string battle = Launcher(game, "Battle.net.exe");
                // The launcher's path is read from the config key battle_net_path.
                XmlConfig.XML().Write(Path.Combine(game.Path, "Battle.net.exe"), "battle_net_path");
                UiHelper.Call(form, "BattleNetStartBtn_Click", null, EventArgs.Empty);
                // The scripts run in their own processes, so this polls, pumping messages, until
                // both markers exist.
                Assert.True(UiHelper.WaitUntil(() => File.Exists(wow) && File.Exists(battle)));
            }
        }

        [Fact]
        public void ToolButtonsOpenTheirWindows()
        {
            using (var game = new TempDir())
            using (var form = Open())
            {
                UiHelper.Call(form, "AppSettingPic_Click", null, EventArgs.Empty);
                // Each tool opens into the static sRightForm, which then holds the newer form.
                Assert.IsType<SettingForm>(RightFormControlBase.sRightForm);
                UiHelper.Call(form, "ChangeFontBtn_Click", null, EventArgs.Empty);
                Assert.IsType<FontGenerateToolForm>(RightFormControlBase.sRightForm);
                RightFormControlBase.sRightForm.Close();

                MainBase.WowPath = game.Path;
                game.File("WTF/Config.wtf");
                // With a Config.wtf present, the handler opens exactly one WTFClearForm owned by
                // the main window.
                UiHelper.Call(form, "ClearNoExistWTFBtn_Click", null, EventArgs.Empty);
                form.OwnedForms.OfType<WTFClearForm>().Single().Close();
            }
        }

        [Fact]
        public void FolderIconSetsTheGameFolder()
        {
            using (var game = new TempDir())
            using (var form = Open())
            using (var dialogs = new UiHelper.Dialogs(DialogResult.OK))
            {
                // The folder dialog opens on the current folder, and OK keeps what it shows.
                MainBase.WowPath = game.Path;
                // Emptying the saved path means the value checked afterwards must come from the
                // dialog's OK.
                XmlConfig.XML().Write("", "wow_path");
                UiHelper.Call(form, "WowPathSetIconBtn_Click", null, EventArgs.Empty);
                Assert.Single(dialogs.Texts);
                Assert.Equal(game.Path, XmlConfig.XML().Read("wow_path"));
            }
        }

        [Fact]
        public void TabChangesAreTracked()
        {
            using (var form = Open())
            {
                // The button selects tab index 1. The static STabSelectIndex and the recorder's
                // "tab1" entry both follow from that change.
                UiHelper.Call(form, "JumpToTab2Btn_Click", null, EventArgs.Empty);
                Assert.Equal(1, Get<TabControl>(form, "TabControl").SelectedIndex);
                Assert.Equal(1, MainLibForm.STabSelectIndex);
                Assert.Contains("tab1", form.Shower.Calls);
                UiHelper.Call(form, "MainForm_Activated", null, EventArgs.Empty);
                Assert.Contains("actived", form.Shower.Calls);
            }
        }

        /// <summary>The main page's tool buttons lie whole in the window's client area.</summary>
        private static void AssertToolButtonsInside(MainLibForm form)
        {
            // The panel's children plus five named controls outside it.
            var buttons = Get<Control>(form, "SmallToolsPanel").Controls.Cast<Control>().Concat(new[] { "JumpToTab2Btn", "OvverideConfigBtn",
                "WowPathSetIconBtn", "WowPathIconButton", "BattlenetIconButton" }.Select(name => Get<Control>(form, name)));
            foreach (Control button in buttons)
                Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))), button.Name);
        }

        [Fact]
        public void ToolColumnsFollowThePanelWidth()
        {
            using (var form = Open())
            {
                AssertToolButtonsInside(form);
                var panel = Get<Control>(form, "SmallToolsPanel");
                // Changing the width alone re-lays the columns out.
                panel.Width = 640;
                // 640 gives gaps of 16, columns of 141 and a last column of 169.
                Assert.Equal(141, Get<Control>(form, "ChangeFontBtn").Width);
                // 298 is 141 + 16 + 141, two columns and the gap between them. 314 is two columns
                // with their gaps, 2 × (141 + 16).
                Assert.Equal(298, Get<Control>(form, "NormalMicroBtn").Width);
                Assert.Equal(314, Get<Control>(form, "MyNewWebBtn").Left);
                Assert.Equal(169, Get<Control>(form, "BackupAndRestoreBtn").Width);
                Assert.Equal(499, Get<Control>(form, "BasePackageBtn").Left);

                form.Width = 1100;
                // The news panel takes the form width less 430, here 670.
                Assert.Equal(1100 - 430, Get<Control>(form, "NewsPanel").Width);
                AssertToolButtonsInside(form);
            }
        }

        [Fact]
        public void ClosingHidesToTrayUnlessCloseDirectly()
        {
            // At 0, closing is expected to hide the window rather than dispose it, and showers are
            // not told it closed.
            SystemSetting.SaveDirectlyClose(0);
            var form = Open();
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);
            Assert.DoesNotContain("closed", form.Shower.Calls);

            UiHelper.Call(form, "ShowToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(form.Visible);
            // At 1, the same Close disposes the window and OnAppClosed reaches the recorder.
            SystemSetting.SaveDirectlyClose(1);
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Contains("closed", form.Shower.Calls);
            SystemSetting.SaveDirectlyClose(0);

            // The tray menu's exit closes for real.
            form = Open();
            UiHelper.Call(form, "ExitToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            // The static flag set by exit outlives the window and is cleared before any later
            // window opens.
            MainLibForm.mGoingToClosed = false;
        }

        [Fact]
        public void AlertsShowOnceFromAnyThread()
        {
            using (var form = Open())
            {
                var label = Get<Control>(form, "AlertNotFile");
                // The alert is raised off the UI thread, so the label may show only once messages
                // are pumped, hence the wait.
                var worker = new Thread(form.AlertMissDllException);
                worker.Start();
                worker.Join();
                Assert.True(UiHelper.WaitUntil(() => label.Visible));
                Assert.Equal("丢失部分重要文件！请去网盘下载一次！", label.Text);
                form.AlertMissDllException();
                // Clearing the text and calling again leaves it empty: the alert is not shown a
                // second time.
                label.Text = "";
                form.AlertMissDllException();
                Assert.Equal("", label.Text);

                MainBase.WowPath = null;
                using (var dialogs = new UiHelper.Dialogs(DialogResult.OK))
                {
                    // With no path set, it returns false and shows exactly one message box.
                    Assert.False(MainLibForm.AlertNoWowPath());
                    Assert.Single(dialogs.Texts);
                }
            }
        }
    }
}
