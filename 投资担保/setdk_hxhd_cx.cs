/*
 * Shows records for a customer over a date range in a read-only grid, split into pages, with a
 * total row, deletion, printing, preview and Excel export. Load sets the date range to the current
 * month, reads a saved column width, builds the customer tree and fills the customer combo box.
 * Picking a tree node or pressing search runs getgrid, and picking a combo entry or pressing
 * myButton2 runs getkhmx. Both fill dv and tab, append the total row with addhj, then call tabhy
 * to count pages and show page 1. The navigation buttons read the current and total page numbers
 * back out of the labym and labzym label texts.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using userXx;
using userCo;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;


namespace 投资担保
{
    public partial class setdk_hxhd_cx : BaseForm
    {
        /// <summary>
        /// One connection shared by every query. Each query method closes it in its finally block,
        /// and deletegrid opens it itself before its update call.
        /// </summary>
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        /// <summary>
        /// gsid and czyid stay null until Load copies them from CurrentOperator, so a query run
        /// before Load would send a null company id.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// Rows per page, read once when the form is built; tabhy divides by it, so it must not be
        /// zero.
        /// </summary>
        int yhs = prant_hs.yhs;
        Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// Width given to every column by getcolumn. It defaults to 80, is replaced by the saved
        /// value in getcolumnWidth, and is saved from column 4 on exit.
        /// </summary>
        int clumnWidth = 80;

        public setdk_hxhd_cx()
        {
            InitializeComponent();
            // These handlers are attached here, but the sort and customer combo handlers are
            // attached later, in Load and addkh.
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        /// <summary>
        /// Shows the delete context menu just below and to the right of the current cell. Rows
        /// whose first cell is DBNull, such as the total row when that column is not a string
        /// column, get no menu.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    // The cell rectangle is relative to the grid, so the grid's screen origin is
                    // added. For example, cell X 100 and width 80 with the grid origin at screen X
                    // 300 gives a left edge of 480.
                    Rectangle currentCell = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);
                    Point location = grid1.PointToScreen(new Point(0, 0));
                    contextMenuStrip1.Show();
                    contextMenuStrip1.Left = currentCell.X + currentCell.Width + location.X;
                    contextMenuStrip1.Top = currentCell.Y + currentCell.Height + location.Y;
                }
            }
        }

        /// <summary>
        /// Keeps the red labph label and the delete button in step with the clicked row. A row with
        /// a DBNull first cell clears the label and disables deletion.
        /// </summary>
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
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

        private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            getgrid();
        }



        private void setdk_hxhd_cx_Load(object sender, EventArgs e)
        {
            // The start date is day 1 of the current month. The end date is one month later minus
            // one day, so it is the last day of the month, and for February that is the 28th or
            // 29th.
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            DateTime dtks = DateTime.Parse(year.ToString() + "-" + month.ToString() + "-1");
            // The pickers are set through their Text, and every query later parses that text back
            // with DateTime.Parse.
            datks.Text = dtks.ToString();
            DateTime dtjs = dtks.AddMonths(1);
            dtjs = dtjs.AddDays(-1);
            datjs.Text = dtjs.ToString();
            // The width is read before any grid is filled, so the first getcolumn call already
            // uses the saved value.
            getcolumnWidth();
            getallxx();
            cmbpx.SelectedIndexChanged += new EventHandler(cmbpx_SelectedIndexChanged);
            addkh();
        }

        /// <summary>
        /// Re-sorting uses the combo text as a column name, so 客户名称, 方式 and 日期 must be columns of
        /// the query result. dv is built over the raw result and has no total row, so ToTable gives
        /// fresh rows and addhj appends a new total at the end. Nothing happens before the first
        /// query, while dv is still null.
        /// </summary>
        private void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dv != null)
            {
                labzym.Text = "1";
                labym.Text = "1";
                string px = cmbpx.Text.Trim();
                dv.Sort = px + " asc";
                labzym.Text = "1";
                labym.Text = "1";
                tab = null;
                tab = dv.ToTable();
                addhj();
                tabhy();
            }
        }
        /// <summary>
        /// Loads the customer hierarchy for the company into ds and builds the tree from it. Any
        /// exception is dropped, which leaves the tree empty.
        /// </summary>
        private void getallxx()
        {
            try
            {


                SqlParameter[] sqlparameters ={
                                                 new SqlParameter("@gsid",SqlDbType.Int)
                                              };
                sqlparameters[0].Value = gsid;
                ds = getxx.getxxcs("gld_select_setdkhxczy", sqlparameters, con);
                addtree();
            }
            catch
            {

            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// 添加客户
        /// </summary>
        private void addkh()
        {
            string strsql = "gld_selectsetkhxx";
            addCombox add = new addCombox(strsql, cmbjm);
            add.getkhthred();
            // The handler is attached only after the fill call, so filling the list does not run
            // getkhmx.
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);

        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            getkhmx();
        }

        /// <summary>
        /// Runs the same stored procedure as getgrid, but takes the customer id from the selected
        /// khxx_class item and not from the tree. It does nothing when no item is selected. Errors
        /// are dropped and the grid stays as it was.
        /// </summary>
        private void getkhmx()
        {
            try
            {
                khxx_class kh = cmbjm.SelectedItem as khxx_class;
                if (kh != null)
                {
                    labzym.Text = "1";
                    labym.Text = "1";

                    SqlParameter[] sqlparameters ={
                                                new SqlParameter("@gsid",SqlDbType.Int),                                                                                                                      
                                                new SqlParameter("@khid",SqlDbType.Int),
                                                new SqlParameter("@ksrq",SqlDbType.DateTime),
                                                new SqlParameter("@jsrq",SqlDbType.DateTime),
                                              };
                    sqlparameters[0].Value = gsid;
                    sqlparameters[1].Value = kh.Khid;
                    sqlparameters[2].Value = DateTime.Parse(datks.Text);
                    sqlparameters[3].Value = DateTime.Parse(datjs.Text);
                    dv = new DataView();

                    dv = getxx.getxxcs("gld_select_setdk_hxhd", sqlparameters, con).Tables[0].DefaultView;
                    tab = dv.ToTable();
                    addhj();
                    tabhy();
                }
            }
            catch
            {

            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// The root node's Tag is "0", so selecting the root makes getgrid query with khid 0. Child
        /// nodes start from rows whose pranid is 0.
        /// </summary>
        private void addtree()
        {
            tree1.Nodes.Clear();
            TreeNode rootnode = new TreeNode();
            rootnode.Text = "客户";
            rootnode.Tag = "0";
            tree1.Nodes.Add(rootnode);
            CreatTreeViewSp(rootnode.Nodes, 0);

        }
        /// <summary>
        /// Adds one node for each row whose pranid equals pid, tags it with its khid, and then
        /// recurses with that khid. For example, a row with khid 5 and pranid 0 goes under the
        /// root, and rows with pranid 5 go under it. Rows whose pranid matches no reachable khid
        /// are never shown.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode childnode = null;
            DataRow[] rowarry = ds.Tables[0].Select("pranid= " + pid.ToString());
            for (int i = 0; i < rowarry.Length; i++)
            {
                DataRow rowth = rowarry[i];
                childnode = new TreeNode();
                childnode.Text = rowth["mc"].ToString().Trim();
                childnode.Tag = rowth["khid"].ToString();
                parentNode.Add(childnode);
                CreatTreeViewSp(childnode.Nodes, Convert.ToInt32(rowth["khid"]));
            }
        }
        private void getcolumnWidth()
        {
            //获取宽度

            try
            {

                // The saved width is keyed by the form's Text. If the lookup fails, clumnWidth
                // keeps its default of 80.
                getGridColumnWidth getGCW = new getGridColumnWidth(this.Text);
                clumnWidth = getGCW.getWidth();
            }
            catch
            {
            }
        }
        private void setColumnWidth()
        {
            //保存宽度

            try
            {
                if (grid1.ColumnCount > 0)
                {
                    // Only column 4's width is saved, as the single width for all columns. With
                    // fewer than five columns the index throws and the catch skips the save.
                    clumnWidth = grid1.Columns[4].Width;
                    getGridColumnWidth getGCW = new getGridColumnWidth(this.Text);
                    getGCW.CmWidth = this.clumnWidth;
                    getGCW.setWidth();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Records every column's current width before the grid's DataSource is replaced, so widths
        /// the user dragged survive a page change. getcolumn1 writes them back and expects the same
        /// column count.
        /// </summary>
        private void addColumWidth()
        {
            //获取列宽度集合，
            int clum = grid1.ColumnCount;
            if (clum > 0)
            {
                clumwithlist = new ArrayList();
                int i = 0;
                for (i = 0; i < clum; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }
        private void getcolumn1()
        {
            //设置列宽度集合
            int clum = grid1.ColumnCount;
            // The first two columns are hidden on every page, here and in getcolumn.
            grid1.Columns[0].Visible = false;
            grid1.Columns[1].Visible = false;
            for (int i = 0; i < clum; i++)
            {
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
            }
        }
        /// <summary>
        /// 获取grid数据
        /// </summary>
        private void getgrid()
        {
            try
            {
                labzym.Text = "1";
                labym.Text = "1";
                int khid = 0;
                // With no node selected, khid stays 0, the same value the root node carries.
                if (tree1.SelectedNode != null)
                {
                    khid = int.Parse(tree1.SelectedNode.Tag.ToString());
                }


                SqlParameter[] sqlparameters ={  
                                                 new SqlParameter("@gsid",SqlDbType.Int),
                                                 new SqlParameter("@khid",SqlDbType.Int),
                                                  new SqlParameter("@ksrq",SqlDbType.DateTime),
                                                 new SqlParameter("@jsrq",SqlDbType.DateTime)
                                              };
                sqlparameters[0].Value = gsid;
                sqlparameters[1].Value = khid;
                sqlparameters[2].Value = DateTime.Parse(datks.Text);
                sqlparameters[3].Value = DateTime.Parse(datjs.Text);
                // Both query paths set dv and rebuild tab from it, then call addhj before tabhy so
                // the page count includes the total row.
                dv = new DataView();

                dv = getxx.getxxcs("gld_select_setdk_hxhd", sqlparameters, con).Tables[0].DefaultView;
                tab = dv.ToTable();
                addhj();
                tabhy();


            }
            catch
            {
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// 添加页数
        /// </summary>
        private void tabhy()
        {
            int tabrowcount = tab.Rows.Count;
            int yushu = tabrowcount % yhs;
            int pcount;
            if (yushu == 0)
            {
                pcount = tabrowcount / yhs;
            }
            else
            {
                pcount = tabrowcount / yhs + 1;
            }
            labzym.Text = pcount.ToString();
            // With rows present, page 1 is shown; callers set labym to "1" beforehand, and
            // ShowGrid reads it from there.
            if (tabrowcount > 0)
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
        /// 分页显示
        /// </summary>
        /// <param name="i"></param>
        private void ShowGrid(int i)
        {

            // Setting DataSource to null first drops the old columns before the new page table is
            // bound. getcolumn then resets their widths to clumnWidth.
            grid1.DataSource = null;
            grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
            getcolumn();
        }
        /// <summary>
        /// 修改grid表头
        /// </summary>
        private void getcolumn()
        {
            int clum = grid1.ColumnCount;
            grid1.Columns[0].Visible = false;
            grid1.Columns[1].Visible = false;
            for (int i = 0; i < clum; i++)
            {
                grid1.Columns[i].Width = clumnWidth;
                // Every column, text included, is aligned top-right.
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        private void addhj()
        {
            DataRow dr = tab.NewRow();
            int clum = tab.Columns.Count;
            for (int i = 0; i < clum; i++)
            {
                if (tab.Columns[i].DataType == typeof(string))
                {
                    dr[i] = "";
                }
                else
                {
                    dr[i] = DBNull.Value;
                }

            }

            int row = tab.Rows.Count;
            decimal je = 0;

            for (int i = 0; i < row; i++)
            {
                // DBNull and empty text both become "" through ToString and add 0. For example,
                // values 100.5, empty and 20 sum to 120.5.
                je += tab.Rows[i]["金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["金额"].ToString());
            }

            dr["客户名称"] = "合计";
            dr["金额"] = je;
            // The total is added last, so it always lands on the final page.
            tab.Rows.Add(dr);
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            deletegrid();
        }

        /// <summary>
        /// Asks for confirmation using the row's 票号. It then sends the 借款票号, 票号, 付款方式 and 方式 cells
        /// to the delete procedure. When at least one row is affected, it reloads the grid and
        /// reports success. Any exception shows an input-error message.
        /// </summary>
        private void deletegrid()
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    string msg = grid1.CurrentRow.Cells["票号"].Value.ToString();
                    DialogResult dlg = MessageBox.Show("确定删除" + msg, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dlg == DialogResult.OK)
                    {
                        try
                        {

                            SqlParameter[] sqlparameters ={  
                                                 new SqlParameter("@gsid",SqlDbType.Int),
                                                 new SqlParameter("@ph",SqlDbType.Char,30),
                                                 new SqlParameter("@hxph",SqlDbType.Char,30),
                                                 new SqlParameter("@hkhs",SqlDbType.Char,30),
                                                 new SqlParameter("@dm",SqlDbType.Char,20)
                                              };
                            sqlparameters[0].Value = gsid;
                            sqlparameters[1].Value = grid1.CurrentRow.Cells["借款票号"].Value.ToString();
                            sqlparameters[2].Value = grid1.CurrentRow.Cells["票号"].Value.ToString();
                            sqlparameters[3].Value = grid1.CurrentRow.Cells["付款方式"].Value.ToString();
                            sqlparameters[4].Value = grid1.CurrentRow.Cells["方式"].Value.ToString();
                            con.Open();
                            if (getxx.updatexx("gld_delete_setdkhx_tq", sqlparameters, con) > 0)
                            {

                                // getgrid closes the connection in its own finally block. Closing
                                // an already closed SqlConnection again in the finally below has
                                // no effect.
                                getgrid();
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

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {


                // The current page number lives only in labym's text. If that text is not a
                // number, the parse throws and the catch shows the generic error.
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }

                labym.Text = "1";
                // The widths are captured before rebinding and restored by getcolumn1, unlike
                // ShowGrid, which resets them to clumnWidth.
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
                getcolumn1();
            }
            catch
            {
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

                // Steps back one page, for example from 3 to 2, after the page-1 check above.
                int currentpage = int.Parse(labym.Text) - 1;
                labym.Text = currentpage.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, currentpage);
                getcolumn1();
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

                // The end-of-pages check compares the label texts as strings, not as numbers.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }

                // Steps forward one page, for example from 2 to 3 of 3.
                int currentpage = int.Parse(labym.Text) + 1;
                labym.Text = currentpage.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, currentpage);
                getcolumn1();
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

                // Jumps to the page number shown as the total in labzym.
                labym.Text = labzym.Text;
                int currentpage = int.Parse(labzym.Text);
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, currentpage);
                getcolumn1();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // getprint leaves print null when tab has no rows. The call below then throws, and
                // the catch shows the printer message.
                getprint();
                print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        /// <summary>
        /// Copies tab and removes the columns hidden in the grid, going from the last index down so
        /// the lower indexes stay valid while removing. This relies on the grid columns matching
        /// tab's columns in order.
        /// </summary>
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                printtable = tab.Copy();
                int clummax = grid1.ColumnCount - 1;
                int i = clummax;
                for (; i >= 0; i--)
                {
                    if (grid1.Columns[i].Visible == false)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // The row height plus 3 is passed to bb_print with the table, the widths, the
                // headers and stu.
                float x = (grid1.Rows[0].Height) + 3;

                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, x, stu);
            }
        }
        /// <summary>
        /// Sets the report title and rebuilds clumwithlist and lastbt from the visible columns
        /// only, adding 20 to each width. This overwrites the width list that paging also uses, and
        /// the next page change rebuilds it.
        /// </summary>
        private void Getstu()
        {
            stu.bt = "借  资  收  息  收  贷  明  细  表";
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            for (int i = 0, j = grid1.ColumnCount; i < j; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }



        }

        /// <summary>
        /// Builds the same report as printing and shows it in preview, and the same catch message
        /// covers an empty table.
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

        private void toolStripButton6_Click(object sender, EventArgs e)
        {


            // The worker thread only calls getExcelTable, which hands getExce back to the UI
            // thread with BeginInvoke. The export itself therefore runs on the UI thread.
            Thread th = new Thread(new ThreadStart(getExcelTable));
            th.Start();
        }
        delegate void toExcel();
        private void getExcelTable()
        {
            // The check is true on the worker thread, so the work is queued; on a thread where it
            // is false, nothing runs.
            if (this.InvokeRequired)
            {
                toExcel te = new toExcel(getExce);

                this.BeginInvoke(te);
            }

        }
        /// <summary>
        /// Removes the hidden columns the same way getprint does, then passes the table, title,
        /// headers and widths to ExcelExporter. Failures, and only failures, show the export-error
        /// message.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    printtable = tab.Copy();
                    int clummax = grid1.ColumnCount - 1;
                    int i = clummax;
                    for (; i >= 0; i--)
                    {
                        if (grid1.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string btname = "借  资  收  息  收  贷  明  细  表";
                    Getstu();

                    dbtexcel = new ExcelExporter(printtable, btname, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();

                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }

        }
        /// <summary>
        /// Saves column 4's width, raises deletePage for any listener, and then disposes and closes
        /// the form.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {

            setColumnWidth();
            OndeletePage();
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }



        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletegrid();
        }
        /// <summary>
        /// Raised only from the exit button, through OndeletePage.
        /// </summary>
        public event SupplierChangedHandler deletePage;

        private void OndeletePage()
        {

            if (deletePage != null) deletePage();

        }

        /// <summary>
        /// The magnifier button next to the customer combo reruns the customer-detail query.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            getkhmx();
        }








        #region 变量定义


        private System.Data.DataSet ds;
        private DataView dv;
        /// <summary>
        /// tab holds the full result of the latest query plus the total row. Paging, printing and
        /// Excel export all read from it.
        /// </summary>
        DataTable tab;
        string czymc;
        Printstu stu;
        bb_print print;
        DataTable printtable;
        ArrayList lastbt;
        ArrayList clumwithlist;
        ExcelExporter dbtexcel;

        #endregion







       


    }
}
