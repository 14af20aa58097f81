/*
 * Shows and edits the stored proxy setting. The constructor loads the host, port and mode from
 * SystemSetting into the boxes and into mSelectedMod. mSelectedMod is the shared state: the click
 * handlers set it, SetMod3Btns copies it onto the radio buttons, and SavedIt writes it back with
 * the trimmed host and port. The test button fetches a page off the UI thread, decides success by
 * counting marker lines, and passes the result to TestCB. The link raises WhyCB, and the close
 * button removes the panel from its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseInfos;
using BaseInfos.httpUtil;
using CCWin.SkinControl;
using CxFlatUI;
using CxFlatUI.Controls;
using TelsaLix;
using TelsaLix.http;
using TelsaLix.util;

namespace OtherForms
{
    public class NetWorkPanel : UserControl
    {
        /// <summary>
        /// Receives whether the test page was judged reachable, plus the raw HTML, which can be
        /// null when nothing came back.
        /// </summary>
        public delegate void OnTestCallback(bool suc, string html);

        public delegate void OnWhyCallback();

        private IContainer components;

        private Label label1;

        private CxFlatButton cxFlatButton2;

        private SkinTextBox IPTextBox;

        private SkinTextBox PortTextBox;

        private LinkLabel linkLabel12;

        private LinkLabel linkLabel13;

        private CxFlatButton SaveProxyBtn;

        private Label label3;

        private CxFlatButton cxFlatButton1;

        private LinkLabel linkLabel1;

        private CxFlatRadioButton ModNoneBtn;

        private LinkLabel linkLabel2;

        private CxFlatRadioButton ModHttpBtn;

        private CxFlatRadioButton ModSocks5Btn;

        private LinkLabel linkLabel3;

        /// <summary>
        /// 0 is no proxy, 1 is http and 2 is Socks5.
        /// </summary>
        private int mSelectedMod;

        private Label label2;

        /// <summary>
        /// The host sets this. If it stays null, a test still runs but its result only reaches the
        /// log.
        /// </summary>
        public OnTestCallback TestCB
        {
            get;
            set;
        }

        /// <summary>
        /// Raised by the explanation link. If it is null, clicking the link does nothing.
        /// </summary>
        public OnWhyCallback WhyCB
        {
            get;
            set;
        }

        public NetWorkPanel()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the text boxes and radio buttons
            // don't exist until then.
            ProxyInfo currentProxyInfo = SystemSetting.CurrentProxyInfo;

            IPTextBox.Text = currentProxyInfo.IP;

            // The port is shown as text. SavedIt later returns it as a trimmed string, so any
            // number parsing is left to SaveWebProxy.
            PortTextBox.Text = currentProxyInfo.Port.ToString();

            mSelectedMod = currentProxyInfo.Mod;
            SetMod3Btns();
            // All three radio buttons share one handler, and every click saves at once.
            ModSocks5Btn.Click += ModNoneBtn_Click;

            ModHttpBtn.Click += ModNoneBtn_Click;

            ModNoneBtn.Click += ModNoneBtn_Click;
            // Saving reads both boxes at click time, so host or port edits take effect only when
            // this button or a mode button is clicked.
            SaveProxyBtn.Click += SaveProxyBtn_Click;

        }

        private void SetMod3Btns()
        {
            // A stored value outside 0 to 2 leaves the buttons as the designer set them, with none
            // checked.
            switch (mSelectedMod)
            {
                case 0:
                    ModNoneBtn.Checked = true;
                    ModHttpBtn.Checked = false;
                    ModSocks5Btn.Checked = false;
                    break;
                case 1:
                    ModNoneBtn.Checked = false;
                    ModHttpBtn.Checked = true;
                    ModSocks5Btn.Checked = false;
                    break;
                case 2:
                    ModNoneBtn.Checked = false;
                    ModHttpBtn.Checked = false;
                    ModSocks5Btn.Checked = true;
                    break;
            }
        }

        private void ModNoneBtn_Click(object sender, EventArgs e)
        {
            // The mode comes from the control's Name, so renaming a radio button in the designer
            // leaves mSelectedMod unchanged without any error.
            switch (((CxFlatRadioButton)sender).Name)
            {
                case "ModNoneBtn":
                    mSelectedMod = 0;
                    break;
                case "ModHttpBtn":
                    mSelectedMod = 1;
                    break;
                case "ModSocks5Btn":
                    mSelectedMod = 2;
                    break;
            }
            
            // A host that fails this check forces the mode back to none and saves that, so a mode
            // click never stores http or Socks5 with such a host. None needs no host, so it is not
            // checked.
            if (mSelectedMod != 0 && Uri.CheckHostName(IPTextBox.Text.Trim()) == UriHostNameType.Unknown)
            {
                MsgBox.ShowError("IP错误！", null, "错误...");
                mSelectedMod = 0;
                SetMod3Btns();
                SavedIt();
                return;
            }
            
            SetMod3Btns();
            SavedIt();
        }

        private void SaveProxyBtn_Click(object sender, EventArgs e)
        {
            SavedIt();
        }

        private void SavedIt()
        {
            // The port goes through as text, so an empty or non-numeric port reaches SaveWebProxy
            // unchanged. The host is checked only on the mode-click path.
            SystemSetting.SaveWebProxy(mSelectedMod, IPTextBox.Text.Trim(), PortTextBox.Text.Trim());

        }

        private async void cxFlatButton2_Click(object sender, EventArgs e)
        {
            // The blocking fetch runs on the thread pool, and the await resumes on the UI thread,
            // so TestCB runs there.
            MiniblinkSyncWrapper.HtmlAnwser wr = await Task.Run(() =>
            {
                return BaseInfos.Miniblink.MiniblinkSyncManager.Get().GetHtmlSyncSafe("https://www.curseforge.com/wow/addons?filter-sort=1", null, 1);

            });
            // The HTML is logged before it is judged, so failed fetches are logged too, including
            // a null result.
            ALog.D(wr.Html);

            bool suc = false;
            // When no HTML comes back, the test reports failure.
            if (wr.Html != null)
            {
                // Splitting on '\n' alone leaves any '\r' at the end of each line. That doesn't
                // affect the Contains check below.
                var lines = wr.Html.Split('\n');
                int gameVersions = 0;
                if (lines != null)
                    foreach (var line in lines)
                    {
                        if (line.Contains("filter-game-version-gameversion"))
                        {
                            gameVersions++;
                        }
                    }
                // A page counts as reached only if at least three lines hold the game-version
                // filter marker. For example, a page with two such lines reports failure.
                suc = gameVersions >= 3;
            }
            TestCB?.Invoke(suc, wr.Html);
        }

        private void cxFlatButton1_Click(object sender, EventArgs e)
        {
            // This only detaches the panel from its parent; it is not disposed here.
            Parent.Controls.Remove(this);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WhyCB?.Invoke();
        }

        /// <summary>
        /// Only the designer's component container is disposed here. The child controls are
        /// disposed by the base UserControl.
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
        /// Creates and places every child control. The test button, close button and explanation
        /// link are wired here; the radio buttons and save button are wired in the constructor.
        /// ModNoneBtn starts checked, and the constructor then replaces that with the stored mode.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            cxFlatButton2 = new CxFlatUI.Controls.CxFlatButton();
            IPTextBox = new CCWin.SkinControl.SkinTextBox();
            PortTextBox = new CCWin.SkinControl.SkinTextBox();
            linkLabel12 = new System.Windows.Forms.LinkLabel();
            linkLabel13 = new System.Windows.Forms.LinkLabel();
            SaveProxyBtn = new CxFlatUI.Controls.CxFlatButton();
            label3 = new System.Windows.Forms.Label();
            cxFlatButton1 = new CxFlatUI.Controls.CxFlatButton();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            ModNoneBtn = new CxFlatUI.CxFlatRadioButton();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            ModHttpBtn = new CxFlatUI.CxFlatRadioButton();
            ModSocks5Btn = new CxFlatUI.CxFlatRadioButton();
            linkLabel3 = new System.Windows.Forms.LinkLabel();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
            label1.Location = new System.Drawing.Point(4, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 14);
            label1.TabIndex = 0;
            label1.Text = "网络设置";
            cxFlatButton2.ButtonType = CxFlatUI.ButtonType.Default;
            cxFlatButton2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cxFlatButton2.Location = new System.Drawing.Point(132, 188);
            cxFlatButton2.Name = "cxFlatButton2";
            cxFlatButton2.Size = new System.Drawing.Size(219, 31);
            cxFlatButton2.TabIndex = 32;
            cxFlatButton2.Text = "点击测试";
            cxFlatButton2.TextColor = System.Drawing.Color.White;
            cxFlatButton2.Click += new System.EventHandler(cxFlatButton2_Click);
            IPTextBox.BackColor = System.Drawing.Color.Transparent;
            IPTextBox.DownBack = null;
            IPTextBox.Icon = null;
            IPTextBox.IconIsButton = false;
            IPTextBox.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            IPTextBox.IsPasswordChat = '\0';
            IPTextBox.IsSystemPasswordChar = false;
            IPTextBox.Lines = new string[0] { };
            IPTextBox.Location = new System.Drawing.Point(133, 106);
            IPTextBox.Margin = new System.Windows.Forms.Padding(0);
            IPTextBox.MaxLength = 32767;
            IPTextBox.MinimumSize = new System.Drawing.Size(28, 28);
            IPTextBox.MouseBack = null;
            IPTextBox.MouseState = CCWin.SkinClass.ControlState.Normal;
            IPTextBox.Multiline = false;
            IPTextBox.Name = "IPTextBox";
            IPTextBox.NormlBack = null;
            IPTextBox.Padding = new System.Windows.Forms.Padding(5);
            IPTextBox.ReadOnly = false;
            IPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            IPTextBox.Size = new System.Drawing.Size(218, 28);
            IPTextBox.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            IPTextBox.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            IPTextBox.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            IPTextBox.SkinTxt.Location = new System.Drawing.Point(5, 5);
            IPTextBox.SkinTxt.Name = "BaseText";
            IPTextBox.SkinTxt.Size = new System.Drawing.Size(208, 18);
            IPTextBox.SkinTxt.TabIndex = 0;
            IPTextBox.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            IPTextBox.SkinTxt.WaterText = "输入IP 如127.0.0.1";
            IPTextBox.TabIndex = 29;
            IPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            IPTextBox.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            IPTextBox.WaterText = "输入IP 如127.0.0.1";
            IPTextBox.WordWrap = true;
            PortTextBox.BackColor = System.Drawing.Color.Transparent;
            PortTextBox.DownBack = null;
            PortTextBox.Icon = null;
            PortTextBox.IconIsButton = false;
            PortTextBox.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            PortTextBox.IsPasswordChat = '\0';
            PortTextBox.IsSystemPasswordChar = false;
            PortTextBox.Lines = new string[0] { };
            PortTextBox.Location = new System.Drawing.Point(133, 141);
            PortTextBox.Margin = new System.Windows.Forms.Padding(0);
            PortTextBox.MaxLength = 32767;
            PortTextBox.MinimumSize = new System.Drawing.Size(28, 28);
            PortTextBox.MouseBack = null;
            PortTextBox.MouseState = CCWin.SkinClass.ControlState.Normal;
            PortTextBox.Multiline = false;
            PortTextBox.Name = "PortTextBox";
            PortTextBox.NormlBack = null;
            PortTextBox.Padding = new System.Windows.Forms.Padding(5);
            PortTextBox.ReadOnly = false;
            PortTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            PortTextBox.Size = new System.Drawing.Size(218, 28);
            PortTextBox.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            PortTextBox.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            PortTextBox.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            PortTextBox.SkinTxt.Location = new System.Drawing.Point(5, 5);
            PortTextBox.SkinTxt.Name = "BaseText";
            PortTextBox.SkinTxt.Size = new System.Drawing.Size(208, 18);
            PortTextBox.SkinTxt.TabIndex = 0;
            PortTextBox.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            PortTextBox.SkinTxt.WaterText = "输入端口";
            PortTextBox.TabIndex = 30;
            PortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            PortTextBox.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            PortTextBox.WaterText = "输入端口";
            PortTextBox.WordWrap = true;
            linkLabel12.ActiveLinkColor = System.Drawing.Color.White;
            linkLabel12.BackColor = System.Drawing.Color.Transparent;
            linkLabel12.DisabledLinkColor = System.Drawing.Color.White;
            linkLabel12.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            linkLabel12.ForeColor = System.Drawing.Color.Black;
            linkLabel12.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel12.LinkColor = System.Drawing.Color.Black;
            linkLabel12.Location = new System.Drawing.Point(61, 111);
            linkLabel12.Name = "linkLabel12";
            linkLabel12.Size = new System.Drawing.Size(68, 28);
            linkLabel12.TabIndex = 33;
            linkLabel12.TabStop = true;
            linkLabel12.Text = "代理地址";
            linkLabel13.ActiveLinkColor = System.Drawing.Color.White;
            linkLabel13.BackColor = System.Drawing.Color.Transparent;
            linkLabel13.DisabledLinkColor = System.Drawing.Color.White;
            linkLabel13.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            linkLabel13.ForeColor = System.Drawing.Color.Black;
            linkLabel13.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel13.LinkColor = System.Drawing.Color.Black;
            linkLabel13.Location = new System.Drawing.Point(60, 146);
            linkLabel13.Name = "linkLabel13";
            linkLabel13.Size = new System.Drawing.Size(71, 23);
            linkLabel13.TabIndex = 34;
            linkLabel13.TabStop = true;
            linkLabel13.Text = "代理端口";
            SaveProxyBtn.ButtonType = CxFlatUI.ButtonType.Default;
            SaveProxyBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            SaveProxyBtn.Location = new System.Drawing.Point(362, 106);
            SaveProxyBtn.Name = "SaveProxyBtn";
            SaveProxyBtn.Size = new System.Drawing.Size(47, 63);
            SaveProxyBtn.TabIndex = 35;
            SaveProxyBtn.Text = "保存";
            SaveProxyBtn.TextColor = System.Drawing.Color.White;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, 134);
            label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label3.Location = new System.Drawing.Point(4, 323);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(335, 17);
            label3.TabIndex = 37;
            label3.Text = "将FQ软件的IP和Port填入，保存；选择开启模式或者选择无。";
            cxFlatButton1.ButtonType = CxFlatUI.ButtonType.Danger;
            cxFlatButton1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            cxFlatButton1.Location = new System.Drawing.Point(406, 17);
            cxFlatButton1.Name = "cxFlatButton1";
            cxFlatButton1.Size = new System.Drawing.Size(28, 26);
            cxFlatButton1.TabIndex = 38;
            cxFlatButton1.Text = "X";
            cxFlatButton1.TextColor = System.Drawing.Color.White;
            cxFlatButton1.Click += new System.EventHandler(cxFlatButton1_Click);
            linkLabel1.ActiveLinkColor = System.Drawing.Color.Black;
            linkLabel1.AutoSize = true;
            linkLabel1.LinkColor = System.Drawing.Color.Black;
            linkLabel1.Location = new System.Drawing.Point(4, 284);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(95, 12);
            linkLabel1.TabIndex = 40;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "为什么这么麻烦?";
            linkLabel1.VisitedLinkColor = System.Drawing.Color.Black;
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            ModNoneBtn.AutoSize = true;
            ModNoneBtn.Checked = true;
            ModNoneBtn.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            ModNoneBtn.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ModNoneBtn.Location = new System.Drawing.Point(138, 69);
            ModNoneBtn.Name = "ModNoneBtn";
            ModNoneBtn.Size = new System.Drawing.Size(43, 20);
            ModNoneBtn.TabIndex = 41;
            ModNoneBtn.TabStop = true;
            ModNoneBtn.Text = "无";
            ModNoneBtn.UseVisualStyleBackColor = true;
            linkLabel2.ActiveLinkColor = System.Drawing.Color.White;
            linkLabel2.BackColor = System.Drawing.Color.Transparent;
            linkLabel2.DisabledLinkColor = System.Drawing.Color.White;
            linkLabel2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            linkLabel2.ForeColor = System.Drawing.Color.Black;
            linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel2.LinkColor = System.Drawing.Color.Black;
            linkLabel2.Location = new System.Drawing.Point(61, 69);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(68, 28);
            linkLabel2.TabIndex = 44;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "代理模式";
            ModHttpBtn.AutoSize = true;
            ModHttpBtn.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            ModHttpBtn.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ModHttpBtn.Location = new System.Drawing.Point(205, 69);
            ModHttpBtn.Name = "ModHttpBtn";
            ModHttpBtn.Size = new System.Drawing.Size(53, 20);
            ModHttpBtn.TabIndex = 45;
            ModHttpBtn.Text = "http";
            ModHttpBtn.UseVisualStyleBackColor = true;
            ModSocks5Btn.AutoSize = true;
            ModSocks5Btn.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            ModSocks5Btn.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ModSocks5Btn.Location = new System.Drawing.Point(281, 69);
            ModSocks5Btn.Name = "ModSocks5Btn";
            ModSocks5Btn.Size = new System.Drawing.Size(70, 20);
            ModSocks5Btn.TabIndex = 46;
            ModSocks5Btn.Text = "Socks5";
            ModSocks5Btn.UseVisualStyleBackColor = true;
            linkLabel3.ActiveLinkColor = System.Drawing.Color.White;
            linkLabel3.BackColor = System.Drawing.Color.Transparent;
            linkLabel3.DisabledLinkColor = System.Drawing.Color.White;
            linkLabel3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            linkLabel3.ForeColor = System.Drawing.Color.Black;
            linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel3.LinkColor = System.Drawing.Color.Black;
            linkLabel3.Location = new System.Drawing.Point(71, 196);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(57, 23);
            linkLabel3.TabIndex = 47;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "测试";
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, 134);
            label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label2.Location = new System.Drawing.Point(3, 306);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(372, 17);
            label2.TabIndex = 48;
            label2.Text = "有的时候已经FQ，仍然是有问题的，请【设置】中开启中转站使用。";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(label2);
            Controls.Add(linkLabel3);
            Controls.Add(ModSocks5Btn);
            Controls.Add(ModHttpBtn);
            Controls.Add(linkLabel2);
            Controls.Add(ModNoneBtn);
            Controls.Add(linkLabel1);
            Controls.Add(cxFlatButton1);
            Controls.Add(label3);
            Controls.Add(SaveProxyBtn);
            Controls.Add(cxFlatButton2);
            Controls.Add(IPTextBox);
            Controls.Add(PortTextBox);
            Controls.Add(linkLabel12);
            Controls.Add(linkLabel13);
            Controls.Add(label1);
            Name = "NetWorkPanel";
            Size = new System.Drawing.Size(473, 349);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
