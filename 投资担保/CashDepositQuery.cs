/*
 * Loads cash deposit, withdrawal and transfer records for the gsid taken from CurrentOperator over
 * a date range, using the stored procedure gld_select_xjck. The user can page through them, delete
 * one through gld_delete_xjck, print or preview them, or export them to Excel. getgrid is the
 * single reload path: it replaces tab, appends the total row, sets the page count and binds page
 * 1. The search button, the filter combo and a successful delete all go through it. Paging state
 * lives only in the labels labym and labzym, which every page handler parses and rewrites. One
 * SqlConnection is shared by the query and the delete, and clumwithlist is shared between paging,
 * which stores screen widths, and printing or export, which overwrite it with print widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using userCo;
namespace 投资担保
{
    /// <summary>
    /// Query form for cash deposits, withdrawals and transfers. Results are held in tab and shown
    /// one page at a time, and the last row of tab is always a total row added by addhj.
    /// </summary>
    public class CashDepositQuery : BaseForm
    {
        /// <summary>
        /// Shared by getgrid, which hands it to getxxcs and closes it afterwards, and deletegrid,
        /// which opens it itself before calling updatexx.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        DataSet ds;
        DataView dv;
        userXx.Getxx getxx = new userXx.Getxx();
        DataTable tab;
        string czymc;
        /// <summary>
        /// Raised by OndeletePage from the exit button so that subscribers can react before the
        /// form is disposed.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// Rows per page, read once when the form is built. tabhy divides by it, so it must be
        /// positive for the page count to be computed.
        /// </summary>
        int yhs = prant_hs.yhs;
        /// <summary>
        /// ShowGrid reuses this instance, while each page button replaces it with a new one before
        /// rebinding.
        /// </summary>
        Gridchangepage page = new Gridchangepage();
        int clumnWidth = 80;
        /// <summary>
        /// Getstu writes the report title into stu.bt, and the same object is passed to both
        /// bb_print and ExcelExporter.
        /// </summary>
        Printstu stu;
        bb_print print;
        DataTable printtable;
        /// <summary>
        /// Header texts of the visible columns, rebuilt by Getstu in the same order as the print
        /// widths in clumwithlist.
        /// </summary>
        System.Collections.ArrayList lastbt;
        /// <summary>
        /// Indexed by grid column when filled by addColumWidth, but only by visible column when
        /// filled by Getstu, so which method ran last decides how it lines up.
        /// </summary>
        System.Collections.ArrayList clumwithlist;
        ExcelExporter dbtexcel;   
        public CashDepositQuery()
        {
            // InitializeComponent wires the toolbar, search and menu handlers, while the two grid
            // handlers below are attached in code.
            InitializeComponent();
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
        }
        /// <summary>
        /// Keeps labph and butdelete in step with the clicked row; butdelete starts disabled and
        /// only this handler enables it.
        /// </summary>
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1. A DBNull in column 0 marks the total row, because
            // addhj leaves its non-string columns as DBNull, so that row cannot be chosen for
            // deletion.
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    // The procedure's result must contain a 票号 column, or this line throws.
                    labph.Text = grid1.CurrentRow.Cells["票号"].Value.ToString();
                    butdelete.Enabled = true;
                }
                else
                {
                    labph.Text = "";
                    butdelete.Enabled = false;
                }
            }

        }
        /// <summary>
        /// The menu is shown first and then moved to the screen point just below and right of the
        /// current cell. The cell rectangle is relative to the grid, so the grid's screen origin is
        /// added.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    Rectangle r = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);
                    Point la = grid1.PointToScreen(new Point(0, 0));
                    contextMenuStrip1.Show();
                    contextMenuStrip1.Left = r.X + r.Width + la.X;
                    contextMenuStrip1.Top = r.Y + r.Height + la.Y;
                }
            }
        }
        private void CashDepositQuery_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The operator values are copied once, so a later change in CurrentOperator is not
            // seen until the form is loaded again.
            gsid = CurrentOperator.gsid; czyid = CurrentOperator.czyid; czymc = CurrentOperator.czymc;
           
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            // Default range is the whole current month. Example: any day in March gives March 1
            // through March 31, since one month is added and then one day taken off.
            DateTime ksr = DateTime.Parse(year.ToString()+"-"+month.ToString()+"-1");
            // getgrid reads the dates back from the pickers' Text with DateTime.Parse, so the
            // range travels through the pickers as text both ways.
            datks.Text =ksr.ToString();
        
            DateTime jsr =  ksr.AddMonths(1);
            jsr = jsr.AddDays(-1);
            datjs.Text = jsr.ToString();
            // The handler is attached only after the index is set and the first load is done, so
            // the initial selection does not run the query a second time.
            cmbsx.SelectedIndex = 0;
            getgrid(); 
            cmbsx.SelectedIndexChanged += new EventHandler(cmbsx_SelectedIndexChanged);
        }
        /// <summary>
        /// Changing the filter reruns the whole query and returns to page 1, with the same dates as
        /// the search button.
        /// </summary>
        private void cmbsx_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// Reloads from the first page. Any failure is swallowed with no message and leaves the
        /// grid as it was. The finally block closes the shared connection on every path.
        /// </summary>
        private void getgrid()
        {
            try
            {
                // The labels are reset before the query runs, so if it fails they read page 1 of 1
                // while the grid still shows the earlier result.
                labzym.Text = "1";
                labym.Text = "1";
                SqlParameter[] para = { 
                                      new SqlParameter("@gsid",System.Data.SqlDbType.Int), 
                                      new SqlParameter("@ksrq", System.Data.SqlDbType.DateTime),
                                      new SqlParameter("@jsrq", System.Data.SqlDbType.DateTime),
                                      new SqlParameter("@dm", System.Data.SqlDbType.Char,20)
                                  };
                para[0].Value = gsid;
                // A date text that DateTime.Parse rejects throws into the catch, so nothing is
                // reloaded.
                para[1].Value = DateTime.Parse(datks.Text);
                para[2].Value = DateTime.Parse(datjs.Text);
                // Index 0 is the "--默认--" entry, and it sends an empty code instead of that text.
                if (cmbsx.SelectedIndex == 0)
                {
                    // @dm is a fixed-length Char 20 parameter, so a filter text is sent padded to
                    // 20 characters.
                    para[3].Value = "";
                }
                else
                {
                    para[3].Value = cmbsx.Text;
                }
                // tab is replaced by a fresh table on every reload, which is what lets addhj add
                // the 序号 column again without a duplicate-name error.
                tab = getxx.getxxcs( "gld_select_xjck",para,con).Tables[0];
                addhj();
                tabhy();
                // getherd reads the rows that tabhy bound through ShowGrid, so it must come last.
                getherd();
            }
            catch
            {
                return;
            }
            finally
            {
                con.Close();
            }
        }
        private void tabhy()
        {
            // Ceiling division by the rows per page, with the total row counted. Example: with yhs
            // 20, 39 data rows plus the total make 40 rows and 2 pages, while 40 data rows make 41
            // rows and 3 pages.
            int k = tab.Rows.Count;
            int x = k % yhs;
            if (x == 0)
             { 
                x = k / yhs;
             }
            else
             {
                 x = k / yhs + 1;
             }
            // labzym holds the page count as text; the next-page and last-page buttons compare
            // against it and the last-page button copies it into labym.
            labzym.Text = x.ToString();
            if (k > 0)
            {
                ShowGrid(1);
            }
            else
            {
                tab.Clear();
                grid1.DataSource = null;
            }
        }
        /// <summary>
        /// The parameter is not read; the page to show is taken from labym.
        /// </summary>
        private void ShowGrid(int i)
        {
            // Clearing DataSource first makes the grid build its columns again from the new page
            // table before getcolumn adjusts them.
            grid1.DataSource = null;
            // The page number comes from labym, which getgrid has just reset to "1".
            grid1.DataSource = page.getchange(tab, Int32.Parse(labym.Text));
            getcolumn();
        }
        private void getcolumn()
        {
             // Column 0 and 序号 are hidden. getprint and getExce drop every hidden column from
             // their output.
             grid1.Columns[0].Visible = false;
             grid1.Columns["序号"].Visible = false;
            int clum = grid1.ColumnCount;
            for (int j = 0; j < clum; j++)
            {
                // Every column, text columns included, is aligned top-right.
                grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            // 月 and 日 are optional in the result and are narrowed to 40 only when present.
            if (grid1.Columns["月"] != null)
            {
                grid1.Columns["月"].Width = 40;
            }
            if (grid1.Columns["日"] != null)
            {
                grid1.Columns["日"].Width = 40;
            }
        }

        /// <summary>
        /// Appends the total row and numbers the data rows. It must run before tabhy, so the page
        /// count includes the total row, and before getherd, which reads 序号.
        /// </summary>
        private void addhj()
        {
            // The row is built before 序号 is added, so the total row gets no number and its row
            // header stays blank.
            DataRow dr = tab.NewRow();
            int colum = tab.Columns.Count;
            for (int i = 0; i < colum; i++)
            {
                // String columns get an empty string and all other columns DBNull, so the total
                // row shows blanks apart from 摘要 and 金额.
                if (tab.Columns[i].DataType == typeof(System.String))
                {
                    dr[i] = "";
                }
                else
                {
                    dr[i] = DBNull.Value;
                }
            }
            // The count is taken before the total row is added, so only data rows are numbered and
            // summed. Example: amounts 100, blank and 50.5 give 150.5; a blank amount counts as 0.
            int clum = tab.Rows.Count;
            decimal jebh = 0;
            // Adding 序号 after NewRow means the total row built above has no value in it.
            DataColumn dc = tab.Columns.Add("序号", typeof(Int32));
            for (int i = 0; i < clum; i++)
            {                             
                tab.Rows[i]["序号"] = i + 1;
                // The amount is parsed from its text; text that decimal.Parse rejects throws, and
                // getgrid's catch then abandons the whole reload.
                jebh += tab.Rows[i]["金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["金额"].ToString());
            }
            dr["摘要"] = "合计";
            // The result must have 摘要 and 金额 columns, and 金额 must accept a decimal, or the total
            // row cannot be filled.
            dr["金额"] = jebh;
          
            // The total row is appended last, so it always falls on the final page.
            tab.Rows.Add(dr);

        }
        /// <summary>
        /// Copies each bound row's 序号 into its row header, so the headers show numbers from the
        /// whole table, not positions on the current page.
        /// </summary>
        private void getherd()
        {
            int rows = grid1.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                grid1.Rows[i].HeaderCell.Value = grid1.Rows[i].Cells["序号"].Value.ToString();
            }
        }
        /// <summary>
        /// Saves the current column widths so getcolumn1 can restore them after the grid is
        /// rebound. getcolumn1 reads them by column index, so the column count must not change
        /// between the two calls.
        /// </summary>
        private void addColumWidth()
        {
            // With no columns the old list is kept, so getcolumn1 then restores whatever widths
            // were saved last.
            int clum = grid1.ColumnCount;
            if (clum > 0)
            {
                clumwithlist = new System.Collections.ArrayList();
                for (int i = 0; i < clum; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }

        }
        /// <summary>
        /// Hides columns by the names id and 序号, so the result must contain a column named id. It
        /// also restores the saved widths and turns off header sorting on every column.
        /// </summary>
        private void getcolumn1()
        {
            int clum = grid1.ColumnCount;
            grid1.Columns["id"].Visible = false;
            grid1.Columns["序号"].Visible = false;
            for (int i = 0; i < clum; i++)
            {
                // Each page button calls addColumWidth just before this, so the list holds integer
                // screen widths indexed like the grid's columns. Example: widths 80 and 40 are
                // saved and then set back unchanged.
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (grid1.Columns["月"] != null)
            {
                grid1.Columns["月"].Width = 40;
            }
            if (grid1.Columns["日"] != null)
            {
                grid1.Columns["日"].Width = 40;
            }
        }
        /// <summary>
        /// Reruns the query with the current dates and filter, starting again at page 1.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            getgrid();
           
        }

        /// <summary>
        /// Deletes from the grid's context menu, which the grid shows on right-click and the
        /// double-click handler shows beside the cell; deletegrid repeats the total-row check.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletegrid();
        }
        /// <summary>
        /// Sends the ticket number and the amount, with a DBNull amount sent as 0. The list is
        /// reloaded, back to page 1, only when at least one row was affected. Any exception,
        /// including a bad amount, shows the same message.
        /// </summary>
        private void deletegrid()
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    // The ticket number is read only for the confirmation text and is read again
                    // from the current row when the parameters are built.
                    string ph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                    DialogResult r = System.Windows.Forms.MessageBox.Show("确定删除" + ph + "",
                                "确定删除 ",
                                 MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Information
                                  );
                    if (r == DialogResult.OK)
                    {
                        try
                        {
                            SqlParameter[] para = { 
                                                  new SqlParameter("@gsid",System.Data.SqlDbType.Int), 
                                                  new SqlParameter("@ph", System.Data.SqlDbType.Char,30),
                                                  new SqlParameter("@je", System.Data.SqlDbType.Char,30)
                                                  };
                            para[0].Value = gsid;
                            para[1].Value = grid1.CurrentRow.Cells["票号"].Value.ToString();
                            para[2].Value = grid1.CurrentRow.Cells["金额"].Value == DBNull.Value ? 0 : decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString());
                            // getgrid runs while this connection is still open and closes it in
                            // its own finally; the second Close below has no effect on a closed
                            // SqlConnection.
                            con.Open();
                            if (getxx.updatexx("gld_delete_xjck", para, con) > 0)
                            {
                                getgrid();
                                // When no row is affected, nothing is reloaded and no message
                                // appears.
                                MessageBox.Show("成功");
                            }

                        }
                        catch
                        {
                            MessageBox.Show("输入信息有误");
                            return;
                        }
                        finally
                        {
                            con.Close();

                        }

                    }
                }
            }
        }        
        /// <summary>
        /// The page-closing event is raised before Dispose, while subscribers can still reach this
        /// form.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            OndeletePage();
            if (!IsDisposed)
            {
                Dispose();
                Close();
            }
            
        }

        /// <summary>
        /// Jumps to page 1 and returns with a message when already there.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Every page button captures widths before rebinding and restores them afterwards,
                // then renumbers the row headers from the newly bound rows.
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                labym.Text = 1.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, Int32.Parse(labym.Text));
                getcolumn1();
                getherd();
            }
            catch
            {
                // Any failure, including label text that will not parse, shows the same generic
                // message and leaves the grid as it was.
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                // The first-page check above keeps the new page at 1 or more. Example: page 3
                // becomes page 2.
                int i = Int32.Parse(labym.Text) - 1;
                labym.Text = i.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, i);
                getcolumn1();
                getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // Page numbers are compared as label text, and both labels are always written from
                // int.ToString.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // The last-page check keeps the new page no higher than labzym. Example: page 2 of
                // 3 becomes page 3.
                int i = Int32.Parse(labym.Text) + 1;
                labym.Text = i.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, i);
                getcolumn1();
                getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // The last page is taken straight from labzym, so it is correct only after tabhy
                // has set that label for the current tab.
                labym.Text = labzym.Text;
                int i = int.Parse(labzym.Text);
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, i);
                getcolumn1();
                getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        /// <summary>
        /// Preview and print share getprint; any exception from either step shows the printer
        /// message, whatever its cause.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }

        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The thread only queues getExce with BeginInvoke and then ends, so the export itself
            // still runs on the UI thread.
            Thread eThread = new Thread(new ThreadStart(getExcelTable));
            eThread.Start();
        }
        /// <summary>
        /// Prints all of tab, every page and the total row. It is not limited to the visible page.
        /// Hidden grid columns are removed by position, which assumes the grid columns follow the
        /// order of tab's columns.
        /// </summary>
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                // The copy is trimmed so that tab itself keeps its hidden columns for the grid and
                // later pages.
                printtable = tab.Copy();
                int clum = grid1.ColumnCount - 1;
                // The loop runs backwards so that removing a column does not shift the indexes
                // still to be checked.
                for (int i = clum; i >= 0; i--)
                {
                    if (grid1.Columns[i].Visible == false)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // The print row height is the first grid row's height plus a 3-unit margin. If tab
                // is empty, print keeps its earlier value.
                float rowh = grid1.Rows[0].Height + 3f;
                Getstu();

                // bb_print gets the trimmed copy together with the print widths and headers from
                // Getstu, so the copy's columns must line up with lastbt.
                print = new bb_print(printtable, clumwithlist, lastbt, rowh, stu);
            }

        }

        /// <summary>
        /// Replaces clumwithlist with print widths, each 20 wider than on screen, and keeps only
        /// visible columns. It must run before bb_print or ExcelExporter is built. The next page
        /// change captures the screen widths again.
        /// </summary>
        private void Getstu()
        {
            stu.bt = datks.Text + "至" + datjs.Text + "资金存取明细表";
            clumwithlist = new System.Collections.ArrayList();
            lastbt = new System.Collections.ArrayList();
            int clum = grid1.Columns.Count;
            for (int i = 0; i < clum; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Print widths are floats, each 20 wider than on screen. Example: a column 80
                    // wide on screen prints 100 wide.
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }
        /// <summary>
        /// The export thread only hands the work back to the UI thread with BeginInvoke, because
        /// getExce reads grid controls. If no Invoke is required, nothing is exported.
        /// </summary>
        private void getExcelTable()
        {
            if (this.InvokeRequired == true)
            {
               toExcel cc = getExce;
                this.BeginInvoke(cc);
            }

        }
        /// <summary>
        /// Unlike printing, the export takes only the rows bound to the current page, copied
        /// through their DataRowView.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {

                    // Clone copies only the schema, so the rows imported next are the only data in
                    // the export.
                    printtable = tab.Clone();
                    // The current page holds the total row only on the last page, so the exported
                    // sheet includes the total only when exported from that page.
                    int bhzh = grid1.Rows.Count;
                    for (int i = 0; i < bhzh; i++)
                    {
                        printtable.ImportRow((grid1.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    int clum = grid1.ColumnCount - 1;
                    for (int i = clum; i >= 0; i--)
                    {
                        if (grid1.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    // This title is the same text Getstu writes into stu.bt, and both are passed
                    // to the exporter.
                    string bt = datks.Text + "至" + datjs.Text + "资金存取明细表";
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            deletegrid();
        }
        private void OndeletePage()
        {
            // The event is raised only when at least one handler is attached.
            if (deletePage != null) deletePage();
        }

        /// <summary>
        /// Lets getExcelTable queue getExce on the UI thread through BeginInvoke.
        /// </summary>
        private delegate void toExcel();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. butdelete starts disabled, and cmbsx lists
        /// --默认-- first, which getgrid sends as an empty code. The pickers show dates in a custom
        /// 年/月/日 format, and the grid is read-only with no new-row line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashDepositQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.labzym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.labym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.butdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labph = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.myGroupbox1 = new myGroupbox();
            this.myButton1 = new myButton();
            this.cmbsx = new mycombox();
            this.datjs = new mydatetimepick();
            this.datks = new mydatetimepick();
            this.mylabel4 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStrip1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator7,
            this.toolStripButton5,
            this.toolStripSeparator8,
            this.toolStripButton6,
            this.toolStripSeparator9,
            this.toolStripLabel4,
            this.labzym,
            this.toolStripLabel5,
            this.toolStripLabel6,
            this.labym,
            this.toolStripLabel7,
            this.toolStripSeparator10,
            this.toolStripButton7,
            this.toolStripSeparator11,
            this.toolStripButton8,
            this.toolStripSeparator12,
            this.toolStripButton9,
            this.toolStripSeparator13,
            this.toolStripButton10,
            this.toolStripSeparator14,
            this.butdelete,
            this.toolStripSeparator1,
            this.labph,
            this.toolStripButton11,
            this.toolStripSeparator17,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(975, 25);
            this.myToolStrip1.TabIndex = 2;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton5.Text = "预览";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Excel";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel4.Text = "共";
            // 
            // labzym
            // 
            this.labzym.Name = "labzym";
            this.labzym.Size = new System.Drawing.Size(11, 22);
            this.labzym.Text = "1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel5.Text = "页";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel6.Text = "当前第";
            // 
            // labym
            // 
            this.labym.Name = "labym";
            this.labym.Size = new System.Drawing.Size(11, 22);
            this.labym.Text = "1";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel7.Text = "页";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton7.Text = "首页";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton8.Text = "上一页";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton9.Text = "下一页";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton10.Text = "末页";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // butdelete
            // 
            this.butdelete.Enabled = false;
            this.butdelete.Image = global::投资担保.Properties.Resources.delete;
            this.butdelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butdelete.Name = "butdelete";
            this.butdelete.Size = new System.Drawing.Size(85, 22);
            this.butdelete.Text = "删除选中行";
            this.butdelete.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // labph
            // 
            this.labph.ForeColor = System.Drawing.Color.Red;
            this.labph.Name = "labph";
            this.labph.Size = new System.Drawing.Size(11, 22);
            this.labph.Text = "|";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::投资担保.Properties.Resources.NavForward;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton11.Text = "退出";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel12.Text = "缴存款查询";
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbsx);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 25);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(975, 43);
            this.myGroupbox1.TabIndex = 5;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.printview;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(601, 7);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(64, 23);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "搜索";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // cmbsx
            // 
            this.cmbsx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbsx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsx.FormattingEnabled = true;
            this.cmbsx.Items.AddRange(new object[] {
            "--默认--",
            "缴款",
            "提现",
            "转款"});
            this.cmbsx.Location = new System.Drawing.Point(413, 8);
            this.cmbsx.Name = "cmbsx";
            this.cmbsx.Size = new System.Drawing.Size(176, 20);
            this.cmbsx.TabIndex = 7;
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(237, 8);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(119, 21);
            this.datjs.TabIndex = 5;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(63, 8);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(124, 21);
            this.datks.TabIndex = 4;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(367, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(41, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "筛选：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(203, 12);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(29, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "至：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(16, 12);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(41, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "日期：";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(4, 74);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(969, 473);
            this.grid1.TabIndex = 6;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::投资担保.Properties.Resources.delete;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // CashDepositQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 550);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "CashDepositQuery";
            this.Text = "缴存款查询";
            this.Load += new System.EventHandler(this.CashDepositQuery_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Total page count as text, written by tabhy and compared with labym by the next-page and
        /// last-page buttons.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labzym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        /// <summary>
        /// Current page number as text. Every page button parses it, so it must always hold an
        /// integer.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton butdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Shows the ticket number of the clicked row, or is emptied when the total row is clicked.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labph;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private myGroupbox myGroupbox1;
        private myButton myButton1;
        private mycombox cmbsx;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private mylabel mylabel4;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private CustomDataGrid grid1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
    }
}
