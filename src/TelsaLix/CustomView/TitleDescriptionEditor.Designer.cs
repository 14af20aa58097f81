namespace TelsaLix.CustomView
{
    partial class TitleDescriptionEditor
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.EnterBtn = new CxFlatUI.Controls.CxFlatButton();
            this.DescriptionEdit = new CCWin.SkinControl.SkinTextBox();
            this.CancelBtn = new CxFlatUI.Controls.CxFlatButton();
            this.cxFlatButton1 = new CxFlatUI.Controls.CxFlatButton();
            this.readonlyLabel1 = new VelreTec.CustomView.ReadonlyLabel();
            this.TitleLabel = new VelreTec.CustomView.ReadonlyLabel();
            this.SuspendLayout();
            // 
            // EnterBtn
            // 
            this.EnterBtn.ButtonType = CxFlatUI.ButtonType.Primary;
            this.EnterBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EnterBtn.Location = new System.Drawing.Point(225, 96);
            this.EnterBtn.Name = "EnterBtn";
            this.EnterBtn.Size = new System.Drawing.Size(39, 29);
            this.EnterBtn.TabIndex = 2;
            this.EnterBtn.Text = "保存";
            this.EnterBtn.TextColor = System.Drawing.Color.White;
            this.EnterBtn.Click += new System.EventHandler(this.EnterBtn_Click);
            // 
            // DescriptionEdit
            // 
            this.DescriptionEdit.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionEdit.DownBack = null;
            this.DescriptionEdit.Icon = null;
            this.DescriptionEdit.IconIsButton = false;
            this.DescriptionEdit.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.DescriptionEdit.IsPasswordChat = '\0';
            this.DescriptionEdit.IsSystemPasswordChar = false;
            this.DescriptionEdit.Lines = new string[0];
            this.DescriptionEdit.Location = new System.Drawing.Point(5, 63);
            this.DescriptionEdit.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionEdit.MaxLength = 32767;
            this.DescriptionEdit.MinimumSize = new System.Drawing.Size(28, 28);
            this.DescriptionEdit.MouseBack = null;
            this.DescriptionEdit.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.DescriptionEdit.Multiline = false;
            this.DescriptionEdit.Name = "DescriptionEdit";
            this.DescriptionEdit.NormlBack = null;
            this.DescriptionEdit.Padding = new System.Windows.Forms.Padding(5);
            this.DescriptionEdit.ReadOnly = false;
            this.DescriptionEdit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DescriptionEdit.Size = new System.Drawing.Size(263, 28);
            this.DescriptionEdit.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DescriptionEdit.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionEdit.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DescriptionEdit.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.DescriptionEdit.SkinTxt.Name = "BaseText";
            this.DescriptionEdit.SkinTxt.Size = new System.Drawing.Size(253, 16);
            this.DescriptionEdit.SkinTxt.TabIndex = 0;
            this.DescriptionEdit.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.DescriptionEdit.SkinTxt.WaterText = "填写描述";
            this.DescriptionEdit.TabIndex = 3;
            this.DescriptionEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.DescriptionEdit.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.DescriptionEdit.WaterText = "填写描述";
            this.DescriptionEdit.WordWrap = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.ButtonType = CxFlatUI.ButtonType.Primary;
            this.CancelBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CancelBtn.Location = new System.Drawing.Point(180, 96);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(39, 29);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.TextColor = System.Drawing.Color.White;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // cxFlatButton1
            // 
            this.cxFlatButton1.ButtonType = CxFlatUI.ButtonType.Waring;
            this.cxFlatButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cxFlatButton1.Location = new System.Drawing.Point(12, 96);
            this.cxFlatButton1.Name = "cxFlatButton1";
            this.cxFlatButton1.Size = new System.Drawing.Size(43, 29);
            this.cxFlatButton1.TabIndex = 6;
            this.cxFlatButton1.Text = "清除";
            this.cxFlatButton1.TextColor = System.Drawing.Color.White;
            this.cxFlatButton1.Click += new System.EventHandler(this.cxFlatButton1_Click);
            // 
            // readonlyLabel1
            // 
            this.readonlyLabel1.AutoSize = true;
            this.readonlyLabel1.Location = new System.Drawing.Point(4, 4);
            this.readonlyLabel1.Name = "readonlyLabel1";
            this.readonlyLabel1.Size = new System.Drawing.Size(29, 12);
            this.readonlyLabel1.TabIndex = 5;
            this.readonlyLabel1.Text = "备注";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TitleLabel.Location = new System.Drawing.Point(8, 27);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(0, 20);
            this.TitleLabel.TabIndex = 0;
            // 
            // TitleDescriptionEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.cxFlatButton1);
            this.Controls.Add(this.readonlyLabel1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.DescriptionEdit);
            this.Controls.Add(this.EnterBtn);
            this.Controls.Add(this.TitleLabel);
            this.Name = "TitleDescriptionEditor";
            this.Size = new System.Drawing.Size(273, 131);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VelreTec.CustomView.ReadonlyLabel TitleLabel;
        private CxFlatUI.Controls.CxFlatButton EnterBtn;
        private CCWin.SkinControl.SkinTextBox DescriptionEdit;
        private CxFlatUI.Controls.CxFlatButton CancelBtn;
        private VelreTec.CustomView.ReadonlyLabel readonlyLabel1;
        private CxFlatUI.Controls.CxFlatButton cxFlatButton1;
    }
}
