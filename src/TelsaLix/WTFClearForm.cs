/*
 * Finds files under the WTF path, shows each as a checked row, and deletes the rows left checked
 * after offering a zip backup. The constructor stores the WTF path and the two directory lists and
 * applies grid colours from the saved theme. The scan handler lists the files, filters them
 * against both lists on a worker thread, and fills the grid. The clear handler deletes checked
 * rows and then reruns the scan. Column 0 holds a bool check flag and column 1 the full file path;
 * the select-all, select-none and cell-click handlers write only column 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CCWin;
using TelsaLix.util;
using TelsaLix.zipUntil;

namespace TelsaLix
{
    public partial class WTFClearForm : CCWin.CCSkinMain
    {
        public WTFClearForm(String wtfPaht, List<DirInfo> mainDirInfos, List<DirInfo> secondDirInfos)
        {
            InitializeComponent();
            this.CloseDownBack = global::OtherForms.iconresource.CloseDownBack;
            this.CloseMouseBack = global::OtherForms.iconresource.CloseMouseBack;
            this.CloseNormlBack = global::OtherForms.iconresource.CloseNormlBack;
            this.BackColor = CxFlatUI.ThemeColors.PrimaryColor;

            wtfPath = wtfPaht;

            this.ShowInTaskbar = false;

            this.mainDirInfos = mainDirInfos;

            this.secondDirInfos = secondDirInfos;

            // A missing or non-numeric "theme_number" setting falls back to theme 1, so
            // GetThemeColors always receives a number.
            int theme = 1;
            if (!int.TryParse(global::TelsaLix.XmlConfig.XML(0).Read("theme_number"), out theme))
            {
                theme = 1;
            }
            var themeColors = ResourcePackagerSkin.ResPackageSkinV2.GetThemeColors(theme);
            Color AltColor = themeColors.GridAltCellBack;
            Color SelectColor = themeColors.GridMouseCellBack;
            MyGrid.AlternatingCellBackColor = AltColor;
            MyGrid.MouseCellBackColor = SelectColor;
            MyGrid.ColumnSelectBackColor = SelectColor;
            MyGrid.TitleBackColorBegin = Color.FromArgb(255, 250, 250, 250);
            MyGrid.TitleBackColorEnd = Color.FromArgb(255, 240, 240, 240);
        }

        private String wtfPath;
        /// <summary>
        /// wtf目录下的目录集合
        /// </summary>
        private List<DirInfo> mainDirInfos;
        /// <summary>
        /// wtf/accountname目录下的目录集合
        /// </summary>
        private List<DirInfo> secondDirInfos;


        /// <summary>
        /// Returns the WTF folder under the game path, or null when either the game folder or its
        /// WTF subfolder is missing.
        /// </summary>
        private static String GetLocalWTFDir()
        {
            String path = MainBase.WowPath;
            if (!Directory.Exists(path))
            {
                return null;
            }
            var strbase = Path.Combine(path, "WTF");
            if (Directory.Exists(strbase))
            {
                return strbase;
            }
            return null;
        }

        private async void ClearBtn_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(MainBase.WowPath))
            {
                return;
            }

            var datetime = DateTime.Now;
            // The name has minute precision, e.g. a run at 14:30 gives a "-1430" suffix, so two
            // backups in the same minute target the same zip path; the second backup then fails.
            var filenam = "wtf备份" + datetime.ToString("MMdd-HHmm") + ".zip";
            // Only the backup depends on this answer; if it is not OK, deletion still runs without
            // a backup.
            if (MsgBox.ShowQuestion("防止意外, 点击确定, 开始压缩备份WTF, 然后清理？") == DialogResult.OK)
            {
                var compressOk = await System.Threading.Tasks.Task.Run(() =>
                {
                    // Runs on a worker thread so the form stays responsive while compressing; a
                    // false result stops the handler before any file is deleted.
                    return ZipUntils.CompressWowWTF(GetLocalWTFDir(), Path.Combine(MainBase.WowPath, filenam));
                });

                if (!compressOk)
                {
                    MsgBox.Show("压缩备份失败！");
                    return;
                }
            }

            // Disabling the form while files are deleted keeps the user from rescanning or
            // re-clicking mid-loop.
            Enabled = false;

            for (var i = 0; i < MyGrid.Rows.Count; i++)
            {
                // Each row has its own try, so a failure on one path is reported and the loop goes
                // on to the next row.
                try
                {
                    var file = MyGrid.Rows[i].Cells[1].Value.ToString();
                    if ((bool)MyGrid.Rows[i].Cells[0].Value)
                    {
                        if (System.IO.File.Exists(file))
                        {
                            System.IO.File.Delete(file);
                        }
                    }
                }
                catch (Exception ex)
                {
                    StringBuilder sb = new StringBuilder("");
                    if (ex != null)
                    {
                        sb.Append(ex.Message + "\n");
                        sb.Append(ex.GetType()?.ToString() + "\n");
                        sb.Append(ex.Source + "\n");
                        sb.Append(ex.TargetSite?.ToString() + "\n");
                        sb.Append(ex.StackTrace + "\n");
                    }

                    // The admin prompt needs both the exception type name and "c:" somewhere in
                    // the gathered text (any case); every other error is only logged.
                    if (sb.ToString().Contains("UnauthorizedAccessException") && sb.ToString().ToLower().Contains("c:"))
                    {
                        MsgBox.Show("请切换到管理员运行程序。因为你的游戏在C盘。");
                    }
                    else
                    {
                        ALog.E(ex);
                    }

                }

            }
            Enabled = true;
            // Rescanning refreshes the grid, so deleted files drop out of the list.
            UploadStartScanBtn_Click(null, null);

        }

        private async void UploadStartScanBtn_Click(object sender, EventArgs e)
        {
            Enabled = false;
            global::OtherForms.WTFClearTool tool = new OtherForms.WTFClearTool();

            await System.Threading.Tasks.Task.Run(() =>
            {
                // ListFiles must run before the two Filter calls, which narrow what it found by
                // the main and per-account directory lists; GetAnswer then reads the result back
                // on the UI thread.
                tool.ListFiles(wtfPath);
                tool.Filter(mainDirInfos);
                tool.Filter(secondDirInfos);
            });

            var rst = tool.GetAnswer();

            MyGrid.Rows.Clear();
            foreach (var item in rst)
            {
                // New rows start checked, so a clear right after a scan deletes every listed file
                // unless the user unchecks some.
                MyGrid.Rows.Add(true, item);
            }
            Enabled = true;
            // The clear button stays hidden until a scan has filled the grid at least once.
            ClearBtn.Visible = true;
            tool.Clear();
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < MyGrid.Rows.Count; i++)
            {
                MyGrid.Rows[i].Cells[0].Value = true;
            }
        }

        private void SelectNotBtn_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < MyGrid.Rows.Count; i++)
            {
                MyGrid.Rows[i].Cells[0].Value = false;
            }
        }

        private void WTFClearForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid and the check column are read-only, so this handler does the toggling: a click
        /// in either column flips the row's column 0 flag. Header clicks (row -1) and any column
        /// past 1 are ignored. The bool cast relies on the scan having added every row with a bool.
        /// </summary>
        private void MyGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var rowIndex = e.RowIndex;
            if (rowIndex < 0 || e.ColumnIndex > 1) return;
            MyGrid.Rows[rowIndex].Cells[0].Value = !(bool)MyGrid.Rows[rowIndex].Cells[0].Value;
        }
    }
}
