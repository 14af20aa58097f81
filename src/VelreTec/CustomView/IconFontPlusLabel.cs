/*
 * A user control that draws an icon-font glyph and a text string together in one rectangle, side
 * by side or stacked. Setting IFP_UnicodeIcon, IFP_Text, IFP_IconSize or IFP_ForeColor invalidates
 * the control, and OnPaint then measures both strings and places them according to IFP_Alignment.
 * The mouse enter and leave handlers swap the base ForeColor between IFP_MouseOverColor and
 * IFP_ForeColor; OnPaint reads that ForeColor for the text brush, and also for the icon unless
 * IFP_ForeColorNotSame is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VelreTec.CustomView
{
    public partial class IconFontPlusLabel : UserControl
    {
        /// <summary>
        /// Four formats built once in the constructor; OnPaint picks one icon and one label pair
        /// depending on IFP_IsVertical.
        /// </summary>
        readonly StringFormat mHorIconFormat;
        readonly StringFormat mHorLabelFormat;
        readonly StringFormat mVertIconFormat;
        readonly StringFormat mVertLabelFormat;
        /// <summary>
        /// Cached by GetIconFont and replaced whenever its size no longer matches _iconFontSize.
        /// </summary>
        private Font _iconFont;
        private Color _iconForeColor = Color.White;
        private String _iconFontText = "";
        private String _myText = "";
        private int _iconFontSize = 13;
        private Color _iconFontForeColor = Color.White;

        /// <summary>
        /// 是否纵向显示
        /// </summary>
        public bool IFP_IsVertical { get; set; } = false;
        /// <summary>
        /// 文本颜色和字体颜色是否不一样
        /// </summary>
        public bool IFP_ForeColorNotSame { get; set; } = false;
        /// <summary>
        /// 控件对齐方式
        /// </summary>
        public int IFP_Alignment { get; set; } = 0;

        /// <summary>
        /// 文本颜色和字体颜色不一样时候 字体颜色
        /// </summary>
        public Color IFP_IconForeColor
        {
            // While IFP_ForeColorNotSame is false this returns IFP_ForeColor, so the icon follows
            // the text colour.
            get
            {
                if (IFP_ForeColorNotSame)
                {
                    return _iconForeColor;
                }
                else
                {
                    return IFP_ForeColor;
                }

            }
            // Values are dropped unless IFP_ForeColorNotSame is already true, so that flag must be
            // set before this property.
            set
            {
                if (IFP_ForeColorNotSame)
                {
                    _iconForeColor = value;
                }
            }
        }
        /// <summary>
        /// 是否支持鼠标悬浮效果
        /// </summary>
        public bool IFP_SupportMouse { get; set; } = true;

        /// <summary>
        /// 鼠标悬浮文本颜色
        /// </summary>
        public Color IFP_MouseOverColor { get; set; } = Color.DimGray;


        public IconFontPlusLabel()
        {
            //水平排列 左右文字
            mHorIconFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
            mHorLabelFormat = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };

            //垂直排列 上下文字
            mVertIconFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
            mVertLabelFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
            InitializeComponent();
            MouseEnter += IconFontPlusLabel_MouseEnter;
            MouseLeave += IconFontPlusLabel_MouseLeave;

        }

        /// <summary>
        /// Restores the base ForeColor from IFP_ForeColor, undoing the hover colour set on enter.
        /// </summary>
        private void IconFontPlusLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!IFP_SupportMouse)
            {
                return;
            }
            ForeColor = IFP_ForeColor;
            Invalidate();
        }

        private void IconFontPlusLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!IFP_SupportMouse)
            {
                return;
            }
            ForeColor = IFP_MouseOverColor;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Both widths are measured against the current fonts so the pair can be laid out as
            // one block.
            float textWidth = pe.Graphics.MeasureString(IFP_Text, Font).Width;
            // The designer uses a fixed 30-pixel icon width and draws a star in place of the
            // glyph.
            float iconTextWidth = DesignMode ? 30 : pe.Graphics.MeasureString(IFP_UnicodeIcon, GetIconFont()).Width;

            SolidBrush textBrush = new SolidBrush(ForeColor);
            // With separate colours the icon gets its own brush, so a hover change of ForeColor
            // affects only the text.
            SolidBrush iconTextBrush = IFP_ForeColorNotSame ? new SolidBrush(IFP_IconForeColor) : textBrush;

            StringFormat iconTextFormat = IFP_IsVertical ? mVertIconFormat : mHorIconFormat;
            StringFormat textFormat = IFP_IsVertical ? mVertLabelFormat : mHorLabelFormat;
            Rectangle r;
            // If the pair is wider than the control, both strings are drawn in the whole client
            // rectangle.
            if (textWidth + iconTextWidth > ClientRectangle.Width)
            {
                r = ClientRectangle;
            }
            else
            {
                // Half the spare width, truncated: a 150-pixel control with text 60 and icon 30
                // gives (150-90)/2 = 30.
                int availableWidth = (int)((ClientRectangle.Width - textWidth - iconTextWidth) / 2);
                switch (IFP_Alignment)
                {
                    // Cases 0 and default centre the block: x = 30, width 90 in the example.
                    case 0:
                        r = new Rectangle(availableWidth, ClientRectangle.Y, (int)(textWidth + iconTextWidth), ClientRectangle.Height);
                        break;
                    // Case 1 puts the block 2 pixels from the left edge.
                    case 1:
                        r = new Rectangle(2, ClientRectangle.Y, (int)(textWidth + iconTextWidth), ClientRectangle.Height);
                        break;
                    // Case 2 right-aligns it: x = 30*2-4 = 56, so the block ends at 146, 4 pixels
                    // from the right edge.
                    case 2:
                        r = new Rectangle(availableWidth * 2 - 4, ClientRectangle.Y, (int)(textWidth + iconTextWidth), ClientRectangle.Height);
                        break;
                    default://居中
                        r = new Rectangle(availableWidth, ClientRectangle.Y, (int)(textWidth + iconTextWidth), ClientRectangle.Height);
                        break;
                }
            }
            // Within r the horizontal formats put the icon at the near edge and the text at the
            // far edge; the vertical ones put the icon at the top and the text at the bottom.
            if (!DesignMode)
                pe.Graphics.DrawString(IFP_UnicodeIcon, GetIconFont(), iconTextBrush, r, iconTextFormat);
            else
            {
                pe.Graphics.DrawString("☆", this.Font, iconTextBrush, r, iconTextFormat);
            }
            pe.Graphics.DrawString(IFP_Text, Font, textBrush, r, textFormat);
            // When the two brushes are the same object it is disposed only once, through
            // textBrush.
            if (iconTextBrush != textBrush)
                iconTextBrush.Dispose();
            textBrush.Dispose();
            base.OnPaint(pe);
        }
        private Font GetIconFont()
        {
            // Built from the icon font the program loads (the label's own font family until then)
            // at IFP_IconSize pixels.
            if (_iconFont == null || _iconFont.Size != _iconFontSize)
            {
                // The size is in pixels; an IFP_IconSize of zero or less makes the Font
                // constructor throw here.
                _iconFont = new Font(CxFlatUI.SDK.MyIconFontFamily ?? Font.FontFamily, _iconFontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            return _iconFont;
        }
        [Description("IconFont的名字"), Category("自定义属性")]
        public String IFP_UnicodeIcon
        {
            get { return _iconFontText; }
            set
            {
                _iconFontText = value;
                Invalidate();
            }
        }
        [Description("MyText名字"), Category("自定义属性")]
        public String IFP_Text
        {
            get { return _myText; }
            set
            {
                _myText = value;
                Invalidate();
            }
        }
        [Description("IconFont的大小"), Category("自定义属性")]
        public int IFP_IconSize
        {
            get { return _iconFontSize; }
            set
            {
                // The cached font is not rebuilt here; the next GetIconFont call sees the size
                // mismatch and creates it.
                _iconFontSize = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color IFP_ForeColor
        {
            get { return _iconFontForeColor; }
            set
            {
                _iconFontForeColor = value;
                // The base ForeColor is updated too, because OnPaint and the hover handlers work
                // through it.
                ForeColor = value;
                Invalidate();
            }
        }
    }
}
