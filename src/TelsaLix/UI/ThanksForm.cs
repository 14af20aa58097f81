/*
 * Builds a sponsorship window in which the constructor lays out the designer controls, applies the
 * theme colour and starts the delayed load of the supporters text. It then sets the title image
 * and writes the day count into the intro label. InitThanksLabel hands the given text to a task
 * that waits and then writes it to ThanksTextBox on the UI thread, so the constructor returns
 * before the text appears. Focus is moved to FirstAuthorLabel both in the constructor and again
 * after the text arrives.
 */
using VelreTec;
using CxFlatUI;
using System;
using System.Windows.Forms;
using System.Drawing;
using CCWin;
using CCWin.SkinControl;
using System.Threading.Tasks;
using System.Threading;
using ResourcePackager;
namespace TelsaLix.UI
{
    /// <summary>
    /// Sponsorship window. The supporters text arrives after a one-second delay, so the box reads
    /// "loading..." until then.
    /// </summary>
    public class ThanksForm : CCWin.CCSkinMain
    {
        private System.ComponentModel.IContainer components = null;
        private SkinPanel FirstPanel;
        private VelreTec.CustomView.ReadonlyLabel readonlyLabel2;
        private Label label2;
        private PictureBox ThanksTitlePic;
        private PictureBox DonatePic;
        private Label SecondAuthorLabel;
        private PictureBox SecondAuthorPic;
        private Label FirstAuthorLabel;
        private PictureBox FirstAuthorPic;
        private Label label1;
        private PictureBox pictureBox1;
        private Label IntroLabel;
        private SkinPanel ThanksPanel;
        public CxFlatTextArea ThanksTextBox;

        public ThanksForm(string words, bool IsRegistAsDevelop = false)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            BackColor = CxFlatUI.ThemeColors.PrimaryColor;
            TopMost = true;
            // Called after InitializeComponent so that ThanksTextBox and FirstAuthorLabel exist by
            // the time the delayed callback uses them.
            InitThanksLabel(words);
            ThanksTitlePic.Image = ConstRes.GetImage("ThanksTitle");

            DateTime startTime = new DateTime(2018, 6, 15);

            TimeSpan ts = DateTime.Now - startTime;

            // Truncates partial days, so the counter only goes up at the same time of day as the
            // start date's midnight.
            int runDay = (int)ts.TotalDays;

            // Fills the "%s1" placeholder in the designer text with the day count, e.g. 2019-06-15
            // gives 365.
            IntroLabel.Text = IntroLabel.Text.Replace("%s1", runDay.ToString());

            FirstAuthorLabel.Focus();
        }

        private void InitThanksLabel(string words)
        {
            // The sleep runs on a pool thread so the window can show first; the text update is
            // marshalled back to the UI thread via BeginInvoke.
            Task task = new Task(() => {
                Thread.Sleep(1000);
                ThanksTextBox.BeginInvoke(new Action(() => {
                    ThanksTextBox.Text = words;
                    // Moves focus again after the text is set, so the read-only area does not keep
                    // the caret.
                    FirstAuthorLabel.Focus();
                }));
            });

            task.Start();
        }

        private void FirstPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and the child
        /// controls are released through base.Dispose instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both panels and the form, and picture boxes begin initialisation,
        /// before any property is set. Everything resumes at the end, so layout runs once after all
        /// sizes and positions are known.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThanksForm));
            this.FirstPanel = new CCWin.SkinControl.SkinPanel();
            this.ThanksPanel = new CCWin.SkinControl.SkinPanel();
            this.ThanksTextBox = new CxFlatUI.CxFlatTextArea();
            this.IntroLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ThanksTitlePic = new System.Windows.Forms.PictureBox();
            this.DonatePic = new System.Windows.Forms.PictureBox();
            this.SecondAuthorLabel = new System.Windows.Forms.Label();
            this.SecondAuthorPic = new System.Windows.Forms.PictureBox();
            this.FirstAuthorLabel = new System.Windows.Forms.Label();
            this.FirstAuthorPic = new System.Windows.Forms.PictureBox();
            this.readonlyLabel2 = new VelreTec.CustomView.ReadonlyLabel();
            this.FirstPanel.SuspendLayout();
            this.ThanksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThanksTitlePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonatePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondAuthorPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstAuthorPic)).BeginInit();
            this.SuspendLayout();
            // 
            // FirstPanel
            // 
            this.FirstPanel.BackColor = System.Drawing.Color.White;
            this.FirstPanel.Controls.Add(this.ThanksPanel);
            this.FirstPanel.Controls.Add(this.IntroLabel);
            this.FirstPanel.Controls.Add(this.pictureBox1);
            this.FirstPanel.Controls.Add(this.label1);
            this.FirstPanel.Controls.Add(this.label2);
            this.FirstPanel.Controls.Add(this.ThanksTitlePic);
            this.FirstPanel.Controls.Add(this.DonatePic);
            this.FirstPanel.Controls.Add(this.SecondAuthorLabel);
            this.FirstPanel.Controls.Add(this.SecondAuthorPic);
            this.FirstPanel.Controls.Add(this.FirstAuthorLabel);
            this.FirstPanel.Controls.Add(this.FirstAuthorPic);
            this.FirstPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.FirstPanel.DownBack = null;
            this.FirstPanel.Location = new System.Drawing.Point(2, 29);
            this.FirstPanel.MouseBack = null;
            this.FirstPanel.Name = "FirstPanel";
            this.FirstPanel.NormlBack = null;
            this.FirstPanel.Size = new System.Drawing.Size(886, 636);
            this.FirstPanel.TabIndex = 0;
            this.FirstPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FirstPanel_Paint);
            // 
            // ThanksPanel
            // 
            this.ThanksPanel.BackColor = System.Drawing.Color.White;
            this.ThanksPanel.Controls.Add(this.ThanksTextBox);
            this.ThanksPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ThanksPanel.DownBack = null;
            this.ThanksPanel.Location = new System.Drawing.Point(465, 99);
            this.ThanksPanel.MouseBack = null;
            this.ThanksPanel.Name = "ThanksPanel";
            this.ThanksPanel.NormlBack = null;
            this.ThanksPanel.Size = new System.Drawing.Size(417, 535);
            this.ThanksPanel.TabIndex = 104;
            // 
            // ThanksTextBox
            // 
            this.ThanksTextBox.BackColor = System.Drawing.Color.Transparent;
            this.ThanksTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThanksTextBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThanksTextBox.Hint = "";
            this.ThanksTextBox.Location = new System.Drawing.Point(0, 0);
            this.ThanksTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.ThanksTextBox.MaxLength = 32767;
            this.ThanksTextBox.MinimumSize = new System.Drawing.Size(28, 28);
            this.ThanksTextBox.Multiline = true;
            this.ThanksTextBox.Name = "ThanksTextBox";
            this.ThanksTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.ThanksTextBox.PasswordChar = '\0';
            this.ThanksTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ThanksTextBox.SelectedText = "";
            this.ThanksTextBox.SelectionLength = 0;
            this.ThanksTextBox.SelectionStart = 0;
            this.ThanksTextBox.Size = new System.Drawing.Size(417, 535);
            this.ThanksTextBox.TabIndex = 51;
            this.ThanksTextBox.TabStop = false;
            this.ThanksTextBox.Text = "loading...";
            this.ThanksTextBox.UseSystemPasswordChar = false;
            // 
            // IntroLabel
            // 
            this.IntroLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IntroLabel.ForeColor = System.Drawing.Color.Black;
            this.IntroLabel.Location = new System.Drawing.Point(34, 77);
            this.IntroLabel.Name = "IntroLabel";
            this.IntroLabel.Size = new System.Drawing.Size(421, 97);
            this.IntroLabel.TabIndex = 36;
            this.IntroLabel.Text = "9+年资深程序猿，克尔苏加德10+年老玩家，倾情奉献。一款替代twitch的魔兽世界插件下载和更新的软件。提供了大量更新和备份功能，以及附属工具。打赏备注：请尊重原作者，喜爱某款插件请对插件作者进行打赏，喜欢我们的付出打赏我们。直至今日%s1天。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(265, 349);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(173, 203);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(47, 565);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "请备注游戏名-服务器，感谢大家的支持与信任。";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(34, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(390, 107);
            this.label2.TabIndex = 32;
            this.label2.Text = "在大家的陪伴下AU不断成长，我们花了大量的业余时间和无数个夜晚。并且随着CURSE不断的提高反爬虫能力，我们在后台增加了更多的数据来支撑稳定性。如后台检测数据，镜像站，云备份，开放平台等。                                 如果能力允许的话，感谢您的赞赏，支撑起高昂的流量费用，感谢有你们的陪伴！";
            // 
            // ThanksTitlePic
            // 
            this.ThanksTitlePic.Location = new System.Drawing.Point(514, 17);
            this.ThanksTitlePic.Name = "ThanksTitlePic";
            this.ThanksTitlePic.Size = new System.Drawing.Size(291, 61);
            this.ThanksTitlePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ThanksTitlePic.TabIndex = 28;
            this.ThanksTitlePic.TabStop = false;
            // 
            // DonatePic
            // 
            this.DonatePic.Image = ((System.Drawing.Image)(resources.GetObject("DonatePic.Image")));
            this.DonatePic.Location = new System.Drawing.Point(20, 359);
            this.DonatePic.Name = "DonatePic";
            this.DonatePic.Size = new System.Drawing.Size(205, 193);
            this.DonatePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DonatePic.TabIndex = 27;
            this.DonatePic.TabStop = false;
            // 
            // SecondAuthorLabel
            // 
            this.SecondAuthorLabel.AutoSize = true;
            this.SecondAuthorLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SecondAuthorLabel.Location = new System.Drawing.Point(349, 34);
            this.SecondAuthorLabel.Name = "SecondAuthorLabel";
            this.SecondAuthorLabel.Size = new System.Drawing.Size(62, 19);
            this.SecondAuthorLabel.TabIndex = 26;
            this.SecondAuthorLabel.Text = "Author.Two";
            // 
            // SecondAuthorPic
            // 
            this.SecondAuthorPic.Image = ((System.Drawing.Image)(resources.GetObject("SecondAuthorPic.Image")));
            this.SecondAuthorPic.Location = new System.Drawing.Point(299, 17);
            this.SecondAuthorPic.Name = "SecondAuthorPic";
            this.SecondAuthorPic.Size = new System.Drawing.Size(48, 48);
            this.SecondAuthorPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SecondAuthorPic.TabIndex = 25;
            this.SecondAuthorPic.TabStop = false;
            // 
            // FirstAuthorLabel
            // 
            this.FirstAuthorLabel.AutoSize = true;
            this.FirstAuthorLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FirstAuthorLabel.Location = new System.Drawing.Point(108, 34);
            this.FirstAuthorLabel.Name = "FirstAuthorLabel";
            this.FirstAuthorLabel.Size = new System.Drawing.Size(52, 19);
            this.FirstAuthorLabel.TabIndex = 24;
            this.FirstAuthorLabel.Text = "Author.One";
            // 
            // FirstAuthorPic
            // 
            this.FirstAuthorPic.Image = ((System.Drawing.Image)(resources.GetObject("FirstAuthorPic.Image")));
            this.FirstAuthorPic.Location = new System.Drawing.Point(54, 17);
            this.FirstAuthorPic.Name = "FirstAuthorPic";
            this.FirstAuthorPic.Size = new System.Drawing.Size(48, 48);
            this.FirstAuthorPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FirstAuthorPic.TabIndex = 23;
            this.FirstAuthorPic.TabStop = false;
            // 
            // readonlyLabel2
            // 
            this.readonlyLabel2.AutoSize = true;
            this.readonlyLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.readonlyLabel2.ForeColor = System.Drawing.Color.White;
            this.readonlyLabel2.Location = new System.Drawing.Point(7, 5);
            this.readonlyLabel2.Name = "readonlyLabel2";
            this.readonlyLabel2.Size = new System.Drawing.Size(37, 20);
            this.readonlyLabel2.TabIndex = 9;
            this.readonlyLabel2.Text = "赞助";
            // 
            // ThanksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(890, 667);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.Controls.Add(this.FirstPanel);
            this.Controls.Add(this.readonlyLabel2);
            this.MaximizeBox = false;
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "ThanksForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "";
            this.FirstPanel.ResumeLayout(false);
            this.FirstPanel.PerformLayout();
            this.ThanksPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThanksTitlePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonatePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondAuthorPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstAuthorPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
