/*
 * Shows a fee ledger for one company. A category tree, a year list and a staff list filter a
 * stored-procedure query, and the result is shown one page at a time. On load, gld_select_hyczy
 * fills the staff combo and, through the recursive CreatTreeViewSp, the tree. After that, a new
 * tree node, year or staff choice, or the search button, runs getgrid. getgrid queries
 * gld_select_hymxz into the shared table tab, blanks certain dates, computes the page count and
 * binds page 1. The paging buttons rebind other pages of tab and keep column widths, printing uses
 * a copy of the whole table, and export uses only the rows on the current page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using userXx;
using userLx;
using userCo;
using 投资担保.Properties;
using System.Collections;
using System.Threading;

namespace 投资担保
{
    /// <summary>
    /// Keeps the ledger state between events: tab is the last query result, labym and labzym hold
    /// the current and total page as text, and clumwithlist and lastbt carry column widths and
    /// headers to print and export.
    /// </summary>
    public class FeeLedgerForm : BaseForm
    {
        private IContainer components = null;
        /// <summary>
        /// One connection is shared by every query in the form; getallxx and getgrid close it in
        /// their finally blocks after each call.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        private int? gsid= null;
        private int? czyid=null;
        /// <summary>
        /// The value is read once, when the form is created, so later changes to prant_hs.yhs do
        /// not reach this form.
        /// </summary>
        private int yhs = Convert.ToInt32(prant_hs.yhs);
        /// <summary>
        /// The paging buttons replace this with a new instance before each page change; ShowGrid
        /// uses whichever instance is current.
        /// </summary>
        Gridchangepage page = new Gridchangepage();
        private int clumnWidth = 80;
        /// <summary>
        /// Raised with no arguments through OndeletePage when the exit button is clicked, before
        /// the form disposes itself.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        /// <summary>
        /// Holds both tables returned at load; CreatTreeViewSp reads table 0 from here on every
        /// recursive call.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Holds the full result of the last getgrid query. Paging, printing and export all read
        /// it, and deleterq changes it in place.
        /// </summary>
        private System.Data.DataTable tab;
        /// <summary>
        /// The tree handler is attached here, while the year and staff handlers are attached later
        /// in the Load path, after their first selections are made.
        /// </summary>
        public FeeLedgerForm()
        {
            InitializeComponent();
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
        }

        //-----------------------------------------------------------------
        private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each node selection reruns the full query with that node's tag as @hyid and starts
            // again on page 1.
            getgrid();
        }
        //-------------------------------------------------------------------------
        private void hy_mxz_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The company must be known before getallxx runs, because gsid is the only parameter
            // of the load query.
            this.gsid = CurrentOperator.gsid;
            this.czyid = CurrentOperator.czyid;
            this.czymc = CurrentOperator.czymc;
            // Years are stored as text; cmbld.Text is later sent as the 10-character @ld and also
            // used in the print and export titles.
            int year = DateTime.Now.Year;
            int jishu = 5;
            // The year list is the current year and the four before it, newest first.
            for (int i = 0; i < jishu; i++)
            {
                this.cmbld.Items.Add((year-i).ToString());
            }
            // The first year is selected before the handler is attached, so this selection does
            // not run a query before the staff list and tree are loaded.
            this.cmbld.SelectedIndex = 0;
            this.cmbld.SelectedIndexChanged+=new EventHandler(cmbld_SelectedIndexChanged);
            // Loads the staff list and tree once the year list is ready. If that load fails,
            // getallxx returns without any message and leaves the tree and staff list unfilled.
            this.getallxx();
        }
        //----------------------------
        private void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        //------------------------------------------------------
        private void getallxx()
        {
            try
            {
                SqlParameter[] spt = new SqlParameter[1]{
                    new SqlParameter("@gsid",SqlDbType.Int)
                };
                spt[0].Value =this.gsid;
                // The procedure returns two tables. Table 0 holds the category rows that build the
                // tree, and table 1 holds the staff list for cmbyg.
                this.ds = getxx.getxxcs("gld_select_hyczy", spt, con);
                this.cmbyg.DataSource = ds.Tables[1];
                this.cmbyg.DisplayMember = "mc";
                this.cmbyg.ValueMember = "id";
                // A placeholder row with id 0 is put first, so the default selection sends 0 as
                // @ygid.
                System.Data.DataRow newRow = ds.Tables[1].NewRow();
                newRow["id"] = 0;
                newRow["mc"] = "--请选择经办人或默认--";
                ds.Tables[1].Rows.InsertAt(newRow, 0);
                cmbyg.SelectedIndex = 0;
                // The handler is attached after the placeholder is selected, so filling the list
                // does not trigger a query.
                cmbyg.SelectedIndexChanged += new EventHandler(cmbyg_SelectedIndexChanged);
                addtree();
            }
            catch
            {
                // Any failure here, such as the result having fewer than two tables, is swallowed,
                // so the user sees an empty form rather than an error.
                return;
            }
            finally
            {
                // The shared connection is closed whether the load succeeds or fails.
                this.con.Close();
            }
        }
        //-------------------------------------
        private void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        //---------------------------------------------
        private void addtree()
        {
            // Clearing first means addtree can be called again without duplicating nodes.
            this.tree1.Nodes.Clear();
            System.Windows.Forms.TreeNode root = new System.Windows.Forms.TreeNode();
            root.Text = "费用科目";
            // The root's tag "0" matches top-level rows, whose pranid is 0.
            root.Tag = "0";
            this.tree1.Nodes.Add(root);
            // The root node is not a database row; its children are the rows with pranid 0, and
            // they are added recursively below it.
            CreatTreeViewSp(root.Nodes, 0);
        }

        //---------------------------------------
        private void CreatTreeViewSp(System.Windows.Forms.TreeNodeCollection parentNode, int pid)
        {
            System.Windows.Forms.TreeNode nodes = null;
            // Each call adds the rows whose pranid equals pid, then recurses on each row's hyid.
            // The parent links must form a tree, or the recursion never ends.
            System.Data.DataRow[] dr = this.ds.Tables[0].Select("pranid= " + pid.ToString()); //获取数据集中的数据
            for (int i = 0; i < dr.Length; ++i)
            {
                DataRow dr1 = dr[i];
                nodes = new System.Windows.Forms.TreeNode();
                nodes.Text = dr1["mc"].ToString().Trim();
                // The tag holds hyid as text, and getgrid parses it back to an int for @hyid, so
                // every hyid must fit an Int32.
                nodes.Tag = dr1["hyid"].ToString();
                parentNode.Add(nodes);
                // For example, a row with hyid 7 receives as children all rows whose pranid is 7,
                // and each of those is searched in the same way.
                CreatTreeViewSp(nodes.Nodes, Convert.ToInt32(dr1["hyid"]));
            }
        }
        //-------------------

        private void getgrid()
        {
            try
            {
                // Both page labels are reset before each query, so a new filter always opens on
                // page 1. ShowGrid reads the page number from labym, not from its argument.
                labzym.Text = "1";
                labym.Text = "1";
                int hyid = 0;
                if (this.tree1.SelectedNode != null)
                {
                    // With no node selected, 0 is sent, the same value as the root node's tag.
                    hyid = int.Parse(this.tree1.SelectedNode.Tag.ToString());
                }
                SqlParameter[] spt = new SqlParameter[4]{
                    new SqlParameter("@gsid",SqlDbType.Int),
                    new SqlParameter("@hyid",SqlDbType.Int),
                    new SqlParameter("@ygid",SqlDbType.Int),
                    new SqlParameter("@ld",SqlDbType.Char,10)
                };
                spt[0].Value = gsid;
                spt[1].Value = hyid;
                // This is the id of the selected staff row; the placeholder row gives 0.
                spt[2].Value = Int32.Parse(this.cmbyg.SelectedValue.ToString());
                // The year comes from the combo's text, so a year the user types in is sent
                // exactly as typed.
                spt[3].Value = this.cmbld.Text;
                // Only table 0 is kept. It replaces tab, so any later print or export uses this
                // new result.
                this.tab = getxx.getxxcs("gld_select_hymxz", spt, con).Tables[0];
                // deleterq runs before tabhy so that the first bound page already shows the
                // cleared dates.
                deleterq();
                tabhy();
            }
            catch
            {
                // On failure the grid is unbound, but tab may still hold the previous result,
                // which print and export go on reading.
                grid1.DataSource = null;
                MessageBox.Show("运行错误或条件有误");
            }
            finally
            {
                // The shared connection is closed after every query, including failed ones.
                this.con.Close();
            }
        }


        //-----------
        private void deleterq()
        {
            // The row count is taken once; the loop only changes values and never adds or removes
            // rows, so the count stays valid.
            int j = tab.Rows.Count;
            for (int i = 0; i < j; i++)
            {
                // Rows whose day is "35" or "36" have both month and day cleared. This changes the
                // shared table, so the grid, the printout and the export all show those rows
                // without a date.
                if (tab.Rows[i]["日"].ToString() == "35" || tab.Rows[i]["日"].ToString() == "36")
                {
                    tab.Rows[i]["月"] = System.DBNull.Value;
                    tab.Rows[i]["日"] = System.DBNull.Value;
                }
            }
        }
        //---------------------------------------------
        private void tabhy()
        {
            int j=tab.Rows.Count;
            // Page count rounds up and comes from the rows per page in yhs. For example, 45 rows
            // at 20 per page gives 3 pages and 40 rows gives 2. With no rows the total shows 0.
            // yhs must not be zero.
            int ym = j % yhs;
            
            if (ym == 0)
            {
                ym = j / yhs;
            }
            else
            {
                ym = j / yhs + 1;
            }
            // The total is written before the first page is bound, since the next-page and
            // last-page buttons compare against this text.
            this.labzym.Text = ym.ToString();
            if (j > 0)
            {
                // ShowGrid ignores this argument. Page 1 is shown because getgrid has already set
                // labym to 1.
                ShowGrid(1);
            }
            else
            {
                // With no rows, the grid is unbound and the table is emptied.
                this.tab.Clear();
                grid1.DataSource = null;
            }
        }

        //--------------------------------------

        private void ShowGrid(int i)
        {
            // Clearing DataSource first makes the grid rebuild its columns from the new page
            // table.
            grid1.DataSource = null;
            // getchange receives the whole table and the page number and returns what the grid
            // binds for that page.
            grid1.DataSource = page.getchange(this.tab, Int32.Parse(this.labym.Text));
            // Column styling must be reapplied because rebinding rebuilds the columns. The paging
            // buttons call getcolumn1 instead, which restores the saved widths.
            getcolumn();
           
        }

        //----------------------------------
        private void getcolumn()
        {
            // Every column is aligned top-right and set to NotSortable, so clicking a header
            // leaves the rows in the order the page table gives.
            int clmnCount = grid1.ColumnCount;
            if (grid1.Columns["px"] != null)
                grid1.Columns["px"].Visible = false;
            for (int i = 0; i < clmnCount; i++)
            {
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The month and day columns are only narrowed if they exist in the result.
            if(grid1.Columns["月"]!=null)
                grid1.Columns["月"].Width = 40;
            if(grid1.Columns["日"]!=null)
                grid1.Columns["日"].Width = 40;
        }
        //-------------------------------------
        private void addColumWidth()
        {
            // Records the width of every column in grid order, hidden ones included. With no
            // columns, the previous list is kept.
            int clmnCount = grid1.ColumnCount;
            if (clmnCount > 0)
            {
                clumwithlist = new System.Collections.ArrayList();
                for (int i = 0; i < clmnCount; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }
        //-------------------------------
        private void getcolumn1()
        {
            // Unlike getcolumn, this sets no alignment, so cells on pages reached by the paging
            // buttons use the grid's default cell style.
            int clmnCount = grid1.ColumnCount;
            // The px column is hidden on page changes, so it is left out of print and export,
            // which drop hidden columns.
            if (grid1.Columns["px"] != null)
                grid1.Columns["px"].Visible = false;
            for (int i = 0; i < clmnCount; i++)
            {
                // Widths are restored by position, so the new page must have at least as many
                // columns as were saved.
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        //--------------------
        private void myButton1_Click(object sender, EventArgs e)
        {
            // The search button runs the same query as a filter change, which also resets the view
            // to page 1.
            getgrid();
        }

        //-----------------------------------------
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // The first-page and previous-page buttons both stop at page 1.
                if (int.Parse(this.labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                this.labym.Text = "1";
                // Widths are saved before rebinding, because resetting DataSource rebuilds the
                // columns with default widths. getcolumn1 then puts them back by index.
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                // The page number is read back from labym; if that text is not a number, the catch
                // shows the error message.
                grid1.DataSource = page.getchange(this.tab, Int32.Parse(this.labym.Text));
                getcolumn1();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }
        //---------------------------------
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(this.labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                // For example, on page 3 this binds page 2.
                int ym = int.Parse(this.labym.Text) - 1;
                this.labym.Text = ym.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(this.tab, ym);
                getcolumn1();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }
        //---------------------------
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // Pages are compared as label text, current against total.
                if (this.labym.Text == this.labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // For example, on page 2 of 3, ym becomes 3. From then on labym equals labzym, so
                // the check above stops any further steps.
                int ym = int.Parse(this.labym.Text) + 1;
                this.labym.Text = ym.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(this.tab, ym);
                getcolumn1();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }
        //--------------------------
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.labym.Text == this.labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // The last page is the total page count shown in labzym.
                this.labym.Text = this.labzym.Text;
                // ym is parsed from labzym, which tabhy set to the page count.
                int ym = int.Parse(this.labzym.Text);
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(this.tab, ym);
                getcolumn1();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        //--------------------------------

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview and print share the same getprint setup and differ only in the bb_print
                // call that follows. An error in either step shows the printer message.
                getprint();
                print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        //----------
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

        //-------------------------------------

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The export starts on a worker thread, but that thread only posts getExce back to the
            // UI thread with BeginInvoke, because getExce reads grid1 and its columns.
            Thread sw = new Thread(new ThreadStart(getExcelTable));
            // The thread does nothing but post the export back to the UI thread, so it ends as
            // soon as it has done that.
            sw.Start();
        }
        /// <summary>
        /// Copied from CurrentOperator on load.
        /// </summary>
        private string czymc;
        /// <summary>
        /// Passed to both bb_print and ExcelExporter; Getstu sets its bt title before each use.
        /// </summary>
        private Printstu stu;
        /// <summary>
        /// Rebuilt by every getprint call, and left null when tab has no rows.
        /// </summary>
        private bb_print print;
        /// <summary>
        /// Reused by print and export, and replaced on each call: print puts a copy of all rows
        /// here, export only the current page.
        /// </summary>
        System.Data.DataTable printtable;
        /// <summary>
        /// Holds the header texts of the visible columns in grid order, filled by Getstu.
        /// </summary>
        private ArrayList lastbt;
        /// <summary>
        /// Two steps share this list. addColumWidth saves every column's width for paging, and
        /// Getstu overwrites it with visible widths plus 20 for print and export.
        /// </summary>
        private ArrayList clumwithlist;
        //----------------
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                // Copy keeps tab intact while hidden columns are removed from printtable.
                printtable = tab.Copy();
                int clmncount = grid1.ColumnCount - 1;
                // The copy is the whole table, not just the current page. Columns hidden in the
                // grid are removed by index, from the end down.
                for (int i = clmncount; i >= 0; i--)
                {
                    if (!grid1.Columns[i].Visible)
                        printtable.Columns.RemoveAt(i);
                }
                // Every printed row uses the first grid row's height plus 3, so the grid must have
                // at least one row here.
                float hang = grid1.Rows[0].Height + 3;
                Getstu();
                // Getstu must run before this so that clumwithlist and lastbt hold the print
                // widths and headers. It also replaces the widths addColumWidth saved, which the
                // next page change saves again.
                print = new bb_print(printtable, clumwithlist, lastbt, hang, stu);
            }
        }
        //-------
        private void Getstu()
        {
            // The title is the selected year followed by the fixed ledger heading.
            stu.bt = cmbld.Text + " 年 费 用 明 细 账";
            // Both lists are rebuilt from scratch, so each print or export follows the grid's
            // current column widths.
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int clmnCount = grid1.Columns.Count;
            for (int i = 0; i < clmnCount; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Only visible columns are listed, so widths and headers line up with the
                    // table once its hidden columns are removed. Each printed width is the grid
                    // width plus 20.
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }
        //-----
        delegate void toExcel();
        private void getExcelTable()
        {
           // This only does anything off the UI thread. Called directly from the UI thread, it
           // would return without exporting.
           if (this.InvokeRequired)
            {
                // BeginInvoke queues getExce on the form's UI thread and returns at once, so the
                // export runs there after the click handler has finished.
                toExcel te = new toExcel(getExce);
                this.BeginInvoke(te);
            }
        }
        //----------------
        //---------
        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    // Clone copies only the schema, so the rows are then imported one by one from
                    // the grid.
                    printtable = tab.Clone();
                    int rowcount = grid1.Rows.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        // Only the rows bound to the grid are exported, which is the current page,
                        // not the whole of tab.
                        printtable.ImportRow((grid1.Rows[i].DataBoundItem as System.Data.DataRowView).Row);
                    }
                    //-----
                    int clmncount = grid1.ColumnCount - 1;
                    // Columns are removed from the last index down so the earlier indices stay
                    // valid. This assumes the table's columns are in the same order as the grid's
                    // columns.
                    for (int i =clmncount; i >=0 ; i--)
                    {
                        if (!grid1.Columns[i].Visible)
                            printtable.Columns.RemoveAt(i);
                    }
                    // The export title is the same text as the print title that Getstu builds.
                    string excelname = cmbld.Text + " 年 费 用 明 细 账";
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, excelname, lastbt, clumwithlist,stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                // Any failure, including a grid row with no DataRowView behind it, shows only this
                // message.
                MessageBox.Show("导出Excel错误");
            }
        }
        /// <summary>
        /// A new exporter is created for every export, and the last one stays in this field.
        /// </summary>
        private ExcelExporter dbtexcel;
        //------退出
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form is disposed and closed.
            this.OndeletePage();
            if (!this.IsDisposed)
            {
                // Dispose runs before Close, and the IsDisposed check stops a form that is already
                // disposed from being disposed or closed again.
                this.Dispose();
                this.Close();
            }
        }
        //----------
        private void OndeletePage()
        {
            // The null-conditional call does nothing when no handler is attached.
            this.deletePage?.Invoke();
        }

        /// <summary>
        /// Disposes the designer components when called with disposing true, then always calls the
        /// base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar above a splitter holding the tree on the left and the filters and
        /// grid on the right. It wires the button clicks and the Load handler; the tree and combo
        /// selection handlers are attached in code instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeLedgerForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.myGroupbox1 = new myGroupbox();
            this.cmbld = new mycombox();
            this.mylabel1 = new mylabel();
            this.myButton1 = new myButton();
            this.cmbyg = new mycombox();
            this.mylabel4 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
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
            this.toolStripSeparator1,
            this.toolStripButton11,
            this.toolStripSeparator17,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1047, 25);
            this.myToolStrip1.TabIndex = 2;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resources.print16;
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
            this.toolStripButton5.Image = Resources.printview;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(65, 22);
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
            this.toolStripButton6.Image = Resources.TableHS;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = Resources.NavForward;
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
            this.toolStripLabel12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(70, 22);
            this.toolStripLabel12.Text = "费用明细账";
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 25);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myGroupbox1);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer1.Size = new System.Drawing.Size(1047, 525);
            this.mysplitContainer1.SplitterDistance = 194;
            this.mysplitContainer1.TabIndex = 4;
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.HideSelection = false;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(194, 525);
            this.tree1.TabIndex = 0;
            this.tree1.TabStop = false;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbld);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbyg);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(849, 49);
            this.myGroupbox1.TabIndex = 4;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // cmbld
            // 
            this.cmbld.FormattingEnabled = true;
            this.cmbld.Location = new System.Drawing.Point(66, 8);
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new System.Drawing.Size(121, 20);
            this.cmbld.TabIndex = 11;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(18, 12);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(41, 12);
            this.mylabel1.TabIndex = 10;
            this.mylabel1.Text = "年度：";
            // 
            // myButton1
            // 
            this.myButton1.Image = Resources.printview;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(444, 7);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(64, 23);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "搜索";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // cmbyg
            // 
            this.cmbyg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbyg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Items.AddRange(new object[] {
            "客户名称",
            "方式",
            "日期"});
            this.cmbyg.Location = new System.Drawing.Point(262, 8);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(176, 20);
            this.cmbyg.TabIndex = 7;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(205, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(53, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "经手人：";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.Location = new System.Drawing.Point(2, 55);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(843, 467);
            this.grid1.TabIndex = 3;
            // 
            // FeeLedgerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 550);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "FeeLedgerForm";
            this.Text = "费用明细账";
            this.Load += new System.EventHandler(this.hy_mxz_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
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
        /// Holds the total page count as text; the next-page and last-page buttons compare it with
        /// labym.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labzym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        /// <summary>
        /// Holds the current page number as text, the only record of which page is shown.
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private mysplitContainer mysplitContainer1;
        /// <summary>
        /// Each node's Tag holds its category id as text, and the root's Tag is "0".
        /// </summary>
        private mytreeView tree1;
        private myGroupbox myGroupbox1;
        private mylabel mylabel1;
        private myButton myButton1;
        private mycombox cmbyg;
        private mylabel mylabel4;
        /// <summary>
        /// Bound to one page at a time, never to the whole of tab.
        /// </summary>
        private CustomDataGrid grid1;
        private mycombox cmbld;
    }
}
