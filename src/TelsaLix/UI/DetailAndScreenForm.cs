/*
 * Shows the screenshots and HTML description of one addon in a two-tab dialog. The constructor
 * applies theme colours and close-button images, then starts StartGetAddonSelf. That method maps
 * the web type and runs the site lookup off the UI thread, and after the await it fills the panels
 * back on the UI thread. mIsAlive is set on Shown and cleared on FormClosing, and it decides
 * whether the result may still be drawn. OrigLink reuses the stored type and name to open the
 * addon's page.
 */
using VelreTec.CustomView;
using CCWin;
using CCWin.SkinControl;
using CxFlatUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace TelsaLix.UI
{
    public class DetailAndScreenForm : CCSkinMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel OrigLink;

        private CxFlatUI.CxFlatTabControl cxFlatTabControl1;

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SkinPanel PicPanel;
        private HtmlPanel htmlPanel1;
        private SkinPanel skinPanel1;

        public DetailAndScreenForm(CCWin.CCSkinMain ccmain, string webname, string webtype, Image[] threeImages)
        {
            InitializeComponent();
            this.BackColor = CxFlatUI.ThemeColors.PrimaryColor;
            this.cxFlatTabControl1.ThemeColor = CxFlatUI.ThemeColors.LightPrimary;

            // threeImages needs at least three entries: the pressed, mouse-over and normal
            // close-button images, in that order.
            this.CloseDownBack = threeImages[0];
            this.CloseMouseBack = threeImages[1];
            this.CloseNormlBack = threeImages[2];
            StartGetAddonSelf(webname, webtype);
            this.Text = "AU解析-" + webname + "  [ " + webtype + " ]";
            this.TopMost = true;
        }

        private bool mIsAlive = false;

        string mWebType;
        string mWebName;

        private async void StartGetAddonSelf(string webname, string webtype)
        {

            bool next;
            string newwebtype = AddonSeeker.Outter.Instance.ConvertWebType(webname, webtype, out next);
            mWebType = newwebtype;
            mWebName = webname;
            AddonSelf addonself = null;
            string oldwebname = webname;
            await System.Threading.Tasks.Task.Run(() =>
            {
                AddonSeeker.IAddonWebsite seeker = AddonSeeker.Outter.Instance.GetSeeker(newwebtype);
                if (seeker != null)
                {
                    addonself = seeker.GetAddonSelf(oldwebname, true, false);
                }
            });


            if (webname == null || oldwebname != webname)
            {
                return;
            }
            // Results are dropped if the form is closed or not yet shown; because the lookup
            // starts in the constructor, a lookup that finishes before Shown leaves the
            // description at its designer text.
            if (this.IsDisposed || !mIsAlive)
                return;

            this.cxFlatTabControl1.Size = this.Size;
            lock (this)
            {
                // s and off are the x margin and the running y offset. The error label lands at
                // (40, 5). Pictures go at x 24, each 530 below the last, so the first starts at y
                // 5 and the second at y 535.
                int s = 10;
                int off = 5;
                PicPanel.Controls.Clear();
                if (addonself == null)
                {
                    Label errL = new Label();
                    errL.Text = "错误";
                    errL.Font = new Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

                    errL.Location = new System.Drawing.Point(s + 30, off);
                    off += 30;
                    this.PicPanel.Controls.Add(errL);
                    return;
                }

                List<string> previewLinks = addonself.PreviewLinks;
                if (previewLinks != null)
                {
                    foreach (string p in previewLinks)
                    {
                        PictureBox pb = new PictureBox();
                        pb.Size = new Size(600, 530);

                        // Setting ImageLocation makes each box load its own image from the link.
                        pb.ImageLocation = p;
                        pb.SizeMode = PictureBoxSizeMode.Zoom;
                        pb.Location = new Point(s + 14, off);
                        PicPanel.Controls.Add(pb);
                        off += 530;
                    }
                }
                if (addonself.HtmlDescription != null)
                    this.htmlPanel1.Text = addonself.HtmlDescription;

            }
        }

        /// <summary>
        /// Keeps the tab control the same size as the whole form after each resize.
        /// </summary>
        private void DetailAndScreenForm_SizeChanged(object sender, EventArgs e)
        {
            this.cxFlatTabControl1.Size = this.Size;
        }

        private void cxFlatButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void OrigLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var seeker = AddonSeeker.Outter.Instance.GetSeeker(mWebType);
            // A null seeker also throws inside the try, so unknown types end in the tooltip as
            // well.
            try
            {
                util.SystemTool.ProcessStartUrl(seeker.WebnameToUrl(mWebName));
            }
            catch (Exception)
            {
                TelsaLix.CustomView.MyFlatTooltip.ShowInTime(OrigLink, "该插件未识别。");
            }
        }


        private void DetailAndScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            this.mIsAlive = false;
        }

        private void DetailAndScreenForm_Shown(object sender, EventArgs e)
        {
            this.mIsAlive = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.cxFlatTabControl1 = new CxFlatUI.CxFlatTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PicPanel = new CCWin.SkinControl.SkinPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.htmlPanel1 = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.OrigLink = new System.Windows.Forms.LinkLabel();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.cxFlatTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cxFlatTabControl1
            // 
            this.cxFlatTabControl1.Controls.Add(this.tabPage1);
            this.cxFlatTabControl1.Controls.Add(this.tabPage2);
            this.cxFlatTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cxFlatTabControl1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cxFlatTabControl1.ItemSize = new System.Drawing.Size(120, 40);
            this.cxFlatTabControl1.Location = new System.Drawing.Point(0, 0);
            this.cxFlatTabControl1.Name = "cxFlatTabControl1";
            this.cxFlatTabControl1.SelectedIndex = 0;
            this.cxFlatTabControl1.Size = new System.Drawing.Size(944, 547);
            this.cxFlatTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.cxFlatTabControl1.TabIndex = 0;
            this.cxFlatTabControl1.ThemeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PicPanel);
            this.tabPage1.Location = new System.Drawing.Point(0, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(944, 507);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "截图";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PicPanel
            // 
            this.PicPanel.AutoScroll = true;
            this.PicPanel.BackColor = System.Drawing.Color.Transparent;
            this.PicPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.PicPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicPanel.DownBack = null;
            this.PicPanel.Location = new System.Drawing.Point(3, 3);
            this.PicPanel.MouseBack = null;
            this.PicPanel.Name = "PicPanel";
            this.PicPanel.NormlBack = null;
            this.PicPanel.Size = new System.Drawing.Size(938, 501);
            this.PicPanel.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.htmlPanel1);
            this.tabPage2.Location = new System.Drawing.Point(0, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(660, 550);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "描述";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // htmlPanel1
            // 
            this.htmlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlPanel1.AutoScroll = true;
            this.htmlPanel1.AutoScrollMinSize = new System.Drawing.Size(636, 18);
            this.htmlPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.htmlPanel1.Location = new System.Drawing.Point(19, 6);
            this.htmlPanel1.Name = "htmlPanel1";
            this.htmlPanel1.Size = new System.Drawing.Size(636, 544);
            this.htmlPanel1.TabIndex = 0;
            this.htmlPanel1.Text = "解析中";
            // 
            // OrigLink
            // 
            this.OrigLink.AutoSize = true;
            this.OrigLink.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OrigLink.LinkColor = System.Drawing.Color.White;
            this.OrigLink.Location = new System.Drawing.Point(363, 6);
            this.OrigLink.Name = "OrigLink";
            this.OrigLink.Size = new System.Drawing.Size(79, 19);
            this.OrigLink.TabIndex = 1;
            this.OrigLink.TabStop = true;
            this.OrigLink.Text = "打开原网站";
            this.OrigLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OrigLink_LinkClicked);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.White;
            this.skinPanel1.Controls.Add(this.cxFlatTabControl1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(4, 28);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(944, 547);
            this.skinPanel1.TabIndex = 2;
            // 
            // DetailAndScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 579);
            this.CloseBoxSize = new System.Drawing.Size(28, 28);
            this.ControlBoxActive = System.Drawing.Color.White;
            this.ControlBoxDeactive = System.Drawing.Color.White;
            this.Controls.Add(this.OrigLink);
            this.Controls.Add(this.skinPanel1);
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailAndScreenForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailAndScreenForm_FormClosing);
            this.Shown += new System.EventHandler(this.DetailAndScreenForm_Shown);
            this.SizeChanged += new System.EventHandler(this.DetailAndScreenForm_SizeChanged);
            this.cxFlatTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.skinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
