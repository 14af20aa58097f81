/*
 * Lets the user pick one font file and a server region, then copies that file under several fixed
 * font file names into a Fonts folder beneath MainBase.WowPath. One instance lives in
 * RightFormControlBase.sRightForm and is shown through StaticShow. Load places the panel to the
 * right of the main form, Move drags the main form along while sRightOpened is set, and
 * FormClosing reports back to RightFormControlBase.Closed. mFile carries the picked path from the
 * picture-box click to GenerateBtn_Click, and the radio handlers only echo it with the chosen
 * region into InfoText. Generation stops early when no file or region is chosen, the game path is
 * missing, or a fonts folder already exists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OtherForms;
using TelsaLix.util;
using CxFlatUI;
using TelsaLix.CustomView;

namespace TelsaLix
{
    public class FontGenerateToolForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// The window this panel is positioned against in Load and moved in Move; it is set once in
        /// the constructor.
        /// </summary>
        CCWin.CCSkinMain mMainForm;
        private CxFlatUI.CxFlatRadioButton TwBtn;
        private CxFlatUI.CxFlatRadioButton AmerBtn;
        private CxFlatUI.CxFlatRadioButton ChinaBtn;
        private CxFlatUI.Controls.CxFlatButton GenerateBtn;
        private PictureBox pictureBox1;
        private CCWin.SkinControl.SkinLabel PathName;
        private LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CxFlatUI.CxFlatTextReadonlyBox InfoText;
        /// <summary>
        /// Reuses the single side-panel slot in RightFormControlBase. The cast assumes that slot
        /// holds this form type whenever it is non-null. Check colours are reapplied on every show
        /// so they follow the current theme.
        /// </summary>
        public static void StaticShow(CCWin.CCSkinMain mainform)
        {
            // Only the first call constructs the form. Later calls reuse the same instance while
            // the slot stays non-null, so mFile and the checked radio button carry over between
            // shows.
            if (RightFormControlBase.sRightForm == null)
            {
                // The object initializer runs after the constructor, so this BackColor replaces
                // the Orange set in InitializeComponent.
                RightFormControlBase.sRightForm = new FontGenerateToolForm(mainform) { ShowDrawIcon = false, BackColor = ThemeColors.PrimaryColor };
            }
            var that = (FontGenerateToolForm)RightFormControlBase.sRightForm;
            that.Show();

            that.ChinaBtn.CheckedColor = ThemeColors.PrimaryColor;
            that.TwBtn.CheckedColor = ThemeColors.PrimaryColor;
            that.AmerBtn.CheckedColor = ThemeColors.PrimaryColor;

            RightFormControlBase.sRightForm.BringToFront();
            RightFormControlBase.sRightOpened = true;
        }

        /// <summary>
        /// Set only by pictureBox1_Click, read by the radio handlers for their message and by
        /// GenerateBtn_Click as the copy source.
        /// </summary>
        String mFile = "";
        private FontGenerateToolForm(CCWin.CCSkinMain mainForm)
        {
            mMainForm = mainForm;
            // Must run before pictureBox1 is touched on the next line, because the controls are
            // created inside it.
            InitializeComponent();

            pictureBox1.Image = IconResource.GetImage("文件夹");
            ShowInTaskbar = false;

            CloseDownBack = iconresource.CloseDownBack;
            CloseMouseBack = iconresource.CloseMouseBack;
            CloseNormlBack = iconresource.CloseNormlBack;

        }

        private void FontGenerateToolForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the close reason, so the shared slot state is updated
            // even when the user closes the window directly.
            RightFormControlBase.Closed();
        }

        /// <summary>
        /// Keeps the main form glued to this panel's left edge with a 1-pixel gap. It is skipped
        /// while the panel is not marked open, so the initial placement in Load does not move the
        /// main form back.
        /// </summary>
        private void FontGenerateToolForm_Move(object sender, EventArgs e)
        {
            if (!RightFormControlBase.sRightOpened) return;

            var loc = this.Location;
            // Inverse of the Load placement. With the panel at X = 501 and MainFormWidth = 400,
            // the main form moves to X = 100. The Y coordinate is copied unchanged.
            loc.X -= SystemSetting.MainFormWidth + 1;

            mMainForm.Location = loc;
        }

        /// <summary>
        /// Places the panel directly right of the main form: its X position is the main form's X
        /// plus MainFormWidth plus 1.
        /// </summary>
        private void FontGenerateToolForm_Load(object sender, EventArgs e)
        {
            var loc = mMainForm.Location;
            // For example, a main form at X = 100 with MainFormWidth = 400 puts the panel at X =
            // 501 with the same Y.
            loc.X += SystemSetting.MainFormWidth + 1;
            this.Location = loc;
        }

        private void ChinaBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Before any file is picked, mFile is "", so the message shows only the prefix and the
            // region.
            InfoText.Text = "选择了文件为 " + mFile + "\r\n勾选了国服";
        }

        private void TwBtn_CheckedChanged(object sender, EventArgs e)
        {
            InfoText.Text = "选择了文件为 " + mFile + "\r\n勾选了台服";
        }

        /// <summary>
        /// No HanBtn control is declared or wired in InitializeComponent, so this handler is never
        /// attached.
        /// </summary>
        private void HanBtn_CheckedChanged(object sender, EventArgs e)
        {
            InfoText.Text = "选择了文件为 " + mFile + "\r\n勾选了韩服";
        }

        private void AmerBtn_CheckedChanged(object sender, EventArgs e)
        {
            InfoText.Text = "选择了文件为 " + mFile + "\r\n勾选了欧、美服";
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The filter accepts any file. Whatever is picked is later copied byte for byte under
            // the font names, with no format check.
            var open = new OpenFileDialog
            {
                Multiselect = false,
                Title = "请选择字体文件",
                Filter = "所有文件(*.*)|*.*"
            };
            // Cancelling leaves mFile, PathName and InfoText as they were.
            if (open.ShowDialog() == DialogResult.OK)
            {
                var file = open.FileName;
                // Paths longer than 32 characters keep only their last 28, prefixed with "...".
                // For example, a 40-character path shows as "..." plus characters 12 to 39.
                PathName.Text = file.Length > 32 ? "..." + file.Substring(file.Length - 28, 28) : file;

                InfoText.Text = "选择了文件为 " + file;

                mFile = file;
            }
        }

        private void GenerateBtn_Click(object sender, EventArgs e)
        {
            // mFile starts as "" and is only set after a confirmed file dialog, so "" means no
            // file has been picked yet.
            if (mFile == "")
            {
                InfoText.Text = "尚未选择字体文件";
                return;
            }
            // All three must be unchecked to stop here. The region decides which set of names is
            // written below.
            if (!ChinaBtn.Checked && !TwBtn.Checked && !AmerBtn.Checked)
            {
                InfoText.Text = "选择了文件为 " + mFile + "\r\n尚未选择服务器";
                return;
            }
            // Only checks for an existing fonts folder when the game path exists. Without a valid
            // game path the method stops here and nothing is created.
            if (Directory.Exists(MainBase.WowPath))
            {
                // Both spellings are built because the folder may exist under either case.
                string dir1 = Path.Combine(MainBase.WowPath, "Fonts");
                string dir2 = Path.Combine(MainBase.WowPath, "fonts");
                string dirExist = null;
                if (Directory.Exists(dir2))
                {
                    dirExist = dir2;
                }
                // Checked after "fonts" so that when both spellings are reported, the "Fonts" path
                // is the one shown in Explorer. On a case-insensitive file system both names
                // resolve to the same folder.
                if (Directory.Exists(dir1))
                {
                    dirExist = dir1;
                }
                // Refuses to proceed if any fonts folder exists. The File.Copy calls below do not
                // overwrite, so an existing folder holding these names would make the copies throw
                // partway through.
                if(dirExist!=null)
                {
                    if (MsgBox.Show("检测到你已经有Fonts目录了，请将Fonts改名备份后操作。点击打开文件夹。",
                        "提示", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start("explorer", "/select,\"" + dirExist + "\"");
                    }
                    return;
                }
            }
            else
            {
                MsgBox.Show("没有设置Wow目录啊！");
                return;
            }
            // The chosen file can be moved or deleted between picking and generating, so it is
            // checked again here before any folder is created.
            if (!File.Exists(mFile))
            {
                MsgBox.ShowInfo("哦豁，您的源文件不见啦。");
                return;
            }
            // New folders are always created with the capital-F spelling.
            string fontsDir = Path.Combine(MainBase.WowPath, "Fonts");

            // CreateDirectory does nothing if the folder already exists, and throws on failure
            // rather than returning. The Exists check after it is a second guard.
            Directory.CreateDirectory(fontsDir);

            if (!Directory.Exists(fontsDir))
            {
                MsgBox.ShowInfo("哦豁，创建Fonts目录出错啦。");
                return;
            }

            // The radio buttons are normally mutually exclusive, so one block runs. If two were
            // checked, the shared names ARIALN.TTF and FRIZQT__.TTF would already exist and the
            // second File.Copy would throw.
            if (ChinaBtn.Checked)
            {
                // The same source file is written under every name, so all of these font slots use
                // one typeface. The China set has five names, the Taiwan set six and the
                // Europe/America set five. All three sets share ARIALN.TTF and FRIZQT__.TTF.
                File.Copy(mFile, Path.Combine(fontsDir, "ARIALN.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "FRIZQT__.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "ARHei.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "ARKai_C.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "ARKai_T.TTF"));
            }
            if (TwBtn.Checked)
            {
                File.Copy(mFile, Path.Combine(fontsDir, "ARIALN.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "FRIZQT__.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "bHEI00M.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "bHEI01B.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "bKAI00M.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "bLEI00D.TTF"));
            }
            if (AmerBtn.Checked)
            {
                File.Copy(mFile, Path.Combine(fontsDir, "ARIALN.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "FRIZQT__.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "MORPHEUS.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "SKURRI.TTF"));
                File.Copy(mFile, Path.Combine(fontsDir, "FRIENDS.TTF"));
            }

            // Reached only if every copy returned. An exception from File.Copy leaves the method
            // before the tooltip, and any files already copied stay in place.
            MyFlatTooltip.Show(GenerateBtn, "完成！", CxFlatUI.CxFlatAlertBox.AlertType.SUCCEED,
                new Size(80, 30), 0, -100);

            // Selects the game folder itself in Explorer, so the new Fonts folder is visible
            // inside it.
            System.Diagnostics.Process.Start("explorer", "/select,\"" + MainBase.WowPath + "\"");
        }

        void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "https://pan.baidu.com/s/SHARE_LINK_ID";
            var 密码 = "SHARE_CODE";
            // The share code is put on the clipboard before the message box, so it is ready to
            // paste once the page opens.
            Clipboard.SetDataObject(密码);
            MsgBox.ShowInfo("点击确认将自动打开网址，验证码已经复制！验证码是：" + 密码);
            SystemTool.ProcessStartUrl(url);
        }

        /// <summary>
        /// The icon shrinks on hover and returns to its designer size of 28 on leave.
        /// </summary>
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            // Together with MouseEnter this gives a pressed look. SizeMode Zoom rescales the image
            // to either size.
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
        }

        #region 窗体代码

        // 组件设计器变量
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases designer components only on explicit disposal, then hands off to the skin base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and adds them all to panel1, including the three radio buttons, so
        /// they share one container. It also wires the click, hover, checked-changed, load, move
        /// and closing handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.PathName = new CCWin.SkinControl.SkinLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GenerateBtn = new CxFlatUI.Controls.CxFlatButton();
            this.TwBtn = new CxFlatUI.CxFlatRadioButton();
            this.AmerBtn = new CxFlatUI.CxFlatRadioButton();
            this.ChinaBtn = new CxFlatUI.CxFlatRadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.InfoText = new CxFlatUI.CxFlatTextReadonlyBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel6
            // 
            this.linkLabel6.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel6.DisabledLinkColor = System.Drawing.Color.White;
            this.linkLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabel6.Location = new System.Drawing.Point(13, 20);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(155, 24);
            this.linkLabel6.TabIndex = 19;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "百度网盘收藏了119款字体";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.linkLabel1.DisabledLinkColor = System.Drawing.Color.White;
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel1.Location = new System.Drawing.Point(0, 601);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.linkLabel1.Size = new System.Drawing.Size(332, 60);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "字体丢失啦？字体需要放入\\Wow\\_retail_或者\\Wow\\_classic_，字体文件夹移进去即可生效。";
            // 
            // PathName
            // 
            this.PathName.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.PathName.AutoEllipsis = true;
            this.PathName.BackColor = System.Drawing.Color.White;
            this.PathName.BorderColor = System.Drawing.Color.Gainsboro;
            this.PathName.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PathName.Location = new System.Drawing.Point(48, 88);
            this.PathName.Name = "PathName";
            this.PathName.Size = new System.Drawing.Size(275, 38);
            this.PathName.TabIndex = 9;
            this.PathName.Text = "选择字体文件ttf存放位置";
            this.PathName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(16, 90);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // GenerateBtn
            // 
            this.GenerateBtn.ButtonType = CxFlatUI.ButtonType.BT_CYAN;
            this.GenerateBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GenerateBtn.Location = new System.Drawing.Point(117, 499);
            this.GenerateBtn.Name = "GenerateBtn";
            this.GenerateBtn.Size = new System.Drawing.Size(75, 30);
            this.GenerateBtn.TabIndex = 7;
            this.GenerateBtn.Text = "生成";
            this.GenerateBtn.TextColor = System.Drawing.Color.White;
            this.GenerateBtn.Click += new System.EventHandler(this.GenerateBtn_Click);
            // 
            // TwBtn
            // 
            this.TwBtn.AutoSize = true;
            this.TwBtn.BackColor = System.Drawing.Color.Transparent;
            this.TwBtn.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.TwBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TwBtn.Location = new System.Drawing.Point(117, 447);
            this.TwBtn.Name = "TwBtn";
            this.TwBtn.Size = new System.Drawing.Size(56, 20);
            this.TwBtn.TabIndex = 5;
            this.TwBtn.TabStop = true;
            this.TwBtn.Text = "台服";
            this.TwBtn.UseVisualStyleBackColor = false;
            this.TwBtn.CheckedChanged += new System.EventHandler(this.TwBtn_CheckedChanged);
            // 
            // AmerBtn
            // 
            this.AmerBtn.AutoSize = true;
            this.AmerBtn.BackColor = System.Drawing.Color.Transparent;
            this.AmerBtn.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.AmerBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AmerBtn.Location = new System.Drawing.Point(196, 447);
            this.AmerBtn.Name = "AmerBtn";
            this.AmerBtn.Size = new System.Drawing.Size(76, 20);
            this.AmerBtn.TabIndex = 4;
            this.AmerBtn.TabStop = true;
            this.AmerBtn.Text = "欧/美服";
            this.AmerBtn.UseVisualStyleBackColor = false;
            this.AmerBtn.CheckedChanged += new System.EventHandler(this.AmerBtn_CheckedChanged);
            // 
            // ChinaBtn
            // 
            this.ChinaBtn.AutoSize = true;
            this.ChinaBtn.BackColor = System.Drawing.Color.Transparent;
            this.ChinaBtn.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.ChinaBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ChinaBtn.Location = new System.Drawing.Point(42, 447);
            this.ChinaBtn.Name = "ChinaBtn";
            this.ChinaBtn.Size = new System.Drawing.Size(56, 20);
            this.ChinaBtn.TabIndex = 3;
            this.ChinaBtn.TabStop = true;
            this.ChinaBtn.Text = "国服";
            this.ChinaBtn.UseVisualStyleBackColor = false;
            this.ChinaBtn.CheckedChanged += new System.EventHandler(this.ChinaBtn_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.skinLine1);
            this.panel1.Controls.Add(this.InfoText);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.PathName);
            this.panel1.Controls.Add(this.GenerateBtn);
            this.panel1.Controls.Add(this.linkLabel6);
            this.panel1.Controls.Add(this.AmerBtn);
            this.panel1.Controls.Add(this.TwBtn);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.ChinaBtn);
            this.panel1.Location = new System.Drawing.Point(2, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 661);
            this.panel1.TabIndex = 1;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.LineColor = System.Drawing.Color.Silver;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(52, 119);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(263, 10);
            this.skinLine1.TabIndex = 22;
            this.skinLine1.Text = "skinLine1";
            // 
            // InfoText
            // 
            this.InfoText.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.InfoText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.InfoText.Hint = "";
            this.InfoText.Location = new System.Drawing.Point(16, 188);
            this.InfoText.MaxLength = 32767;
            this.InfoText.Multiline = true;
            this.InfoText.Name = "InfoText";
            this.InfoText.PasswordChar = '\0';
            this.InfoText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.InfoText.SelectedText = "";
            this.InfoText.SelectionLength = 0;
            this.InfoText.SelectionStart = 0;
            this.InfoText.Size = new System.Drawing.Size(299, 198);
            this.InfoText.TabIndex = 21;
            this.InfoText.TabStop = false;
            this.InfoText.Text = "操作记录。";
            this.InfoText.UseSystemPasswordChar = false;
            // 
            // FontGenerateToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Orange;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(336, 690);
            this.CloseBoxSize = new System.Drawing.Size(30, 24);
            this.Controls.Add(this.panel1);
            this.EffectBack = System.Drawing.Color.WhiteSmoke;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 690);
            this.MiniSize = new System.Drawing.Size(300, 690);
            this.Name = "FontGenerateToolForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "字体工具";
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FontGenerateToolForm_FormClosing);
            this.Load += new System.EventHandler(this.FontGenerateToolForm_Load);
            this.Move += new System.EventHandler(this.FontGenerateToolForm_Move);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
