/*
 * Holds state and drawing resources shared by every MainLibForm instance, and builds the theme
 * picker for the theme button. The picker is a throwaway context menu made on each click. It holds
 * twelve unlabeled, color-filled items, all wired to one ThemeToolStripMenuItem_Click handler. It
 * is shown near the cursor and disposed once it closes. The tab index constants are plain integers
 * from 0 to 4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelsaLix;
using TelsaLix.Model;
namespace TelsaLix.UI
{
    public partial class MainLibForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Static, so all instances and any other code read one shared value; its default of 0
        /// matches TAB_INDEX_MAIN.
        /// </summary>
        public static int STabSelectIndex = 0;
        public static bool mGoingToClosed = false;

        /// <summary>
        /// Consecutive tab positions starting at 0; as readonly fields rather than constants they
        /// are read at run time.
        /// </summary>
        public static readonly int TAB_INDEX_MAIN = 0;
        public static readonly int TAB_INDEX_LOCAL = 1;
        public static readonly int TAB_INDEX_REMOTE = 2;
        public static readonly int TAB_INDEX_THIRD = 3;
        public static readonly int TAB_INDEX_AU = 4;


        /// <summary>
        /// Created once when the class is first used, then shared by all instances instead of being
        /// made per paint.
        /// </summary>
        public static readonly Pen GridLineWhitePen = new Pen(Color.White);
        public static readonly Pen GridLinePen = new Pen(Color.FromArgb(160, 160, 160));
        /// <summary>
        /// GraphicsUnit.Pixel makes the sizes 15 and 13 mean pixels rather than points.
        /// </summary>
        public static readonly Font GridButtonFont = new Font("微软雅黑", 15, FontStyle.Bold, GraphicsUnit.Pixel, 1);
        public static readonly Font GridNameFont = new Font("微软雅黑", 13, FontStyle.Regular, GraphicsUnit.Pixel, 1);

        //水平垂直居中对齐
        public static readonly StringFormat GridBtnCenterStrFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };


        /// <summary>
        /// Each click builds a fresh menu and adds the items in index order. On Closed it posts
        /// Dispose through BeginInvoke so the pending click finishes first. The menu's top-left
        /// sits 70 px left of and 5 px below the cursor, so a cursor at (500, 300) opens it at
        /// (430, 305).
        /// </summary>
        private void MyThemeBtn_Click(object sender, EventArgs e)
        {
            //创建菜单
            ContextMenuStrip contextMenu1 = new ContextMenuStrip();

            //创建菜单项

            ToolStripMenuItem tsm0 = new ToolStripMenuItem();
            ToolStripMenuItem tsm1 = new ToolStripMenuItem();
            ToolStripMenuItem tsm2 = new ToolStripMenuItem();
            ToolStripMenuItem tsm3 = new ToolStripMenuItem();
            ToolStripMenuItem tsm4 = new ToolStripMenuItem();
            ToolStripMenuItem tsm5 = new ToolStripMenuItem();
            ToolStripMenuItem tsm6 = new ToolStripMenuItem();
            ToolStripMenuItem tsm7 = new ToolStripMenuItem();
            ToolStripMenuItem tsm8 = new ToolStripMenuItem();
            ToolStripMenuItem tsm9 = new ToolStripMenuItem();
            ToolStripMenuItem tsm10 = new ToolStripMenuItem();
            ToolStripMenuItem tsm11 = new ToolStripMenuItem();

            //设置菜单项的名称 用来相应点击事件
            tsm0.BackColor = Color.Goldenrod;
            tsm0.ForeColor = SystemColors.ButtonHighlight;
            // No item sets Text, so each shows only as a 180 by 22 color bar. Its Name, whose
            // suffix runs 0 to 11 in menu order, and its BackColor are the only per-item values
            // the shared handler can use to tell them apart.
            tsm0.Name = "ToolStripMenuItemTheme0";
            tsm0.Size = new Size(180, 22);
            tsm0.Click += ThemeToolStripMenuItem_Click;

            tsm1.BackColor = Color.MediumSlateBlue;
            tsm1.ForeColor = SystemColors.ControlLightLight;
            tsm1.Name = "ToolStripMenuItemTheme1";
            tsm1.Size = new Size(180, 22);
            tsm1.Click += ThemeToolStripMenuItem_Click;

            tsm2.BackColor = Color.Blue;
            tsm2.ForeColor = SystemColors.ControlLightLight;
            tsm2.Name = "ToolStripMenuItemTheme2";
            tsm2.Size = new Size(180, 22);
            tsm2.Click += ThemeToolStripMenuItem_Click;

            tsm3.BackColor = Color.Yellow;
            tsm3.ForeColor = SystemColors.ControlLightLight;
            tsm3.Name = "ToolStripMenuItemTheme3";
            tsm3.Size = new Size(180, 22);
            tsm3.Click += ThemeToolStripMenuItem_Click;

            tsm4.BackColor = Color.White;
            tsm4.ForeColor = SystemColors.ControlLightLight;
            tsm4.Name = "ToolStripMenuItemTheme4";
            tsm4.Size = new Size(180, 22);
            tsm4.Click += ThemeToolStripMenuItem_Click;

            tsm5.BackColor = Color.Pink;
            // This item and the later ones set no ForeColor, so they keep the menu's default.
            tsm5.Name = "ToolStripMenuItemTheme5";
            tsm5.Size = new Size(180, 22);
            tsm5.Click += ThemeToolStripMenuItem_Click;

            tsm6.BackColor = Color.MediumSpringGreen;	
            tsm6.ForeColor = SystemColors.ControlLight;
            tsm6.Name = "ToolStripMenuItemTheme6";
            tsm6.Size = new Size(180, 22);
            tsm6.Click += ThemeToolStripMenuItem_Click;

            tsm7.BackColor = Color.DeepSkyBlue;
            tsm7.Name = "ToolStripMenuItemTheme7";
            tsm7.Size = new Size(180, 22);
            tsm7.Click += ThemeToolStripMenuItem_Click;

            tsm8.BackColor = Color.DarkSeaGreen;
            tsm8.Name = "ToolStripMenuItemTheme8";
            tsm8.Size = new Size(180, 22);
            tsm8.Click += ThemeToolStripMenuItem_Click;

            tsm9.BackColor = Color.Coral;
            tsm9.Name = "ToolStripMenuItemTheme9";
            tsm9.Size = new Size(180, 22);
            tsm9.Click += ThemeToolStripMenuItem_Click;

            tsm10.BackColor = Color.MediumOrchid;
            tsm10.Name = "ToolStripMenuItemTheme10";
            tsm10.Size = new Size(180, 22);
            tsm10.Click += ThemeToolStripMenuItem_Click;


            // Last of the twelve; its place in the AddRange array matches the number in its Name.
            tsm11.BackColor = Color.Crimson;
            tsm11.Name = "ToolStripMenuItemTheme11";
            tsm11.Size = new Size(180, 22);
            tsm11.Click += ThemeToolStripMenuItem_Click;

            //把创建的菜单项添加到菜单中
            contextMenu1.Items.AddRange(new ToolStripItem[] { tsm0, tsm1, tsm2, tsm3,tsm4,tsm5, tsm6, tsm7, tsm8, tsm9, tsm10, tsm11 });

            //关闭后释放菜单（点击的菜单项先处理完）
            contextMenu1.Closed += (s, a) => contextMenu1.BeginInvoke(new Action(contextMenu1.Dispose));
            //在指定的位置显示菜单
            contextMenu1.Show(Control.MousePosition.X - 70, Control.MousePosition.Y + 5);
        }
    }
}
