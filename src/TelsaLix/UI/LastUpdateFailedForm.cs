/*
 * Dialog shown after a failed update: the danger button drops an instruction file into
 * autoUpdateDir, opens Explorer with that file selected, then kills the whole process, while the
 * warning button only closes the dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TelsaLix.UI
{
    public partial class LastUpdateFailedForm : Form
    {
        public LastUpdateFailedForm()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.EnterBtn.Focus();
        }

        /// <summary>
        /// Returning true lets the top-most dialog appear without taking focus.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void EnterBtn_Click_1(object sender, EventArgs e)
        {
            File.WriteAllText(Path.Combine(Utils.GetCurrentAppPath("autoUpdateDir", null), "将所有文件剪切到外一层覆盖即可"), "将所有文件剪切到外一层覆盖即可");
            try
            {
                // Explorer errors are swallowed, so the process is still killed below.
                System.Diagnostics.Process.Start("explorer", "/select,\"" + Utils.GetCurrentAppPath("autoUpdateDir", null) + "\\将所有文件剪切到外一层覆盖即可\"");
            }catch(Exception)
            {
            }
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void LasterBtn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
