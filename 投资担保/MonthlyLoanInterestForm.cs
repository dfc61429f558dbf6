/*
 * Shows one month's loans, with their repayment and interest figures, in a paged grid. The loans
 * are filtered either by the officer picked in cmbyg or by the client picked in cmbjm. Each query
 * stores its DataView in dv and copies it to tab. addhj then adds a 序号 numbering column and a
 * trailing totals row, tabhy works out the page count and shows page 1, and getherd writes row
 * numbers into the row headers. The paging buttons rebind one page of tab at a time, and the
 * labels labym and labzym hold the current and total page numbers as text. Print, preview and
 * Excel export all copy tab, drop 序号, and take titles and widths from Getstu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using userCo;
using userXx;
using userLx;
using System.Threading;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;//(excel)   
using Word = Microsoft.Office.Interop.Word;//(word)   

namespace 投资担保
{
    /// <summary>
    /// Form shown as a page inside a host that subscribes to deletePage. The exit button raises
    /// that event before the form disposes itself.
    /// </summary>
    public class MonthlyLoanInterestForm : BaseForm
    {
        /// <summary>
        /// Each handler is wrapped in a new delegate. Remove still works, because delegates with
        /// the same target and method compare equal.
        /// </summary>
        private SupplierChangedHandler aj; public event SupplierChangedHandler deletePage { add { aj += new SupplierChangedHandler(value); } remove { aj -= new SupplierChangedHandler(value); } }//删除该页
        private System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        /// <summary>
        /// Both ids are filled from CurrentOperator when the form loads.
        /// </summary>
        private int? gsid = null; private int? czyid = null;

        private DataSet ds;
        /// <summary>
        /// View returned by the last officer or client query, without 序号 and without the totals
        /// row. The sort handler rebuilds tab from it.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Table bound to the grid, made of the query rows plus 序号 and the totals row. Paging,
        /// printing and export all read from it.
        /// </summary>
        private System.Data.DataTable tab;
        private String czymc;//操作员名称
        private Printstu stu;//打印设置
        private bb_print print;
        /// <summary>
        /// printtable is a copy of tab without 序号, used for print and export. lastbt holds the
        /// header texts collected by Getstu.
        /// </summary>
        private System.Data.DataTable printtable; private System.Collections.ArrayList lastbt;
        /// <summary>
        /// Filled in two ways: addColumWidth stores the live grid widths for paging, and Getstu
        /// stores widths plus 20 for print and export. Each paging action refills it before reading
        /// it.
        /// </summary>
        private System.Collections.ArrayList clumwithlist;
        /// <summary>
        /// Rows per page, used as a divisor in tabhy, so it must be greater than zero.
        /// </summary>
        private int yhs = prant_hs.yhs;
        /// <summary>
        /// Replaced with a new instance before every page change. getchange is given tab and a
        /// 1-based page number.
        /// </summary>
        private Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// Rebuilt for each permission check, using the operator's current rights.
        /// </summary>
        private qx_form getqx;//权限限制
        /// <summary>
        /// Width applied by getcolumn to every column from index 2 on. Stays 80 unless a saved
        /// width is read at load.
        /// </summary>
        private int clumnWidth = 80;//设置列宽
        private ExcelExporter dbtexcel;

        private System.ComponentModel.IContainer components = null;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton buthx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel labph;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel labzym;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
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
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private myGroupbox myGroupbox1;
        private mycombox cmbld;
        private mycombox cmbyh;
        private mycombox cmbpx;
        private mylabel mylabel4;
        private myButton myButton1;
        private mycombox cmbyg;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private CustomDataGrid grid1;
        private mypanel mypanel1;
        private myButton myButton2;
        private mycombox cmbjm;
        private mylabel mylabel5;

        /// <summary>
        /// The cell click handlers are attached here rather than in InitializeComponent.
        /// </summary>
        public MonthlyLoanInterestForm()
        {
            InitializeComponent();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }
        //修改收款信息
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The editor opens only if the operator holds the "借出资金修改" permission.
            getqx = new qx_form("借出资金修改", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    // The totals row has no ticket, so it never opens the editor.
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        // The editor is modal and is given the row's 票号. The grid keeps its old
                        // rows after the editor closes, until the next query.
                        LoanEditForm newForm = new LoanEditForm("setdk", grid1.CurrentRow.Cells["票号"].Value.ToString());
                        newForm.ShowDialog();
                    }
                }
            }
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a column header click and is ignored.
            if (e.RowIndex > -1)
            {
                // Uses CurrentRow, which the click has already moved to the clicked row.
                if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                {
                    // Shows the selected ticket in red on the toolbar.
                    labph.Text = "票号：" + grid1.CurrentRow.Cells["票号"].Value.ToString();
                    // Ticket editing is only offered for a real loan row, never for the totals
                    // row.
                    buthx.Enabled = true;
                }
                else
                {
                    labph.Text = "";
                    buthx.Enabled = false;
                }
            }
        }

        private void setdk_hxhd_yh_Load(object sender, EventArgs e)
        {
            // The year list holds the current year and the four years before it, newest first. If
            // the current year is Y, the items are Y, Y-1 … Y-4.
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            int nian = DateTime.Now.Year;
            int x = 5;
            for (int i = 0; i < x; i++)
            {
                cmbld.Items.Add((nian - i).ToString());
            }
            // Months are stored as plain numbers without a leading zero, so a query date text
            // looks like "Y-3-1".
            for (int i = 1; i < 13; i++)
            {
                cmbyh.Items.Add(i.ToString());
            }
            // Selecting the year and month here raises no query because their change handlers are
            // only attached below.
            cmbld.SelectedIndex = 0;
            int y = DateTime.Now.Month;
            // Sets the month by text, so the current month is matched against the items "1" to
            // "12".
            cmbyh.Text = y.ToString();
            // The saved width is read before any grid is built, so the first getcolumn call
            // already uses it.
            getcolumnWidth();
            getallxx();
            cmbpx.SelectedIndexChanged += new EventHandler(cmbpx_SelectedIndexChanged);
            cmbyh.SelectedIndexChanged += new EventHandler(cmbyh_SelectedIndexChanged);
            // Clients are bound last, after the year, month and sort handlers are attached.
            addkh();
        }
        //绑定员工
        private void getallxx()
        {
            try
            {
                // The officer change handler is attached only after binding, so filling the list
                // does not trigger a query.
                selectDksql getxx = new selectGetDksql("setdk");
                // The helper fills the combo box it is handed.
                getxx.cmbyg2 = cmbyg;
                getxx.getYgxx();
                cmbyg.SelectedIndexChanged += new EventHandler(cmbyg_SelectedIndexChanged);
            }
            catch { return; }
            finally { con.Close(); }
        }
        //绑定客户
        private void addkh()
        {
            // The client change handler is attached only after binding, so filling the list does
            // not trigger a query.
            selectDksql getkhxx = new selectGetDksql("setdk");
            getkhxx.cmbjm = cmbjm;
            getkhxx.addKh();
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);
        }
        //切换客户
        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            getkhmx();
        }
        /// <summary>
        /// Same monthly range as getgrid, but filtered by the selected client instead of the
        /// officer. Nothing happens when no client item is selected.
        /// </summary>
        private void getkhmx()
        {
            try
            {
                // The as cast gives null when the typed text matches no client item, and the query
                // is then skipped.
                khxx_class khlx = cmbjm.SelectedItem as khxx_class;
                if (khlx != null)
                {
                    String ksrq = cmbld.Text + "-" + cmbyh.Text + "-1";
                    DateTime ksr = DateTime.Parse(ksrq);
                    DateTime jsr = ksr.AddMonths(1);
                    jsr = jsr.AddDays(-1);
                    // Both page labels go back to 1 before tabhy recomputes the total from the new
                    // table.
                    labzym.Text = "1"; labym.Text = "1";
                    selectDksql getgrid = new selectGetDksql("setdk");
                    // The query takes the first and last day of the month together with the
                    // client's Khid.
                    dv = getgrid.getdk_hxhd_yh_kh(ksr, jsr, khlx.Khid);
                    tab = dv.ToTable();
                    addhj();
                    tabhy();
                    getherd();
                }
            }
            catch { }
        }
        //切换员工
        private void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        /// <summary>
        /// Reads the column width saved under this form's title. If the read fails, the default of
        /// 80 is kept.
        /// </summary>
        private void getcolumnWidth()
        {
            try
            {
                // The width is stored under the form title, so each form title has its own saved
                // width.
                getGridColumnWidth gw = new getGridColumnWidth(this.Text);
                clumnWidth = gw.getWidth();
            }
            catch { }
        }
        //储存设置的列宽
        private void setColumnWidth()
        {
            try
            {
                if (grid1.ColumnCount > 0)
                {
                    // Only the 贷款金额 column's width is saved, and it is later applied to every
                    // column from index 2 on.
                    clumnWidth = grid1.Columns["贷款金额"].Width;
                    getGridColumnWidth gw = new getGridColumnWidth(this.Text);
                    gw.CmWidth = clumnWidth;
                    gw.setWidth();
                }
            }
            catch { }
        }
        /// <summary>
        /// 序号 is hidden, so the row number is shown in the row header instead. The totals row's
        /// header shows blank.
        /// </summary>
        private void getherd()
        {
            // Counts only the rows of the page currently bound. The numbers come from 序号, so they
            // continue across pages; for example, page 2 with yhs = 20 starts at 21.
            int h = grid1.Rows.Count;
            for (int i = 0; i < h; i++)
            {
                // The totals row holds DBNull in 序号, and its ToString gives an empty header.
                grid1.Rows[i].HeaderCell.Value = (grid1.Rows[i].Cells["序号"].Value.ToString()); ;
            }
        }
        /// <summary>
        /// Loads loans for the selected officer within the chosen month, from the 1st to the last
        /// day. Month 2 ends on the 28th or 29th, and month 12 rolls into the next year before the
        /// day is taken back.
        /// </summary>
        private void getgrid()
        {
            try
            {
                // For example, year Y and month 12 give Y-12-1. Adding a month reaches January of
                // Y+1, and going back one day gives December 31.
                String ksrq = cmbld.Text + "-" + cmbyh.Text + "-1";
                DateTime ksr = DateTime.Parse(ksrq);
                DateTime jsr = ksr.AddMonths(1);
                jsr = jsr.AddDays(-1);
                // Page labels are reset before the total is recomputed, so the new data always
                // opens on page 1.
                labzym.Text = "1"; labym.Text = "1";
                selectDksql getgrid = new selectGetDksql("setdk");
                // cmbyg.SelectedValue must hold an integer officer id. Otherwise the parse throws
                // and the catch leaves the grid unchanged.
                dv = getgrid.getdk_hxhd_yh(ksr, jsr, int.Parse(cmbyg.SelectedValue.ToString()));
                tab = dv.ToTable();
                addhj();
                tabhy();
                getherd();
            }
            catch { return; }
            finally { con.Close(); }
        }
        /// <summary>
        /// Sets the total page count from the row count, which includes the totals row. For
        /// example, 41 rows with yhs = 20 gives 41 / 20 + 1 = 3 pages.
        /// </summary>
        private void tabhy()
        {
            //计算页数
            int jls = tab.Rows.Count;
            // An exact multiple needs no extra page. For example, 40 rows with yhs = 20 gives 2
            // pages.
            int rm = jls % yhs;
            if (rm == 0) { rm = jls / yhs; } else { rm = (jls / yhs) + 1; }
            labzym.Text = rm.ToString();
            if (jls > 0)
            {
                ShowGrid(1);
            }
            else
            {
                tab.Clear();
                grid1.DataSource = null;
            }
        }
        private void ShowGrid(int i)
        {
            grid1.DataSource = null;
            // The page number is read from labym, which every caller sets to 1 beforehand.
            grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
            // Applies the saved width, not widths the user dragged, because this is a fresh query.
            getcolumn();
        }
        /// <summary>
        /// Used after a fresh query. Columns 0 and 1 keep their default width, and the rest take
        /// the saved width. The narrow columns are then forced to 40.
        /// </summary>
        private void getcolumn()
        {
            grid1.Columns["序号"].Visible = false; int jl = grid1.ColumnCount;
            for (int i = 2; i < jl; i++)
            {
                grid1.Columns[i].Width = clumnWidth;
                // Every column from index 2 on is aligned top right, including text columns.
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Header sorting is turned off, so only cmbpx reorders rows, and that path puts
                // the totals row back at the end.
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (grid1.Columns["还贷日期"] != null)
            {
                // Freezing this column keeps it, and every column to its left, in view during
                // horizontal scrolling.
                grid1.Columns["还贷日期"].Frozen = true;
            }
            // Each narrow column is only resized if the query returned it.
            if (grid1.Columns["利率"] != null)
            {
                grid1.Columns["利率"].Width = 40;
            }
            if (grid1.Columns["结清"] != null)
            {
                grid1.Columns["结清"].Width = 40;
            }
            if (grid1.Columns["月清"] != null)
            {
                grid1.Columns["月清"].Width = 40;
            }
            if (grid1.Columns["结清1"] != null)
            {
                grid1.Columns["结清1"].Width = 40;
            }
        }
        /// <summary>
        /// Used when paging. It reapplies the widths captured by addColumWidth, so widths the user
        /// dragged survive a page change.
        /// </summary>
        private void getcolumn1()
        {
            grid1.Columns["序号"].Visible = false; int jl = grid1.ColumnCount;
            // Unlike getcolumn, this loop starts at 0, so the first two columns also get their
            // captured widths back.
            for (int i = 0; i < jl; i++)
            {
                // clumwithlist must have at least as many entries as the grid has columns, in the
                // same order.
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (grid1.Columns["还贷日期"] != null)
            {
                grid1.Columns["还贷日期"].Frozen = true;
            }
            if (grid1.Columns["利率"] != null)
            {
                grid1.Columns["利率"].Width = 40;
            }
            if (grid1.Columns["结清"] != null)
            {
                grid1.Columns["结清"].Width = 40;
            }
            if (grid1.Columns["月清"] != null)
            {
                grid1.Columns["月清"].Width = 40;
            }
            if (grid1.Columns["结清1"] != null)
            {
                grid1.Columns["结清1"].Width = 40;
            }
        }
       
        /// <summary>
        /// Must run before the grid is rebound, because rebinding recreates the columns at their
        /// default widths.
        /// </summary>
        private void addColumWidth()
        {
            int jl = grid1.ColumnCount;
            // With no columns bound, the previous list is kept unchanged.
            if (jl > 0)
            {
                clumwithlist = new ArrayList();
                for (int i = 0; i < jl; i++)
                {
                    // Widths are stored as boxed ints, in grid column order.
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }
        /// <summary>
        /// Appends the totals row (客户名称 = "合计") to tab and numbers the real rows in a new 序号
        /// column. The row and double-click handlers find the totals row by that text, so it must
        /// stay "合计".
        /// </summary>
        private void addhj()
        {
            // String columns start as "" and all others as DBNull, so columns without a total show
            // blank in the totals row rather than a default value.
            DataRow row = tab.NewRow();
            int hs = tab.Columns.Count;
            for (int i = 0; i < hs; i++)
            {
                if (tab.Columns[i].DataType == typeof(string))
                {
                    row[i] = "";
                }
                else
                {
                    row[i] = System.DBNull.Value;
                }
            }
            int jl = tab.Rows.Count;
            // Eight running totals, one for each summed money column.
            decimal hjdk = 0; decimal llhdk=0; decimal hjybdk = 0; decimal hjhdk = 0;
            decimal hjyf = 0; decimal llhyf=0;decimal hjybyf = 0; decimal hjhyf = 0; 
            // 序号 is added as the last column. Getstu relies on that when it drops the final grid
            // column from print and export.
            DataColumn jlxh = tab.Columns.Add("序号", typeof(int));
            for (int i = 0; i < jl; i++)
            {
                // Numbering runs before the totals row is added, so real rows get 1..n and the
                // totals row gets none.
                tab.Rows[i]["序号"] = i + 1;
                // An empty cell, which includes DBNull, counts as 0. Any other text must parse as
                // a decimal or the whole refresh stops in the caller's catch.
                hjdk +=tab.Rows[i]["贷款金额"].ToString()==""?0: decimal.Parse(tab.Rows[i]["贷款金额"].ToString());
                llhdk += tab.Rows[i]["累计还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还贷"].ToString());
                hjybdk += tab.Rows[i]["本月应付贷款"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付贷款"].ToString()); 
                hjhdk += tab.Rows[i]["本月还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还贷"].ToString());
                hjyf += tab.Rows[i]["应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["应付利息"].ToString());
                llhyf += tab.Rows[i]["累计还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还息"].ToString());
                hjybyf += tab.Rows[i]["本月应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付利息"].ToString());
                hjhyf += tab.Rows[i]["本月还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还息"].ToString());
            }
            // The totals row only fills 客户名称 and the eight summed columns, so every other column
            // keeps the blank set above.
            row["客户名称"] = "合计";
            // For example, 贷款金额 values of 1000, an empty cell and 500 give a total of 1500.
            row["贷款金额"] = hjdk;
            row["累计还贷"] = llhdk;
            row["本月应付贷款"] = hjybdk;
            row["本月还贷"] = hjhdk;
            row["应付利息"] = hjyf;
            row["累计还息"] = llhyf;
            row["本月应付利息"] = hjybyf;
            row["本月还息"] = hjhyf;
            // Added last, so the totals row always sits at the end of the last page.
            tab.Rows.Add(row);
        }
        //切换月份
        private void cmbyh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }
        //切换排序
        private void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sorts the view as returned by the query, which has no totals row. tab is then
            // rebuilt and the totals and 序号 are added again, so the totals row stays last after
            // any sort.
            if (dv != null)
            {
                labzym.Text = "1"; labym.Text = "1";
                String pxzd = cmbpx.Text.Trim();
                // The selected item text is used directly as a column name in the sort expression.
                dv.Sort = pxzd + " asc";
                labzym.Text = "1"; labym.Text = "1";
                // tab is rebuilt from the sorted view, so the old 序号 column and totals row are
                // dropped.
                tab = null;
                tab = dv.ToTable();
                addhj();
                tabhy();
                getherd();
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Reloads the grid for the selected officer, not the selected client.
            getgrid();
        }

        private void buthx_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("借出资金修改", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        LoanEditForm newForm = new LoanEditForm("setdk", grid1.CurrentRow.Cells["票号"].Value.ToString());
                        newForm.ShowDialog();
                    }
                }
            }
        }
        //退出
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Widths are saved before the host is told to drop this page and the form is disposed.
            setColumnWidth();
            OndeletePage();
            if (!IsDisposed)
            {
                Dispose();
                Close();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // labym must hold a number. Otherwise the parse throws and the error message is
                // shown.
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                labym.Text = "1";
                // The current widths are captured before the rebinding resets them.
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
                getcolumn1();
                // Binding a new page recreates the rows, so the header numbers must be written
                // again.
                getherd();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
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
                // Moves back one page. Page 1 was already handled above, so the result is at least
                // 1.
                int jl = int.Parse(labym.Text) - 1;
                labym.Text = jl.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, jl);
                getcolumn1();
                getherd();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // Page labels are compared as text. Going to the next or last page stops when the
                // current page equals the total.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                // Moves forward one page, never past labzym because of the equality check above.
                int jl = int.Parse(labym.Text) + 1;
                labym.Text = jl.ToString();
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, jl);
                getcolumn1();
                getherd();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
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
                // Jumps straight to the total page count shown in labzym.
                labym.Text = labzym.Text;
                int jl = int.Parse(labzym.Text);
                addColumWidth();
                page = new Gridchangepage();
                grid1.DataSource = null;
                grid1.DataSource = page.getchange(tab, jl);
                getcolumn1();
                getherd();
            }
            catch { MessageBox.Show("运行错误或条件有误"); }
        }
        //excel
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back with BeginInvoke. The export itself runs
            // on the UI thread, because it reads the grid and the combo boxes.
            Thread thread = new Thread(new ThreadStart(getExcelTable));
            thread.Start();
        }
        delegate void toExcel();
        private void getExcelTable()
        {
            // Runs on the new thread, where InvokeRequired is true, so the export is posted to the
            // UI thread and the thread then ends.
            if (this.InvokeRequired)
            {
                toExcel exTable = new toExcel(getExce);
                // BeginInvoke returns without waiting for the export to finish.
                this.BeginInvoke(exTable);
            }
        }
        private void getExce()
        {
            try
            {
                // The row count includes the totals row.
                if (tab.Rows.Count > 0)
                {
                    // A copy is used so that removing 序号 does not change the table behind the
                    // grid.
                    printtable = tab.Copy();
                    // Dropped so the exported columns line up with the headers and widths from
                    // Getstu, which also leave out the last column.
                    printtable.Columns.Remove("序号");
                    String bt = cmbld.Text + " 年 " + cmbyh.Text + " 月 收 息 收 贷 平 衡 表";
                    // Getstu replaces clumwithlist and lastbt with the current grid widths plus 20
                    // and the header texts.
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch { MessageBox.Show("导出Excel错误"); }
        }
        private void getprint()
        {
            // If no query has run yet, tab is null, tab.Rows throws, and the caller's catch shows
            // its printer message.
            print = null;
            if (tab.Rows.Count > 0)
            {
                printtable = tab.Copy();
                printtable.Columns.Remove("序号");
                // Print row height is the first grid row's height plus 3. At least one grid row
                // must be displayed.
                float rh = grid1.Rows[0].Height + 3;
                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, rh, stu);
            }
        }
        //获得打印参数
        private void Getstu()
        {
            // Same title text as the Excel export, built from the selected year and month.
            stu.bt = cmbld.Text + " 年 " + cmbyh.Text + " 月 收 息 收 贷 平 衡 表";
            clumwithlist = new ArrayList();
            // Subtracting 1 assumes 序号 is still the final column of the grid.
            int lks = grid1.ColumnCount - 1;//排除隐藏1列
            for (int i = 0; i < lks; i++)
            {
                // Each print width is the on-screen width plus 20, stored as a float.
                clumwithlist.Add(grid1.Columns[i].Width + 20f);
            }
            lastbt = new ArrayList();
            for (int i = 0; i < lks; i++)
            {
                // Headers are taken in column index order, so they match clumwithlist entry by
                // entry.
                lastbt.Add(grid1.Columns[i].HeaderText);
            }
        }
        //打印预览
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer object is rebuilt from the current tab before every preview.
                getprint();
                print.Tjprintshow();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }
        //打印
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // Same preparation as the preview, but this sends the report to the printer.
                getprint();
                print.Tjprint();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }
        private void OndeletePage()
        {
            // Raises deletePage so the host can remove this page. Nothing is called when no
            // handler is attached.
            if (aj != null) aj();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // Reloads the grid for the selected client, ignoring the officer box.
            getkhmx();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for explicit disposal, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the toolbar buttons, the two search buttons and the Load
        /// handler. Besides the ticket action, the toolbar holds print, preview, Excel, the four
        /// paging buttons and exit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyLoanInterestForm));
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
            this.buthx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labph = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.myGroupbox1 = new myGroupbox();
            this.cmbld = new mycombox();
            this.cmbyh = new mycombox();
            this.cmbpx = new mycombox();
            this.mylabel4 = new mylabel();
            this.myButton1 = new myButton();
            this.cmbyg = new mycombox();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.mypanel1 = new mypanel();
            this.myButton2 = new myButton();
            this.cmbjm = new mycombox();
            this.mylabel5 = new mylabel();
            this.myToolStrip1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.mypanel1.SuspendLayout();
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
            this.buthx,
            this.toolStripSeparator2,
            this.labph,
            this.toolStripSeparator1,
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
            this.toolStripButton11,
            this.toolStripSeparator17,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1002, 25);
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
            // buthx
            // 
            this.buthx.Enabled = false;
            this.buthx.Image = global::投资担保.Properties.Resources.PauseRecorderHS;
            this.buthx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buthx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buthx.Name = "buthx";
            this.buthx.Size = new System.Drawing.Size(73, 22);
            this.buthx.Text = "收息收贷";
            this.buthx.Click += new System.EventHandler(this.buthx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // labph
            // 
            this.labph.ForeColor = System.Drawing.Color.Red;
            this.labph.Name = "labph";
            this.labph.Size = new System.Drawing.Size(11, 22);
            this.labph.Text = "|";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripLabel12.Size = new System.Drawing.Size(113, 22);
            this.toolStripLabel12.Text = "月应收利息贷款查询";
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbld);
            this.myGroupbox1.Controls.Add(this.cmbyh);
            this.myGroupbox1.Controls.Add(this.cmbpx);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbyg);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 25);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(1002, 40);
            this.myGroupbox1.TabIndex = 3;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // cmbld
            // 
            this.cmbld.FormattingEnabled = true;
            this.cmbld.Location = new System.Drawing.Point(50, 8);
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new System.Drawing.Size(80, 20);
            this.cmbld.TabIndex = 11;
            // 
            // cmbyh
            // 
            this.cmbyh.FormattingEnabled = true;
            this.cmbyh.Location = new System.Drawing.Point(182, 8);
            this.cmbyh.Name = "cmbyh";
            this.cmbyh.Size = new System.Drawing.Size(80, 20);
            this.cmbyh.TabIndex = 10;
            // 
            // cmbpx
            // 
            this.cmbpx.FormattingEnabled = true;
            this.cmbpx.Items.AddRange(new object[] {
            "还贷日期",
            "贷款金额",
            "本月收贷",
            "本月收息",
            "客户名称"});
            this.cmbpx.Location = new System.Drawing.Point(566, 8);
            this.cmbpx.Name = "cmbpx";
            this.cmbpx.Size = new System.Drawing.Size(104, 20);
            this.cmbpx.TabIndex = 8;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(531, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(29, 12);
            this.mylabel4.TabIndex = 7;
            this.mylabel4.Text = "排序";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.printview;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(682, 6);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(66, 23);
            this.myButton1.TabIndex = 6;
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
            this.cmbyg.Location = new System.Drawing.Point(359, 8);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(161, 20);
            this.cmbyg.TabIndex = 5;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(272, 12);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(77, 12);
            this.mylabel3.TabIndex = 4;
            this.mylabel3.Text = "放贷经办人：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(138, 12);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(41, 12);
            this.mylabel2.TabIndex = 2;
            this.mylabel2.Text = "月份：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 12);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(41, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "年度：";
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
            this.grid1.Location = new System.Drawing.Point(3, 71);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(996, 434);
            this.grid1.TabIndex = 5;
            // 
            // mypanel1
            // 
            this.mypanel1.BackColor = System.Drawing.Color.Transparent;
            this.mypanel1.Controls.Add(this.myButton2);
            this.mypanel1.Controls.Add(this.cmbjm);
            this.mypanel1.Controls.Add(this.mylabel5);
            this.mypanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypanel1.Location = new System.Drawing.Point(0, 510);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new System.Drawing.Size(1002, 27);
            this.mypanel1.TabIndex = 6;
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(393, 2);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(25, 23);
            this.myButton2.TabIndex = 12;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // cmbjm
            // 
            this.cmbjm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new System.Drawing.Point(80, 3);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new System.Drawing.Size(307, 20);
            this.cmbjm.TabIndex = 11;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(9, 7);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 10;
            this.mylabel5.Text = "客户名称：";
            // 
            // MonthlyLoanInterestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 537);
            this.Controls.Add(this.mypanel1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "MonthlyLoanInterestForm";
            this.Text = "月应收利息贷款查询";
            this.Load += new System.EventHandler(this.setdk_hxhd_yh_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.mypanel1.ResumeLayout(false);
            this.mypanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
