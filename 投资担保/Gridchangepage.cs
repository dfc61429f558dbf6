using System;
using System.Data;

namespace 投资担保
{
    /// <summary>
    /// One page of prant_hs.yhs rows of a table for the paged grids; pages are numbered from 1.
    /// </summary>
    public class Gridchangepage
    {
        public DataTable getchange(DataTable table, int page)
        {
            DataTable t = table.Clone();
            for (int i = Math.Max(0, (page - 1) * prant_hs.yhs); i < page * prant_hs.yhs && i < table.Rows.Count; i++)
                t.ImportRow(table.Rows[i]);
            return t;
        }
    }
}
