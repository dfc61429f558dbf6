/*
 * Runs a Windows Forms query screen: on load it reads the operator's gsid, defaults the date range
 * to the current month, builds a customer tree from one stored procedure and fills a customer
 * combo box, and then queries records for the chosen tree node or combo item and date range
 * through another procedure. Each result is kept in dv, copied into tab with a 合计 row that sums
 * 金额, and cut into pages of yhs rows that the toolbar labels labym and labzym track as text.
 * Sorting, paging, printing, preview and Excel export all work from tab, while a delete calls a
 * stored procedure and then reruns the tree-based query. Column widths are held in clumwithlist
 * between rebinds, and one width is written back under the window title on exit.
 */
namespace 投资担保
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using userCo;
    using userXx;

    public class getdk_hxhd_cx : BaseForm
    {
        /// <summary>
        /// Handler chain behind the deletePage event; OndeletePage calls it with no arguments when
        /// the exit button is pressed.
        /// </summary>
        private SupplierChangedHandler ak;
        /// <summary>
        /// The one connection that every database call in this form passes to getxx; getgrid,
        /// getallxx and deletegrid close it in their finally blocks.
        /// </summary>
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        /// <summary>
        /// Customer rows from gld_select_getdkhxczy; CreatTreeViewSp selects from its first table
        /// by pranid and reads khid and mc.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// View over the latest query's first table. Sorting is applied here, and tab is then
        /// copied from it, so dv never holds the total row.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// The rows that pages are cut from: the current query or sort result plus the trailing 合计
        /// row that addhj adds.
        /// </summary>
        private DataTable tab;
        private string czymc;
        private Printstu stu;
        private bb_print print;
        /// <summary>
        /// Copy of tab with the hidden columns removed, shared by printing and Excel export.
        /// </summary>
        private DataTable printtable;
        private ArrayList lastbt;
        /// <summary>
        /// Holds two different lists at different times: addColumWidth stores raw grid widths for
        /// every column so a page change can restore them, while Getstu replaces them with widths
        /// plus 20 for the visible columns only, for print and export.
        /// </summary>
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Total page count as text, set by tabhy and compared as a string by the last-page and
        /// next-page buttons.
        /// </summary>
        private ToolStripLabel labzym;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel6;
        /// <summary>
        /// Current page as text; ShowGrid and the paging buttons parse it to decide which page to
        /// bind.
        /// </summary>
        private ToolStripLabel labym;
        private ToolStripLabel toolStripLabel7;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton11;
        private mysplitContainer mysplitContainer1;
        private mytreeView tree1;
        private myGroupbox myGroupbox1;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private CustomDataGrid grid1;
        private mylabel mylabel4;
        private mycombox cmbpx;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private myButton myButton1;
        private ToolStripButton butdelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel labph;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private mypanel mypanel1;
        private myButton myButton2;
        private mycombox cmbjm;
        private mylabel mylabel5;
        private int? gsid=null;
        private int? czyid=null;
        /// <summary>
        /// Rows per page, read once when the form is constructed; tabhy divides by it.
        /// </summary>
        private int yhs = prant_hs.yhs;
        /// <summary>
        /// Pager that cuts one page out of tab; each paging button replaces it with a new instance
        /// before binding.
        /// </summary>
        private Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// Width used for every column on a fresh query. It is replaced by the stored value at load
        /// and stored again from the fifth column on exit.
        /// </summary>
        private int clumnWidth = 80;
        private IContainer components = null;

        /// <summary>
        /// Lock-free add and remove. If another thread replaces ak between the read and the
        /// exchange, the loop retries with the newer delegate, so no handler is lost.
        /// </summary>
        public event SupplierChangedHandler deletePage
        {
            // Combines value with the chain just read and stores the result only if ak still holds
            // that chain. Otherwise CompareExchange returns the newer chain and the loop tries
            // again with it.
            add
            {
                SupplierChangedHandler ag;
                SupplierChangedHandler objA = this.ak;
                do
                {
                    ag = objA;
                    SupplierChangedHandler ah = (SupplierChangedHandler) Delegate.Combine(ag, value);
                    objA = Interlocked.CompareExchange<SupplierChangedHandler>(ref this.ak, ah, ag);
                }
                while (objA != ag);
            }
            // Same retry loop as add, but with Delegate.Remove; removing a handler that is not in
            // the chain leaves ak unchanged.
            remove
            {
                SupplierChangedHandler ag;
                SupplierChangedHandler objA = this.ak;
                do
                {
                    ag = objA;
                    SupplierChangedHandler ah = (SupplierChangedHandler) Delegate.Remove(ag, value);
                    objA = Interlocked.CompareExchange<SupplierChangedHandler>(ref this.ak, ah, ag);
                }
                while (objA != ag);
            }
        }

        /// <summary>
        /// The designer code wires the toolbar, buttons and menu; the tree selection and the two
        /// grid cell events are wired here after it.
        /// </summary>
        public getdk_hxhd_cx()
        {
            this.InitializeComponent();
            this.tree1.AfterSelect += new TreeViewEventHandler(this.tree1_AfterSelect);
            this.grid1.CellClick += new DataGridViewCellEventHandler(this.grid1_CellClick);
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
        }

        /// <summary>
        /// Records the current column widths so getcolumn1 can restore them after rebinding.
        /// Rebinding regenerates the columns and would drop any widths the user has set.
        /// </summary>
        private void addColumWidth()
        {
            // With no columns bound yet, clumwithlist keeps whatever list it held before.
            int count = this.grid1.ColumnCount;
            if (count > 0)
            {
                this.clumwithlist = new ArrayList();
                for (int i = 0; i < count; i++)
                {
                    this.clumwithlist.Add(this.grid1.Columns[i].Width);
                }
            }
        }

        /// <summary>
        /// Appends the 合计 total row to tab. String columns get "" and all others DBNull, so a
        /// non-string first column stays DBNull; the grid handlers check for that DBNull to tell
        /// this row from data rows and keep it from being selected or deleted.
        /// </summary>
        private void addhj()
        {
            DataRow row = this.tab.NewRow();
            int count = this.tab.Columns.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.tab.Columns[i].DataType == typeof(string))
                {
                    row[i] = "";
                }
                else
                {
                    row[i] = DBNull.Value;
                }
            }
            int num3 = this.tab.Rows.Count;
            decimal d = 0M;
            for (int j = 0; j < num3; j++)
            {
                // A null amount prints as "" and counts as zero, while any other text that is not
                // a decimal throws. The sum runs before the total row is added, so the total never
                // counts itself.
                d += (this.tab.Rows[j]["金额"].ToString() == "") ? 0M : decimal.Parse(this.tab.Rows[j]["金额"].ToString());
            }
            // The query result must have 客户名称 and 金额 columns, or these assignments throw. For
            // example, amounts 100.50, null and 200 give a 合计 of 300.50.
            row["客户名称"] = "合计";
            row["金额"] = d;
            this.tab.Rows.Add(row);
        }

        private void addkh()
        {
            // The addCombox helper is given this procedure name and cmbjm; getkhmx later expects
            // the selected items to be khxx_class objects.
            string sparaname = "gld_selectgetkhxx";
            addCombox combox = new addCombox(sparaname, this.cmbjm);
            combox.getkhthred();
            // The handler is attached after the fill call, so any selection changes made during
            // that call start no query.
            this.cmbjm.SelectedIndexChanged += new EventHandler(this.cmbjm_SelectedIndexChanged);
        }

        /// <summary>
        /// Rebuilds the whole tree from ds under a single 客户 root; top-level customers are the rows
        /// whose pranid is 0.
        /// </summary>
        private void addtree()
        {
            this.tree1.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = "客户";
            // Tag "0" makes selecting the root query with khid 0, the same value used when nothing
            // is selected.
            node.Tag = "0";
            this.tree1.Nodes.Add(node);
            this.CreatTreeViewSp(node.Nodes, 0);
        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.getkhmx();
        }

        private void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // dv is null until a query has succeeded, so a sort key chosen before that does
            // nothing.
            if (this.dv != null)
            {
                this.labzym.Text = "1";
                this.labym.Text = "1";
                string text = this.cmbpx.Text.Trim();
                // The sort key is the chosen item text, so the 排序 items must match result column
                // names exactly. An unknown name makes the view throw.
                this.dv.Sort = text + " asc";
                this.labzym.Text = "1";
                this.labym.Text = "1";
                // tab is rebuilt from the sorted view, not sorted in place. The view holds only
                // query rows, so the total row is added again afterwards and always ends up last
                // instead of being sorted in with the data.
                this.tab = null;
                this.tab = this.dv.ToTable();
                this.addhj();
                this.tabhy();
            }
        }

        /// <summary>
        /// Recursively adds every row whose pranid equals pid as a child, with its khid as the tag
        /// that getgrid parses back to an int. The pranid links must form a tree; a khid that is
        /// its own ancestor recurses without end.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode node = null;
            // The filter is built from an int, so no quoting is needed. Rows with no matching
            // pranid simply add no children and end the recursion.
            DataRow[] rowArray = this.ds.Tables[0].Select("pranid= " + pid.ToString());
            int index = 0;
            while (index < rowArray.Length)
            {
                DataRow row = rowArray[index];
                node = new TreeNode();
                node.Text = row["mc"].ToString().Trim();
                node.Tag = row["khid"].ToString();
                parentNode.Add(node);
                // Each child's khid becomes the parent id for the next level, so a three-level
                // hierarchy recurses three deep.
                this.CreatTreeViewSp(node.Nodes, Convert.ToInt32(row["khid"]));
                index++;
            }
        }

        private void deletegrid()
        {
            // With no current row nothing happens; the DBNull test in the next branch also skips
            // the total row.
            if (this.grid1.CurrentRow == null)
            {
            }
            else if (this.grid1.CurrentRow.Cells[0].Value != DBNull.Value)
            {
                // The current row must have 票号, 借款票号, 付款方式 and 方式 columns, all read from the query
                // result, or the lookup throws before the dialog.
                string ss = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                DialogResult result = MessageBox.Show("确定删除" + ss, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    try
                    {
                        // The ticket and mode values go out as fixed-length Char parameters of 30
                        // and 20.
                        SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@ph", SqlDbType.Char, 30), new SqlParameter("@hxph", SqlDbType.Char, 30), new SqlParameter("@hkhs", SqlDbType.Char, 30), new SqlParameter("@dm", SqlDbType.Char, 20) };
                        parameterArray[0].Value = this.gsid;
                        parameterArray[1].Value = this.grid1.CurrentRow.Cells["借款票号"].Value.ToString();
                        parameterArray[2].Value = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                        parameterArray[3].Value = this.grid1.CurrentRow.Cells["付款方式"].Value.ToString();
                        parameterArray[4].Value = this.grid1.CurrentRow.Cells["方式"].Value.ToString();
                        // The connection is opened here for the delete call and closed in the
                        // finally block on every path.
                        this.con.Open();
                        // The grid is refreshed only when at least one row was affected. A zero
                        // count leaves the grid and message unchanged.
                        if (this.getxx.updatexx("gld_delete_getdkhx_tq", parameterArray, this.con) > 0)
                        {
                            this.getgrid();
                            MessageBox.Show("成功");
                        }
                    }
                    catch
                    {
                        // Any failure, whether a parameter, the connection or the procedure call,
                        // ends here with one generic message, and the grid is not refreshed.
                        MessageBox.Show("输入信息有误");
                    }
                    finally
                    {
                        this.con.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used on a fresh query. Every column gets the stored width clumnWidth, and the first two
        /// columns, which are key fields, are hidden from view, print and export.
        /// </summary>
        private void getcolumn()
        {
            // Columns 0 and 1 stay in tab, so column 0 can still serve as the DBNull marker that
            // tells the total row apart.
            this.grid1.Columns[0].Visible = false;
            this.grid1.Columns[1].Visible = false;
            int count = this.grid1.ColumnCount;
            for (int i = 0; i < count; i++)
            {
                this.grid1.Columns[i].Width = this.clumnWidth;
                this.grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
        }

        /// <summary>
        /// Indexes clumwithlist by column, so the new page must have at least as many columns as
        /// were recorded.
        /// </summary>
        private void getcolumn1()
        {
            // Unlike getcolumn, this sets widths only and leaves the cell alignment at the grid's
            // default.
            int count = this.grid1.ColumnCount;
            this.grid1.Columns[0].Visible = false;
            this.grid1.Columns[1].Visible = false;
            for (int i = 0; i < count; i++)
            {
                this.grid1.Columns[i].Width = int.Parse(this.clumwithlist[i].ToString());
            }
        }

        private void getcolumnWidth()
        {
            try
            {
                // If reading the saved width fails, the default of 80 is kept.
                this.clumnWidth = new getGridColumnWidth(base.Text).getWidth();
            }
            catch
            {
            }
        }

        private void getdk_hxhd_cx_Load(object sender, EventArgs e)
        {
            // The operator fields are read here rather than in the constructor, so they reflect
            // CurrentOperator when the form is shown.
            base.WindowState = FormWindowState.Maximized;
            this.gsid=CurrentOperator.gsid;
            this.czyid=CurrentOperator.czyid;
            this.czymc = CurrentOperator.czymc;
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            // Default range is the current month. The end is the first of the next month minus one
            // day, so a 30-day month gives day 1 to day 30.
            DateTime time = DateTime.Parse(year.ToString() + "-" + month.ToString() + "-1");
            // The pickers' text is what getgrid and getkhmx parse back with DateTime.Parse, so the
            // range in effect is whatever the pickers show at query time.
            this.datks.Text = time.ToString();
            time = time.AddMonths(1);
            time = time.AddDays(-1.0);
            this.datjs.Text = time.ToString();
            this.getcolumnWidth();
            // The tree is loaded before the sort handler and the customer list are attached.
            this.getallxx();
            // Attached only after the first load, and the handler also checks dv for null, so
            // choosing a sort key before any query has run does nothing.
            this.cmbpx.SelectedIndexChanged += new EventHandler(this.cmbpx_SelectedIndexChanged);
            this.addkh();
        }

        private void getExce()
        {
            try
            {
                // Before any query tab is null, so this line throws and the catch shows the export
                // error message.
                if (this.tab.Rows.Count <= 0)
                {
                }
                else
                {
                    this.printtable = this.tab.Copy();
                    int columnCount = this.grid1.ColumnCount;
                    // Columns are removed from last to first so the indexes still to be checked do
                    // not shift. This relies on tab's columns being in the same order as the
                    // grid's columns, which are generated from it.
                    for (int i = columnCount - 1; i >= 0; i--)
                    {
                        if (!this.grid1.Columns[i].Visible)
                        {
                            this.printtable.Columns.RemoveAt(i);
                        }
                    }
                    // Getstu must run after printtable is built so that lastbt and clumwithlist
                    // match its remaining columns one to one.
                    this.Getstu();
                    string bt = "融  资  还  息  还  贷  明  细  表";
                    this.dbtexcel = new ExcelExporter(this.printtable, bt, this.lastbt, this.clumwithlist, this.stu);
                    this.dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        /// <summary>
        /// Runs on the worker thread started by the Excel button, where InvokeRequired is true, so
        /// the export is posted back to the UI thread that owns the grid. Called on the UI thread
        /// itself, this does nothing.
        /// </summary>
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                // toExcel takes no arguments, which matches getExce, so BeginInvoke needs no
                // parameter array.
                toExcel method = new toExcel(this.getExce);
                this.BeginInvoke(method);
            }
        }

        private void getgrid()
        {
            try
            {
                // Paging is reset to page 1 before the query, because ShowGrid binds whatever page
                // labym names.
                this.labzym.Text = "1";
                this.labym.Text = "1";
                // 0 is the khid sent when no tree node is selected.
                int num = 0;
                if (this.tree1.SelectedNode != null)
                {
                    num = int.Parse(this.tree1.SelectedNode.Tag.ToString());
                }
                SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@khid", SqlDbType.Int), new SqlParameter("@ksrq", SqlDbType.DateTime), new SqlParameter("@jsrq", SqlDbType.DateTime) };
                parameterArray[0].Value = this.gsid;
                parameterArray[1].Value = num;
                parameterArray[2].Value = DateTime.Parse(this.datks.Text);
                parameterArray[3].Value = DateTime.Parse(this.datjs.Text);
                // getxxcs returns a DataSet and only its first table is used; keeping DefaultView
                // lets cmbpx re-sort the same rows later.
                this.dv = this.getxx.getxxcs("gld_select_getdk_hxhd", parameterArray, this.con).Tables[0].DefaultView;
                // ToTable makes a separate copy, so the total row added next goes into tab and not
                // into the view.
                this.tab = this.dv.ToTable();
                this.addhj();
                this.tabhy();
            }
            catch
            {
            }
            finally
            {
                // Runs after success and failure alike. The empty catch leaves the page labels at
                // 1 even when the query fails.
                this.con.Close();
            }
        }

        private void getkhmx()
        {
            try
            {
                // A name typed into the box that matches no list item gives null here, and no
                // query runs.
                khxx_class item = this.cmbjm.SelectedItem as khxx_class;
                if (item != null)
                {
                    // Same query as getgrid, but the customer id comes from the combo item instead
                    // of the tree selection.
                    this.labzym.Text = "1";
                    this.labym.Text = "1";
                    int? khid = item.Khid;
                    SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@khid", SqlDbType.Int), new SqlParameter("@ksrq", SqlDbType.DateTime), new SqlParameter("@jsrq", SqlDbType.DateTime) };
                    parameterArray[0].Value = this.gsid;
                    parameterArray[1].Value = khid;
                    parameterArray[2].Value = DateTime.Parse(this.datks.Text);
                    parameterArray[3].Value = DateTime.Parse(this.datjs.Text);
                    this.dv = this.getxx.getxxcs("gld_select_getdk_hxhd", parameterArray, this.con).Tables[0].DefaultView;
                    this.tab = this.dv.ToTable();
                    this.addhj();
                    this.tabhy();
                }
            }
            catch
            {
            }
        }

        private void getallxx()
        {
            try
            {
                SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int) };
                parameterArray[0].Value = this.gsid;
                // The returned table must have pranid, khid and mc columns for CreatTreeViewSp.
                this.ds = this.getxx.getxxcs("gld_select_getdkhxczy", parameterArray, this.con);
                this.addtree();
            }
            catch
            {
            }
            finally
            {
                this.con.Close();
            }
        }

        private void getprint()
        {
            // Cleared first, so when tab has no rows print stays null and the caller's Tjprint or
            // Tjprintshow call throws into its catch.
            this.print = null;
            if (this.tab.Rows.Count > 0)
            {
                this.printtable = this.tab.Copy();
                int columnCount = this.grid1.ColumnCount;
                for (int i = columnCount - 1; i >= 0; i--)
                {
                    if (!this.grid1.Columns[i].Visible)
                    {
                        this.printtable.Columns.RemoveAt(i);
                    }
                }
                // Every printed row takes the first grid row's height plus 3.
                float rowHeight = this.grid1.Rows[0].Height + 3f;
                this.Getstu();
                this.print = new bb_print(this.printtable, this.clumwithlist, this.lastbt, rowHeight, this.stu);
            }
        }

        /// <summary>
        /// Builds the width and header lists from visible columns only, in grid order, so they line
        /// up one to one with printtable's remaining columns. Each width gets 20 added for the
        /// printed layout.
        /// </summary>
        private void Getstu()
        {
            // The same title string is passed again in getExce; both places must be changed
            // together.
            this.stu.bt = "融  资  还  息  还  贷  明  细  表";
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            int columnCount = this.grid1.ColumnCount;
            for (int i = 0; i < columnCount; i++)
            {
                if (this.grid1.Columns[i].Visible)
                {
                    // A visible column 80 wide is listed as 100. Hidden columns contribute neither
                    // a width nor a header.
                    this.clumwithlist.Add(this.grid1.Columns[i].Width + 20f);
                    this.lastbt.Add(this.grid1.Columns[i].HeaderText);
                }
            }
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and leave the label and delete button as they
            // were.
            if (e.RowIndex > -1)
            {
                // A DBNull first cell marks the total row, which has no ticket and cannot be
                // deleted.
                if (this.grid1.CurrentRow.Cells[0].Value != DBNull.Value)
                {
                    this.labph.Text = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                    this.butdelete.Enabled = true;
                }
                else
                {
                    this.labph.Text = "";
                    this.butdelete.Enabled = false;
                }
            }
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && this.grid1.CurrentRow.Cells[0].Value != DBNull.Value)
            {
                // The cell rectangle is relative to the grid, and PointToScreen(0,0) gives the
                // grid's top-left corner on screen; adding the two gives screen coordinates.
                Rectangle cellDisplayRectangle = this.grid1.GetCellDisplayRectangle(this.grid1.CurrentCell.ColumnIndex, this.grid1.CurrentCell.RowIndex, false);
                Point point = this.grid1.PointToScreen(new Point(0, 0));
                // The menu is shown first and then moved, so its final position is just below and
                // to the right of the clicked cell, in screen coordinates.
                this.contextMenuStrip1.Show();
                this.contextMenuStrip1.Left = (cellDisplayRectangle.X + cellDisplayRectangle.Width) + point.X;
                this.contextMenuStrip1.Top = (cellDisplayRectangle.Y + cellDisplayRectangle.Height) + point.Y;
            }
        }

        /// <summary>
        /// Designer layout. The toolbar buttons map to handlers as follows: 打印 to toolStripButton4,
        /// 预览 to 5, Excel to 6, 首页 to 7, 上一页 to 8, 下一页 to 9, 末页 to 10, 删除选中行 to toolStripButton1,
        /// 退出 to 11.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(getdk_hxhd_cx));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripLabel4 = new ToolStripLabel();
            this.labzym = new ToolStripLabel();
            this.toolStripLabel5 = new ToolStripLabel();
            this.toolStripLabel6 = new ToolStripLabel();
            this.labym = new ToolStripLabel();
            this.toolStripLabel7 = new ToolStripLabel();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.butdelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.labph = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.mypanel1 = new mypanel();
            this.myButton2 = new myButton();
            this.cmbjm = new mycombox();
            this.mylabel5 = new mylabel();
            this.myGroupbox1 = new myGroupbox();
            this.myButton1 = new myButton();
            this.cmbpx = new mycombox();
            this.datjs = new mydatetimepick();
            this.datks = new mydatetimepick();
            this.mylabel4 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.mypanel1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((ISupportInitialize) this.grid1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.toolStripButton4, this.toolStripSeparator7, this.toolStripButton5, this.toolStripSeparator8, this.toolStripButton6, this.toolStripSeparator9, this.toolStripLabel4, this.labzym, this.toolStripLabel5, this.toolStripLabel6, this.labym, this.toolStripLabel7, this.toolStripSeparator10, this.toolStripButton7, this.toolStripSeparator11, this.toolStripButton8, this.toolStripSeparator12, this.toolStripButton9, this.toolStripSeparator13, this.toolStripButton10, this.toolStripSeparator14, this.butdelete, this.toolStripSeparator1, this.labph, this.toolStripSeparator2, this.toolStripButton11, this.toolStripSeparator3, this.toolStripLabel1 };
            this.myToolStrip1.Items.AddRange(toolStripItems);
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(0x41f, 0x19);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            this.toolStripButton4.Image = 投资担保.Properties.Resources.print16;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(0x31, 0x16);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 0x19);
            this.toolStripButton5.Image = 投资担保.Properties.Resources.printview;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(0x41, 0x16);
            this.toolStripButton5.Text = "预览";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 0x19);
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = 投资担保.Properties.Resources.TableHS;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(0x17, 0x16);
            this.toolStripButton6.Text = "Excel";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 0x19);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(0x11, 0x16);
            this.toolStripLabel4.Text = "共";
            this.labzym.Name = "labzym";
            this.labzym.Size = new Size(11, 0x16);
            this.labzym.Text = "1";
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(0x11, 0x16);
            this.toolStripLabel5.Text = "页";
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(0x29, 0x16);
            this.toolStripLabel6.Text = "当前第";
            this.labym.Name = "labym";
            this.labym.Size = new Size(11, 0x16);
            this.labym.Text = "1";
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new Size(0x11, 0x16);
            this.toolStripLabel7.Text = "页";
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 0x19);
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Image = (Image) resources.GetObject("toolStripButton7.Image");
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(0x21, 0x16);
            this.toolStripButton7.Text = "首页";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 0x19);
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Image = (Image) resources.GetObject("toolStripButton8.Image");
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(0x2d, 0x16);
            this.toolStripButton8.Text = "上一页";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 0x19);
            this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = (Image) resources.GetObject("toolStripButton9.Image");
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(0x2d, 0x16);
            this.toolStripButton9.Text = "下一页";
            this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(6, 0x19);
            this.toolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Image = (Image) resources.GetObject("toolStripButton10.Image");
            this.toolStripButton10.ImageTransparentColor = Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new Size(0x21, 0x16);
            this.toolStripButton10.Text = "末页";
            this.toolStripButton10.Click += new EventHandler(this.toolStripButton10_Click);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(6, 0x19);
            this.butdelete.Enabled = false;
            this.butdelete.Image = 投资担保.Properties.Resources.delete;
            this.butdelete.ImageScaling = ToolStripItemImageScaling.None;
            this.butdelete.ImageTransparentColor = Color.Magenta;
            this.butdelete.Name = "butdelete";
            this.butdelete.Size = new Size(0x55, 0x16);
            this.butdelete.Text = "删除选中行";
            this.butdelete.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.labph.ForeColor = Color.Red;
            this.labph.Name = "labph";
            this.labph.Size = new Size(11, 0x16);
            this.labph.Text = "|";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.toolStripButton11.Image = 投资担保.Properties.Resources.NavForward;
            this.toolStripButton11.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(0x31, 0x16);
            this.toolStripButton11.Text = "退出";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.toolStripLabel1.Font = new Font("宋体", 9f, FontStyle.Bold);
            this.toolStripLabel1.ForeColor = Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x53, 0x16);
            this.toolStripLabel1.Text = "还息还贷查询";
            this.mysplitContainer1.Dock = DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.mysplitContainer1.Location = new Point(0, 0x19);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            this.mysplitContainer1.Panel2.Controls.Add(this.mypanel1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myGroupbox1);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer1.Size = new Size(0x41f, 0x20d);
            this.mysplitContainer1.SplitterDistance = 0xc2;
            this.mysplitContainer1.TabIndex = 2;
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.HideSelection = false;
            this.tree1.Location = new Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new Size(0xc2, 0x20d);
            this.tree1.TabIndex = 0;
            this.tree1.TabStop = false;
            this.mypanel1.BackColor = Color.Transparent;
            this.mypanel1.Controls.Add(this.myButton2);
            this.mypanel1.Controls.Add(this.cmbjm);
            this.mypanel1.Controls.Add(this.mylabel5);
            this.mypanel1.Dock = DockStyle.Bottom;
            this.mypanel1.Location = new Point(0, 0x1f5);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new Size(0x351, 0x18);
            this.mypanel1.TabIndex = 6;
            this.myButton2.Image = 投资担保.Properties.Resources.SearchWebHS1;
            this.myButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton2.Location = new Point(0x185, 1);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new Size(0x19, 0x17);
            this.myButton2.TabIndex = 9;
            this.myButton2.TextAlign = ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new EventHandler(this.myButton2_Click);
            this.cmbjm.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new Point(0x4c, 2);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new Size(0x133, 20);
            this.cmbjm.TabIndex = 8;
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = Color.Transparent;
            this.mylabel5.Location = new Point(5, 6);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new Size(0x41, 12);
            this.mylabel5.TabIndex = 7;
            this.mylabel5.Text = "客户名称：";
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbpx);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = DockStyle.Top;
            this.myGroupbox1.Location = new Point(0, 0);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new Size(0x351, 0x31);
            this.myGroupbox1.TabIndex = 4;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            this.myButton1.Image = 投资担保.Properties.Resources.SearchWebHS1;
            this.myButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton1.Location = new Point(0x21d, 7);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(0x40, 0x17);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "搜索";
            this.myButton1.TextAlign = ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            this.cmbpx.FormattingEnabled = true;
            object[] objArray1 = new object[] { "客户名称", "方式", "日期" };
            this.cmbpx.Items.AddRange(objArray1);
            this.cmbpx.Location = new Point(0x19e, 8);
            this.cmbpx.Name = "cmbpx";
            this.cmbpx.Size = new Size(0x79, 20);
            this.cmbpx.TabIndex = 7;
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = DateTimePickerFormat.Custom;
            this.datjs.Location = new Point(0xed, 8);
            this.datjs.Name = "datjs";
            this.datjs.Size = new Size(0x77, 0x15);
            this.datjs.TabIndex = 5;
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = DateTimePickerFormat.Custom;
            this.datks.Location = new Point(0x3f, 8);
            this.datks.Name = "datks";
            this.datks.Size = new Size(0x7c, 0x15);
            this.datks.TabIndex = 4;
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = Color.Transparent;
            this.mylabel4.Location = new Point(0x16f, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new Size(0x29, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "排序：";
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = Color.Transparent;
            this.mylabel2.Location = new Point(0xcb, 12);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new Size(0x1d, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "至：";
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = Color.Transparent;
            this.mylabel1.Location = new Point(0x10, 12);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new Size(0x29, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "日期：";
            this.grid1.AllowUserToAddRows = false;
            style.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = style;
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style3;
            this.grid1.Location = new Point(2, 0x37);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 0x17;
            this.grid1.Size = new Size(0x34b, 0x1bd);
            this.grid1.TabIndex = 3;
            ToolStripItem[] itemArray2 = new ToolStripItem[] { this.删除ToolStripMenuItem };
            this.contextMenuStrip1.Items.AddRange(itemArray2);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x5f, 0x1a);
            this.删除ToolStripMenuItem.Image = 投资担保.Properties.Resources.delete;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(0x5e, 0x16);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x41f, 0x226);
            base.Controls.Add(this.mysplitContainer1);
            base.Controls.Add(this.myToolStrip1);
            base.Name = "getdk_hxhd_cx";
            this.Text = "还息还贷查询";
            base.Load += new EventHandler(this.getdk_hxhd_cx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.mypanel1.ResumeLayout(false);
            this.mypanel1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((ISupportInitialize) this.grid1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The 搜索 button queries by the tree selection and date range; it ignores the customer
        /// combo box.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.getgrid();
        }

        /// <summary>
        /// The small search button next to the combo box queries by the chosen combo customer
        /// instead of the tree node.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            this.getkhmx();
        }

        /// <summary>
        /// Raises deletePage with no arguments; with no subscribers nothing happens.
        /// </summary>
        private void OndeletePage()
        {
            if (this.ak != null)
            {
                this.ak();
            }
        }

        /// <summary>
        /// Stores the fifth column's width as this form's column width, keyed by the window title.
        /// With fewer than five columns the index throws and nothing is saved.
        /// </summary>
        private void setColumnWidth()
        {
            try
            {
                if (this.grid1.ColumnCount > 0)
                {
                    this.clumnWidth = this.grid1.Columns[4].Width;
                    getGridColumnWidth width = new getGridColumnWidth(base.Text);
                    width.CmWidth = this.clumnWidth;
                    width.setWidth();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Page count is rows divided by yhs, rounded up, and tab already holds the total row. For
        /// example, with yhs = 20, 39 data rows plus the total give 40 rows and 2 pages, while 40
        /// data rows give 41 rows and 3 pages. yhs must be positive.
        /// </summary>
        private void tabhy()
        {
            // After addhj, tab holds at least the total row, so num is at least 1 on every path
            // shown.
            int num = this.tab.Rows.Count;
            int num2 = num % this.yhs;
            if (num2 == 0)
            {
                num2 = num / this.yhs;
            }
            else
            {
                num2 = (num / this.yhs) + 1;
            }
            this.labzym.Text = num2.ToString();
            if (num <= 0)
            {
                this.tab.Clear();
                this.grid1.DataSource = null;
            }
            else
            {
                this.ShowGrid(1);
            }
        }

        private void ShowGrid(int i)
        {
            // Clearing DataSource first makes the grid regenerate its columns from the new page.
            this.grid1.DataSource = null;
            // The page shown is the one in labym, so callers reset labym before binding.
            this.grid1.DataSource = this.page.getchange(this.tab, int.Parse(this.labym.Text));
            // A fresh query or sort uses the stored default width, not the widths the user dragged
            // on the previous page.
            this.getcolumn();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                // Pages are compared as label text, which works because both labels hold plain
                // integers.
                if (this.labym.Text == this.labzym.Text)
                {
                    MessageBox.Show("已是末页");
                }
                else
                {
                    // Jumps straight to the last page; with labzym 3 this binds page 3.
                    this.labym.Text = this.labzym.Text;
                    int num1 = int.Parse(this.labzym.Text);
                    // Widths are recorded from the page still shown, before the rebind throws its
                    // columns away.
                    this.addColumWidth();
                    // Each page change gets a new pager, then rebinds and restores the recorded
                    // widths.
                    this.page = new Gridchangepage();
                    this.grid1.DataSource = null;
                    this.grid1.DataSource = this.page.getchange(this.tab, num1);
                    this.getcolumn1();
                }
            }
            catch
            {
                // Failures while parsing the labels or building the page, for example when no
                // query has run and tab is null, end here.
                MessageBox.Show("运行错误或条件有误");
            }
        }

        /// <summary>
        /// Saves the width and raises deletePage before disposing, because neither can run on a
        /// disposed form.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Reads the fifth column's width while the grid still exists.
            this.setColumnWidth();
            this.OndeletePage();
            if (!base.IsDisposed)
            {
                base.Dispose();
                base.Close();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.deletegrid();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // getprint rebuilds printtable and the width and header lists each time, so the
                // printout follows the current column visibility and widths.
                this.getprint();
                this.print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                this.getprint();
                this.print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The new thread only posts getExce back to the UI thread through getExcelTable, so
            // the export itself runs on the UI thread.
            ThreadStart method = new ThreadStart(this.getExcelTable);
            new Thread(method).Start();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Page 1 is checked by number here, while the last-page buttons compare label
                // text.
                if (int.Parse(this.labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                }
                else
                {
                    // Goes back to page 1 and restores the widths recorded from the current page.
                    this.labym.Text = "1";
                    this.addColumWidth();
                    this.page = new Gridchangepage();
                    this.grid1.DataSource = null;
                    this.grid1.DataSource = this.page.getchange(this.tab, int.Parse(this.labym.Text));
                    this.getcolumn1();
                }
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
                if (int.Parse(this.labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                }
                else
                {
                    // Moves back one page, for example from 3 to 2; the check above stops this at
                    // page 1.
                    int num = int.Parse(this.labym.Text) - 1;
                    this.labym.Text = num.ToString();
                    this.addColumWidth();
                    this.page = new Gridchangepage();
                    this.grid1.DataSource = null;
                    this.grid1.DataSource = this.page.getchange(this.tab, num);
                    this.getcolumn1();
                }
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
                if (this.labym.Text == this.labzym.Text)
                {
                    MessageBox.Show("已是末页");
                }
                else
                {
                    // Moves forward one page, for example from 1 to 2; the text comparison above
                    // stops this on the last page.
                    int num = int.Parse(this.labym.Text) + 1;
                    this.labym.Text = num.ToString();
                    this.addColumWidth();
                    this.page = new Gridchangepage();
                    this.grid1.DataSource = null;
                    this.grid1.DataSource = this.page.getchange(this.tab, num);
                    this.getcolumn1();
                }
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

        private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting any node reruns the query, including the root, whose tag 0 is sent as the
            // khid.
            this.getgrid();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu item deletes through the same path as the toolbar button, including
            // the total-row check and the confirmation.
            this.deletegrid();
        }

        /// <summary>
        /// Parameterless delegate that getExcelTable passes to BeginInvoke to run getExce on the UI
        /// thread.
        /// </summary>
        private delegate void toExcel();
    }
}
