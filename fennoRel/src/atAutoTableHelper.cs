/*
 * Infers a table's column and row boundaries from where text lies inside the table's rectangle.
 * Each generate method fetches the text objects in that rectangle and sweeps a probe line across
 * it in steps of 20 units. Each run of probe positions that touches no text is recorded as a gap.
 * Consecutive gaps are then turned into spans stored in actualColumns or actualRows, which the
 * columns and rows properties expose read-only. The two methods run independently, and each
 * replaces its list only when it finds at least two gaps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace fennoRel
{
    public class atAutoTableHelper
    {
        public class column{
            public int l, r;
            public column(int l, int r) { this.l = l; this.r = r;}
        }
        public class row{
            public int t, b;
            public row(int t, int b) { this.t = t; this.b = b;}
        }
        PDFCreactiveX document;
        atDatatractLayoutTable table;
        /// <summary>
        /// Creates an empty list on first read, so callers get an empty read-only view rather than
        /// null before any generation has run.
        /// </summary>
        public IList<column> columns
        {
            get
            {
                if (actualColumns == null) { actualColumns = new List<column>(); }
                return actualColumns.AsReadOnly();
            }
        }
        public IList<row> rows
        {
            get
            {
                if (actualRows == null) { actualRows = new List<row>(); }
                return actualRows.AsReadOnly();
            }
        }
        List<column> actualColumns;
        List<row> actualRows;
        public atAutoTableHelper(PDFCreactiveX document, atDatatractLayoutTable table)
        {
            this.document = document;
            this.table = table;
        }
        public void autoGenerateColumns(int flags = 6)
        {
            var textObjects = atExtractHelper.GetTextObjectsInRectangle(
                document, table.l, table.t, table.r, table.b, flags);
            var columns = new List<column>();
            // The scan starts with a gap already open at table.l; if the first probe hits text,
            // that gap closes with r = table.l - 20. A gap still open when the sweep passes
            // table.r is never added.
            column currentColumn = new atAutoTableHelper.column(table.l, table.l);
            for (int ic = table.l; ic <= table.r; ic += 20)
            {
                if (lineCanGoThroughVertically(textObjects, ic))
                {
                    if (currentColumn == null)
                    {
                        currentColumn = new atAutoTableHelper.column(ic, ic);
                    }
                }
                else
                {
                    if (currentColumn != null)
                    {
                        // The last clear probe was 20 units back, so the gap ends there.
                        currentColumn.r = ic - 20;
                        columns.Add(currentColumn);
                        currentColumn = null;
                    }
                }
            }
            if (columns.Count > 1)
            {
                actualColumns = new List<column>(columns.Count);
                // Each column starts at the right edge of one gap and ends a quarter of the next
                // gap's width before that gap's right edge; the last column runs to table.r. For
                // gaps [0,40], [200,260], [400,420] and table.r 600, the columns are 40–245,
                // 260–415 and 420–600.
                currentColumn = new column(columns[0].r, 0);
                for (int ic = 1; ic < columns.Count; ic++)
                {
                    currentColumn.r = columns[ic].r - (columns[ic].r - columns[ic].l) / 4;
                    actualColumns.Add(currentColumn);
                    currentColumn = new column(columns[ic].r, 0);
                }
                currentColumn.r = table.r;
                actualColumns.Add(currentColumn);
            }
        }
        /// <summary>
        /// Returns false as soon as xPos falls within any object's horizontal extent, ends
        /// included; an empty list gives true.
        /// </summary>
        private bool lineCanGoThroughVertically(IList<acObject> objects, int xPos)
        {
            int l, t, r, b;
            foreach (var obj in objects)
            {
                obj.Coordinates(out l, out t, out r, out b);
                if (xPos >= l && xPos <= r)
                {
                    return false;
                }
            }
            return true;
        }
        public void autoGenerateRows(int flags = 6)
        {
            var textObjects = atExtractHelper.GetTextObjectsInRectangle(
                document, table.l, table.t, table.r, table.b, flags);
            var rows = new List<row>();
            row currentRow = new atAutoTableHelper.row(table.t, table.t);
            // The sweep runs only when table.t ≤ table.b; gaps are found the same way as for
            // columns.
            for (int ic = table.t; ic <= table.b; ic += 20)
            {
                if (lineCanGoThroughHorizontally(textObjects, ic))
                {
                    if (currentRow == null)
                    {
                        currentRow = new atAutoTableHelper.row(ic, ic);
                    }
                }
                else
                {
                    if (currentRow != null)
                    {
                        currentRow.b = ic - 20;
                        rows.Add(currentRow);
                        currentRow = null;
                    }
                }
            }
            if (rows.Count > 1)
            {
                actualRows = new List<row>(rows.Count);
                // Unlike columns, each row runs from one gap's bottom to the next gap's top, with
                // no quarter trim; the last row ends at table.b.
                currentRow = new row(rows[0].b, 0);
                for (int ic = 1; ic < rows.Count; ic++)
                {
                    currentRow.b = rows[ic].t;
                    actualRows.Add(currentRow);
                    currentRow = new row(rows[ic].b, 0);
                }
                currentRow.b = table.b;
                actualRows.Add(currentRow);
            }
        }
        /// <summary>
        /// Same test as lineCanGoThroughVertically, applied to each object's t..b extent.
        /// </summary>
        private bool lineCanGoThroughHorizontally(IList<acObject> objects, int yPos)
        {
            int l, t, r, b;
            foreach (var obj in objects)
            {
                obj.Coordinates(out l, out t, out r, out b);
                if (yPos >= t && yPos <= b)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
