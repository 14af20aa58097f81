/*
 * Shows an integer percentage in a grid column as a filled bar with the number written over it.
 * The column installs the custom cell as its template. The cell reports a 1×1 image as its
 * formatted value, so the image-cell base has no real picture to draw. It paints background and
 * borders through the base, then adds the bar and label itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TelsaLix.CustomView
{
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }
    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        // Used to make custom cell consistent with a DataGridViewImageCell
        private static Image emptyImage;
        static DataGridViewProgressCell()
        {
            // Created once and shared by every cell of this type.
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        public DataGridViewProgressCell()
        {
            // Set default value
            ValueType = typeof(int);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A null value gets only its back color, with no borders, bar or text.
            if (value == null)
            {
                using (Brush back = new SolidBrush(cellStyle.BackColor))
                    g.FillRectangle(back, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                return;
            }
            int percentage;
            // Any other value goes through its text, so int.Parse throws FormatException for text
            // that is not a whole number, such as "45.5"; empty text counts as 0.
            if ((value != null) && (value.ToString().Length > 0))
                percentage = int.Parse(value.ToString());
            else
                percentage = 0;

            float fraction = (float)percentage / 100;// Value property must be an int...

            // The base painting below leaves out ContentForeground, so the grid draws background,
            // border and selection, while the bar and text come from this method.
            Brush cellForegroud = new SolidBrush(cellStyle.ForeColor);

            // Draws the cell grid
            base.Paint(g, clipBounds, cellBounds,
                       rowIndex, cellState, value, formattedValue, errorText,
                       cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if (fraction > 0.0 || fraction - 0.0 < Single.Epsilon)//处理值不为Null,且有值变化的时候
            {


                using (Brush bar = new SolidBrush(Color.FromArgb(163, 189, 242)))
                {
                    // The bar is inset 2 px, and its width is the fraction of the cell width less
                    // 4; a value of 45 in a 100 px cell gives 45 − 4 = 41 px.
                    g.FillRectangle(bar, cellBounds.X + 2, cellBounds.Y + 2,
                         Convert.ToInt32((fraction * cellBounds.Width) - 4), cellBounds.Height - 4);
                }



                // The label is drawn 6 px from the left and 2 px from the top of the cell, in the
                // cell's fore color.
                g.DrawString(percentage.ToString() + "%", cellStyle.Font, cellForegroud, cellBounds.X + 6, cellBounds.Y + 2);

            }
            else
            {
                if (DataGridView.CurrentRow.Index == rowIndex)
                {
                    using (Brush selectedFore = new SolidBrush(cellStyle.SelectionForeColor))
                        g.DrawString(percentage.ToString() + "%", cellStyle.Font, selectedFore, cellBounds.X + 6, cellBounds.Y + 2);
                }
                else
                {
                    g.DrawString(percentage.ToString() + "%", cellStyle.Font, cellForegroud, cellBounds.X + 6, cellBounds.Y + 2);

                }
            }
            cellForegroud.Dispose();
        }
    }
}
