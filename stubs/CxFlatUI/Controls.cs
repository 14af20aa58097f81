// Stand-in for the CxFlatUI control library: each control derives from the Windows Forms class it
// stands for and has only the members the project's code uses. Members with a standard
// equivalent do that work; the other style settings are kept as set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CxFlatUI
{
    public enum ButtonType { Default, Primary, Success, Info, Waring, Warning, Danger, Normal, Text, Link, BT, BT_CYAN }

    /// <summary>The palette the controls are drawn with; the program sets it from its theme.</summary>
    public static class ThemeColors
    {
        public static Color PrimaryColor = Color.FromArgb(64, 158, 255);
        public static Color LightPrimary = Color.FromArgb(102, 177, 255);
        public static Color DarkPrimary = Color.FromArgb(58, 142, 230);
        public static Color TwoLevelBorder = Color.FromArgb(228, 231, 237);
        public static Color RegularText = Color.FromArgb(96, 98, 102);
    }

    public static class SDK
    {
        public static FontFamily MyIconFontFamily;
    }

    /// <summary>
    /// A flat button drawn from its ButtonType: a coloured type fills the button (Primary with the
    /// theme's colour when it paints) and draws the caption in TextColor; the other types draw it
    /// in ForeColor on BackColor. The caption is centred over the whole button.
    /// </summary>
    public abstract class FlatButtonBase : Button
    {
        private ButtonType mButtonType;
        private Color mTextColor = Color.White;

        public ButtonType ButtonType
        {
            get { return mButtonType; }
            set { mButtonType = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return mTextColor; }
            set { mTextColor = value; Invalidate(); }
        }

        private Color? FillColor()
        {
            switch (mButtonType)
            {
                case ButtonType.Primary: return ThemeColors.PrimaryColor;
                case ButtonType.Success: return Color.FromArgb(103, 194, 58);
                case ButtonType.Info: return Color.FromArgb(144, 147, 153);
                case ButtonType.Warning:
                case ButtonType.Waring: return Color.FromArgb(230, 162, 60);
                case ButtonType.Danger: return Color.FromArgb(245, 108, 108);
                default: return null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color? fill = FillColor();
            if (fill.HasValue)
                using (var brush = new SolidBrush(fill.Value))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            else
                OnPaintBackground(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, fill.HasValue ? mTextColor : ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class CxFlatSimpleButton : FlatButtonBase
    {
        public string MyIcon { get; set; }
        public int MyIconFontSize { get; set; }
        public int MyOffsetY { get; set; }
        public string SecondLineText { get; set; }
    }

    /// <summary>Drawn as a button; CheckedColor is its colour while checked.</summary>
    public class CxFlatRadioButton : RadioButton
    {
        public Color CheckedColor
        {
            get { return FlatAppearance.CheckedBackColor; }
            set { FlatAppearance.CheckedBackColor = value; }
        }
    }

    public class CxFlatSwitch : CheckBox { }

    public class CxFlatToggle : CheckBox
    {
        private CheckState mRaisedState;

        /// <summary>
        /// Raises CheckStateChanged exactly once per change, as on Windows: Mono's CheckBox raises it
        /// for a click but not when Checked is set in code.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            OnCheckStateChanged(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            if (CheckState == mRaisedState)
                return;
            mRaisedState = CheckState;
            base.OnCheckStateChanged(e);
        }
    }
    public class CxFlatPictureBox : PictureBox { }

    public class CxFlatTabControl : TabControl
    {
        public Color ThemeColor { get; set; }
    }

    public class CxFlatComboBox : ComboBox { }

    /// <summary>A text box with a hint shown while it is empty.</summary>
    public class CxFlatTextBox : UserControl
    {
        protected readonly TextBox mBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        private readonly Label mHint = new Label { AutoSize = false, Dock = DockStyle.Fill, ForeColor = Color.Gray, BackColor = Color.Transparent };

        public CxFlatTextBox()
        {
            mBox.Controls.Add(mHint);
            Controls.Add(mBox);
            mHint.Click += (s, e) => mBox.Focus();
            mBox.TextChanged += (s, e) =>
            {
                mHint.Visible = mBox.TextLength == 0;
                OnTextChanged(e);
            };
        }

        public override string Text
        {
            get { return mBox.Text; }
            set { mBox.Text = value; }
        }

        public string Hint { get { return mHint.Text; } set { mHint.Text = value; } }
        public int MaxLength { get { return mBox.MaxLength; } set { mBox.MaxLength = value; } }
        public bool Multiline { get { return mBox.Multiline; } set { mBox.Multiline = value; } }
        public char PasswordChar { get { return mBox.PasswordChar; } set { mBox.PasswordChar = value; } }
        public bool UseSystemPasswordChar { get { return mBox.UseSystemPasswordChar; } set { mBox.UseSystemPasswordChar = value; } }
        public ScrollBars ScrollBars { get { return mBox.ScrollBars; } set { mBox.ScrollBars = value; } }
        public string SelectedText { get { return mBox.SelectedText; } set { mBox.SelectedText = value; } }
        public int SelectionLength { get { return mBox.SelectionLength; } set { mBox.SelectionLength = value; } }
        public int SelectionStart { get { return mBox.SelectionStart; } set { mBox.SelectionStart = value; } }
    }

    public class CxFlatTextArea : CxFlatTextBox
    {
        public CxFlatTextArea()
        {
            mBox.Multiline = true;
        }
    }

    public class CxFlatTextReadonlyBox : CxFlatTextBox
    {
        public CxFlatTextReadonlyBox()
        {
            mBox.ReadOnly = true;
        }
    }

    public class CxFlatAlertBox : Control
    {
        public enum AlertType { Success, SUCCESS, SUCCEED, Info, Warning, WARNING, Error, ERROR }
    }
}

namespace CxFlatUI.Controls
{
    public class CxFlatButton : FlatButtonBase { }
}

namespace CxFlatUI
{
    /// <summary>Ready string formats for drawing text.</summary>
    public static class StringAlign
    {
        public static readonly StringFormat Center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
    }
}
