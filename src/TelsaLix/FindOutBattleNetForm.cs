/*
 * A small dialog that runs a Battle.net search and reports on it. Once shown, it starts
 * BattleNetFinder with itself as the callback. The three callbacks update the label and bar
 * through BeginInvoke; on success they save the path under battle_net_path, launch it and close
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelsaLix.util;

namespace TelsaLix
{
    /// <summary>
    /// 没有保存战网路径时打开：在硬盘上找 Battle.net.exe，找到后保存（battle_net_path）并启动
    /// </summary>
    public class FindOutBattleNetForm : CCWin.CCSkinMain, IGetPathWithProgress
    {
        private readonly Label InfoLabel;
        private readonly ProgressBar FindProgress;

        public FindOutBattleNetForm()
        {
            Text = "查找战网";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 100);
            InfoLabel = new Label { Text = "正在查找战网(Battle.net.exe)...", Location = new Point(20, 20), Size = new Size(320, 24) };
            FindProgress = new ProgressBar { Location = new Point(20, 55), Size = new Size(320, 20), Maximum = 100 };
            Controls.Add(InfoLabel);
            Controls.Add(FindProgress);
            Shown += (s, e) => new BattleNetFinder().StartFinder(this);
            // Closing the form clears BattleNetFinder.sIsFindWowing, a static flag shared with the
            // finder.
            FormClosing += (s, e) => BattleNetFinder.sIsFindWowing = false;
        }

        public void OnPathGetEnd(string path)
        {
            // Callbacks are marshalled with BeginInvoke, so control updates run on the UI thread
            // whatever thread calls them.
            BeginInvoke(new Action(() =>
            {
                XmlConfig.XML().Write(path, "battle_net_path");
                FindProgress.Value = 100;
                InfoLabel.Text = "找到战网：" + path;
                // The path is saved before launching, so it is kept even if the launch fails.
                SystemTool.ShellExecute(path);
                Close();
            }));
        }

        public void OnPathGetFailed()
        {
            BeginInvoke(new Action(() =>
            {
                FindProgress.Value = 0;
                InfoLabel.Text = "没有找到战网(Battle.net.exe)，请手动启动。";
            }));
        }

        public void OnProgressChange(int progress)
        {
            // Capped at 100 because the bar's Maximum is 100, and Value may not exceed it.
            BeginInvoke(new Action(() => FindProgress.Value = Math.Min(progress, 100)));
        }
    }
}
