/*
 * Builds a picture box whose constructor, outside design mode, changes one window style bit
 * through ReadonlyLabel's GetWindowLong/SetWindowLong helpers, the same way
 * SetControlEnabled(false) does.
 */
using System.Windows.Forms;

namespace VelreTec.CustomView
{
    public class ReadonlyPictureBox : PictureBox
    {
        public ReadonlyPictureBox()
        {
            if (!DesignMode)
            {
                this.SetControlEnabled(false);
            }
        }

        /// <summary>
        /// Reads the style value at index -16 and writes it back with 134217728 added for false, or
        /// with that bit cleared for true, because -134217729 is its bitwise complement.
        /// </summary>
        private void SetControlEnabled(bool enabled)
        {
            int windowLong = ReadonlyLabel.GetWindowLong(this.Handle, -16);
            if (enabled)
            {
                ReadonlyLabel.SetWindowLong(this.Handle, -16, -134217729 & windowLong);
                return;
            }
            ReadonlyLabel.SetWindowLong(this.Handle, -16, 134217728 + windowLong);
        }
    }
}
