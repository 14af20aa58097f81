using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelreTec.CustomView
{
    /// <summary>
    /// A label whose window is disabled (WS_DISABLED), as ReadonlyPictureBox does it, so it takes
    /// no focus or clicks; holds the window style imports both use.
    /// </summary>
    public class ReadonlyLabel : Label
    {
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        public ReadonlyLabel()
        {
            if (!DesignMode)
            {
                SetWindowLong(this.Handle, -16, 134217728 | GetWindowLong(this.Handle, -16));
            }
        }
    }
}
