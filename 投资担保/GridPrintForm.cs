/*
 * Serves as a base for forms that print, preview or export their grid's DataTable. Each action
 * first rebuilds printtable from a copy of tab, dropping columns that are hidden in the grid.
 * Getstu then gathers the headers and widths of the visible columns, and the result is passed
 * either to bb_print or to ExcelExporter. Subclasses supply Grid, Title and tab and attach the
 * three click handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 打印, 预览 and Excel of ld_ysyh and xj_mxz: every row of tab without the grid's hidden columns
    /// (grid column i is table column i), each visible column at its grid width plus 20, under Title.
    /// </summary>
    public abstract class GridPrintForm : BaseForm
    {
        private delegate void toExcel();
        protected DataTable tab;
        Printstu stu;
        bb_print print;
        DataTable printtable;
        ArrayList lastbt;
        ArrayList clumwithlist;
        ExcelExporter dbtexcel;

        protected abstract DataGridView Grid { get; }
        protected abstract string Title { get; }

        protected void print_Click(object sender, EventArgs e)
        {
            try
            {
                // When tab has no rows, getprint leaves print null, so the next call throws and
                // the printer message is shown.
                getprint();
                print.Tjprint();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }

        protected void preview_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprintshow();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }

        protected void excel_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back to the form, so the export itself runs on
            // the UI thread.
            Thread filethread = new Thread(getExcelTable);
            filethread.Start();
        }

        private void getExcelTable()
        {
            // Called directly on the UI thread, InvokeRequired is false and nothing is exported.
            if (this.InvokeRequired)
            {
                toExcel ex = new toExcel(getExce);
                this.BeginInvoke(ex);
            }
        }

        private void getExce()
        {
            try
            {
                // An empty table exports nothing and shows no message.
                if (tab.Rows.Count > 0)
                {
                    gettable();
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, stu.bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch { MessageBox.Show("导出Excel错误"); }
        }

        private void Getstu()
        {
            stu.bt = Title;
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                if (c.Visible)
                {
                    clumwithlist.Add(c.Width + 20f);
                    lastbt.Add(c.HeaderText);
                }
            }
        }

        private void gettable()
        {
            printtable = tab.Copy();
            // Removing from the last index down keeps the lower indices valid while columns are
            // deleted.
            for (int i = Grid.ColumnCount - 1; i >= 0; i--)
            {
                if (!Grid.Columns[i].Visible)
                {
                    printtable.Columns.RemoveAt(i);
                }
            }
        }

        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                gettable();
                // The row height is taken from the grid's first row plus 3, so a 23-pixel row
                // prints at 26.
                float rowheight = Grid.Rows[0].Height + 3f;
                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, rowheight, stu);
            }
        }
    }
}
