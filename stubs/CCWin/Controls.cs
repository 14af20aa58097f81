// Stand-in for the CCWin skin library's controls: each derives from the Windows Forms class it
// stands for and has only the members the project's code uses. Members with a standard
// equivalent do that work; the other skin settings are kept as set.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    /// <summary>The skinned form: a Form that draws its own close/max/min images.</summary>
    public class CCSkinMain : Form
    {
        public bool BackShade { get; set; }
        public bool BackToColor { get; set; }
        public bool CanResize { get; set; } = true;
        public bool DropBack { get; set; }
        public bool Shadow { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowBorder { get; set; }
        public bool MdiAutoScroll { get; set; }
        public BorderStyle MdiBorderStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ControlBoxActive { get; set; }
        public Color ControlBoxDeactive { get; set; }
        public Color EffectBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public int EffectWidth { get; set; }
        public Color TitleColor { get; set; }
        public Point TitleOffset { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Font CaptionFont { get; set; }
        public Size CloseBoxSize { get; set; } = new Size(26, 25);
        public Size MaxSize { get; set; } = new Size(26, 25);
        public Size MiniSize { get; set; } = new Size(26, 25);
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }

        public bool ShowDrawIcon
        {
            get { return ShowIcon; }
            set { ShowIcon = value; }
        }

        /// <summary>The close box at the top right, then the max and min boxes left of it.</summary>
        private Rectangle CloseRect => new Rectangle(ClientSize.Width - CloseBoxSize.Width, 0, CloseBoxSize.Width, CloseBoxSize.Height);
        private Rectangle MaxRect => new Rectangle(CloseRect.X - MaxSize.Width, 0, MaxSize.Width, MaxSize.Height);
        private Rectangle MiniRect => new Rectangle((MaximizeBox ? MaxRect.X : CloseRect.X) - MiniSize.Width, 0, MiniSize.Width, MiniSize.Height);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (FormBorderStyle != FormBorderStyle.None)
                return;
            // Only the Normal images are ever drawn. The Mouse and Down images are stored but
            // never shown on hover or press, whereas CCWin swaps them in.
            Draw(e.Graphics, CloseNormlBack, CloseRect);
            if (MaximizeBox)
                Draw(e.Graphics, WindowState == FormWindowState.Maximized ? RestoreNormlBack : MaxNormlBack, MaxRect);
            if (MinimizeBox)
                Draw(e.Graphics, MiniNormlBack, MiniRect);
        }

        private static void Draw(Graphics g, Image image, Rectangle r)
        {
            if (image != null)
                g.DrawImage(image, r);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (FormBorderStyle != FormBorderStyle.None)
                return;
            if (CloseRect.Contains(e.Location))
                Close();
            else if (MaximizeBox && MaxRect.Contains(e.Location))
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            else if (MinimizeBox && MiniRect.Contains(e.Location))
                WindowState = FormWindowState.Minimized;
        }
    }
}

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public RoundStyle RoundStyle { get; set; }

        public Image NormlBack
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderSize { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Top, Right, Bottom }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public Image PageNorml { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public int Radius { get; set; }
    }

    public class SkinPictureBox : PictureBox { }

    /// <summary>A horizontal line of LineColor, LineHeight pixels high.</summary>
    public class SkinLine : Control
    {
        public SkinLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color LineColor { get; set; } = Color.Black;
        public int LineHeight { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(LineColor))
                e.Graphics.FillRectangle(brush, 0, (Height - LineHeight) / 2, Width, LineHeight);
        }
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }
        /// <summary>
        /// DownBack and MouseBack are only stored; the button always shows NormlBack. CCWin shows
        /// them on press and hover.
        /// </summary>
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Color DownBaseColor { get; set; }

        public Image NormlBack
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BorderColor { get; set; }
    }

    /// <summary>The grid: alternating, selected, header and hover row colours.</summary>
    public class SkinDataGridView : DataGridView
    {
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
        public Color MouseCellBackColor { get; set; }

        public Color AlternatingCellBackColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public Font ColumnFont
        {
            get { return DefaultCellStyle.Font; }
            set { DefaultCellStyle.Font = value; }
        }

        public Color ColumnSelectBackColor
        {
            get { return DefaultCellStyle.SelectionBackColor; }
            set { DefaultCellStyle.SelectionBackColor = value; }
        }

        public Color ColumnSelectForeColor
        {
            get { return DefaultCellStyle.SelectionForeColor; }
            set { DefaultCellStyle.SelectionForeColor = value; }
        }

        public Font HeadFont
        {
            get { return ColumnHeadersDefaultCellStyle.Font; }
            set { ColumnHeadersDefaultCellStyle.Font = value; }
        }

        public Color HeadSelectForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.SelectionForeColor; }
            set { ColumnHeadersDefaultCellStyle.SelectionForeColor = value; }
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count && !MouseCellBackColor.IsEmpty)
                Rows[e.RowIndex].DefaultCellStyle.BackColor = MouseCellBackColor;
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count)
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
        }
    }

    /// <summary>The text box inside SkinTextBox, with a hint (WaterText) shown while it is empty.</summary>
    public class WaterTextBox : TextBox
    {
        private readonly Label mHint = new Label { AutoSize = false, Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public WaterTextBox()
        {
            Controls.Add(mHint);
            mHint.Click += (s, e) => Focus();
            TextChanged += (s, e) => mHint.Visible = TextLength == 0;
        }

        public string WaterText
        {
            get { return mHint.Text; }
            set { mHint.Text = value; }
        }

        public Color WaterColor
        {
            get { return mHint.ForeColor; }
            set { mHint.ForeColor = value; }
        }
    }

    public class SkinTextBox : UserControl
    {
        public WaterTextBox SkinTxt { get; } = new WaterTextBox();

        public SkinTextBox()
        {
            Controls.Add(SkinTxt);
            SkinTxt.TextChanged += (s, e) => OnTextChanged(e);
        }

        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }

        public override string Text
        {
            get { return SkinTxt.Text; }
            set { SkinTxt.Text = value; }
        }

        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public char IsPasswordChat { get { return SkinTxt.PasswordChar; } set { SkinTxt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return SkinTxt.UseSystemPasswordChar; } set { SkinTxt.UseSystemPasswordChar = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
    }
}
