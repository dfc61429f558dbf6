/*
 * Shows a year's other-income ledger for the operator's company, filtered by income subject, by
 * staff member and by year, in a paged grid that can be printed or exported. On load the year list
 * is filled, then getallxx reads the subject tree and staff list through one stored procedure. Any
 * change of tree node, staff member or year, or a click on the search button, runs getgrid.
 * getgrid refills tab, blanks some month and day cells, and shows page 1. The page labels labym
 * and labzym hold the paging state as text, and every navigation handler rebinds one page of tab
 * from them. Print uses every row of tab, while export takes only the rows on the current page.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using userXx;
using userCo;

namespace 投资担保
{
    public class OtherIncomeLedgerForm : BaseForm
    {
        /// <summary>
        /// Raised by the exit button before the form is disposed. It is invoked with no arguments.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        /// <summary>
        /// One connection is shared by every query on this form. getallxx and getgrid each close it
        /// in their finally block.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// Holds both tables from getallxx. CreatTreeViewSp reads Table 0 from it, so it must be
        /// loaded before addtree runs.
        /// </summary>
        DataSet ds;
        DataView dv;
        /// <summary>
        /// The full result of the last query. Paging, print and export all read it, and each
        /// getgrid call replaces it.
        /// </summary>
        DataTable tab;
        string czymc;
        int? gsid = null;
        int? czyid = null;
        /// <summary>
        /// Rows per page, read once when the form is created.
        /// </summary>
        int yhs = prant_hs.yhs;                          //每页行数
        /// <summary>
        /// Each navigation handler replaces this with a new instance before it rebinds a page.
        /// </summary>
        Gridchangepage page = new Gridchangepage();       //分页
        private Printstu stu;                             //打印设置
        bb_print print;                                   //公用类打印文件
        DataTable printtable;
        /// <summary>
        /// Header texts of the visible columns, rebuilt by Getstu for print and export.
        /// </summary>
        ArrayList lastbt;
        int clumnWidth = 80;						  	  //列宽
        /// <summary>
        /// Holds one of two things. addColumWidth stores the int screen width of every column, and
        /// Getstu stores only visible columns as float widths plus 20. Each navigation handler
        /// calls addColumWidth before getcolumn1, so getcolumn1 reads screen widths.
        /// </summary>
        ArrayList clumwithlist;
        ExcelExporter dbtexcel;
        /// <summary>
        /// The single shared instance returned by createForm.
        /// </summary>
        private static OtherIncomeLedgerForm frm;
        public OtherIncomeLedgerForm()
        {
            InitializeComponent();
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
        }

        /// <summary>
        /// Selecting a node runs the query again, using that node's tag as the subject id.
        /// </summary>
        void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            getgrid();
        }
        public static OtherIncomeLedgerForm createForm()
        {
            try
            {
                // Keeps one instance and reuses it until it is disposed. A new instance takes the
                // currently active form as its MDI parent.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new OtherIncomeLedgerForm();
                    frm.MdiParent = Form.ActiveForm;
                }
            }
            catch { }
            frm.BringToFront();  // 如果窗口已打开则置于前面
            return frm;
        }
        /// <summary>
        /// gsid must be set before getallxx, because getallxx sends it to the procedure. getallxx
        /// does not call getgrid itself.
        /// </summary>
        private void qtsy_mxz_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            int w = DateTime.Now.Year;
            int q = 5;
            // Lists the current year and the four years before it, newest first.
            for (int i = 0; i < q; i++)
            {
                cmbld.Items.Add((w - i).ToString());
            }
            // The handler is attached after the first selection is set, so setting it does not
            // query before the staff list and subject tree are loaded.
            cmbld.SelectedIndex = 0;
            cmbld.SelectedIndexChanged += new EventHandler(cmbld_SelectedIndexChanged);
            getallxx();
        }

        void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// Fills the staff list and the subject tree. If any step throws, the method returns
        /// without a message, and anything already bound stays as it is.
        /// </summary>
        private void getallxx()
        {
            try
            {
                SqlParameter[] sp = new SqlParameter[]{new SqlParameter("@gsid",SqlDbType.Int)};
                sp[0].Value = gsid;
                // This procedure returns two tables. Table 0 holds subject rows with id, mc and
                // pranid. Table 1 holds staff rows with id and mc.
                ds = getxx.getxxcs("gld_select_qtsyczy", sp, con);
                cmbyg.DataSource = ds.Tables[1];
                cmbyg.DisplayMember = "mc";
                cmbyg.ValueMember = "id";
                // NewRow takes the staff table's schema, so the id and mc columns are known to
                // exist on the new row.
                DataRow dr = ds.Tables[1].NewRow();
                dr["id"] = 0;
                dr["mc"] = "--请选择经办人或默认--";
                // The placeholder row has id 0, so getgrid sends 0 as @ygid when no staff member
                // is picked.
                ds.Tables[1].Rows.InsertAt(dr, 0);
                cmbyg.SelectedIndex = 0;
                // The handler is attached after the placeholder is selected, so loading does not
                // trigger a query.
                cmbyg.SelectedIndexChanged += new EventHandler(cmbyg_SelectedIndexChanged);
                addtree();
            }
            catch { return; }
            finally { con.Close(); }
        }
        void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// Rebuilds the tree from ds. Clearing it first keeps nodes from being added twice if the
        /// method runs again.
        /// </summary>
        private void addtree()
        {
            tree1.Nodes.Clear();
            TreeNode fnodeOne = new TreeNode();
            fnodeOne.Text = "其他收入科目";
            // The root's tag is "0", so selecting the root queries with hyid 0, the same as having
            // no node selected.
            fnodeOne.Tag = "0";
            tree1.Nodes.Add(fnodeOne);
            // Top-level subjects are the rows with pranid 0.
            CreatTreeViewSp(fnodeOne.Nodes, 0);
        }
        /// <summary>
        /// Recursive: each row's children are the rows whose pranid equals its id. pranid values
        /// must form a tree, or this recursion never ends.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode node = null;
            // pid is an int, so the filter needs no quoting. For example, the rows (id 1, pranid
            // 0) and (id 2, pranid 1) give root, then 1, then 2.
            DataRow[] dataRows = ds.Tables[0].Select("pranid= " + pid.ToString());
            for (int i = 0; i < dataRows.Length; i++)
            {
                DataRow r = dataRows[i];
                node = new TreeNode();
                node.Text = r["mc"].ToString().Trim();
                // The id is stored as a string, and getgrid turns it back into a number with
                // int.Parse.
                node.Tag = r["id"].ToString();
                parentNode.Add(node);
                CreatTreeViewSp(node.Nodes, Convert.ToInt32(r["id"]));
            }
        }
        /// <summary>
        /// Builds the four query parameters from the tree, the staff list and the year list. If any
        /// step throws, the grid is emptied and a message is shown.
        /// </summary>
        private void getgrid()
        {
            try
            {
                // Each new query starts again on page 1 of 1.
                labzym.Text = "1";
                labym.Text = "1";
                int hyid = 0;
                if (tree1.SelectedNode != null)
                    hyid = int.Parse(tree1.SelectedNode.Tag.ToString());
                SqlParameter[] sp = new SqlParameter[]{
                    new SqlParameter("@gsid",SqlDbType.Int),
                    new SqlParameter("@hyid",SqlDbType.Int),
                    new SqlParameter("@ygid",SqlDbType.Int),
                    new SqlParameter("@ld",SqlDbType.Char,10)
                };
                sp[0].Value = gsid;
                sp[1].Value = hyid;
                // The placeholder row makes this 0 when no staff member is chosen.
                sp[2].Value = int.Parse(cmbyg.SelectedValue.ToString());
                // The year text comes from the year list and is sent as char(10).
                sp[3].Value = cmbld.Text;
                // Only the first table of the result is used.
                tab = getxx.getxxcs("gld_select_qtsymxz", sp, con).Tables[0];
                // This must run before tabhy, so that paging, print and export all see the blanked
                // month and day cells.
                deleterq();
                tabhy();
            }
            catch
            {
                grid1.DataSource = null;
                MessageBox.Show("运行错误或条件有误");
            }
            finally { con.Close(); }
        }
        /// <summary>
        /// Rows whose 日 reads "35" or "36" get both 月 and 日 blanked. The test is on the string
        /// form, so any other text for the same number is left as it is.
        /// </summary>
        private void deleterq()
        {
            // The count is read once. That is fine because the loop only changes cells and never
            // removes rows.
            int he=tab.Rows.Count;
            for (int i = 0; i < he; i++)
            {
                // For example, a row with 月 "12" and 日 "35" ends up with both cells set to DBNull.
                if (tab.Rows[i]["日"].ToString() == "35" || tab.Rows[i]["日"].ToString() == "36")
                {
                    tab.Rows[i]["月"] = DBNull.Value;
                    tab.Rows[i]["日"] = DBNull.Value;
                }
            }
        }
        /// <summary>
        /// Works out the total page count and shows page 1. With no rows the grid is unbound,
        /// labzym shows 0 and labym stays at 1.
        /// </summary>
        private void tabhy()
        {
            int h = tab.Rows.Count;
            // Page count is a ceiling division. For example, 45 rows at 20 per page gives 45/20+1
            // = 3 pages, and 40 rows gives 2. With no rows the total shows 0. yhs must be above
            // zero.
            int z = h % yhs;
            if (z == 0) z = h / yhs; else z = h / yhs + 1;
            labzym.Text = z.ToString();
            if (h > 0)
                ShowGrid(1);
            else
            {
                tab.Clear();
                grid1.DataSource = null;
            }
        }
        private void ShowGrid(int i)
        {
            grid1.DataSource = null;
            // Cleared first so that the grid rebuilds its columns from the new page table. The
            // page comes from labym, not from the argument.
            grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
            getcolumn();
        }
        /// <summary>
        /// Sets the layout for a freshly queried page: every column is right-aligned and not
        /// sortable, and the month and day columns are 40 wide. The navigation handlers use
        /// getcolumn1 instead.
        /// </summary>
        private void getcolumn()
        {
            int hs = grid1.ColumnCount;
            if (grid1.Columns["px"] != null) grid1.Columns["px"].Visible = false;
            for (int i = 0; i < hs; i++)
            {
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Checked for null because the columns come from whatever the procedure returns.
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
        /// Saves the current column widths before a rebind. Rebinding rebuilds the columns at
        /// default widths, and getcolumn1 restores them from this list. With no columns the
        /// previous list is kept.
        /// </summary>
        private void addColumWidth()
        {
            int clums = grid1.ColumnCount;
            if (clums > 0)
            {
                clumwithlist = new ArrayList();
                for (int i = 0; i < clums; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }
        /// <summary>
        /// Sets the layout after a page change. Widths are restored from clumwithlist, and sorting
        /// is turned off again.
        /// </summary>
        private void getcolumn1()
        {
            int hs = grid1.ColumnCount;
            // Hidden here, and hidden columns are then left out of print and export.
            if (grid1.Columns["px"] != null) grid1.Columns["px"].Visible = false;
            for (int i = 0; i < hs; i++)
            {
                // Widths are restored by position. Every page must therefore carry the same
                // columns in the same order as the saved list.
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Runs the query again with the current tree node, staff member and year.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// Goes to page 1. labym is set first because the rebind reads it.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                labym.Text = "1";
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
                getcolumn1();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }
        /// <summary>
        /// Goes back one page. For example, page 3 becomes 2, and getchange is then called with 2.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                int ym;
                ym=int.Parse(labym.Text)-1;
                labym.Text =ym.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, ym);
                getcolumn1();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }
        /// <summary>
        /// Goes forward one page. For example, page 2 of 3 becomes 3.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // Compared as label text. The last-page check relies on both labels holding plain
                // integers.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                int ym;
                ym=int.Parse(labym.Text)+1;
                labym.Text = ym.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab,ym);
                getcolumn1();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }
        /// <summary>
        /// Jumps to the page number shown in labzym.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                labym.Text = labzym.Text;
                int ym = int.Parse(labzym.Text);
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, ym);
                getcolumn1();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }
        /// <summary>
        /// Any exception, including one thrown while building the print data, shows the printer
        /// message.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)  //预览
        {
            try
            {
                getprint();
                print.Tjprintshow();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)  //打印
        {
            try
            {
                getprint();
                print.Tjprint();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }
        /// <summary>
        /// Starts a thread that only posts the export back to the UI thread.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)  //Excel
        {
            Thread myThread = new Thread(new ThreadStart(getExcelTable));
            myThread.Start();
        }
        /// <summary>
        /// Prints all rows of tab, not just the current page. Grid columns are matched to table
        /// columns by index, which assumes both share the same order. With no rows, print is left
        /// null.
        /// </summary>
        private void getprint()
        {
            // Reset first, so that with no rows print stays null and holds nothing from the
            // previous run.
            print = null;
            if (tab.Rows.Count > 0)
            {
                printtable = tab.Copy();
                // Column indexes must be the same in the grid and in printtable for RemoveAt(o) to
                // drop the right column.
                int clums = grid1.ColumnCount - 1;
                // Removes from the last index down, so earlier indexes stay valid after each
                // removal.
                for (int o = clums; o >= 0; o--)
                {
                    if (!grid1.Columns[o].Visible)
                        printtable.Columns.RemoveAt(o);
                }
                // Row height is taken from the first grid row plus 3. A page is bound whenever tab
                // has rows, so that row exists.
                float height = grid1.Rows[0].Height + 3;
                // Rebuilds clumwithlist and lastbt from the visible columns before both are passed
                // to bb_print.
                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, height, stu);
            }
        }
        /// <summary>
        /// Rebuilds clumwithlist with only visible columns, each 20 wider than on screen, and
        /// lastbt with their headers. After this the list no longer lines up with every grid column
        /// by position.
        /// </summary>
        private void Getstu()
        {
            // The report title is the year text followed by the fixed ledger caption.
            stu.bt = cmbld.Text + " 年 其 他 收 入 明 细 账";
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int clums = grid1.Columns.Count;
            for (int i = 0; i < clums; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // For example, a column 80 wide on screen is stored as 100f.
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }
        private delegate void toExcel();
        /// <summary>
        /// Started on a worker thread, this only posts getExce back to the UI thread with
        /// BeginInvoke. The export itself therefore runs on the UI thread. Called from the UI
        /// thread, it does nothing.
        /// </summary>
        private void getExcelTable()
        {
            // This is true when the method runs on the worker thread started by the Excel button.
            if (this.InvokeRequired)
            {
                toExcel myDelegate = new toExcel(getExce);
                BeginInvoke(myDelegate);
            }
        }
        /// <summary>
        /// Unlike print, this exports only the rows bound to the grid, which means the current
        /// page. ImportRow into a clone keeps tab's schema.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    // Clone copies tab's columns but none of its rows.
                    printtable = tab.Clone();
                    int hs = grid1.Rows.Count;
                    for (int i = 0; i < hs; i++)
                    {
                        // Each grid row is bound to a DataRowView, and its underlying row is
                        // copied into printtable.
                        printtable.ImportRow((grid1.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    // Removes hidden columns from the last index down, as getprint does.
                    int clums = grid1.ColumnCount - 1;
                    for (int o = clums; o >= 0; o--)
                    {
                        if (!grid1.Columns[o].Visible)
                            printtable.Columns.RemoveAt(o);
                    }
                    string str = cmbld.Text + " 年 其 他 收 入 明 细 账";
                    // Getstu rebuilds lastbt and clumwithlist, which the exporter receives.
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, str, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch { MessageBox.Show("导出Excel错误"); }
        }
        /// <summary>
        /// Closes the form. Dispose runs before Close, and the IsDisposed check stops a second call
        /// from doing it again.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)  //退出
        {
            // Listeners are notified before the form is disposed.
            OndeletePage();//回到原来的界面
            if (!this.IsDisposed)
            {
                Dispose();
                this.Close();//关闭子窗口
            }
        }//退出
        /// <summary>
        /// The null check skips the call when nothing is subscribed.
        /// </summary>
        private void OndeletePage()
        {
            if (deletePage != null) deletePage();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherIncomeLedgerForm));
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
            this.myToolStrip1.TabIndex = 3;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripLabel12.Size = new System.Drawing.Size(89, 22);
            this.toolStripLabel12.Text = "其他收入明细账";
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
            this.mysplitContainer1.TabIndex = 5;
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
            this.myButton1.Image = global::投资担保.Properties.Resources.printview;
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
            // OtherIncomeLedgerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 550);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "OtherIncomeLedgerForm";
            this.Text = "其他收入明细账";
            this.Load += new System.EventHandler(this.qtsy_mxz_Load);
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

        #endregion

        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Total page count as text, set by tabhy. It is read by the last-page checks and by the
        /// last-page button.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel labzym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        /// <summary>
        /// The current page number as text. ShowGrid and the navigation handlers take the page to
        /// show from here.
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
        /// In the designer, HideSelection is false, so the chosen subject stays highlighted while
        /// the grid has focus.
        /// </summary>
        private mytreeView tree1;
        private myGroupbox myGroupbox1;
        private mycombox cmbld;
        private mylabel mylabel1;
        private myButton myButton1;
        /// <summary>
        /// Three items are added in the designer, but getallxx binds the staff table as the data
        /// source.
        /// </summary>
        private mycombox cmbyg;
        private mylabel mylabel4;
        /// <summary>
        /// Set read-only in the designer, with no new-row line.
        /// </summary>
        private CustomDataGrid grid1;
    }
}
