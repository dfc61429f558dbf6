/*
 * Lets an operator query other-income records for one company by category, handler and date range,
 * then page, print, export, delete and summarise them. On load it fills the month's date range,
 * and one stored procedure supplies the category tree and the handler list; selecting a node,
 * changing the handler or searching runs a second procedure into tab, which addhj extends with 序号
 * numbers and a total row before tabhy computes the page count and binds page 1. The page buttons
 * rebind a page of that same tab, keeping the current page in labym, the total in labzym and the
 * column widths in clumwithlist. Print and preview send all of tab minus hidden columns to
 * bb_print, while Excel export takes only the rows bound on screen. Delete runs a third procedure
 * and requeries on success, and the summary button passes the filters through hy_stau and
 * DetailRequested to a separate summary form. Every database call goes through the single
 * connection con, which each path closes in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using userXx;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Threading;
using userCo;
using userLx;

namespace 投资担保
{
    /// <summary>
    /// Query screen for other-income records. The result table gets an extra total row and a 序号
    /// column, is shown one page at a time through Gridchangepage, and the same table feeds
    /// printing and Excel export.
    /// </summary>
    public class OtherIncomeQueryForm : BaseForm 
    {
        /// <summary>
        /// Raised by ondeletePage when the exit button is clicked, before this form disposes
        /// itself.
        /// </summary>
        public event SupplierChangedHandler deletePage;    //删除  页面
        /// <summary>
        /// Raised through Notify. gethzxx subscribes the summary form's LoadData to it, so raising
        /// it makes that form reload from hy_stau.
        /// </summary>
        public event EventHantlerGetxx DetailRequested;  //生成

        /// <summary>
        /// Holds the summary form. gethzxx replaces it when it is null or already disposed, and
        /// exit and closing dispose it along with this form.
        /// </summary>
        OtherIncomeSummaryForm mxfrm;//汇总窗口
        /// <summary>
        /// Lookup result from gld_select_qtsyczy. It is kept because CreatTreeViewSp filters table
        /// 0 on each recursion and cmbyg stays bound to table 1.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Current query result after addhj has run. It is replaced on every query and is the
        /// single source for paging, printing and export.
        /// </summary>
        DataTable tab;
        string czymc;

        /// <summary>
        /// One connection for the whole form. Query paths do not open it themselves, but each path
        /// closes it in its finally block.
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        Getxx getxx = new Getxx();
        int? gsid = null;  //公司id
        int? czyid = null;//操作员id
        /// <summary>
        /// Page size for tabhy. It must be above zero, because tabhy divides the row count by it.
        /// </summary>
        int yhs = prant_hs.yhs;//用户设定行数

        /// <summary>
        /// Its getchange result for tab and a page number is what the grid binds to. Each page
        /// button replaces this with a new instance before asking for a page.
        /// </summary>
        Gridchangepage page = new Gridchangepage();
        int clumnWidth = 80;   //页面列宽
        private System.ComponentModel.IContainer components = null;

        public OtherIncomeQueryForm()
        {
            // The designer wires Load, FormClosing and the toolbar and button clicks. Only the
            // tree and grid events are wired here.
            InitializeComponent();
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                // addhj leaves the non-string columns of the total row as DBNull. This check
                // depends on column 0 being such a column, so the menu never opens on the total
                // row.
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    // The menu opens at the bottom-right corner of the current cell. The cell
                    // rectangle is relative to the grid, so the grid's screen origin is added to
                    // it.
                    Rectangle rect = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);
                    Point p1 = grid1.PointToScreen(new Point(0, 0));
                    // The menu is shown first and then moved by setting Left and Top, so it ends
                    // up at the computed corner.
                    contextMenuStrip1.Show();
                    contextMenuStrip1.Left = rect.X + rect.Width + p1.X;
                    contextMenuStrip1.Top = rect.Y + rect.Height + p1.Y;
                }
            }
        }

        /// <summary>
        /// Copies the clicked row's 票号 into labph and enables or disables delete to match the row
        /// kind.
        /// </summary>
        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Delete is enabled only for data rows. The designer starts it disabled, and the
                // total row disables it again.
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    // The query result must have a 票号 column, or this throws.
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
        /// Any selection, the root included, reruns the query for that node's category.
        /// </summary>
        void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            getgrid();
            
        }

        private void qtsy_cx_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // Year and month come from the local clock, so the default range follows the machine's
            // current date.
            int y = System.DateTime.Now.Year;
            int m = System.DateTime.Now.Month;
            // The default range is the whole current month. AddMonths(1).AddDays(-1) gives the
            // month's last day; for February in a leap year that is the 29th.
            DateTime dt = System.DateTime.Parse(y.ToString() + "-" + m.ToString() + "-1");
            // The pickers keep their own display format. getgrid later turns their Text back into
            // dates with DateTime.Parse.
            datks.Text = dt.ToString();
            DateTime dt1 = dt.AddMonths(1);
            dt1 = dt1.AddDays(-1);
            datjs.Text = dt1.ToString();
            // The column width is read before the first query, and a failed read keeps the value
            // 80.
            getcolumnWidth();
            getallxx();

        }

        /// <summary>
        /// Loads the handler list and the category tree. It runs once, from Load.
        /// </summary>
        void getallxx()
        {
            try
            {
                SqlParameter[] sp ={
                                   new SqlParameter("@gsid",SqlDbType.Int)                                   
                               };
                sp[0].Value = gsid;

                // Table 0 holds the category tree rows (id, pranid, mc). Table 1 holds the
                // handlers bound to cmbyg.
                ds = getxx.getxxcs("gld_select_qtsyczy", sp, con);


                // The placeholder row is inserted after binding, into the bound table, so it
                // appears in the combo as its first item.
                cmbyg.DataSource = ds.Tables[1];
                cmbyg.DisplayMember = "mc";
                cmbyg.ValueMember = "id";
                // The placeholder row has id 0 and is sent as @ygid 0 when no handler is picked.
                DataRow dr = ds.Tables[1].NewRow();
                dr["id"] = 0;
                dr["mc"] = "--请选择经办人或默认--";
                ds.Tables[1].Rows.InsertAt(dr, 0);
                cmbyg.SelectedIndex = 0;
                // This is wired after binding and selecting index 0, so filling the combo during
                // load does not start a query.
                cmbyg.SelectedIndexChanged += new EventHandler(cmbyg_SelectedIndexChanged);


                // This must come after ds is filled, because the tree is built from ds.Tables[0].
                addtree();
            }
            catch
            {
                return;
            }
            finally
            {
                // con is shared by every query on this form. It is closed here even when loading
                // fails, and errors are swallowed, leaving the tree empty.
                con.Close();
            }

        }

        void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// 添加树
        /// </summary>
        private void addtree()
        {
            // Clearing first keeps a rebuild from duplicating nodes.
            tree1.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = "其他收入科目";
            // The root's tag "0" reaches getgrid as hyid 0.
            node.Tag = "0";
            tree1.Nodes.Add(node);
            CreatTreeViewSp(node.Nodes, 0);
        }
        /// <summary>
        /// Adds the rows whose pranid equals pid, then recurses into each row's id. Top-level rows
        /// have pranid 0. The pranid links must form a tree, because a cycle would recurse without
        /// end.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode childNode = null;
            // The filter is built from an int, so it needs no quoting; pranid must be a numeric
            // column. For example, pid 0 selects the top-level rows and pid 5 selects the children
            // of id 5.
            DataRow[] dr = ds.Tables[0].Select("pranid= " + pid + "");
            for (int i = 0; i < dr.Length; i++)
            {
                DataRow row = dr[i];
                childNode = new TreeNode();
                childNode.Text = row["mc"].ToString().Trim();
                // getgrid reads this tag back with int.Parse, so id must be an integer.
                childNode.Tag = row["id"].ToString();
                parentNode.Add(childNode);
                CreatTreeViewSp(childNode.Nodes, Convert.ToInt32(row["id"]));
            }
        }

        //页面列宽
        private void getcolumnWidth()
        {
            try
            {
                // Widths are looked up by the form's title text.
                getGridColumnWidth getcolum = new getGridColumnWidth(this.Text);
                clumnWidth = getcolum.getWidth();
            }
                catch
            {
 
            }

        }

        //获取列表
        private void getgrid()
        {
            try
            {
                // Paging restarts at page 1 for every query. ShowGrid reads the page number from
                // labym, so labym must be reset before tabhy runs.
                labzym.Text = "1";
                labym.Text = "1";

                int hyid=0;
                if (tree1.SelectedNode != null)
                {
                    // The root gives 0. Any other node gives the id that CreatTreeViewSp stored in
                    // its tag.
                    hyid = int.Parse(tree1.SelectedNode.Tag.ToString());
                }

                SqlParameter[] sp ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                  new SqlParameter("@hyid",SqlDbType.Int),
                                  new SqlParameter("@ygid",SqlDbType.Int),
                                  new SqlParameter("@ksrq",SqlDbType.DateTime),
                                  new SqlParameter("@jsrq",SqlDbType.DateTime)
                                   
                               };
                sp[0].Value = gsid;
                sp[1].Value = hyid;
                // For the placeholder entry this is 0.
                sp[2].Value = int.Parse( cmbyg.SelectedValue.ToString());
                // A date text that cannot be parsed throws here, and the catch below drops the
                // query.
                sp[3].Value = DateTime.Parse(datks.Text);
                sp[4].Value =DateTime.Parse( datjs.Text);


                // Only the first table of the returned set is used. tab is replaced, so any
                // earlier paging state refers to the new data from here on.
                tab = getxx.getxxcs("gld_select_qtsy", sp, con).Tables[0];
                // addhj must run before tabhy. The total row is then counted as a row when pages
                // are computed and lands on the last page.
                addhj();
                tabhy();
                
                // Row headers are written after binding, because they are read from the bound
                // rows' 序号 values.
                getherd();
            }
            catch
            {
                // Any failure, such as an unparsable date or a query error, leaves the grid as it
                // was without a message.
                return;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Writes the total page count into labzym, then binds page 1, or clears the table and grid
        /// when there are no rows.
        /// </summary>
        private void tabhy()
        {
            int zs = tab.Rows.Count;
            // The page count rounds up. For example, 45 rows with yhs 20 gives 45 % 20 = 5, so 45
            // / 20 + 1 = 3 pages.
            int yushu = zs % yhs;
            if (yushu == 0)
            {
                // An exact multiple, such as 40 rows with yhs 20, gives 2 pages with no empty last
                // page.
                yushu = zs / yhs;
            }
            else
            {
                yushu = zs / yhs + 1;
            }
            labzym.Text = yushu.ToString();

            if (zs > 0)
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
        /// The grid is unbound before the new page is bound, and getcolumn then restyles the
        /// columns the binding produced.
        /// </summary>
        private void ShowGrid(int i)
        {
            grid1.DataSource = null;
            grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
            getcolumn();

        }

        /// <summary>
        /// Hides the key and numbering columns and right-aligns every column, hidden ones included.
        /// </summary>
        private void getcolumn()
        {
            // Column 0 and 序号 stay in the table for delete checks and row headers, but they are
            // hidden on screen.
            grid1.Columns[0].Visible = false;

            grid1.Columns["序号"].Visible = false;
            int cs = grid1.ColumnCount;
            for (int i = 0; i < cs; i++)
            {
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }

        }




        /// <summary>
        /// Builds the total row: it numbers the data rows and sums 金额 into the 合计 row. For example,
        /// amounts "100.5", "" and "20" give a total of 120.5 and 序号 values 1 to 3, and the total
        /// row becomes the fourth row.
        /// </summary>
        private void addhj()
        {
            // The row is created before 序号 is added, so its 序号 stays DBNull and its row header
            // shows blank.
            DataRow row = tab.NewRow();

            int cs = tab.Columns.Count;
            for (int i = 0; i < cs; i++)
            {
                // String columns get "" and the rest get DBNull. The DBNull in column 0 is what
                // marks this row as the total row elsewhere.
                if (tab.Columns[i].DataType == typeof(string))
                {
                    row[i] = "";
                    
                }
                else
                {
                    row[i] = DBNull.Value;
                }
            }

            int ns = tab.Rows.Count;
            decimal jey = 0;//金额 
            DataColumn dc = tab.Columns.Add("序号", typeof(int));

            for (int i = 0; i < ns; i++)
            {
                // Numbers run over the whole result, so a row header shows the row's place in the
                // full list, not its place on the page.
                tab.Rows[i]["序号"] = i + 1;
                // Empty amounts count as 0. Any other text must parse as decimal, or the whole
                // query is dropped by getgrid's catch.
                jey += tab.Rows[i]["金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["金额"].ToString());

            }           

            

            // The result must have 科目名称 and 金额 columns. 金额 receives the decimal total.
            row["科目名称"] = "合计";
            row["金额"] = jey;


            // The total row is added only after the loop, so it is neither numbered nor counted in
            // the sum.
            tab.Rows.Add(row);

        }



        //序号行标头
        private void getherd()
        {
            // The count includes the total row when it is on this page.
            int cs = grid1.Rows.Count;
            for (int i = 0; i < cs; i++)
            {
                // The header shows the running number that addhj assigned. Rebinding loses it, so
                // every page change calls this again.
                grid1.Rows[i].HeaderCell.Value = grid1.Rows[i].Cells["序号"].Value.ToString();
            }

        }


        //行宽
        private void addColumWidth()
        {
            // Takes the widths of the current columns before rebinding, so getcolumn1 can reapply
            // them by index. The new page must have the same column count and order.
            int cs = grid1.ColumnCount;
            if (cs > 0)
            {
                clumwithlist = new ArrayList();
                for (int i = 0; i < cs; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }

        //设置列宽
        private void getcolumn1()
        {
            // Widths are applied by index from clumwithlist, so a list shorter than the column
            // count throws and is reported by the page button's catch.
            int cs = grid1.ColumnCount;
            // This hides "id" by name, while getcolumn hides column 0 by index.
            grid1.Columns[("id")].Visible = false;
            grid1.Columns["序号"].Visible = false;           
            for (int i = 0; i < cs; i++)
            {

                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());

                // After paging, clicking a column header does not sort the page.
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
           
        }



        #region 定义列表功能

        /// <summary>
        /// Reruns the query with the current node, handler and dates.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        //退出
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            ondeletePage();
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }

            if (mxfrm != null)
            {
                mxfrm.Dispose();
                mxfrm.Close();
            }
            

        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            //首页
            try
            {
                // Each page button checks its bound first, then writes labym, and then rebinds.
                // Width capture has to come before DataSource is set to null.
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                // The page buttons bind directly rather than through ShowGrid, and they restore
                // widths with getcolumn1 instead of getcolumn.
                labym.Text = "1";
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
                getcolumn1(); getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            //上一页 
            try
            {
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }

                // For example, labym "3" gives page 2.
                int a = int.Parse(labym.Text) - 1;
                labym.Text = a.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, a);
                getcolumn1(); getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            //下一页
            try
            {
                // Page numbers are compared as label text. labym and labzym always hold plain
                // integers written by this form.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // For example, on page 2 of 3 this gives 3, and the next click then hits the 已是末页
                // check.
                int a = int.Parse(labym.Text) + 1;
                labym.Text = a.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, a);
                getcolumn1(); getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            //末页
            try
            {
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // Jumps straight to the page count that tabhy wrote into labzym.
                labym.Text = labzym.Text;
                addColumWidth();
                int a = int.Parse(labzym.Text);
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, a);
                getcolumn1(); getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }
        //导出到Excel
        private void toolStripButton6_Click(object sender, EventArgs e)
        {

            // The worker thread only posts getExce back to the UI thread, because the grid must be
            // read on the thread that owns it. From the worker thread InvokeRequired is true.
            Thread exp = new Thread(new ThreadStart(getExcelTable));
            // The thread ends once the export has been posted, because BeginInvoke does not wait
            // for getExce to finish.
            exp.Start();
        }

        //预览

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

        //打印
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


        /// <summary>
        /// stu carries the title that Getstu sets, and it is passed to both bb_print and
        /// ExcelExporter.
        /// </summary>
        Printstu stu;
        bb_print print;
        DataTable printtable;

        /// <summary>
        /// Header texts of the visible columns, in grid order. Getstu fills it.
        /// </summary>
        ArrayList lastbt;//大标题数组
        ArrayList clumwithlist;//列宽
        /// <summary>
        /// 获取打印列表
        /// </summary>
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                // Printing uses every row of tab, all pages plus the total row. Excel export takes
                // only the rows on the current page.
                printtable = tab.Copy();

                int col = grid1.ColumnCount - 1;
                // Columns are removed from the end toward the start, so each removal leaves the
                // indices still to be checked unchanged. This relies on the grid columns matching
                // tab's column order.
                for (int i = col; i >= 0; i--)
                {
                    if (!grid1.Columns[i].Visible)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // This line height is passed on to bb_print.
                float gridh = grid1.Rows[0].Height+3;

                Getstu();
                // bb_print receives the trimmed table, the widened column widths, the headers, the
                // line height and stu.
                print = new bb_print(printtable, clumwithlist, lastbt, gridh, stu);
            }
        }
        /// <summary>
        /// Builds the title and the visible-column widths and headers that print and export share.
        /// </summary>
        private void Getstu()
        {
            /////打印设置
            string strhy = tree1.SelectedNode == null ? ("其他收入") : tree1.SelectedNode.Text;//字段名称
            // For example, the start text, then 至, the end text, the node name and 明细表. With no
            // node selected, 其他收入 is used as the name.
            stu.bt = datks.Text + "至" + datjs.Text + strhy + "明细表";


            // clumwithlist is also used by paging. Here it is rebuilt with visible columns only,
            // 20 wider each. Paging rebuilds it through addColumWidth before use.
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();

            int cols = grid1.Columns.Count;
            for (int i = 0; i < cols; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }


        //导出Excel
        ExcelExporter dbtexcel;

        /// <summary>
        /// Signature used to post getExce to the UI thread.
        /// </summary>
        private delegate void toExcel();

        //导出Excel
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                toExcel te = new toExcel(getExce);
                this.BeginInvoke(te);
            }

        }


        /// <summary>
        /// Runs on the UI thread through BeginInvoke and exports the rows currently bound to the
        /// grid.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    printtable = new DataTable();
                    // Clone copies only the schema. Rows are imported from the grid, so each grid
                    // row must be backed by a DataRowView.
                    printtable = tab.Clone();
                      // grid1.Rows holds only the current page, so the export covers that page,
                      // including the total row when it is on the last page.
                      int cot = grid1.Rows.Count;
                      for (int j = 0; j < cot; j++)
                      {
                          printtable.ImportRow((grid1.Rows[j].DataBoundItem as DataRowView).Row);
                      }

                    int col = grid1.ColumnCount - 1;
                    for (int i = col; i >= 0; i--)
                    {
                        if (!grid1.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    // This title is built the same way as stu.bt and is passed to the exporter
                    // separately.
                    string hys = tree1.SelectedNode == null ? ("其他收入") : tree1.SelectedNode.Text;
                    string bt = datks.Text + "至" + datjs.Text + hys + "明细表";
                    // Refills lastbt, clumwithlist and stu for the exporter.
                    Getstu();//获取打印基本信息
                    


                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }

            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }

        }
        
        #endregion



        #region 删除

        //工具删除
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            deletegrid();
        }
        //行删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletegrid();

        }
        /// <summary>
        /// Shared by the toolbar button and the row menu. It acts only on the current data row,
        /// never on the total row.
        /// </summary>
        private void deletegrid()
        {
            if(grid1.CurrentRow!=null)
            {
                if(grid1.CurrentRow.Cells[0].Value!=DBNull.Value)
                {
                    string ph=grid1.CurrentRow.Cells["票号"].Value.ToString();
                    DialogResult result;

                    // The confirmation names the 票号 to be deleted. Cancel leaves everything
                    // unchanged.
                    result = MessageBox.Show("确定删除" + ph, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                    if (result == DialogResult.OK)
                    {

                        try
                        {
                            SqlParameter[] pra ={
                                           new SqlParameter("@gsid",SqlDbType.Int),
                                           new SqlParameter("@ph",SqlDbType.Char,30),
                                          new SqlParameter("@hkhs",SqlDbType.Char,30),
                                          new SqlParameter("@je",SqlDbType.Char,30)
                                           
                                       };
                            pra[0].Value = gsid;
                            // The row is identified by 票号, 付款方式 and 金额, together with gsid. A
                            // DBNull amount is sent as 0.
                            pra[1].Value = grid1.CurrentRow.Cells["票号"].Value.ToString();
                            pra[2].Value = grid1.CurrentRow.Cells["付款方式"].Value.ToString();
                            pra[3].Value = grid1.CurrentRow.Cells["金额"].Value == DBNull.Value ? 0 : decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString());

                            // The connection is opened explicitly for this update call.
                            con.Open();
                            // The list is reloaded only when the procedure reports affected rows.
                            // The reload returns to page 1 and closes con. The finally block
                            // closes it again, which SqlConnection allows.
                            if (getxx.updatexx("gld_delete_qtsy_dt", pra, con) > 0)
                            {
                                // Requerying rebuilds tab, so the deleted row and the total change
                                // together.
                                getgrid();
                                MessageBox.Show("成功");
                            }
                        }
                        catch
                        {
                            // Any failure, whether parsing an amount or running the procedure,
                            // shows this message. The finally block still closes con.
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
        #endregion



        //汇总详细
        private void myButton2_Click(object sender, EventArgs e)
        {
            gethzxx();
        }

        /// <summary>
        /// Copies the current filters into hy_stau and raises DetailRequested, creating and showing
        /// the summary form first when none is open.
        /// </summary>
        private void gethzxx()
        {
            // The summary form is created and subscribed to DetailRequested only when none is
            // open. Later clicks just refresh hy_stau and notify it.
            if (mxfrm == null || mxfrm.IsDisposed)
            {
                if (mxfrm != null)
                {
                    // The handler of the disposed form is removed before the new form subscribes,
                    // so raising the event calls only the live form.
                    DetailRequested -= new EventHantlerGetxx(mxfrm.LoadData);
                }
                mxfrm = new OtherIncomeSummaryForm();

                // hy_stau must be filled before Notify raises DetailRequested.
                hy_stau.Hyid = tree1.SelectedNode == null ? (0) : int.Parse(tree1.SelectedNode.Tag.ToString());
                // The placeholder handler gives 0 here, the same value getgrid sends.
                hy_stau.Ygid = int.Parse(cmbyg.SelectedValue.ToString());
                hy_stau.Ksrq = datks.Text;
                hy_stau.Jsrq = datjs.Text;

                DetailRequested += new EventHantlerGetxx(mxfrm.LoadData);
                // These are the size differences between this form and the summary form. For
                // example, 550 high against 300 gives H 250.
                hy_stau.H = this.Height - mxfrm.Height;
                hy_stau.W = this.Width - mxfrm.Width-10;
                Notify();
                // Notify runs before Show, so the form has loaded its data by the time it first
                // appears.
                mxfrm.Show();
            }
            else
            {
                hy_stau.Hyid = tree1.SelectedNode == null ? (0) : int.Parse(tree1.SelectedNode.Tag.ToString());
                hy_stau.Ygid = int.Parse (cmbyg.SelectedValue.ToString());
                hy_stau.Ksrq = datks.Text;
                hy_stau.Jsrq = datjs.Text;
                Notify();
            }
        }

        /// <summary>
        /// Calls every subscriber in turn. With none subscribed, nothing happens.
        /// </summary>
        private void onGetmxxx()
        {
            if (DetailRequested != null)
            {
                DetailRequested();
            }

        }

        /// <summary>
        /// Public entry point that just forwards to onGetmxxx.
        /// </summary>
        public void Notify()
        {
            onGetmxxx();
        }







        /// <summary>
        /// Closing the form also disposes the summary form, so it does not outlive this one.
        /// </summary>
        private void qtsy_cx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }

            if (mxfrm != null)
            {
                mxfrm.Dispose();
                mxfrm.Close();
            }
        }
        /// <summary>
        /// Notifies listeners and does nothing when there are none.
        /// </summary>
        private void ondeletePage()
        {
            // This is raised before disposing, so listeners can drop this page while it still
            // exists.
            if (deletePage != null)
                deletePage();

        }

        /// <summary>
        /// components owns the context menu created with it, so disposing the container also
        /// releases that menu.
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
        /// Designer layout. butdelete starts disabled, both date pickers use the format yyyy年M月d日,
        /// and grid1 is read-only with user row adding turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherIncomeQueryForm));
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
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.myGroupbox1 = new myGroupbox();
            this.myButton2 = new myButton();
            this.myButton1 = new myButton();
            this.cmbyg = new mycombox();
            this.datjs = new mydatetimepick();
            this.datks = new mydatetimepick();
            this.mylabel4 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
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
            this.myToolStrip1.Size = new System.Drawing.Size(1047, 25);
            this.myToolStrip1.TabIndex = 2;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = 投资担保.Properties.Resources.print16;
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
            this.toolStripButton5.Image = 投资担保.Properties.Resources.printview;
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
            this.toolStripButton6.Image = 投资担保.Properties.Resources.TableHS;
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
            this.butdelete.Image = 投资担保.Properties.Resources.delete;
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
            this.toolStripButton11.Image = 投资担保.Properties.Resources.NavForward;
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
            this.toolStripLabel12.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel12.Text = "其他收入查询";
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 25);
            this.mysplitContainer1.Name = "mysplitContainer1";
            // 
            // mysplitContainer1.Panel1
            // 
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // mysplitContainer1.Panel2
            // 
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
            this.myGroupbox1.Controls.Add(this.myButton2);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbyg);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(849, 49);
            this.myGroupbox1.TabIndex = 4;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // myButton2
            // 
            this.myButton2.Image = 投资担保.Properties.Resources.color;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(676, 7);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(59, 23);
            this.myButton2.TabIndex = 10;
            this.myButton2.Text = "汇总";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton1
            // 
            this.myButton1.Image = 投资担保.Properties.Resources.printview;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(606, 7);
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
            this.cmbyg.Location = new System.Drawing.Point(424, 8);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(176, 20);
            this.cmbyg.TabIndex = 7;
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
            this.mylabel4.Size = new System.Drawing.Size(53, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "经手人：";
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
            this.grid1.Location = new System.Drawing.Point(2, 55);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(843, 467);
            this.grid1.TabIndex = 3;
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
            this.删除ToolStripMenuItem.Image = 投资担保.Properties.Resources.delete;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // OtherIncomeQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 550);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "OtherIncomeQueryForm";
            this.Text = "其他收入查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.qtsy_cx_FormClosing);
            this.Load += new System.EventHandler(this.qtsy_cx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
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
        /// Total page count as text, written by tabhy and compared with labym by the next and last
        /// buttons.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labzym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        /// <summary>
        /// Current page number as text. ShowGrid and every page button read it, so it must always
        /// hold a plain integer.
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
        /// <summary>
        /// CellClick enables it only for data rows.
        /// </summary>
        private System.Windows.Forms.ToolStripButton butdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Shows the 票号 of the clicked data row, or is empty after the total row is clicked.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labph;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private mysplitContainer mysplitContainer1;
        private mytreeView tree1;
        private myGroupbox myGroupbox1;
        private myButton myButton1;
        private mycombox cmbyg;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private mylabel mylabel4;
        private mylabel mylabel2;
        private mylabel mylabel1;
        /// <summary>
        /// Shows one page of tab at a time. Its columns are expected to match tab's columns in the
        /// same order.
        /// </summary>
        private CustomDataGrid grid1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private myButton myButton2;
    }
}
