/*
 * Tries the program's own Windows Forms controls one at a time. Each test builds its own control,
 * often hosts it with UiHelper.Host, and calls protected or handler methods by name through
 * UiHelper.Call. It then checks properties, a callback log or pixels of a bitmap drawn by
 * UiHelper.Draw. Several tests draw and then dispose the bitmap without an assert, so they pass as
 * long as painting throws nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CxFlatUI;
using TelsaLix.CustControls;
using TelsaLix.CustomView;
using VelreTec.CustomView;
using Xunit;

namespace TelsaLix.Tests.Controls
{
    public class ControlTests
    {
        [Fact]
        public void ImgComboBoxItemsAndPaint()
        {
            var box = new ImgComboBox { Width = 160 };
            using (UiHelper.Host(box))
            {
                var a = new ComboBoxItem("全部", 0);
                var c = new ComboBoxItem("成就", 2);
                box.Items.Add(a);
                box.Items.Add(c);
                // Inserting at 1 puts the item between the two added ones, so "成就" moves to index
                // 2.
                box.Items.Insert(1, new ComboBoxItem("动作条", 1));
                Assert.Equal(2, box.Items.FindText("成就"));
                // Text that is not in the list throws instead of giving -1.
                Assert.Throws<InvalidOperationException>(() => box.Items.FindText("无"));
                // Removing the first item shifts the rest down. The cast reads the base ComboBox's
                // own list, which the custom Items collection has to keep in step with.
                box.Items.Remove(a);
                Assert.Equal(0, box.Items.FindText("动作条"));
                Assert.Equal(2, ((ComboBox)box).Items.Count);

                box.SelectedIndex = 1;
                // The wheel never changes the selection.
                UiHelper.Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120));
                Assert.Equal(1, box.SelectedIndex);
                // Refresh and DoEvents let the control paint on screen before it is drawn to a
                // bitmap.
                box.Refresh();
                Application.DoEvents();
                UiHelper.Draw(box).Dispose();
            }
        }

        [Fact]
        public void ProgressCellPaintsItsBar()
        {
            var grid = new DataGridView();
            grid.Columns.Add(new DataGridViewProgressColumn());
            // The value 45 becomes the progress shown by the only cell.
            grid.Rows.Add(45);
            var cell = grid.Rows[0].Cells[0];
            var style = new DataGridViewCellStyle { BackColor = Color.White, ForeColor = Color.Black, Font = new Font(FontFamily.GenericSansSerif, 9) };
            var bounds = new Rectangle(0, 0, 200, 24);
            using (var bmp = new Bitmap(200, 24))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // Paint is called straight onto a 200 by 24 bitmap, with 45 as the value and an
                // empty formatted value.
                UiHelper.Call(cell, "Paint", g, bounds, bounds, 0, DataGridViewElementStates.None, 45, null, "", style,
                    new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
                Color bar = Color.FromArgb(163, 189, 242);
                // 0.45 * 200 - 4 = 86 px from x = 2.
                Assert.Equal(bar.ToArgb(), bmp.GetPixel(86, 20).ToArgb());
                // x = 89 is two columns past the bar's last column, 87, so it must not have the
                // bar's colour.
                Assert.NotEqual(bar.ToArgb(), bmp.GetPixel(89, 20).ToArgb());
            }
        }

        [Fact]
        public void StepColorTextBoxSelectsTheDoneSteps()
        {
            var box = new StepColorTextBox();
            box.StepWords = new[] { "ab", "cd", "e" };
            Assert.Equal("1. ab -> 2. cd -> 3. e", box.Text);
            // With Step not set, the selection covers the first step and its arrow: "1. ab" is 5
            // characters and " -> " is 4, which gives 9.
            Assert.Equal(9, box.SelectionLength);
            box.Step = 2;
            // Step 2 adds "2. cd -> ", another 5 + 4, which gives 18.
            Assert.Equal(18, box.SelectionLength);
            box.Step = 5;
            // A step past the last one (5 of 3) selects the whole text and does not fail.
            Assert.Equal(box.Text.Length, box.SelectionLength);
            box.StepWords = new[] { "only" };
            // With one word there is no arrow, so the selection is exactly that word's entry.
            Assert.Equal("1. only", box.SelectedText);
        }

        [Fact]
        public void IconFontPlusLabelHoverColour()
        {
            var label = new IconFontPlusLabel { IFP_ForeColor = Color.White, IFP_MouseOverColor = Color.DimGray, IFP_Text = "设置", IFP_UnicodeIcon = "\uE600" };
            UiHelper.Call(label, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Color.DimGray, label.ForeColor);
            UiHelper.Call(label, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.White, label.ForeColor);

            // With mouse support off, entering leaves ForeColor unchanged.
            label.IFP_SupportMouse = false;
            UiHelper.Call(label, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Color.White, label.ForeColor);
            // The icon can have a colour of its own; hosting and drawing then paint with it.
            label.IFP_ForeColorNotSame = true;
            label.IFP_IconForeColor = Color.Red;
            Assert.Equal(Color.Red, label.IFP_IconForeColor);
            using (UiHelper.Host(label))
                UiHelper.Draw(label).Dispose();
        }

        /// <summary>
        /// Each callback appends to Log in call order, so one string comparison checks both the
        /// order and the arguments.
        /// </summary>
        private class Callback : TitleDescriptionEditor.ITitleDescCallback
        {
            public string Log = "";
            public void OnDescriptionSaved(string s, string d) { Log += "saved:" + s + "=" + d + ";"; }
            public void OnDescriptionCanceled() { Log += "canceled;"; }
            public void OnDescriptionClear(string s) { Log += "clear:" + s + ";"; }
        }

        [Fact]
        public void TitleDescriptionEditorCallbacks()
        {
            var editor = new TitleDescriptionEditor();
            // Clicking before any callback is set must not throw.
            UiHelper.Call(editor, "EnterBtn_Click", null, EventArgs.Empty);
            var cb = new Callback();
            editor.TitleDescCb = cb;
            // The description's surrounding spaces are trimmed: the saved entry reads "首领警报".
            editor.SetTitle("DBM-Core", "  首领警报 ");
            UiHelper.Call(editor, "EnterBtn_Click", null, EventArgs.Empty);
            UiHelper.Call(editor, "CancelBtn_Click", null, EventArgs.Empty);
            UiHelper.Call(editor, "cxFlatButton1_Click", null, EventArgs.Empty);
            Assert.Equal("saved:DBM-Core=首领警报;canceled;clear:DBM-Core;", cb.Log);
            editor.SetTitle("x", null);
            // A null description leaves the private edit box empty rather than null.
            Assert.Equal("", UiHelper.Field<Control>(editor, "DescriptionEdit").Text);
        }

        [Fact]
        public void VerticalTabControlDrawsLeftAndTopTabs()
        {
            var tabs = new VeticalSkinTabControl { Dock = DockStyle.Fill, ThemeColor = Color.Red };
            tabs.TabPages.Add(new TabPage("本地"));
            tabs.TabPages.Add(new TabPage("在线插件"));
            // Six tabs: one more than there are tab fonts.
            for (int i = 3; i <= 6; i++)
                tabs.TabPages.Add(new TabPage("页" + i));
            using (UiHelper.Host(tabs, 800))
            {
                tabs.Alignment = TabAlignment.Top;
                using (Bitmap top = UiHelper.Draw(tabs))
                {
                    Rectangle r = tabs.GetTabRect(0);
                    // In top alignment, the middle of the first, selected tab is ThemeColor two
                    // rows above the strip's bottom.
                    Assert.Equal(Color.Red.ToArgb(), top.GetPixel(r.X + r.Width / 2, tabs.ItemSize.Height - 2).ToArgb());
                }
                tabs.Alignment = TabAlignment.Left;
                // Left alignment is only drawn and not checked pixel by pixel.
                UiHelper.Draw(tabs).Dispose();
            }
        }

        [Fact]
        public void ReadonlyControlsAreDisabledWindows()
        {
            var pic = new ReadonlyPictureBox();
            var label = new ReadonlyLabel { Text = "只读" };
            var panel = new Panel { Dock = DockStyle.Fill };
            panel.Controls.Add(pic);
            panel.Controls.Add(label);
            using (UiHelper.Host(panel))
            {
                // Index -16 is GWL_STYLE and 0x08000000 is WS_DISABLED, so both windows carry the
                // disabled style although the test never sets Enabled.
                Assert.NotEqual(0, ReadonlyLabel.GetWindowLong(label.Handle, -16) & 0x08000000);
                Assert.NotEqual(0, ReadonlyLabel.GetWindowLong(pic.Handle, -16) & 0x08000000);
            }
        }
    }
}
