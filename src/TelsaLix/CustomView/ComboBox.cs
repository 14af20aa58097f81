/*
 * Builds a drop-down list whose entries are drawn as a small image followed by text, or as text
 * alone. ComboBoxItem carries the text, the image and an IdInAll number. ComboCollection wraps the
 * ComboBox's own item list, so entries are stored there, and Add, Insert and Remove raise
 * UpdateItems. ImgComboBox swaps its Items for that wrapper, owner-draws every row from the
 * wrapped items, paints a rounded frame over the window after the base control has painted, and
 * keeps the mouse wheel from changing the selection.
 */
using CxFlatUI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace TelsaLix.CustomView
{
    [Serializable]
    public class ComboBoxItem
    {
        public string Value { get; set; }
        public Image Image { get; set; }
        public int IdInAll { get; set; }
        /// <summary>
        /// The parameterless form gives empty text, IdInAll -1 and, through the next constructor, a
        /// 1×1 bitmap, so Image starts non-null; MyDrawItem draws it without a check.
        /// </summary>
        public ComboBoxItem() : this(string.Empty, -1) { }
        public ComboBoxItem(string value, int IdInAll) : this(value, IdInAll, new Bitmap(1, 1)) { }

        public ComboBoxItem(string value,int IdInAll, Image image)
        {
            Value = value;
            Image = image;
            this.IdInAll = IdInAll;
        }
    }

    /// <summary>
    /// Entries live in ItemsBase, the wrapped ComboBox list, and ItemsBase must be assigned before
    /// any member is used.
    /// </summary>
    public class ComboCollection<TComboBoxItem> : CollectionBase
    {
        public ComboBox.ObjectCollection ItemsBase { get; set; }

        public event EventHandler<EventArgs> UpdateItems;

        public ComboBoxItem this[int index]
        {
            // The cast throws InvalidCastException if the underlying list holds anything other
            // than a ComboBoxItem.
            get { return (ComboBoxItem)ItemsBase[index]; }
            set
            {
                ItemsBase[index] = value;
            }
        }

        public int Add(ComboBoxItem value)
        {
            var items = ItemsBase.Add(value);
            // The event is raised without a null check, so it needs a subscriber before Add,
            // Insert or Remove is called; ImgComboBox attaches one when it creates the wrapper.
            UpdateItems(this, EventArgs.Empty);
            return items;
        }

        public int IndexOf(ComboBoxItem value)
        {
            return ItemsBase.IndexOf(value);
        }

        public void Insert(int index, ComboBoxItem value)
        {
            ItemsBase.Insert(index, value);
            UpdateItems(this, EventArgs.Empty);
        }

        public void Remove(ComboBoxItem value)
        {
            ItemsBase.Remove(value);
            UpdateItems(this, EventArgs.Empty);
        }

        public bool Contains(ComboBoxItem value)
        {
            return ItemsBase.Contains(value);
        }

        public int FindText(string search)
        {
            // Matches Value exactly and case-sensitively. First throws InvalidOperationException
            // when no entry matches, and with duplicate texts the index of the first match is
            // returned.
            ComboBoxItem c =
                ItemsBase.Cast<ComboBoxItem>().
                Where(x => x.Value == search).
                First();
            return ItemsBase.IndexOf(c);
        }
        
        /// <summary>
        /// Unlike Add, Insert and Remove, clearing raises no UpdateItems.
        /// </summary>
        public void Clear()
        {
            ItemsBase.Clear();
        }
    }


    //把CombBox的下拉选择框，修改为图标+文字的形式   
    public class ImgComboBox :ComboBox
    {
        /// <summary>
        /// Side length in pixels of the square each item's image is drawn in.
        /// </summary>
        public const int CATEGORY_ITEM_HEIGHT = 22;
        public const int CATEGORY_ITEM_WIDTH = 140;

        private IContainer components;

        private Color m_BorderColorOut;
        private ButtonBorderStyle m_BorderColorStyle;

        private bool mNoPicMod = false;

        [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);//先调用基类来显示原始边框
            // After the base control paints its own frame, these two messages start a second pass.
            // That pass draws over the whole window, non-client area included, through a window
            // device context; a zero context skips it.
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                IntPtr hDC = GetWindowDC(m.HWnd);
                if (hDC.ToInt32() == 0)
                    return;
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                int arcDiameter = 10;
                Rectangle cb = ClientRectangle;
                // Four 10 px arcs joined clockwise from the top left make a rounded rectangle kept
                // one pixel inside the right and bottom edges; for a 140×22 client area, the right
                // arcs start at x = 129 and the bottom arcs at y = 11.
                path.AddArc(0, 0, arcDiameter, arcDiameter, 180, 90);
                path.AddArc(cb.Width - arcDiameter - 1, 0, arcDiameter, arcDiameter, 270, 90);
                path.AddArc(cb.Width - arcDiameter - 1, cb.Height - arcDiameter - 1, arcDiameter, arcDiameter, 0, 90);
                path.AddArc(0, cb.Height - arcDiameter - 1, arcDiameter, arcDiameter, 90, 90);
                path.CloseFigure();
                using (Graphics g = Graphics.FromHdc(hDC))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Pen p = new Pen(Color.LightGray);//灰色边框

                    //画最外面的一层的边框
                    ControlPaint.DrawBorder(g, new Rectangle(0, 0, this.Width, this.Height), Color.White, ButtonBorderStyle.Solid);
                    g.DrawPath(p, path);
                    p.Dispose();
                }
                path.Dispose();
                ReleaseDC(m.HWnd, hDC);
            } 
        }

        /// <summary>
        /// Hides ComboBox.Items, so code typed against ImgComboBox gets the wrapper, while code
        /// typed against ComboBox still gets the native list that both share.
        /// </summary>
        public new ComboCollection<ComboBoxItem> Items { get; set; }

        /// <summary>
        /// 释放由 <see cref="T:System.Windows.Forms.ComboBox"/> 使用的非托管资源，并可根据需要再释放托管资源。
        /// </summary>
        /// <param name="disposing">如果为 true，则释放托管资源和非托管资源；如果为 false，则仅释放非托管资源。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        public Brush FontBrush { get; set; }

        #region 组件设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        public ImgComboBox():base()
        {
            InitializeComponent();
            // Mono makes ComboBox's item list after CreateControlsInstance has run.
            this.Items.ItemsBase = base.Items;

            this.m_BorderColorOut = CxFlatUI.ThemeColors.TwoLevelBorder;
            this.m_BorderColorStyle = ButtonBorderStyle.Solid;
            // DropDownList blocks typed text, and the owner-draw mode hands every row to
            // MyDrawItem, which is attached last.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.DrawItem += MyDrawItem;
        }

        /// <summary>
        /// Setting the color, like setting the style below, paints the border once straight onto
        /// the current window surface using the stored color and style.
        /// </summary>
        public Color BorderColorOut
        {
            get { return this.m_BorderColorOut; }
            set
            {
                this.m_BorderColorOut = value;
                DrawBorder();
            }
        }

        public bool NoPictureMod
        {
            get { return this.mNoPicMod; }
            set { this.mNoPicMod = value; }
        }

        public ButtonBorderStyle BorderColorStyle
        {
            get { return this.m_BorderColorStyle; }
            set
            {
                this.m_BorderColorStyle = value;
                DrawBorder();
            }
        }

       private void DrawBorder()
        {
            using (Graphics g = this.CreateGraphics())
            {
                ControlPaint.DrawBorder(g, new Rectangle(0, 0, this.Width, this.Height),
                    m_BorderColorOut, m_BorderColorStyle);
            }
        }

        /// <summary>
        /// MouseWheel: 获取组合框控件相关的鼠标滚轮事件. A wheel event reaches the base box (whose
        /// MouseWheel handler changes the selection under Mono) only if MyMouseWheel leaves it
        /// unhandled; Mono passes a plain MouseEventArgs, so one that can be handled is made.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            var handled = e as HandledMouseEventArgs ?? new HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            MyMouseWheel(this, handled);
            if (!handled.Handled)
                base.OnMouseWheel(handled);
        }

        /// <summary>
        /// Marks each wheel event handled so scrolling over the box does not change the selection;
        /// OnMouseWheel hands it a HandledMouseEventArgs.
        /// </summary>
        private void MyMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Runs before the constructor body, which already relies on Items existing. Subscribing to
        /// UpdateItems here gives the wrapper the handler that Add, Insert and Remove need.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            //图片-文本下拉选择框
            this.Items = new ComboCollection<ComboBoxItem>() { ItemsBase = base.Items };
            this.Items.UpdateItems += ItemsUpdateItems;
            
            return base.CreateControlsInstance();
        }

        private void ItemsUpdateItems(object sender, EventArgs e)
        {
        }

        private void ImageComboBoxMeasureItem(object sender, MeasureItemEventArgs e)
        {
            Graphics g = CreateGraphics();
            int maxWidth = 0;
            foreach (int width in Items.ItemsBase.Cast<object>()
                                      .Select(element => (int)g.MeasureString(element.ToString(), Font).Width)
                                      .Where(w => w > maxWidth))
            {
                maxWidth = width;
            }
            DropDownWidth = maxWidth + 5;
        }

        /// <summary>
        /// 处理下拉框中每个ComboBoxItem实例的绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">绘制事件之后所包含的必要参数</param>
        private void MyDrawItem(object sender, DrawItemEventArgs e)
        {
            if(this.DesignMode)
            { return; }

            // A negative index comes when the closed box has nothing selected, and nothing is
            // drawn then.
            if (e.Index < 0)
            { return; }

            // 获取项本身
            bool selected = false;
            // The gradient highlight appears only while the list is open; the closed box draws its
            // current item on the white background.
            if (((e.State & DrawItemState.Selected) != 0) && this.DroppedDown) //同时满足两个条件@“选中”&&“已下拉”
            {
                //当这两个条件满足时，组合框后就呈现选中某个Item的样子，紧接着开始对选中的item做颜色填充
                selected = true;
                //先生成一个线性渐变颜色填充画刷
                LinearGradientBrush myBr = new LinearGradientBrush(e.Bounds,
                    ThemeColors.PrimaryColor, ThemeColors.LightPrimary, LinearGradientMode.Vertical);
                // The fill starts 3 px in and is 5 px narrower and 2 px shorter than the row,
                // leaving a gap between neighboring highlights.
                Rectangle rect = new Rectangle(3, e.Bounds.Y, e.Bounds.Width - 5, e.Bounds.Height - 2); //增加偏移，处理颜色填充下移
                e.Graphics.FillRectangle(myBr, rect);  //用画刷来渐变色填充整个矩形
                myBr.Dispose();
            }
            else
            {
                //按没选中时的样子，正常处理
                // 绘制自定义背景
                System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(
                     Color.FromArgb(255, 255, 255));
                e.Graphics.FillRectangle(myBrush, e.Bounds);
                myBrush.Dispose();
            }

            // Reads through the wrapper's indexer, so every entry in the list must be a
            // ComboBoxItem.
            ComboBoxItem item = (ComboBoxItem)Items[e.Index];

            int itemHeight = CATEGORY_ITEM_HEIGHT;
            // The image square sits 6 px from the left and 3 px below the row top, 22 px on a side
            // whatever the row height.
            Rectangle picRect = new Rectangle(6, e.Bounds.Y + 3, itemHeight, itemHeight);

            if (!mNoPicMod)
            {
                var pic = item.Image;
                e.Graphics.DrawImage(pic, picRect);

                // Text starts 2 px right of the image, at x = 30, and is centered vertically.
                // FontBrush, when set, replaces the white color used for selected rows and the
                // black used for the rest.
                Rectangle rect = new Rectangle(picRect.Right + 2, picRect.Y, e.Bounds.Width - picRect.Width, e.Bounds.Height - 2);

                var valueText = item.Value;
                StringFormat strFmt = new StringFormat { LineAlignment = StringAlignment.Center };
                e.Graphics.DrawString(valueText, Font, FontBrush ?? 
                    (selected ? Brushes.White : Brushes.Black), rect, strFmt);
                strFmt.Dispose();
            }
            else
            {
                // Without images, the text spans the row less a 3 px margin on each side and still
                // starts 3 px below the row top.
                Rectangle rect = new Rectangle(3, picRect.Y, e.Bounds.Width - 6, e.Bounds.Height - 2);
                var valueText = item.Value;
                StringFormat strFmt = new StringFormat { LineAlignment = StringAlignment.Center };
                e.Graphics.DrawString(valueText, Font, FontBrush ?? 
                    (selected ? Brushes.White : Brushes.Black), rect, strFmt);
                strFmt.Dispose();
            }
        }
    }
}
