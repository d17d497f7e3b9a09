/*
 * Merges runs of equal text in the listed columns at paint time only; the cells themselves stay
 * separate. Each cell in such a column still paints itself: it finds its run, fills its own
 * background and draws its right border, plus a bottom border if it is the last row of the run. It
 * then draws the run-centred text clipped to its own bounds, so the slices from all the rows form
 * one label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
    /// <summary>
    /// A DataGridView that paints vertically adjacent cells holding the same value as one cell,
    /// in the columns named in MergeColumnNames: the value once over the run, no border inside it.
    /// </summary>
    public class RowMergeView : DataGridView
    {
        public List<string> MergeColumnNames = new List<string>();

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and take the default path, as do cells in columns that
            // are not listed.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && MergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                PaintMergedCell(e);
                // Without Handled the grid would paint its own borders and text over this cell.
                e.Handled = true;
                return;
            }
            base.OnCellPainting(e);
        }

        private string CellText(int column, int row)
        {
            object value = Rows[row].Cells[column].Value;
            return value == null ? "" : value.ToString();
        }

        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            string text = CellText(e.ColumnIndex, e.RowIndex);
            // An empty cell keeps first and last at its own row, so blank cells never merge.
            int first = e.RowIndex;
            int last = e.RowIndex;
            while (first > 0 && text != "" && CellText(e.ColumnIndex, first - 1) == text) first--;
            while (last < Rows.Count - 1 && text != "" && CellText(e.ColumnIndex, last + 1) == text) last++;

            // The run's rectangle: the rows above this one in the run lie above the cell.
            int top = e.CellBounds.Top;
            // Example: rows 2 to 4 hold "A" and each is 22 px high; painting row 3 with a cell top
            // of 66 gives a run top of 44 and a height of 66.
            for (int i = first; i < e.RowIndex; i++) top -= Rows[i].Height;
            int height = 0;
            for (int i = first; i <= last; i++) height += Rows[i].Height;
            Rectangle run = new Rectangle(e.CellBounds.Left, top, e.CellBounds.Width, height);

            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, e.CellBounds);
            using (Pen grid = new Pen(GridColor))
            {
                e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                // Only the last row of a run draws a bottom line, so no line appears inside the
                // run.
                if (e.RowIndex == last)
                    e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            }
            if (text != "")
            {
                Region clip = e.Graphics.Clip;
                e.Graphics.SetClip(e.CellBounds);
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, run, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Graphics.Clip = clip;
            }
        }
    }
}
