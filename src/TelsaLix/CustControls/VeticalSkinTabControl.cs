/*
 * Draws a tab control's headers itself instead of using the skinned base look, for tabs placed on
 * the left or on top. Mouse movement records which tab is under the pointer and triggers a
 * repaint. OnPaint then reads that hover state, SelectedIndex, the theme color and a per-position
 * font table to draw each header. The fonts are built once in the constructor from the static
 * IconFontFamily when it is set, so that field must be assigned before the control is created, and
 * they are disposed with the control.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;
using System.Drawing.Text;
using CxFlatUI;
using CCWin.SkinControl;

namespace TelsaLix.CustControls
{
    public class VeticalSkinTabControl : SkinTabControl
    {

        public VeticalSkinTabControl()
        {
            // User painting with double buffering lets OnPaint own the whole surface without
            // flicker, and ResizeRedraw repaints it on every size change.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            DoubleBuffered = true;

            // Fixed sizing gives every header the same ItemSize, which OnPaint relies on when it
            // sizes the selection fill and the underline from ItemSize rather than from the text.
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(120, 40);

            // One font per tab position, picked by TabFont in OnPaint.
            _STabFonts = new Font[5];
            // With an icon family set, each of the first five positions gets its own pixel size
            // (22, 26, 15, 24, 20). Otherwise all five use the same named family at 15 px, so the
            // array is always fully filled and Dispose can free every entry.
            if (IconFontFamily != null) {
                _STabFonts[0] = new Font(IconFontFamily, 22f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[1] = new Font(IconFontFamily, 26f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[2] = new Font(IconFontFamily, 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[3] = new Font(IconFontFamily, 24f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[4] = new Font(IconFontFamily, 20f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
            } else {
                _STabFonts[0] = new Font("微软雅黑", 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[1] = new Font("微软雅黑", 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[2] = new Font("微软雅黑", 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[3] = new Font("微软雅黑", 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
                _STabFonts[4] = new Font("微软雅黑", 15f, FontStyle.Regular,
                    GraphicsUnit.Pixel, ((byte)(1)));
            }
        }

        /// <summary>
        /// Read only in the constructor, so changing it later affects only controls created
        /// afterwards.
        /// </summary>
        public static FontFamily IconFontFamily = null;
        
        /// <summary>
        /// Index of the tab last found under the pointer; it keeps its old value when the pointer
        /// moves over no tab.
        /// </summary>
        private int enterIndex=0;
        /// <summary>
        /// True while the pointer is inside the control; only the Top layout reads it, to draw a
        /// hover underline on enterIndex.
        /// </summary>
        private bool enterFlag=false;

        private bool _currentTabFontBlod;
        public bool CurrentTabFontBlod
        {
            get { return _currentTabFontBlod; }
            set { _currentTabFontBlod = value; Invalidate(); }
        }

        private Color _themeColor = ThemeColors.PrimaryColor;
        /// <summary>
        /// Color of the selected header's text and, in the Top layout, of its underline and the
        /// translucent hover underline; setting it repaints.
        /// </summary>
        public Color ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; Invalidate(); }
        }


        /// <summary>
        /// Grows the page area by 4 px on each side; a base rectangle at (10, 50) sized 200×100
        /// becomes (6, 46) sized 208×108.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                return new Rectangle(rect.Left - 4, rect.Top - 4, rect.Width + 8, rect.Height + 8);
            }
        }
        readonly Font[] _STabFonts;

        /// <summary>
        /// The font of the tab at index; tabs past the fifth share the fifth tab's font.
        /// </summary>
        private Font TabFont(int index) => _STabFonts[Math.Min(index, _STabFonts.Length - 1)];

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            enterFlag = true;
            // Every tab is tested, so if rectangles overlap, the last one containing the point
            // wins; the repaint runs on each move even when the hovered tab has not changed.
            for (int i = 0; i < TabCount; i++)
            {
                Rectangle TabRect = GetTabRect(i);
                if (TabRect.Contains(e.Location))
                    {
                        enterIndex = i;
                    }
            }

            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clearing the flag removes the hover underline on the next paint, while enterIndex is
            // left as it is.
            enterFlag = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // Parent must be set when painting, since its background color first fills the whole
            // control; with an alignment other than Left or Top nothing else is drawn.
            g.Clear(this.Parent.BackColor);

            if (Alignment == TabAlignment.Left)
            {
                for (int i = 0; i < TabCount; i++)
                {
                    if (i == SelectedIndex)
                    {
                        Color gradientStart = System.Drawing.Color.FromArgb(50, System.Drawing.Color.DimGray);
                        Color gradientEnd = System.Drawing.Color.FromArgb(50, System.Drawing.Color.White);
                        // The fill takes its width from ItemSize.Height and its height from
                        // ItemSize.Width (40 and 120 with the constructor's sizes) and starts 2 px
                        // left of the tab.
                        Rectangle selectedRect = new Rectangle(GetTabRect(i).X - 2, GetTabRect(i).Y, ItemSize.Height, ItemSize.Width);

                        using (Brush selectedBrush = new LinearGradientBrush(selectedRect, gradientStart, gradientEnd, LinearGradientMode.Horizontal))
                        {
                            e.Graphics.FillRectangle(selectedBrush, selectedRect);
                        }

                        Rectangle mRect = GetTabRect(i);
                        // The text rectangle is narrowed from its right side. Labels under five
                        // characters keep two thirds of the width, moved 2 px right; longer ones
                        // keep four fifths, moved 1 px, so a 120 px rectangle becomes 80 or 96 px.
                        // Multiplying before dividing keeps integer precision.
                        if (TabPages[i].Text.Length < 5)
                        {
                            mRect.Width *= 2;
                            mRect.Width /= 3;
                            mRect.X += 2;
                        }
                        else
                        {
                            mRect.Width *= 4;
                            mRect.Width /= 5;
                            mRect.X += 1;
                        }

                        using (Brush brush = new SolidBrush(_themeColor))
                        {
                            g.DrawString(TabPages[i].Text.ToUpper(), TabFont(i), brush, mRect, StringAlign.Center);
                        }
                    }
                    else
                    {
                        // Unselected tabs get the same narrowing as the selected one and are drawn
                        // in dim gray; this layout draws no hover state.
                        Rectangle mRect = GetTabRect(i);
                        if (TabPages[i].Text.Length < 5)
                        {
                            mRect.Width *= 2;
                            mRect.Width /= 3;
                            mRect.X += 2;
                        }
                        else
                        {
                            mRect.Width *= 4;
                            mRect.Width /= 5;
                            mRect.X += 1;
                        }

                        g.DrawString(TabPages[i].Text.ToUpper(), TabFont(i), Brushes.DimGray, mRect, StringAlign.Center);
                    }
                }
            }
            else if (Alignment == TabAlignment.Top) //下面是遍历页面，分别画Tab标签
            {
                for (int i = 0; i < TabCount; i++)
                {
                    if (i == SelectedIndex)
                    {
                        //当前页的位置，为指定颜色填充一个矩形框
                        using (Brush brush = new SolidBrush(_themeColor))
                        {
                            // The underline is 3 px tall at the bottom of the header band and
                            // inset 3 px on each side; with a 120×40 item it spans 114 px at y =
                            // 37.
                            g.FillRectangle(brush,
                                GetTabRect(i).X + 3, ItemSize.Height - 3, ItemSize.Width - 6, 3);

                            //指定TabControl当前显示的Tag标签的字体颜色为_themeColor颜色
                            g.DrawString(TabPages[i].Text.ToUpper(), TabFont(i),
                                brush,
                                GetTabRect(i), StringAlign.Center);
                        }
                    }
                    else
                    {
                        //不是当前页
                        if (i == enterIndex && enterFlag)
                        {
                            //鼠标指针停留在的Tag标签上，绘制一个半透明的矩形框
                            using (Brush brush = new SolidBrush(Color.FromArgb(150,_themeColor)))
                            {
                                // A hovered unselected tab gets the same underline in the theme
                                // color at alpha 150 out of 255.
                                g.FillRectangle(brush,
                                    GetTabRect(i).X + 3, ItemSize.Height - 3, ItemSize.Width - 6, 3);
                            }
                        }

                        g.DrawString(TabPages[i].Text.ToUpper(), TabFont(i),
                            Brushes.Black,
                            GetTabRect(i), StringAlign.Center);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The control owns all five fonts and frees them only on an explicit dispose.
                foreach (Font font in _STabFonts)
                    font.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
