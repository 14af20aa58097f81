using System.Drawing;
using CCWin.SkinControl;

namespace VelreTec.CustomView
{
    /// <summary>
    /// The add-on grids of the main window: a SkinDataGridView with the cell, header and line
    /// colours the designer sets.
    /// </summary>
    public class MySkinDataGrid : SkinDataGridView
    {
        public Color DefaultCellBackColor
        {
            get { return RowsDefaultCellStyle.BackColor; }
            set { RowsDefaultCellStyle.BackColor = value; }
        }

        public Color HeadForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        public Color HeadSelectBackColor
        {
            get { return ColumnHeadersDefaultCellStyle.SelectionBackColor; }
            set { ColumnHeadersDefaultCellStyle.SelectionBackColor = value; }
        }

        public Color SkinGridColor
        {
            get { return GridColor; }
            set { GridColor = value; }
        }
    }
}
