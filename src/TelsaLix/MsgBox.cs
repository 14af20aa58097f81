/*
 * Thin wrappers over MessageBox.Show that set the caption, icon and buttons for each kind of
 * message and return the button the user pressed.
 */
using System.Windows.Forms;

namespace TelsaLix
{
    /// <summary>
    /// 消息框，返回用户的选择
    /// </summary>
    public class MsgBox
    {
        public static DialogResult Show(string text, string caption = "提示", string detail = "", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            // The detail goes on its own line after the text; a null or empty detail shows the
            // text alone.
            string all = string.IsNullOrEmpty(detail) ? text : text + "\n" + detail;
            return MessageBox.Show(all, caption, buttons);
        }

        /// <summary>
        /// A null owner shows the box without an owner window.
        /// </summary>
        public static DialogResult ShowInfo(string text, IWin32Window owner = null, string caption = "提示...")
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowWarning(string text, IWin32Window owner = null, string caption = "警告...")
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowError(string text, IWin32Window owner = null, string caption = "错误...")
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowQuestion(string text, IWin32Window owner = null, string caption = "提示...",
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1,
            bool displayHelpButton = false)
        {
            // The overload with the help button takes no owner, so owner is ignored in this
            // branch; 0 means no MessageBoxOptions, and true shows the help button.
            if (displayHelpButton)
            {
                return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Question, defaultButton, 0, true);
            }
            return MessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.Question, defaultButton);
        }
    }
}
