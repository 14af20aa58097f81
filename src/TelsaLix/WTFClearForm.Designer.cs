using CCWin;

namespace TelsaLix
{
    partial class WTFClearForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理任何正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            skinPanel1 = new CCWin.SkinControl.SkinPanel();
            label2 = new System.Windows.Forms.Label();
            SelectNotBtn = new CxFlatUI.Controls.CxFlatButton();
            SelectAllBtn = new CxFlatUI.Controls.CxFlatButton();
            ClearBtn = new CxFlatUI.Controls.CxFlatButton();
            MyGrid = new CCWin.SkinControl.SkinDataGridView();
            Selectedbtn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            File = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UploadStartScanBtn = new CxFlatUI.Controls.CxFlatButton();
            label1 = new VelreTec.CustomView.ReadonlyLabel();
            skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn1.HeaderText = "插件清单";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // skinPanel1
            // 
            skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            skinPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            skinPanel1.Controls.Add(label2);
            skinPanel1.Controls.Add(SelectNotBtn);
            skinPanel1.Controls.Add(SelectAllBtn);
            skinPanel1.Controls.Add(ClearBtn);
            skinPanel1.Controls.Add(MyGrid);
            skinPanel1.Controls.Add(UploadStartScanBtn);
            skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            skinPanel1.DownBack = null;
            skinPanel1.Location = new System.Drawing.Point(3, 27);
            skinPanel1.Margin = new System.Windows.Forms.Padding(2);
            skinPanel1.MouseBack = null;
            skinPanel1.Name = "skinPanel1";
            skinPanel1.NormlBack = null;
            skinPanel1.Size = new System.Drawing.Size(796, 509);
            skinPanel1.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label2.Location = new System.Drawing.Point(143, 11);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(218, 19);
            label2.TabIndex = 40;
            label2.Text = "这将清理不存在的插件的WTF文件。";
            // 
            // SelectNotBtn
            // 
            SelectNotBtn.ButtonType = CxFlatUI.ButtonType.Primary;
            SelectNotBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            SelectNotBtn.Location = new System.Drawing.Point(74, 7);
            SelectNotBtn.Name = "SelectNotBtn";
            SelectNotBtn.Size = new System.Drawing.Size(63, 28);
            SelectNotBtn.TabIndex = 39;
            SelectNotBtn.Text = "全不选";
            SelectNotBtn.TextColor = System.Drawing.Color.White;
            SelectNotBtn.Click += new System.EventHandler(SelectNotBtn_Click);
            // 
            // SelectAllBtn
            // 
            SelectAllBtn.ButtonType = CxFlatUI.ButtonType.Primary;
            SelectAllBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            SelectAllBtn.Location = new System.Drawing.Point(5, 7);
            SelectAllBtn.Name = "SelectAllBtn";
            SelectAllBtn.Size = new System.Drawing.Size(63, 28);
            SelectAllBtn.TabIndex = 38;
            SelectAllBtn.Text = "全选";
            SelectAllBtn.TextColor = System.Drawing.Color.White;
            SelectAllBtn.Click += new System.EventHandler(SelectAllBtn_Click);
            // 
            // ClearBtn
            // 
            ClearBtn.BackColor = System.Drawing.Color.White;
            ClearBtn.ButtonType = CxFlatUI.ButtonType.Danger;
            ClearBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ClearBtn.Location = new System.Drawing.Point(725, 7);
            ClearBtn.Name = "ClearBtn";
            ClearBtn.Size = new System.Drawing.Size(63, 28);
            ClearBtn.TabIndex = 37;
            ClearBtn.Text = "清理";
            ClearBtn.TextColor = System.Drawing.Color.White;
            ClearBtn.Visible = false;
            ClearBtn.Click += new System.EventHandler(ClearBtn_Click);
            // 
            // MyGrid
            // 
            MyGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            MyGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            MyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            MyGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            MyGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MyGrid.ColumnFont = null;
            MyGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            MyGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            MyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            MyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Selectedbtn, File });
            MyGrid.ColumnSelectBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            MyGrid.ColumnSelectForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            MyGrid.DefaultCellStyle = dataGridViewCellStyle6;
            MyGrid.EnableHeadersVisualStyles = false;
            MyGrid.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            MyGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            MyGrid.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            MyGrid.Location = new System.Drawing.Point(5, 41);
            MyGrid.Name = "MyGrid";
            MyGrid.ReadOnly = true;
            MyGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            MyGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            MyGrid.RowHeadersWidth = 30;
            MyGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            MyGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            MyGrid.RowTemplate.Height = 33;
            MyGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            MyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            MyGrid.Size = new System.Drawing.Size(788, 463);
            MyGrid.TabIndex = 36;
            MyGrid.TitleBack = null;
            MyGrid.TitleBackColorBegin = System.Drawing.Color.White;
            MyGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            MyGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(MyGrid_CellContentClick);
            // 
            // Selectedbtn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = false;
            Selectedbtn.DefaultCellStyle = dataGridViewCellStyle9;
            Selectedbtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Selectedbtn.HeaderText = "勾选";
            Selectedbtn.Name = "Selectedbtn";
            Selectedbtn.ReadOnly = true;
            Selectedbtn.Width = 45;
            // 
            // File
            // 
            File.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            File.DefaultCellStyle = dataGridViewCellStyle10;
            File.HeaderText = "文件全路径";
            File.Name = "File";
            File.ReadOnly = true;
            // 
            // UploadStartScanBtn
            // 
            UploadStartScanBtn.BackColor = System.Drawing.Color.White;
            UploadStartScanBtn.ButtonType = CxFlatUI.ButtonType.Primary;
            UploadStartScanBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            UploadStartScanBtn.Location = new System.Drawing.Point(652, 7);
            UploadStartScanBtn.Name = "UploadStartScanBtn";
            UploadStartScanBtn.Size = new System.Drawing.Size(63, 28);
            UploadStartScanBtn.TabIndex = 35;
            UploadStartScanBtn.Text = "扫描";
            UploadStartScanBtn.TextColor = System.Drawing.Color.White;
            UploadStartScanBtn.Click += new System.EventHandler(UploadStartScanBtn_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            label1.Location = new System.Drawing.Point(4, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(202, 20);
            label1.TabIndex = 6;
            label1.Text = "清理WTF(右下角可以拉伸拖动)";
            // 
            // WTFClearForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Coral;
            ClientSize = new System.Drawing.Size(800, 540);
            CloseBoxSize = new System.Drawing.Size(26, 26);
            Controls.Add(label1);
            Controls.Add(skinPanel1);
            DropBack = false;
            EffectBack = System.Drawing.Color.WhiteSmoke;
            EffectWidth = 0;
            Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            MaximizeBox = false;
            MaxSize = new System.Drawing.Size(1300, 600);
            MinimizeBox = false;
            MiniSize = new System.Drawing.Size(500, 300);
            Name = "WTFClearForm";
            RoundStyle = CCWin.SkinClass.RoundStyle.None;
            Shadow = false;
            ShowBorder = false;
            ShowDrawIcon = false;
            ShowIcon = false;
            Text = "";
            TitleColor = System.Drawing.Color.White;
            Load += new System.EventHandler(this.WTFClearForm_Load);
            skinPanel1.ResumeLayout(false);
            skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(MyGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private VelreTec.CustomView.ReadonlyLabel label1;
        private CxFlatUI.Controls.CxFlatButton UploadStartScanBtn;
        private CCWin.SkinControl.SkinDataGridView MyGrid;
        private CxFlatUI.Controls.CxFlatButton ClearBtn;
        private CxFlatUI.Controls.CxFlatButton SelectAllBtn;
        private CxFlatUI.Controls.CxFlatButton SelectNotBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selectedbtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn File;
    }
}
