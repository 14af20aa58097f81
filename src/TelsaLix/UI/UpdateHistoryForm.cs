/*
 * Dialog that shows the update history text given to its constructor in a multiline text area,
 * under a fixed title label.
 */
using VelreTec.CustomView;
using CCWin;
using CCWin.SkinControl;
using CxFlatUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelsaLix.CustomView;

namespace TelsaLix.UI
{
    public class UpdateHistoryForm : CCSkinMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private SkinPanel FirstPanel;
        private ReadonlyLabel readonlyLabel2;
        private CxFlatTextArea UpdateHistoryTextArea;

        public UpdateHistoryForm(string history)
        {
            InitializeComponent();
            this.BackColor = CxFlatUI.ThemeColors.PrimaryColor;
            this.ShowInTaskbar = false;
            this.UpdateHistoryTextArea.Text = history;
            // Clearing the selection and then focusing the title label leaves the text
            // unhighlighted, with no caret in it, when the dialog opens.
            UpdateHistoryTextArea.SelectionStart = 0;
            UpdateHistoryTextArea.SelectionLength = 0;
            this.readonlyLabel2.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Any exception from disposing the components or the base form is caught and ignored
            // here.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }catch(Exception e)
            {

            }

        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.FirstPanel = new CCWin.SkinControl.SkinPanel();
            this.UpdateHistoryTextArea = new CxFlatUI.CxFlatTextArea();
            this.readonlyLabel2 = new VelreTec.CustomView.ReadonlyLabel();
            this.FirstPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FirstPanel
            // 
            this.FirstPanel.BackColor = System.Drawing.Color.White;
            this.FirstPanel.Controls.Add(this.UpdateHistoryTextArea);
            this.FirstPanel.ControlState = CCWin.SkinClass.ControlState.Hover;
            this.FirstPanel.DownBack = null;
            this.FirstPanel.Location = new System.Drawing.Point(2, 26);
            this.FirstPanel.MouseBack = null;
            this.FirstPanel.Name = "FirstPanel";
            this.FirstPanel.NormlBack = null;
            this.FirstPanel.Size = new System.Drawing.Size(686, 412);
            this.FirstPanel.TabIndex = 0;
            // 
            // UpdateHistoryTextArea
            // 
            this.UpdateHistoryTextArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpdateHistoryTextArea.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UpdateHistoryTextArea.Hint = "";
            this.UpdateHistoryTextArea.Location = new System.Drawing.Point(0, 0);
            this.UpdateHistoryTextArea.MaxLength = 32767;
            this.UpdateHistoryTextArea.Multiline = true;
            this.UpdateHistoryTextArea.Name = "UpdateHistoryTextArea";
            this.UpdateHistoryTextArea.PasswordChar = '\0';
            this.UpdateHistoryTextArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UpdateHistoryTextArea.SelectedText = "";
            this.UpdateHistoryTextArea.SelectionLength = 0;
            this.UpdateHistoryTextArea.SelectionStart = 0;
            this.UpdateHistoryTextArea.Size = new System.Drawing.Size(686, 412);
            this.UpdateHistoryTextArea.TabIndex = 1;
            this.UpdateHistoryTextArea.TabStop = false;
            this.UpdateHistoryTextArea.Text = "cxFlatTextArea1";
            this.UpdateHistoryTextArea.UseSystemPasswordChar = false;
            // 
            // readonlyLabel2
            // 
            this.readonlyLabel2.AutoSize = true;
            this.readonlyLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.readonlyLabel2.ForeColor = System.Drawing.Color.White;
            this.readonlyLabel2.Location = new System.Drawing.Point(7, 5);
            this.readonlyLabel2.Name = "readonlyLabel2";
            this.readonlyLabel2.Size = new System.Drawing.Size(113, 20);
            this.readonlyLabel2.TabIndex = 9;
            this.readonlyLabel2.Text = "AU插件更新记录";
            // 
            // UpdateHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(690, 440);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.Controls.Add(this.FirstPanel);
            this.Controls.Add(this.readonlyLabel2);
            this.MaximizeBox = false;
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "UpdateHistoryForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "";
            this.FirstPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
