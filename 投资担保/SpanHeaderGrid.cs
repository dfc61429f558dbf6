/*
 * Draws grouped column captions on a DataGridView in two passes. OnCellPainting paints each header
 * cell itself, leaving its upper half as plain background. OnPaint runs after the whole grid is
 * drawn and fills a band across the upper half of each registered span. With no spans registered,
 * the headers paint normally.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// DataGridView with header bands: AddSpanHeader puts one caption over several columns in the
    /// upper half of the column header row; the columns' own captions move to the lower half.
    /// </summary>
    public class SpanHeaderGrid : DataGridView
    {
        /// <summary>
        /// Each entry holds {first column index, column count} and the band caption. Entries are
        /// never removed, and overlapping spans are drawn in the order added.
        /// </summary>
        private List<KeyValuePair<int[], string>> spans = new List<KeyValuePair<int[], string>>();

        public void AddSpanHeader(int firstCol, int colCount, string text)
        {
            spans.Add(new KeyValuePair<int[], string>(new int[] { firstCol, colCount }, text));
            Invalidate();
        }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && spans.Count > 0)
            {
                e.PaintBackground(e.CellBounds, false);
                Rectangle r = e.CellBounds;
                // The caption goes in the lower half. A 40-pixel header gives Y+20 and height 20;
                // an odd height of 41 gives Y+20 and height 21.
                r.Y += r.Height / 2;
                r.Height -= r.Height / 2;
                TextRenderer.DrawText(e.Graphics, e.FormattedValue + "", e.CellStyle.Font, r, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ColumnHeadersVisible) return;
            foreach (KeyValuePair<int[], string> span in spans)
            {
                Rectangle band = Rectangle.Empty;
                // Indexes at or past ColumnCount are skipped. Columns that are hidden or scrolled
                // off report zero width and add nothing, so a span with no visible column is not
                // drawn.
                for (int i = span.Key[0]; i < span.Key[0] + span.Key[1] && i < ColumnCount; i++)
                {
                    Rectangle c = GetColumnDisplayRectangle(i, false);
                    if (c.Width > 0) band = band.IsEmpty ? c : Rectangle.Union(band, c);
                }
                if (band.IsEmpty) continue;
                band.Y = 0;
                band.Height = ColumnHeadersHeight / 2;
                using (Brush b = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
                    e.Graphics.FillRectangle(b, band);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, band.X, band.Y, band.Width - 1, band.Height - 1);
                TextRenderer.DrawText(e.Graphics, span.Value, ColumnHeadersDefaultCellStyle.Font, band,
                    ColumnHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
