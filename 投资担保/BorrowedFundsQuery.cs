/*
 * Queries loan records in one of two modes set by jd, borrowed funds ("getdk") or lent funds, and
 * shows them in a paged grid. The filters from the tree, the employee, query-mode and year combos
 * and the date pickers go through fact_get_dkcx. The customer picker goes through selectGetDksql
 * instead. Either way the result view is kept in dv and copied into tab. addhj numbers tab and
 * appends a 合计 totals row, and tabhy and ShowGrid then page it through Gridchangepage, with labym
 * holding the current page and labzym the page count. Row actions check a permission, skip the
 * totals row and open a dialog for the selected 票号. Print and Excel export work on a copy of tab
 * without the grid's hidden columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using userCo;

namespace 投资担保
{
    public partial class BorrowedFundsQuery : BaseForm
    {
        /// <summary>
        /// Only closed here, in the finally blocks of getallxx and getgrid; no method shown opens
        /// it.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
        private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// Backing delegate for the deletePage event; OndeletePage invokes it when the form is
        /// closed from its exit button.
        /// </summary>
        private SupplierChangedHandler bn;
        private DataSet ds;
        /// <summary>
        /// The unpaged result of the last query. tab is always rebuilt from it, so it never carries
        /// the 序号 column or the totals row.
        /// </summary>
        DataView dv;
        /// <summary>
        /// What the grid pages over: a copy of dv plus the 序号 column and the 合计 row that addhj
        /// adds.
        /// </summary>
        private DataTable tab;
        /// <summary>
        /// Rows per page. tabhy uses it to compute the page count shown in labzym.
        /// </summary>
        private int yhs = prant_hs.yhs;
        private Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// Width applied to every column from index 3 on. It is loaded per form title at startup
        /// and saved from the 贷款金额 column on exit.
        /// </summary>
        private int clumnWidth = 80;//默认单元格大小
        #region "变量操作"
        private string czymc;
        Printstu stu;
        bb_print print;
        DataTable printtable;
        /// <summary>
        /// Header texts of the visible columns, filled by Getstu for printing and export.
        /// </summary>
        ArrayList lastbt;
        /// <summary>
        /// Holds column widths in two roles: per-column grid widths saved by addColumWidth before a
        /// page change, or print widths (+20) built by Getstu.
        /// </summary>
        ArrayList clumwithlist;
        ExcelExporter dbtexcel;
        qx_form getqx;
        // "getdk" (借入资金查询) or "setdk" (借出资金查询, setdk_cx)
        private string jd;
        /// <summary>
        /// Permission name that the edit and repayment actions check, chosen from jd in the
        /// constructor.
        /// </summary>
        private string xgqx;
        #endregion
        public event SupplierChangedHandler deletePage
        {
            add { bn += value; }
            remove { bn -= value; }
        }
        /// <summary>
        /// The public constructor always opens the borrowed-funds mode.
        /// </summary>
        public BorrowedFundsQuery() : this("getdk")
        {
        }
        protected BorrowedFundsQuery(string jd)
        {
            InitializeComponent();
            this.jd = jd;
            // The lent mode is assumed for any jd other than "getdk", while only "setdk" relabels
            // the UI below.
            xgqx = jd == "getdk" ? "借入资金修改" : "借出资金修改";
            if (jd == "setdk")
            {
                this.Text = this.toolStripLabel12.Text = "借出资金查询";
                // Replaces only the text of item 2. Query modes are still passed by index, so the
                // meaning of each index stays the same.
                this.cmbcxhs.Items[2] = "年度借出资金";
                this.labrqks.Text = "放贷日期：";
            }
            // Handlers are attached here, before Load, so any tree selection made while getallxx
            // fills the tree already runs getgrid.
            this.tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        /// <summary>
        /// Needs the 借入资金修改 (setdk: 借出资金修改) permission. The totals row is skipped because it is not a loan.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            getqx = new qx_form(xgqx, CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    // The 合计 row has no loan behind it, so it is skipped. It is recognized by its
                    // customer-name text.
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        LoanEditForm f = new LoanEditForm(jd, this.grid1.CurrentRow.Cells["票号"].Value.ToString());
                        f.ShowDialog();
                    }
                }
            }
        }

        private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            getgrid();
        }


        /// <summary>
        /// 加载网格
        /// </summary>
        private void getdk_cx_Load(object sender, EventArgs e)
        {
            // The Text set in the constructor already differs by mode, so getcolumnWidth reads a
            // separate saved width for the borrowed and lent screens.
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            selectDksql ds = new selectGetDksql(jd);
            ds.cmbld = cmbld;
            ds.datks =datks;
            ds.datjs = datjs;
            ds.getDatetime();
            getcolumnWidth();
            // Index 0 is set before the handler is attached, so this line does not run a query;
            // the same order is used for cmbcxhs below.
            this.cmbld.SelectedIndex = 0;
            this.cmbld.SelectedIndexChanged += new
            EventHandler(cmbld_SelectedIndexChanged);
            getallxx();
            this.cmbcxhs.SelectedIndex = 0;
            this.cmbcxhs.SelectedIndexChanged += new
            EventHandler(cmbcxhs_SelectedIndexChanged);
            this.cmbpx.SelectedIndexChanged += new
           EventHandler(cmbpx_SelectedIndexChanged);
            // Fills the customer picker and only then attaches its handler, so filling it does not
            // trigger getkhmx.
            addkh();
        }

        private void addkh()
        {
            selectDksql f = new selectGetDksql(jd);
            f.cmbjm = this.cmbjm;
            f.addKh();
            this.cmbjm.SelectedIndexChanged+=new EventHandler(cmbjm_SelectedIndexChanged);
        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            getkhmx();
        }

        /// <summary>
        /// Lists the chosen customer's loans by name, without the tree, employee or mode filters.
        /// Any error is swallowed and the grid stays as it was. labym is not reset, so ShowGrid
        /// shows whatever page it currently holds.
        /// </summary>
        private void getkhmx()
        {
            try
            {
                selectDksql ss = new selectGetDksql(jd);
                ss.cmbjm = cmbjm;
                this.dv = ss.getKhmx();
                this.tab = dv.ToTable();
                this.addhj();
                this.tabhy();
                getherd();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 排序选择框改变事件
        /// </summary>
        private void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dv != null)
            {
                this.labzym.Text = "1";
                this.labym.Text = "1";
                string px = this.cmbpx.Text.Trim();
                // The combo items are used as column names; for example "贷款金额" sorts by that
                // column ascending. Sorting dv rather than tab keeps the 合计 row out of the sort,
                // because addhj appends it again at the end.
                dv.Sort = "" + px + " asc";
                this.labzym.Text = "1";
                this.labym.Text = "1";
                this.tab = null;
                this.tab = dv.ToTable();
                this.addhj();
                this.tabhy();
                getherd();
            }

        }

        /// <summary>
        /// 年度选择框改变事件
        /// </summary>
        private void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }


        /// <summary>
        /// 得到默认单元格大小
        /// </summary>
        private void getcolumnWidth()
        {
            try
            {
                // Widths are stored under the form's title text. If the read fails, clumnWidth
                // keeps its default of 80.
                getGridColumnWidth f = new getGridColumnWidth(this.Text);
                this.clumnWidth = f.getWidth();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 保存修改的网格单元格宽度
        /// </summary>
        private void setColumnWidth()
        {
            try
            {
                if (this.grid1.ColumnCount > 0)
                {
                    // Only this column's width is stored, and it becomes the width of every data
                    // column next time. If the column is missing, the catch skips saving.
                    this.clumnWidth = grid1.Columns["贷款金额"].Width;
                    getGridColumnWidth f = new getGridColumnWidth(this.Text);
                    f.CmWidth = this.clumnWidth;
                    f.setWidth();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 获取所有客户经理信息
        /// </summary>
        private void getallxx()
        {
            try
            {
                selectDksql f = new selectGetDksql(jd);
                f.cmbyg =cmbyg;
                f.tree = tree1;
                // Also fills tree1, which getgrid reads for the organisation id taken from the
                // selected node's Tag.
                f.getAllxx();
                this.cmbyg.SelectedIndexChanged += new
                    EventHandler(cmbyg_SelectedIndexChanged);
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

        private void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        private void cmbcxhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the yearly mode and needs the year combo, whose text getgrid passes on.
            if (this.cmbcxhs.SelectedIndex == 2)
            { labld.Visible = true; cmbld.Visible = true; }
            else
            {
                labld.Visible = false;
                cmbld.Visible = false;
            }
            // Index 3 is the date-range mode. getgrid checks whether these pickers are visible to
            // decide whether to use their dates.
            if (this.cmbcxhs.SelectedIndex == 3)
            {
                this.labrqks.Visible = true;
                this.labrqjs.Visible = true;
                this.datks.Visible = true;
                this.datjs.Visible = true;
            }
            else
            {
                this.labrqks.Visible = false;
                this.labrqjs.Visible = false;
                this.datks.Visible = false;
                this.datjs.Visible = false;
            }
            getgrid();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void getgrid()
        {
            //筛选条件设置
            try
            {
                this.labzym.Text = "1";
                this.labym.Text = "1";
                // With no tree node selected, 0 is sent as the organisation id.
                int? JGid = 0;
                if (this.tree1.SelectedNode != null)
                {
                    JGid = int.Parse(this.tree1.SelectedNode.Tag.ToString());
                }
                get_dkcx_class spsx;
                // The query mode travels as the combo index 0–3, so the item order in the designer
                // matters. If cmbyg has no selected value, parsing throws and the catch shows the
                // input-error message.
                spsx=fact_get_dkcx.creatSpsx_yg(this.cmbcxhs.SelectedIndex,JGid, int.Parse(this.cmbyg.ComboBox.SelectedValue.ToString()),this.cmbld.Text,jd);
                // Outside date-range mode both dates are set to the current time and only serve as
                // filler values.
                if (this.datks.Visible == false || this.datjs.Visible == false)
                {
                    spsx.Ksrq = DateTime.Now;
                    spsx.Jsrq = DateTime.Now;
                }
                else
                {
                    spsx.Ksrq = DateTime.Parse(this.datks.Text);
                    spsx.Jsrq = DateTime.Parse(this.datjs.Text);
                }
                // Only the first table of the returned DataSet is used.
                dv = spsx.getallxx().Tables[0].DefaultView;
                this.tab = dv.ToTable();
                this.addhj();
                this.tabhy();
                getherd();
            }
            catch
            {
                MessageBox.Show("输入信息错误");
                return;
            }
            finally
            {
                con.Close();
            }
        }

        private void getherd()
        {
            int j = this.grid1.Rows.Count;
            for (int i = 0; i < j; i++)
            {
                // Copies the running number into the row header. The 合计 row's 序号 is never set, so
                // its header is empty.
                this.grid1.Rows[i].HeaderCell.Value = this.grid1.Rows[i].Cells["序号"].Value.ToString();
            }
        }
        private void tabhy()
        {
            int scj = this.tab.Rows.Count;
            // Counts pages with ceiling division over tab, which includes the totals row. For
            // example, 41 rows with 20 per page: 41 % 20 = 1, so 41 / 20 + 1 = 3 pages.
            int bchs = scj % yhs;
            if (bchs == 0) bchs = scj / yhs;
            else { bchs = scj / yhs + 1; }
            this.labzym.Text = bchs.ToString();
            if (scj > 0)
            {
                ShowGrid(1);
            }
            else
            {
                this.tab.Clear();
                grid1.DataSource = null;
            }

        }

        private void ShowGrid(int i)
        {
            grid1.DataSource = null;
            // The page number comes from labym, not from the argument. getgrid and the sort
            // handler reset labym to 1 before they get here.
            grid1.DataSource = page.getchange(tab, int.Parse(this.labym.Text));
            getcolumn();
        }

        private void getcolumn()
        {
            // Columns 0 and 1 and 序号 are hidden. Column 2 keeps its width, and every later column
            // gets the saved width, right alignment and no click-sorting, so header clicks cannot
            // move the 合计 row.
            grid1.Columns[0].Visible = false;
            grid1.Columns[1].Visible = false;
            grid1.Columns["序号"].Visible = false;
            int j=grid1.ColumnCount;
            for (int i = 3; i < j; i++)
            {
                grid1.Columns[i].Width = this.clumnWidth;
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void addhj()
        {
            // The totals row is created before 序号 is added. Text columns start as "" and all other
            // columns as DBNull, so only the four summed columns and the name show values.
            DataRow newrow = this.tab.NewRow();
            int hscj = this.tab.Columns.Count;
            for (int i = 0; i < hscj; i++)
            {
                if (this.tab.Columns[i].DataType == typeof(String))
                {
                    newrow[i] = "";
                }
                else { newrow[i] = DBNull.Value; }
            }
            // Counted before the totals row is added, so the sums and numbering cover data rows
            // only.
            int hs = this.tab.Rows.Count;
            decimal j = 0;
            decimal k = 0;
            decimal kk = 0;
            decimal kks = 0;
            DataColumn newCol = tab.Columns.Add("序号", Type.GetType("System.Int32"));
            for (int i = 0; i < hs; i++)
            {
                this.tab.Rows[i]["序号"] = i + 1;
                // Empty cells count as 0. For example, 贷款金额 values 100, "" and 50 give j = 150.
                // Any other text that is not a number makes decimal.Parse throw into the caller's
                // catch.
                j = j + (this.tab.Rows[i]["贷款金额"].ToString() == "" ? 0 : decimal.Parse(this.tab.Rows[i]["贷款金额"].ToString()));
                k = k + (this.tab.Rows[i]["应付利息"].ToString() == "" ? 0 : decimal.Parse(this.tab.Rows[i]["应付利息"].ToString()));
                kk = kk + (this.tab.Rows[i]["累计还贷"].ToString() == "" ? 0 : decimal.Parse(this.tab.Rows[i]["累计还贷"].ToString()));
                kks = kks + (this.tab.Rows[i]["累计还息"].ToString() == "" ? 0 : decimal.Parse(this.tab.Rows[i]["累计还息"].ToString()));
            }
            newrow["客户名称"] = "合计";
            newrow["贷款金额"] = j;
            newrow["应付利息"] = k;
            newrow["累计还贷"] = kk;
            newrow["累计还息"] = kks;
            this.tab.Rows.Add(newrow);
        }
        /// <summary>
        /// 将网格单元格大小保存起来
        /// </summary>
        private void addColumWidth()
        {
            int hscj = grid1.ColumnCount;
            if (hscj > 0)
            {
                this.clumwithlist = new ArrayList();
                for (int i = 0; i < hscj; i++)
                {
                    // Saves every column's width by index so getcolumn1 can restore it after the
                    // grid is rebound to another page.
                    clumwithlist.Add(this.grid1.Columns[i].Width);
                }
            }
        }

        private void getcolumn1()
        {
            int j = grid1.ColumnCount;
            grid1.Columns[0].Visible = false;
            grid1.Columns[1].Visible = false;
            for (int i = 0; i < j; i++)
            {
                // Restores widths by index. This relies on each page having the same columns as
                // the page that was saved, which holds because every page comes from the same tab.
                grid1.Columns[i].Width = int.Parse(this.clumwithlist[i].ToString());
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Saves the width before raising deletePage and disposing, while the grid columns
            // still exist.
            setColumnWidth();
            this.OndeletePage();
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // labym holds the current page as text; page 1 means the first page is already
                // showing.
                if (int.Parse(this.labym.Text) == 1)
                {
                    MessageBox.Show("已是首页"); return;
                }
                this.labym.Text = "1";
                addColumWidth();
                // Each page change uses a new Gridchangepage and rebinds the grid, so column
                // widths are saved first and restored afterwards.
                this.page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, int.Parse(this.labym.Text));
                getcolumn1();
                getherd();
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
                { MessageBox.Show("已是首页"); return; }
                int i = (int.Parse(this.labym.Text)) - 1;
                this.labym.Text = i.ToString();
                addColumWidth();
                this.page = new Gridchangepage();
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

        private void  toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // The end of the list is detected by comparing the texts of the current page and
                // the page count.
                if (this.labym.Text == this.labzym.Text)
                { MessageBox.Show("已是末页"); return; }
                int i = (int.Parse(this.labym.Text)) + 1;
                this.labym.Text = i.ToString();
                addColumWidth();
                this.page = new Gridchangepage();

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
                if (this.labym.Text == this.labzym.Text)
                { MessageBox.Show("已是末页"); return; }
                // Jumps straight to the page count, which is also the last page number.
                this.labym.Text = this.labzym.Text;
                int z =int.Parse( this.labzym.Text);
                addColumWidth();
                this.page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, z);
                getcolumn1();
                getherd();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
        }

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

        private void getprint()
        {
            print = null;
            if (this.tab.Rows.Count>0)
            {
                // Prints from a copy of the full tab, not only the page on screen. If tab has no
                // rows, print stays null and the next call ends in the catch's printer message.
                this.printtable = this.tab.Copy();
                int hscj = this.grid1.ColumnCount;
                // Removes hidden columns from the end backwards so that each removal does not
                // shift the indexes still to be checked. This assumes the grid's columns are in
                // the same order as tab's.
                for (int i = hscj-1; i >=0; i--)
                {
                    if (!grid1.Columns[i].Visible)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // Row height for printing is the first grid row's height plus 3.
                float height = grid1.Rows[0].Height + 3;
                Getstu();
                print = new bb_print(printtable, this.clumwithlist, this.lastbt, height, stu);
            }
        }
        private void Getstu()
        {
            // The report title is the query-mode text followed by 明细表.
            stu.bt = cmbcxhs.Text + "明细表";
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            int j = this.grid1.ColumnCount;
            for (int i = 0; i < j; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Each printed column is made 20 wider than on screen, and its header text is
                    // kept at the same position in lastbt.
                    this.clumwithlist.Add(this.grid1.Columns[i].Width + 20f);
                    this.lastbt.Add(this.grid1.Columns[i].HeaderText);
                }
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
            System.Threading.Thread thre = new
           System.Threading.Thread(new System.Threading.ThreadStart(getExcelTable));
            // Starts a worker thread that immediately hands the export back to the UI thread
            // through BeginInvoke, because getExce reads the grid and combo controls.
            thre.Start();
        }

        delegate void toExcel();
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                toExcel to = new toExcel(getExce);
                this.BeginInvoke(to);
            }
        }

        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    this.printtable = this.tab.Copy();
                    int hscj = this.grid1.ColumnCount;
                    for (int i = hscj - 1; i >= 0; i--)
                    {
                        if (!grid1.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    // Same title text as Getstu puts in stu.bt.
                    string bt = cmbcxhs.Text + "明细表";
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

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            getqx = new qx_form(xgqx, CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    // Shares the same permission check, totals-row skip and edit dialog as a
                    // double-click on a row.
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        LoanEditForm f = new LoanEditForm(jd, this.grid1.CurrentRow.Cells["票号"].Value.ToString());
                        f.ShowDialog();
                    }
                }
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                string ph = grid1.CurrentRow.Cells["票号"].Value.ToString();
               // The factory key is jd plus a suffix, for example "getdkht" for the contract and
               // "getdkjh" below for the repayment plan.
               open_word open = factOpenWord.create_openWord(jd + "ht");
               open.Ph = ph;
               open.openWord();
              
            }
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                string ph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                open_word open = factOpenWord.create_openWord(jd + "jh");
                open.Ph = ph;
                open.openWord();

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("单据明细", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        // khid, 客户名称 and 票号 are read from the current row. These columns are
                        // hidden in the grid but still bound.
                        int id = int.Parse(this.grid1.CurrentRow.Cells["khid"].Value.ToString());
                        string khmc = this.grid1.CurrentRow.Cells["客户名称"].Value.ToString();
                        string ph = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                        setdk_mx xx = new setdk_mx(id,khmc,ph,jd);
                        xx.ShowDialog();
                    }
                }
            }
        }
       

        /// <summary>
        /// Needs the 融资利率调整 (setdk: 借贷利率调整, setdk_update) permission. The rate dialog gets the loan's 票号 and khid.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            getqx = new qx_form(jd == "getdk" ? "融资利率调整" : "借贷利率调整", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                       
                        string table = jd;
                        // The mode string jd is passed on as the table name. The dialog class
                        // depends on the mode as well.
                        insert_Dkhy sc = new insert_Dkll(table);
                        string ph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                        string id = grid1.CurrentRow.Cells["khid"].Value.ToString();
                        sc.ph=ph;
                        sc.id=id;
                        Form fg = jd == "getdk" ? (Form)new getdk_update(sc) : new setdk_update(sc);
                        fg.ShowDialog();
                    }
                }
            }
        }

        private void OndeletePage()
        {
            // Does nothing when no handler is subscribed.
            if (bn != null)
                bn();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            getkhmx();
        }

        /// <summary>
        /// Needs the 融资贷款展期 (setdk: 借出资金展期, LoanExtensionForm2) permission. The extension dialog gets the loan's 票号 and khid.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            getqx = new qx_form(jd == "getdk" ? "融资贷款展期" : "借出资金展期", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {

                        string table = jd;
                        // Same setup as the rate adjustment, but through insert_Dkzq.
                        insert_Dkhy sc = new insert_Dkzq(table);
                        string ph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                        string id = grid1.CurrentRow.Cells["khid"].Value.ToString();
                        sc.ph = ph;
                        sc.id = id;
                        Form fg = jd == "getdk" ? (Form)new LoanExtensionForm(sc) : new LoanExtensionForm2(sc);
                        fg.ShowDialog();
                    }
                }
            }
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("单据明细", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        int id = int.Parse(this.grid1.CurrentRow.Cells["khid"].Value.ToString());
                        string khmc = this.grid1.CurrentRow.Cells["客户名称"].Value.ToString();
                        string ph = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                        // Uses the same detail dialog as the 单据明细 button, but passes a name built
                        // from jd, for example "gld_select_getdk_phmx_hb", where that button
                        // passes jd itself.
                        setdk_mx xx = new setdk_mx(id, khmc, ph, "gld_select_" + jd + "_phmx_hb");
                        xx.ShowDialog();
                    }
                }
            }
        }
    }
}
