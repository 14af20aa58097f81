/*
 * Shows a dialog listing the paths handed to the constructor that still exist on disk, each with a
 * tick box, and deletes the ticked files on request. The constructor builds the controls, applies
 * the close-button images and the configured theme's grid colours, then fills the grid from the
 * stored list. Column 0 of each row holds the bool tick and column 1 the full path. The click
 * handler and both select buttons change only column 0, and Delete acts on it. After a delete the
 * grid is rebuilt from the same stored list, so rows vanish only once their file is gone.
 */
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using CxFlatUI;
using CxFlatUI.Controls;
using VelreTec;
using VelreTec.CustomView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TelsaLix;

namespace TelsaLix
{
    public class WTFSingleForm : CCSkinMain
    {
        /// <summary>
        /// Held as given and never changed here; LoadMyData rereads it on each rebuild, so it is
        /// the single source of the rows shown.
        /// </summary>
        private readonly List<string> mCannotChangeFiles;

        private IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private SkinPanel skinPanel1;
        private ReadonlyLabel label1;
        private SkinDataGridView MyGrid;
        private Label label2;
        private CxFlatButton SelectNotBtn;
        private CxFlatButton SelectAllBtn;
        private CxFlatButton DeleteBtn;
        private DataGridViewCheckBoxColumn SelectColumn;
        /// <summary>
        /// This field's name hides System.IO.File inside the class, which is why file checks and
        /// deletes spell out System.IO.File in full.
        /// </summary>
        private DataGridViewTextBoxColumn File;

        public WTFSingleForm(List<string> files)
        {
            // Must run first, since it creates MyGrid and the other controls that the following
            // lines configure.
            InitializeComponent();
            this.CloseDownBack = OtherForms.iconresource.CloseDownBack;
            this.CloseMouseBack = OtherForms.iconresource.CloseMouseBack;
            this.CloseNormlBack = OtherForms.iconresource.CloseNormlBack;
            mCannotChangeFiles = files;
            this.BackColor = CxFlatUI.ThemeColors.PrimaryColor;
            ShowInTaskbar = false;
            // A missing or non-numeric theme setting falls back to theme 1.
            if (!int.TryParse(XmlConfig.XML().Read("theme_number"), out var themeNo))
            {
                themeNo = 1;
            }
            var themeColors = ResourcePackagerSkin.ResPackageSkinV2.GetThemeColors(themeNo);
            Color bgColor = themeColors.GridAltCellBack;
            Color mouseColor = themeColors.GridMouseCellBack;
            MyGrid.AlternatingCellBackColor = bgColor;
            MyGrid.MouseCellBackColor = mouseColor;
            MyGrid.ColumnSelectBackColor = mouseColor;
            // Overrides the header gradient set in InitializeComponent, so the theme only drives
            // cell colours.
            MyGrid.TitleBackColorBegin = Color.FromArgb(255, 250, 250, 250);
            MyGrid.TitleBackColorEnd = Color.FromArgb(255, 240, 240, 240);
            LoadMyData();
        }


        /// <summary>
        /// Clearing first keeps a rebuild from duplicating rows; the two values added per row
        /// follow the column order SelectColumn then File.
        /// </summary>
        private void LoadMyData()
        {
            MyGrid.Rows.Clear();
            // Paths that no longer exist are dropped here, so an empty or stale list gives an
            // empty grid.
            foreach (var file in mCannotChangeFiles)
            {
                if (System.IO.File.Exists(file))
                {
                    // Each row starts ticked, so pressing Delete straight away removes every
                    // listed file that exists.
                    MyGrid.Rows.Add(true, file);
                }
            }
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the game folder still exists, even though the listed paths
            // are full paths checked one by one.
            if (!Directory.Exists(MainBase.WowPath)) return;
            // Disables the whole form so ticks cannot change while rows are being read.
            Enabled = false;
            for (int i = 0; i < MyGrid.Rows.Count; i++)
            {
                // Column 1 always holds the path string set by LoadMyData, so it is read back
                // directly as the file to delete.
                var filepath = MyGrid.Rows[i].Cells[1].Value.ToString();
                // Both columns are ReadOnly, so this flag changes only through the click handler
                // and the two select buttons; a row unticked there is skipped and left on disk.
                if ((bool)MyGrid.Rows[i].Cells[0].Value && System.IO.File.Exists(filepath))
                {
                    try
                    {
                        // A file that is locked or denied is silently kept; the refresh below
                        // leaves it listed so the user can retry.
                        System.IO.File.Delete(filepath);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            // Re-enabled before the reload so the form is usable again even when the rebuilt grid
            // is empty.
            Enabled = true;
            // Rebuilds from the original list, so deleted files drop out because they no longer
            // exist, and every remaining row comes back ticked.
            LoadMyData();
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyGrid.Rows.Count; i++)
            {
                MyGrid.Rows[i].Cells[0].Value = true;
            }
        }

        private void SelectNotBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyGrid.Rows.Count; i++)
            {
                MyGrid.Rows[i].Cells[0].Value = false;
            }
        }

        private void MyGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var row = e.RowIndex;
            // Rejects header clicks (row -1); both column 0 and column 1 toggle the tick, so
            // clicking a path flips it too.
            if (row < 0 || e.ColumnIndex > 1) return;
            // The cast relies on LoadMyData and the select buttons only ever storing bools in
            // column 0.
            MyGrid.Rows[row].Cells[0].Value = !(bool)MyGrid.Rows[row].Cells[0].Value;
        }

        /// <summary>
        /// Frees the designer container's components before the base form releases its own
        /// resources.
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
        /// Builds the panel, the three buttons, the labels and the two-column grid, and wires the
        /// click events; the header colours set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fileCellStyle = new DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.skinPanel1 = new SkinPanel();
            this.DeleteBtn = new CxFlatButton();
            this.label2 = new Label();
            this.SelectNotBtn = new CxFlatButton();
            this.SelectAllBtn = new CxFlatButton();
            this.MyGrid = new SkinDataGridView();
            this.label1 = new ReadonlyLabel();
            this.SelectColumn = new DataGridViewCheckBoxColumn();
            this.File = new DataGridViewTextBoxColumn();
            this.skinPanel1.SuspendLayout();
            ((ISupportInitialize)this.MyGrid).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = columnCellStyle;
            this.dataGridViewTextBoxColumn1.HeaderText = "插件清单";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.skinPanel1.BackColor = Color.WhiteSmoke;
            this.skinPanel1.Controls.Add(this.DeleteBtn);
            this.skinPanel1.Controls.Add(this.label2);
            this.skinPanel1.Controls.Add(this.SelectNotBtn);
            this.skinPanel1.Controls.Add(this.SelectAllBtn);
            this.skinPanel1.Controls.Add(this.MyGrid);
            this.skinPanel1.ControlState = ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new Point(1, 32);
            this.skinPanel1.Margin = new Padding(2);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new Size(798, 516);
            this.skinPanel1.TabIndex = 5;
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.ButtonType = ButtonType.Danger;
            this.DeleteBtn.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DeleteBtn.Location = new Point(729, 5);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Size = new Size(63, 28);
            this.DeleteBtn.TabIndex = 44;
            this.DeleteBtn.Text = "删除";
            this.DeleteBtn.TextColor = Color.White;
            this.DeleteBtn.Click += new EventHandler(this.DeleteBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label2.Location = new Point(169, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(218, 19);
            this.label2.TabIndex = 43;
            this.label2.Text = "这将清理不存在的插件的WTF文件。";
            // 
            // SelectNotBtn
            // 
            this.SelectNotBtn.ButtonType = ButtonType.Primary;
            this.SelectNotBtn.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.SelectNotBtn.Location = new Point(76, 5);
            this.SelectNotBtn.Name = "SelectNotBtn";
            this.SelectNotBtn.Size = new Size(63, 28);
            this.SelectNotBtn.TabIndex = 42;
            this.SelectNotBtn.Text = "全不选";
            this.SelectNotBtn.TextColor = Color.White;
            this.SelectNotBtn.Click += new EventHandler(this.SelectNotBtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.ButtonType = ButtonType.Primary;
            this.SelectAllBtn.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.SelectAllBtn.Location = new Point(7, 5);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new Size(63, 28);
            this.SelectAllBtn.TabIndex = 41;
            this.SelectAllBtn.Text = "全选";
            this.SelectAllBtn.TextColor = Color.White;
            this.SelectAllBtn.Click += new EventHandler(this.SelectAllBtn_Click);
            // 
            // MyGrid
            // 
            this.MyGrid.AllowUserToAddRows = false;
            alternatingRowsStyle.BackColor = Color.FromArgb(231, 246, 253);
            this.MyGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.MyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyGrid.BackgroundColor = Color.WhiteSmoke;
            this.MyGrid.BorderStyle = BorderStyle.Fixed3D;
            this.MyGrid.ColumnFont = null;
            this.MyGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(247, 246, 239);
            columnHeadersStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.MyGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.MyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyGrid.Columns.AddRange(new DataGridViewColumn[] { this.SelectColumn, this.File });
            this.MyGrid.ColumnSelectBackColor = Color.FromArgb(64, 64, 64);
            this.MyGrid.ColumnSelectForeColor = Color.Black;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = Color.White;
            defaultStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = Color.FromArgb(59, 188, 240);
            defaultStyle.SelectionForeColor = Color.White;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.MyGrid.DefaultCellStyle = defaultStyle;
            this.MyGrid.EnableHeadersVisualStyles = false;
            this.MyGrid.GridColor = SystemColors.GradientActiveCaption;
            this.MyGrid.HeadFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.MyGrid.HeadSelectForeColor = SystemColors.HighlightText;
            this.MyGrid.Location = new Point(5, 36);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.ReadOnly = true;
            this.MyGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.MyGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.MyGrid.RowHeadersWidth = 30;
            this.MyGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowsStyle.ForeColor = SystemColors.WindowText;
            rowsStyle.SelectionBackColor = Color.FromArgb(64, 64, 64);
            rowsStyle.SelectionForeColor = Color.Black;
            this.MyGrid.RowsDefaultCellStyle = rowsStyle;
            this.MyGrid.RowTemplate.Height = 33;
            this.MyGrid.ScrollBars = ScrollBars.Vertical;
            this.MyGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MyGrid.ShowEditingIcon = false;
            this.MyGrid.Size = new Size(790, 477);
            this.MyGrid.TabIndex = 36;
            this.MyGrid.TitleBack = null;
            this.MyGrid.TitleBackColorBegin = Color.White;
            this.MyGrid.TitleBackColorEnd = Color.FromArgb(83, 196, 242);
            this.MyGrid.CellContentClick += new DataGridViewCellEventHandler(this.MyGrid_CellContentClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.ForeColor = SystemColors.ButtonHighlight;
            this.label1.Location = new Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(136, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "清理单个插件的WTF";
            // 
            // SelectColumn
            // 
            this.SelectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SelectColumn.HeaderText = "勾选";
            this.SelectColumn.Name = "SelectColumn";
            this.SelectColumn.ReadOnly = true;
            this.SelectColumn.Width = 45;
            // 
            // File
            // 
            this.File.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            fileCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.File.DefaultCellStyle = fileCellStyle;
            this.File.HeaderText = "文件全路径";
            this.File.Name = "File";
            this.File.ReadOnly = true;
            // 
            // WTFSingleForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Coral;
            this.ClientSize = new Size(800, 550);
            this.CloseBoxSize = new Size(30, 24);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinPanel1);
            this.DropBack = false;
            this.EffectBack = Color.WhiteSmoke;
            this.EffectWidth = 0;
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.MaximizeBox = false;
            this.MaxSize = new Size(1300, 600);
            this.MinimizeBox = false;
            this.MiniSize = new Size(500, 300);
            this.Name = "WTFSingleForm";
            this.RoundStyle = RoundStyle.None;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "";
            this.TitleColor = Color.White;
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((ISupportInitialize)this.MyGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
