namespace TelsaLix.UI
{
    partial class LastUpdateFailedForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cxFlatTextReadonlyBox1 = new CxFlatUI.CxFlatTextReadonlyBox();
            this.LasterBtn = new CxFlatUI.Controls.CxFlatButton();
            this.EnterBtn = new CxFlatUI.Controls.CxFlatButton();
            this.SuspendLayout();
            // 
            // cxFlatTextReadonlyBox1
            // 
            this.cxFlatTextReadonlyBox1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cxFlatTextReadonlyBox1.Hint = "";
            this.cxFlatTextReadonlyBox1.Location = new System.Drawing.Point(12, 12);
            this.cxFlatTextReadonlyBox1.MaxLength = 32767;
            this.cxFlatTextReadonlyBox1.Multiline = true;
            this.cxFlatTextReadonlyBox1.Name = "cxFlatTextReadonlyBox1";
            this.cxFlatTextReadonlyBox1.PasswordChar = '\0';
            this.cxFlatTextReadonlyBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cxFlatTextReadonlyBox1.SelectedText = "";
            this.cxFlatTextReadonlyBox1.SelectionLength = 0;
            this.cxFlatTextReadonlyBox1.SelectionStart = 0;
            this.cxFlatTextReadonlyBox1.Size = new System.Drawing.Size(422, 230);
            this.cxFlatTextReadonlyBox1.TabIndex = 4;
            this.cxFlatTextReadonlyBox1.TabStop = false;
            this.cxFlatTextReadonlyBox1.Text = "      刚才的升级脚本发生错误，事实上，升级文件已经准备好啦！点击确定，自动退出AU并打开目录，将autoUpdateDir目录下的所有文件剪切到外一层覆盖即可！";
            this.cxFlatTextReadonlyBox1.UseSystemPasswordChar = false;
            // 
            // LasterBtn
            // 
            this.LasterBtn.ButtonType = CxFlatUI.ButtonType.Warning;
            this.LasterBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LasterBtn.Location = new System.Drawing.Point(289, 164);
            this.LasterBtn.Name = "LasterBtn";
            this.LasterBtn.Size = new System.Drawing.Size(75, 23);
            this.LasterBtn.TabIndex = 6;
            this.LasterBtn.Text = "知道了";
            this.LasterBtn.TextColor = System.Drawing.Color.White;
            this.LasterBtn.Click += new System.EventHandler(this.LasterBtn_Click_1);
            // 
            // EnterBtn
            // 
            this.EnterBtn.ButtonType = CxFlatUI.ButtonType.Danger;
            this.EnterBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EnterBtn.Location = new System.Drawing.Point(95, 164);
            this.EnterBtn.Name = "EnterBtn";
            this.EnterBtn.Size = new System.Drawing.Size(131, 23);
            this.EnterBtn.TabIndex = 7;
            this.EnterBtn.Text = "关闭，去拷贝";
            this.EnterBtn.TextColor = System.Drawing.Color.White;
            this.EnterBtn.Click += new System.EventHandler(this.EnterBtn_Click_1);
            // 
            // LastUpdateFailedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(446, 254);
            this.Controls.Add(this.EnterBtn);
            this.Controls.Add(this.LasterBtn);
            this.Controls.Add(this.cxFlatTextReadonlyBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LastUpdateFailedForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上次升级失败!!!";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
        private CxFlatUI.CxFlatTextReadonlyBox cxFlatTextReadonlyBox1;
        private CxFlatUI.Controls.CxFlatButton LasterBtn;
        private CxFlatUI.Controls.CxFlatButton EnterBtn;
    }
}
