/*
 * Shows a month's loan repayment and interest rows in a paged, read-only grid, filtered either by
 * the financing handler or by a customer, and lets the user sort, page, print, preview, export to
 * Excel and open a loan for editing. Every query path (getgrid, getkhmx, resorting) builds a date
 * range from the year and month combos, stores the result in dv, copies it into tab, then runs
 * addhj, tabhy and getherd in that order. addhj appends the total row and the 序号 column that
 * paging, printing and row headers rely on. The field tab is shared by paging, printing and
 * export, and clumwithlist carries column widths between paging and output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Collections;
using System.Threading;
using 投资担保;

namespace 投资担保
{
    public partial class MonthlyLoanInterestQuery : BaseForm //Form
    {
//定义事件
        public event SupplierChangedHandler deletePage;
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
       private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// Rows per page, used by tabhy to compute the page count shown in labzym.
        /// </summary>
        private int yhs = prant_hs.yhs;
        /// <summary>
        /// Paging helper that slices tab into the rows of one page; the paging buttons replace it
        /// before each page change.
        /// </summary>
        Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// Column width applied to every column on first display; 80 unless getcolumnWidth loads a
        /// saved value.
        /// </summary>
        int clumnWidth = 80;
        private DataSet ds;
        /// <summary>
        /// Result of the last query, kept so cmbpx can resort it without querying again.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Working copy of dv with the total row and the 序号 column added; the source for paging,
        /// printing and Excel export.
        /// </summary>
        private DataTable tab;
        private string czymc;
        private Printstu stu;
        private bb_print print;
        private DataTable printtable;
        private ArrayList lastbt;
        /// <summary>
        /// Column widths in grid order; filled by addColumWidth for paging, and by Getstu with 20
        /// added to each width for print and export.
        /// </summary>
        private ArrayList clumwithlist;
        private qx_form getqx;
        private ExcelExporter dbtexcel;

        public MonthlyLoanInterestQuery()
        {
            InitializeComponent();
            grid1.CellClick +=new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick +=new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }
//双击列明细
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            getqx = new qx_form("借入资金修改", CurrentOperator.qx);
           if (getqx.che())
           {
               if (grid1.CurrentRow != null)
               {
                   if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                   {
                       LoanEditForm editForm = new LoanEditForm("getdk", grid1.CurrentRow.Cells["票号"].Value.ToString());
                       editForm.ShowDialog();
                   }
               }
           }
       }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // A negative RowIndex means the header row was clicked, which leaves the selection
            // state unchanged.
            if (e.RowIndex >-1)
            {
                // The total row has no ticket of its own, so selecting it clears the label and
                // disables the repayment button.
                if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                {
                    labph.Text = "票号："+grid1.CurrentRow.Cells["票号"].Value.ToString();
                    buthx.Enabled = true;
                }
                else
                {
                    labph.Text = "";
                    buthx.Enabled = false;
                }
            }


            
            
        }
//加载信息
        private void MonthlyLoanInterestQuery_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            int k = DateTime.Now.Year;
            int kk = 5;
            // Fills the year combo with the current year and the four before it, newest first, so
            // index 0 selects the current year.
            int j = 0;
            for (; j <kk; j++)
            {
                cmbld.Items.Add((k - j).ToString());
            }
            for (j = 1; j < 13; j++)
            {
                cmbyh.Items.Add(j.ToString());
            }
            cmbld.SelectedIndex = 0;
            int cmth = DateTime.Now.Month;
            cmbyh.Text = cmth.ToString() ;
            // No query runs during load; the grid stays empty until the search button, a selection
            // change or a customer lookup calls getgrid or getkhmx.
            getcolumnWidth();
            getallxx();
            
            // These handlers are attached only after the combos are filled and preset, so setting
            // SelectedIndex and Text above does not fire a query.
            cmbpx.SelectedIndexChanged +=new EventHandler(cmbpx_SelectedIndexChanged);
            cmbyh.SelectedIndexChanged += new EventHandler(cmbyh_SelectedIndexChanged);
            addkh();
        }

        private void addkh ()
        {
           // Fills cmbjm with customers, then wires its handler so the filling itself does not
           // trigger a customer query.
           selectDksql select = new selectGetDksql("getdk");
            select.cmbjm = cmbjm;
            select.addKh();
            cmbjm.SelectedIndexChanged +=new EventHandler(cmbjm_SelectedIndexChanged);
        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            getkhmx();
        }
        private void getkhmx()
        {
            // Same pipeline as getgrid, but filtered by the customer chosen in cmbjm (via its
            // Khid) instead of by the handler; any failure, such as unparsable year or month text,
            // is swallowed and the grid is left as it was.
            try   
            {
              
                khxx_class aa = cmbjm.SelectedItem as khxx_class;
                if (aa != null)
                {
                    // Builds the first day of the selected month; adding one month and subtracting
                    // one day gives the last day, so month 2 of a leap year yields a range ending
                    // on day 29.
                    string zkj = cmbld.Text + "-" + cmbyh.Text + "-1";
                    DateTime yfrqq = DateTime.Parse(zkj);
                    DateTime yfrqz = yfrqq.AddMonths(1);
                    yfrqz = yfrqz.AddDays(-1);
                    labzym.Text = "1";
                    labym.Text = "1";
                    selectDksql select = new selectGetDksql("getdk");
                    dv = select.getdk_hxhd_yh_kh(yfrqq, yfrqz, aa.Khid);
                    tab = dv.ToTable();
                    addhj();
                    tabhy();
                    getherd();
                }
            }
            catch
            {
                
            }
        }

        private void cmbyh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        private void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resorts only when a query has already produced dv.
            if (dv != null)
            {
                labzym.Text = "1";
                labym.Text = "1";
                string st = cmbpx.Text.Trim();
                // The cmbpx items are used directly as column names, so choosing 贷款金额 sorts the
                // view by that column ascending; the table is then rebuilt so the total row is
                // recomputed and appended after the sorted rows.
                dv.Sort = "" + st + " asc";
                labzym.Text = "1";
                labym.Text = "1";
                tab = null;
                tab = dv.ToTable();
                addhj();
                tabhy();
                getherd();
            }
        }
        /// <summary>
        /// 获取管理融资经办人也信息
        /// </summary>
        private void getallxx()
        {
            try
            {
                // Loads the financing handlers into cmbyg; its SelectedValue is later parsed as an
                // int id by getgrid.
                selectDksql select = new selectGetDksql("getdk");
                select.cmbyg2 = cmbyg;
                select.getYgxx();
                 cmbyg.SelectedIndexChanged +=new EventHandler(cmbyg_SelectedIndexChanged);
               
            }
            catch
            { return; }
            finally
            {
                con.Close();
                
            }
        }

        /// <summary>
        /// Copies each row's 序号 into its row header so numbering stays visible while the 序号 column
        /// itself is hidden.
        /// </summary>
        private void getherd()
        {
            int i = grid1.Rows.Count;
            for (int j = 0; j <i; j++)
            {
                 grid1.Rows[j].HeaderCell.Value = grid1.Rows[j].Cells["序号"].Value.ToString();
            }
        }

        private void cmbyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        private void getcolumnWidth()
        {
            try
            {
                // Reads a width saved under this form's title; on any error the default of 80 is
                // kept.
                getGridColumnWidth gg = new getGridColumnWidth(this.Text);
                clumnWidth = gg.getWidth();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Saves the current width of the 贷款金额 column under the form title, so the next load starts
        /// every column at that width.
        /// </summary>
        private void setColumnWidth()
        {
            try
            {
                if (grid1.ColumnCount > 0)
                {
                    clumnWidth = grid1.Columns["贷款金额"].Width;
                    getGridColumnWidth gg = new getGridColumnWidth(this.Text);
                    gg.CmWidth = clumnWidth;
                    gg.setWidth();
                }
            }
            catch
            { }

        }
        /// <summary>
        /// 通过信息获取程序信息
        /// </summary>
        private void getgrid()
        {
            try
            {
                // Any exception, such as no handler selected in cmbyg or a bad year or month,
                // makes the query end silently with the grid unchanged.
                string zkj= cmbld.Text +"-" +cmbyh.Text+"-1";
                DateTime yfrqq = DateTime.Parse(zkj);
                DateTime yfrqz = yfrqq.AddMonths(1);
                yfrqz = yfrqz.AddDays(-1);
                labzym.Text = "1";
                labym.Text = "1";
                selectDksql select = new selectGetDksql("getdk");
                dv = select.getdk_hxhd_yh(yfrqq, yfrqz, int.Parse(cmbyg.SelectedValue.ToString()));
                tab = dv.ToTable();
                addhj();
                tabhy();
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
        //计算页码
        private void tabhy()
        {
            int i = tab.Rows.Count;
            int j = i % yhs;
            if (j == 0)
            {
                j = i / yhs;
            }
            else
            {
                j = i / yhs + 1;
            }
            labzym.Text = j.ToString();
            if (i >0)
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
            // Clearing DataSource first makes the grid regenerate its columns from the new page
            // table; the page shown is the one in labym, which callers reset to 1.
            grid1.DataSource = null;
            grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
            getcolumn();
        }
        /// <summary>
        /// 列首次初始化
        /// </summary>
        private void getcolumn()
        {
            grid1.Columns["序号"].Visible = false;
            int cc = grid1.ColumnCount;
            for (int i = 0; i < cc; i++)
            {
                grid1.Columns[i].Width = clumnWidth;
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (grid1.Columns["还贷日期"] != null)
            {
                grid1.Columns["还贷日期"].Frozen = true;
            }
        }
        /// <summary>
        /// 换页列初始化
        /// </summary>
        private void getcolumn1()
        {
            grid1.Columns["序号"].Visible = false;
            int cc = grid1.ColumnCount;
            for (int i = 0; i < cc; i++)
            {
                grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
           
        }

        /// <summary>
        /// Records current widths just before rebinding, because rebinding regenerates the columns
        /// at their default widths.
        /// </summary>
        private void addColumWidth()
        {
            int cc = grid1.ColumnCount;
            if (cc > 0)
            {
                clumwithlist = new ArrayList();
                for (int i = 0; i < cc; i++)
                {
                    clumwithlist.Add(grid1.Columns[i].Width);
                }
            }
        }
        /// <summary>
        /// 添加合计行
        /// </summary>
        private void addhj()
        {
            // The total row starts with empty strings in text columns and DBNull elsewhere, so
            // non-summed numeric columns show blank rather than zero.
            DataRow row = tab.NewRow();
            int c = tab.Columns.Count;
            for (int i = 0; i < c; i++)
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
            int count = tab.Rows.Count;
            decimal zjk = 0;
            decimal zhd = 0;
            decimal bryfldk = 0;
            decimal yflx = 0;
            decimal zhx =0;
            decimal bryflx = 0;
            decimal bryhdk = 0;
            decimal yhx = 0;
            // 序号 is added last, which makes it the final column; Getstu relies on this when it
            // leaves out the last column for printing.
            DataColumn dc = tab.Columns.Add("序号", typeof(int));
            for (int i = 0; i < count; i++)
            {
                tab.Rows[i]["序号"] = i + 1;
                // Empty cells count as zero: amounts "100", "" and "50.5" sum to 150.5. Any other
                // non-numeric text makes decimal.Parse throw, which the caller's catch absorbs.
                zjk = zjk + (tab.Rows[i]["贷款金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["贷款金额"].ToString()));
                zhd = zhd + (tab.Rows[i]["累计还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还贷"].ToString()));
                bryfldk = bryfldk + (tab.Rows[i]["本月应付贷款"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付贷款"].ToString()));
                bryhdk = bryhdk + (tab.Rows[i]["本月还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还贷"].ToString()));
                yflx = yflx + (tab.Rows[i]["应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["应付利息"].ToString()));
                zhx = zhx + (tab.Rows[i]["累计还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还息"].ToString()));
                bryflx = bryflx + (tab.Rows[i]["本月应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付利息"].ToString()));
                yhx = yhx + (tab.Rows[i]["本月还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还息"].ToString()));
            }
            row["客户名称"] ="合计";
            row["贷款金额"] = zjk;
            row["累计还贷"] =zhd;
            row["本月应付贷款"] =bryfldk;
            row["本月还贷"] =bryhdk;
            row["应付利息"] = yflx;
            row["累计还息"] = zhx;
            row["本月应付利息"] =bryflx;
            row["本月还息"] =yhx;
            // Added after the numbering loop, so the total row gets no 序号 and always sits at the
            // end of tab, on the last page.
            tab.Rows.Add(row);
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumping to the first page re-creates the pager and keeps the user's column
                // widths; the other three paging buttons follow the same steps with a different
                // target page.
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
                if (int.Parse(labym.Text) == 1)
                {
                    MessageBox.Show("已是首页");
                    return;
                }
                int i = int.Parse(labym.Text) - 1;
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
                // labym and labzym hold the current and total page numbers as text, so equal text
                // means the last page is already shown.
                if (labym.Text == labzym.Text)
                {
                    MessageBox.Show("已是末页");
                    return;
                }
                int i = int.Parse(labym.Text) + 1;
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

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Saves the column width and notifies the deletePage subscribers before the form
            // disposes itself.
            setColumnWidth();
            OndeletePage();
            if (!IsDisposed)
            {
                Dispose();
                Close();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // A worker thread starts the export; getExcelTable then marshals the actual work back
            // to the UI thread with BeginInvoke, because getExce reads grid and combo state.
            Thread thread = new Thread(getExcelTable);
            thread.Start();
        }
        private delegate void toExcel();
        //启动线程导出Excel
        private void getExcelTable()
        {
            // Only when called off the UI thread is the export queued; a call already on the UI
            // thread does nothing.
            if (this.InvokeRequired)
            {
                toExcel exportAction = new toExcel(getExce);
                this.BeginInvoke(exportAction);
            }
        }

        private void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    printtable = new DataTable();
                    // Exports a copy of tab without the 序号 helper column, using the titles and
                    // widths gathered by Getstu.
                    printtable = tab.Copy();
                    printtable.Columns.Remove("序号");
                    string st = cmbld.Text + " 年 " + cmbyh.Text + " 月 还 息 还 贷 明 细 表";
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, st, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                printtable = tab.Copy();
                printtable.Columns.Remove("序号");
                // Print row height is the first grid row's height plus 3 pixels of padding.
                float rh = grid1.Rows[0].Height + 3;
                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, rh, stu);

            }

        }

        /// <summary>
        /// Sets the report title from the year and month, then collects header texts and widths
        /// (each plus 20) for every column except the last, which is 序号; this overwrites the widths
        /// gathered by addColumWidth.
        /// </summary>
        private void Getstu()
        {
            stu.bt = cmbld.Text + " 年 " + cmbyh.Text + " 月 还 息 还 贷 明 细 表";
            clumwithlist = new ArrayList();
            int n = grid1.ColumnCount - 1;
            for (int i = 0; i < n; i++)
            {
                clumwithlist.Add(grid1.Columns[i].Width +20f);
            }
            lastbt = new System.Collections.ArrayList();
            for (int i = 0; i < n; i++)
            {
                lastbt.Add(grid1.Columns[i].HeaderText);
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

        private void buthx_Click(object sender, EventArgs e)
        {
            // Same permission-gated edit as the double-click handler, acting on the row selected
            // by grid1_CellClick.
            getqx = new qx_form("借入资金修改", CurrentOperator.qx);
           if (getqx.che())
           {
               if (grid1.CurrentRow != null)
               {
                   if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                   {
                       LoanEditForm editForm = new LoanEditForm("getdk", grid1.CurrentRow.Cells["票号"].Value.ToString());
                       editForm.ShowDialog();
                   }
               }
           }
        }

        private void OndeletePage()
        {
            if (deletePage != null)
            {
                deletePage();
            }
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // Reruns the customer query for the customer currently selected in cmbjm, using the
            // current year and month.
            getkhmx();
        }





    }
}
