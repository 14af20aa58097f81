/*
 * Shows short-lived coloured labels on a form and hover tooltips beside controls. ShowInTime adds
 * a Label to the control's form, keeps it inside the client area and starts a WinForms Timer whose
 * first tick removes and disposes both the label and the timer. Show does the same with a fixed
 * two seconds, and ColorOf picks the background from the alert type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CxFlatUI;

namespace TelsaLix.CustomView
{
    /// <summary>
    /// 控件旁边短暂显示的提示条，颜色随提示类型
    /// </summary>
    public class MyFlatTooltip
    {
        /// <summary>
        /// 在 control 下方偏移 (offsetX, offsetY) 处显示 size 大小的提示（整条在窗口内），ms 毫秒后消失
        /// </summary>
        public static Label ShowInTime(Control control, string text, int ms = 2000, CxFlatAlertBox.AlertType type = CxFlatAlertBox.AlertType.Info,
            Size size = default(Size), int offsetX = 0, int offsetY = 0)
        {
            Form form = control.FindForm();
            if (form == null)
            {
                // A control that is not on a form has nowhere to show the label, so the caller
                // gets null and no timer starts.
                return null;
            }
            // Converts the point just below the control's bottom edge from control coordinates to
            // the form's client coordinates through the screen, so controls inside nested
            // containers are placed correctly.
            Point at = form.PointToClient(control.PointToScreen(new Point(offsetX, control.Height + offsetY)));
            // With the default empty size the label sizes itself to its text; any other size is
            // kept as given.
            var alert = new Label
            {
                Text = text,
                AutoSize = size.IsEmpty,
                Size = size,
                Location = at,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                BackColor = ColorOf(type),
            };
            form.Controls.Add(alert);
            // 提示整条留在窗口内
            alert.Left = Math.Max(0, Math.Min(alert.Left, form.ClientSize.Width - alert.Width));
            // Math.Max is applied last, so a label larger than the client area sticks to the top
            // or left edge; for example, with client height 100, a label at Top 90 with height 30
            // moves to 70.
            alert.Top = Math.Max(0, Math.Min(alert.Top, form.ClientSize.Height - alert.Height));
            // Controls.Add puts the new label at the back of the z-order, so without this,
            // existing controls could cover it.
            alert.BringToFront();

            // ms must be at least 1, because Timer.Interval rejects smaller values with an
            // exception.
            var timer = new Timer { Interval = ms };
            timer.Tick += (s, e) =>
            {
                // Disposing the timer first stops further ticks, so this handler runs once before
                // the label leaves the form and is disposed.
                timer.Dispose();
                form.Controls.Remove(alert);
                alert.Dispose();
            };
            timer.Start();
            // The returned label is disposed after ms, so callers must not use it after that.
            return alert;
        }

        public static Label Show(Control control, string text, CxFlatAlertBox.AlertType type, Size size, int offsetX = 0, int offsetY = 0)
        {
            return ShowInTime(control, text, 2000, type, size, offsetX, offsetY);
        }

        /// <summary>
        /// Spelling variants of a type share one colour; any type not listed, including the default
        /// Info, uses the theme's primary colour.
        /// </summary>
        private static Color ColorOf(CxFlatAlertBox.AlertType type)
        {
            switch (type)
            {
                case CxFlatAlertBox.AlertType.Success:
                case CxFlatAlertBox.AlertType.SUCCESS:
                case CxFlatAlertBox.AlertType.SUCCEED:
                    return Color.FromArgb(103, 194, 58);
                case CxFlatAlertBox.AlertType.Warning:
                case CxFlatAlertBox.AlertType.WARNING:
                    return Color.FromArgb(230, 162, 60);
                case CxFlatAlertBox.AlertType.Error:
                case CxFlatAlertBox.AlertType.ERROR:
                    return Color.FromArgb(245, 108, 108);
                default:
                    return ThemeColors.PrimaryColor;
            }
        }
    }

    /// <summary>
    /// 鼠标停在控件上时的提示
    /// </summary>
    public class MyMouseTooltip
    {
        public static void ShowTooltip(Control control, TheArtOfDev.HtmlRenderer.WinForms.HtmlToolTip tip, string text, int ms)
        {
            // Places the tip under the control's horizontal centre, for ms milliseconds.
            tip.Show(text, control, control.Width / 2, control.Height, ms);
        }
    }
}
