/*
 * Builds a monthly balance sheet of interest and loan collections for the year ld and month yh. On
 * Load it queries that month's loans into dv, copies them into tab, appends a "合计" totals row and
 * a hidden "序号" column, and shows tab one page at a time through Gridchangepage. The labels labym
 * (current page) and labzym (page count) hold the paging state that every paging handler reads and
 * writes. Sorting rebuilds tab from dv, and print, preview and Excel export copy tab without
 * hidden columns and take widths and headers from Getstu. Clicking a loan row enables an edit
 * button, and editing is gated by a permission check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using userCo;
using userXx;
namespace 投资担保
{
  public class CollectInterestDialog : BaseForm
  {
    IContainer components = null;
    System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Coon.getcoon());
    userXx.Getxx getxx = new userXx.Getxx();
    int? gsid = null;
    int? czyid = null;
    /// <summary>
    /// Page size. It is copied from prant_hs.yhs when the form is created, and tabhy divides the
    /// row count by it to get the page count.
    /// </summary>
    int yhs = prant_hs.yhs;
    /// <summary>
    /// Default width that getcolumn gives every column from index 2 onward.
    /// </summary>
    int clumnWidth = 80;
    /// <summary>
    /// Gridchangepage.getchange returns one page of tab for a page number. The paging buttons
    /// replace this instance before each call.
    /// </summary>
    Gridchangepage page = new Gridchangepage();
    private DataSet ds;
    /// <summary>
    /// The query result, kept without the totals row. It is the source for every rebuild of tab,
    /// including after a sort.
    /// </summary>
    private DataView dv;
    /// <summary>
    /// The table that is paged, printed and exported. It holds the query rows, then the totals row,
    /// plus the "序号" column added by addhj.
    /// </summary>
    private DataTable tab;
    private string czymc;
    private Printstu stu;
    private bb_print print;
    private DataTable printtable;
    /// <summary>
    /// Header texts of the visible columns, filled by Getstu for print and Excel output.
    /// </summary>
    private ArrayList lastbt;
    /// <summary>
    /// Column widths. addColumWidth fills it with the raw widths of all columns for paging, while
    /// Getstu fills it with visible-only widths plus 20 for output.
    /// </summary>
    private ArrayList clumwithlist;
    qx_form getqx;
    private ExcelExporter dbtexcel;
    private string ld;
    private string yh;
    private myToolStrip myToolStrip1;
    private ToolStripButton toolStripButton4;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton toolStripButton5;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripButton toolStripButton6;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripButton buthx;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripLabel labph;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripLabel toolStripLabel4;
    private ToolStripLabel labzym;
    private ToolStripLabel toolStripLabel5;
    private ToolStripLabel toolStripLabel6;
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
    private ToolStripSeparator toolStripSeparator17;
    private ToolStripLabel toolStripLabel1;
    private ToolStripLabel toolStripLabel12;
    private ToolStripComboBox cmbpx;
    private CustomDataGrid grid1;
    /// <summary>
    /// ld and yh are the year and month as text. They are not parsed until getgrid runs on Load, so
    /// bad values only show up there.
    /// </summary>
    public CollectInterestDialog(string ld,string yh)
    {
      this.ld = ld;
      this.yh = yh;
      InitializeComponent();
      // The handlers are attached after InitializeComponent because grid1 is created there.
      grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
      grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // The permission check comes first. The totals row is then skipped because it has no 票号 to
      // edit.
      getqx = new qx_form("借出资金修改", CurrentOperator.qx);
      if (getqx.che())
      {
        if (grid1.CurrentRow != null)
        {
          if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
          {
            LoanEditForm getdk_xg = new LoanEditForm("setdk",grid1.CurrentRow.Cells["票号"].Value.ToString());
            getdk_xg.ShowDialog();
          }
        }
      }
    }
    void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // RowIndex -1 is the column header row. Clicks there leave the label and button unchanged.
      if (e.RowIndex > -1)
      {
        if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
        {
          labph.Text = "票号："+grid1.CurrentRow.Cells["票号"].Value.ToString();
          // buthx is enabled only while a loan row, not the totals row, is selected.
          buthx.Enabled = true;
        }
        else
        {
          labph.Text = "";
          buthx.Enabled = false;
        }
      }
    }

    /// <summary>
    /// The operator details are copied from CurrentOperator before getgrid runs the query and shows
    /// page 1.
    /// </summary>
    private void setdk_hxhd_yh_cx_Load(object sender, EventArgs e)
    {
      gsid = CurrentOperator.gsid;
      czyid = CurrentOperator.czyid;
      czymc = CurrentOperator.czymc;
      // This is attached in Load after designer setup. The dv null check covers a change made
      // before data is loaded.
      cmbpx.SelectedIndexChanged += new EventHandler(cmbpx_SelectedIndexChanged);
      getgrid();
    }
    void cmbpx_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (dv != null)
      {
        // ShowGrid reads the page number from labym, so it is reset before the table is rebuilt.
        labzym.Text = "1";
        labym.Text = "1";
        string strpx = cmbpx.Text.Trim();
        // The chosen item text is used directly as a column name in the sort expression. Sorting
        // happens on dv, which has no totals row. Rebuilding tab and then adding totals keeps that
        // row last and numbers the rows in sorted order.
        dv.Sort = "" + strpx + " asc";
        labzym.Text = "1";
        labym.Text = "1";
        tab = null;
        // dv.ToTable returns a new table without "序号", so addhj can add that column again without
        // throwing.
        tab = dv.ToTable();
        addhj();
        tabhy();
        getherd();
      }
    }
    
   private void getgrid()
   {
    // Any failure, including a parse error in addhj, is swallowed and leaves the grid as it was.
    try
    {
      // ld and yh form a year-month-1 string. The range runs from the 1st to the day before the
      // 1st of the next month, so month length and leap years follow from AddMonths.
      string strtime = ld + "-" + yh + "-1";
      DateTime datestart = DateTime.Parse(strtime);
      DateTime dateend = datestart.AddMonths(1);
      dateend = dateend.AddDays(-1);
      labzym.Text = "1";
      labym.Text = "1";
      selectDksql sel = new selectGetDksql("setdk"); 
      // The month's first and last day bound the query. The view is stored in dv so a later sort
      // starts from rows without the totals row.
      dv = sel.getdk_hxhd_yh(datestart,dateend,0);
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
      // The finally block runs on success and on a swallowed error alike. Close on a connection
      // that is not open does not throw.
      con.Close();
    }
   }
   /// <summary>
   /// Copies each bound row's "序号" into its row header, so a page keeps the numbering from the full
   /// table. The totals row has DBNull there, which ToString turns into an empty header.
   /// </summary>
   private void getherd()
   {
     int gridcount = grid1.Rows.Count;
     for (int i=0;i<gridcount;i++)
     {
       grid1.Rows[i].HeaderCell.Value = grid1.Rows[i].Cells["序号"].Value.ToString();
     }
   }
    /// <summary>
    /// 数据页数
    /// </summary>
    void tabhy()
    {
      // The count includes the totals row, so it is never zero after addhj. This is ceiling
      // division: 41 rows with yhs 20 give 41 / 20 + 1 = 3 pages. yhs must be positive.
      int hs = tab.Rows.Count;
      
      int ys = hs % yhs;
      if (ys == 0)
      {
        ys = hs / yhs;
      }
      else
      {
        ys = hs / yhs + 1;
      }
      // The next-page and last-page buttons compare against this text and jump to it.
      labzym.Text = ys.ToString();
      if (hs > 0)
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
    /// 显示
    /// </summary>
    /// <param name="i"></param>
    void ShowGrid(int i)
    {
      // The page shown comes from labym, not from the parameter, so callers set labym first.
      grid1.DataSource = null;
      grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
      
      // getcolumn applies the default layout, unlike the paging buttons, which call getcolumn1 to
      // keep the widths the user set.
      getcolumn();
    }

    /// <summary>
    /// Hides "序号", sets columns from index 2 onward to width 80 and right alignment, and turns off
    /// header-click sorting so only the cmbpx sort can reorder rows. Freezing 还贷日期 also freezes
    /// every column to its left. The four flag columns are then narrowed to 40, and each is checked
    /// for null first because they may be absent from the query result.
    /// </summary>
    void getcolumn()
    {
      grid1.Columns["序号"].Visible = false;
      int lun = grid1.ColumnCount;
      // Columns 0 and 1 keep their automatic width.
      for (int i = 2; i < lun; i++)
      {
        grid1.Columns[i].Width = clumnWidth;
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
    /// Like getcolumn, but it restores each column's width by index from clumwithlist, including
    /// columns 0 and 1. clumwithlist needs at least as many entries as the grid has columns, or the
    /// indexer throws into the caller's catch. The fixed 40 widths are applied after the loop, so
    /// they override the stored values.
    /// </summary>
    void getcolumn1()
    {
      grid1.Columns["序号"].Visible = false;
      int lun = grid1.ColumnCount;
      for (int i = 0; i < lun; i++)
      {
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
    /// Captures the current widths, including user resizes, so getcolumn1 can reapply them by index
    /// after the grid is rebound. The column set must stay the same between pages.
    /// </summary>
    void addColumWidth()
    {
      // With no columns bound, clumwithlist keeps its previous contents instead of being emptied.
      int columCount = grid1.ColumnCount;
      if (columCount > 0)
      {
        clumwithlist = new ArrayList();
        for (int i = 0; i < columCount; i++)
        {
          clumwithlist.Add(grid1.Columns[i].Width);
        }
      }
    }
    /// <summary>
    /// Appends the "合计" totals row and adds the "序号" column. Call it only on a table fresh from
    /// dv.ToTable(), because a second call on the same table throws when "序号" already exists. The
    /// totals row is created before the loop but added after it, so it is neither numbered nor
    /// summed, and its "序号" stays DBNull.
    /// </summary>
    void addhj()
    {
      // The totals row starts with "" in text columns and DBNull elsewhere, so only the eight
      // summed columns show values.
      DataRow dr = tab.NewRow();
      int trz = tab.Columns.Count;
      for (int i = 0; i < trz; i++)
      {
        if (tab.Columns[i].DataType == typeof(string))
        {
          dr[i] = "";
        }
        else
        {
          dr[i] = System.DBNull.Value;
        }
      }
      // The count is taken before the totals row exists, so the loop covers only query rows.
      int hs = tab.Rows.Count;
      decimal dkze = 0;
      decimal ljhkk = 0;
      decimal byybk = 0;
      decimal byhd = 0;
      decimal yfrx = 0;
      decimal ljhx = 0;
      decimal byyx = 0;
      decimal byhx = 0;

      DataColumn sdc = tab.Columns.Add("序号", typeof(int));
      for (int i = 0; i < hs; i++)
      {
        tab.Rows[i]["序号"] = i + 1;
        // Null cells become "" through ToString and count as 0. Any other non-numeric text makes
        // decimal.Parse throw.
        dkze += tab.Rows[i]["贷款金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["贷款金额"].ToString());
        ljhkk += tab.Rows[i]["累计还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还贷"].ToString());
        byybk += tab.Rows[i]["本月应付贷款"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付贷款"].ToString());
        byhd += tab.Rows[i]["本月还贷"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还贷"].ToString());
        yfrx += tab.Rows[i]["应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["应付利息"].ToString());
        ljhx += tab.Rows[i]["累计还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["累计还息"].ToString());
        byyx += tab.Rows[i]["本月应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月应付利息"].ToString());
        byhx += tab.Rows[i]["本月还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["本月还息"].ToString());
      }
       // The click and edit handlers recognise the totals row only by this "合计" text in 客户名称.
       dr["客户名称"]="合计";
       dr["贷款金额"]=dkze;
       dr["累计还贷"]=ljhkk;
       dr["本月应付贷款"]=byybk;
       dr["本月还贷"]=byhd;
       dr["应付利息"]=yfrx;
       dr["累计还息"]=ljhx;
       dr["本月应付利息"]=byyx;
       dr["本月还息"]=byhx;
      // Rows.Add appends at the end, so the totals row is the last row of tab and appears on the
      // last page.
      tab.Rows.Add(dr);
    }

    #region 按钮
    private void toolStripButton7_Click(object sender, EventArgs e)
    {
      try
      {
        if (int.Parse(labym.Text) == 1)
        {
          MessageBox.Show("已是首页");
        }
        else
        {
          labym.Text = "1";
          addColumWidth();
          page = new Gridchangepage();
          grid1.DataSource = null;
          // labym has just been set to "1", so this binds page 1. Any exception in the handler,
          // including a non-numeric labym, ends in the generic error message.
          grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
          getcolumn1();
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
        if (int.Parse(labym.Text) == 1)
        {
          MessageBox.Show("已是首页");
        }
        else
        {
          // The check above rules out page 1, so ym is at least 1 here.
          int ym = int.Parse(labym.Text) - 1;
          labym.Text = ym.ToString();
          addColumWidth();
          page = new Gridchangepage();
          grid1.DataSource = null;
          grid1.DataSource = page.getchange(tab, ym);
          getcolumn1();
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
        // Page labels are compared as text. labzym holds the page count set by tabhy.
        if (labym.Text == labzym.Text)
        {
          MessageBox.Show("已是末页");
        }
        else
        {
          // Because of the text comparison above, ym can reach labzym but not go past it.
          int ym = int.Parse(labym.Text) + 1;
          labym.Text = ym.ToString();
          addColumWidth();
          page = new Gridchangepage();
          grid1.DataSource = null;
          grid1.DataSource = page.getchange(tab, ym);
          getcolumn1();
        }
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
        }
        else
        {
          // The page count text becomes the current page, then it is parsed to bind that last
          // page.
          labym.Text = labzym.Text;
          int ym = int.Parse(labzym.Text);
          addColumWidth();
          page = new Gridchangepage();
          grid1.DataSource = null;
          grid1.DataSource = page.getchange(tab, ym);
          getcolumn1();
        }
      }
      catch
      {
        MessageBox.Show("运行错误或条件有误");
      }
    }


    private void toolStripButton6_Click(object sender, EventArgs e)
    {
      // The worker thread only posts getExce back to the UI thread and ends, so the export itself
      // runs on the UI thread.
      Thread thr = new Thread(new ThreadStart(getExcelTable));
      thr.Start();
    }
    /// <summary>
    /// Delegate with getExce's signature, used by getExcelTable to pass it to BeginInvoke.
    /// </summary>
    private delegate void toExcel();
    #endregion
    private void toolStripButton5_Click(object sender, EventArgs e)
    {
      try
      {
        // Any exception from building or showing the preview, including a null print left by
        // getprint, ends in the printer message.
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
    /// <summary>
    /// This runs on the thread started by the Excel button, so InvokeRequired is true and the
    /// export is posted back to the UI thread that owns grid1.
    /// </summary>
    void getExcelTable()
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new toExcel(getExce));
      }
    }
    void getExce()
    {
      try
      {
        // The Excel title uses the same year and month text as the print title in Getstu.
        if (tab.Rows.Count > 0)
        {
          printtable = tab.Copy();
          int lg = grid1.ColumnCount-1;
          // Walks from the last column down, so removing one does not shift the indexes still to
          // be checked. It relies on the grid columns being in the same order as the table
          // columns. The hidden "序号" column is dropped here.
          for (int i = lg; i >= 0; i--)
          {
            if (!grid1.Columns[i].Visible)
            {
              printtable.Columns.RemoveAt(i);
            }
          }


          string bt = ld + " 年 " + yh + " 月 收 息 收 贷 平 衡 表";
          Getstu();
          // Getstu has just rebuilt lastbt and clumwithlist from the visible columns, so they line
          // up with the columns kept in printtable.
          dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
          dbtexcel.GetExcel();
        }
      }
      catch
      {
        MessageBox.Show("导出Excel错误"); 
      }
    }

    /// <summary>
    /// Builds print from a copy of tab without the hidden columns. When tab has no rows, print
    /// stays null.
    /// </summary>
    void getprint()
    {
      print = null;
      if (tab.Rows.Count > 0)
      {
        printtable = tab.Copy();
        int lg = grid1.ColumnCount-1;
        for (int i = lg; i >= 0; i--)
        {
          if (!grid1.Columns[i].Visible)
          {
            printtable.Columns.RemoveAt(i);
          }
        }

        // The first bound grid row sets the printed row height, plus 3. Indexing it throws when
        // the grid has no rows, and the print and preview handlers catch that.
        float rowheight = grid1.Rows[0].Height+3;

        Getstu();
        print = new bb_print(printtable, clumwithlist, lastbt, rowheight, stu);
      }
    }
    /// <summary>
    /// Collects widths and headers of visible columns only, so both lists line up with printtable
    /// once its hidden columns are removed. Widths get 20 extra for output. Overwriting
    /// clumwithlist here does not affect paging, because each paging handler rebuilds it before
    /// use.
    /// </summary>
    void Getstu()
    {
      // The print title has the same year and month wording as the Excel title.
      stu.bt = ld + " 年 " + yh + " 月 收 息 收 贷 平 衡 表";
      clumwithlist = new ArrayList();
      lastbt = new ArrayList();
      int gridcol = grid1.ColumnCount;
      for (int i = 0; i < gridcol; i++)
      {
        if (grid1.Columns[i].Visible)
        {
          clumwithlist.Add(grid1.Columns[i].Width+20f);
          lastbt.Add(grid1.Columns[i].HeaderText);
        }
      }
    }
    /// <summary>
    /// The IsDisposed check avoids calling Close on a form that has already been disposed.
    /// </summary>
    private void toolStripButton11_Click(object sender, EventArgs e)
    {
      if (!IsDisposed)
      {
        Close();
      }
    }
    /// <summary>
    /// Follows the same permission, null-row and totals-row checks as the double click, then opens
    /// the same edit form for the selected 票号.
    /// </summary>
    private void buthx_Click(object sender, EventArgs e)
    {
      getqx = new qx_form("借出资金修改", CurrentOperator.qx);
      if (getqx.che())
      {
        if (grid1.CurrentRow != null)
        {
          if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
          {
            LoanEditForm getdk_xg = new LoanEditForm("setdk", grid1.CurrentRow.Cells["票号"].Value.ToString());
            getdk_xg.ShowDialog();
          }
        }
      }
    }
    #region 窗体生成
    /// <summary>
    /// Designer layout: it builds the toolbar of print, preview, Excel, edit, paging, exit and sort
    /// items, and a read-only grid that does not let users add rows. It wires the click handlers
    /// and Load. The cmbpx item texts are used unchanged as column names in the dv sort expression,
    /// and buthx starts disabled until a loan row is clicked.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectInterestDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new 投资担保.myToolStrip();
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
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbpx = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.grid1 = new 投资担保.CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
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
            this.toolStripLabel1,
            this.cmbpx,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1002, 25);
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "排序";
            // 
            // cmbpx
            // 
            this.cmbpx.Items.AddRange(new object[] {
            "还贷日期",
            "贷款金额",
            "本月收贷",
            "本月收息",
            "客户名称"});
            this.cmbpx.Name = "cmbpx";
            this.cmbpx.Size = new System.Drawing.Size(90, 25);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(137, 22);
            this.toolStripLabel12.Text = "放贷收息收贷月份平衡表";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle16;
            this.grid1.Location = new System.Drawing.Point(3, 29);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(996, 445);
            this.grid1.TabIndex = 6;
            // 
            // setdk_hxhd_yh_cx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 476);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "setdk_hxhd_yh_cx";
            this.Text = "收息收贷月明细";
            this.Load += new System.EventHandler(this.setdk_hxhd_yh_cx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
