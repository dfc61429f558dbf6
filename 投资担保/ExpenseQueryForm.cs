/*
 * Queries expense records for one company over a date range, narrowed by an expense category
 * picked in a tree and a handler picked in a combo box, and shows them in pages. On load the
 * operator's ids are read, the range is set to the current month, and one stored-procedure call
 * fills both the combo box and the tree. Every change of category or handler, and the search
 * button, runs getgrid: it reloads tab from the server, appends a total row and numbering, and
 * binds the first page. Paging buttons rebind pages of the same tab, using the labym and labzym
 * label texts as the page state. Printing and preview use all of tab, Excel export uses the bound
 * page, and deleting a row reloads the list. The summary button opens or refreshes a SummaryForm
 * through the SummaryRequested event, passing the current filters through hy_stau.
 */
namespace 投资担保
{
  using System;
  using System.Windows.Forms;
  using userXx;
  using System.Data;
  using userCo;
  using System.Data.SqlClient;
  using System.Threading;
  using System.Collections;
  using System.Drawing;

  public class ExpenseQueryForm : BaseForm
  {
    #region 调用
    //调用删除
    private SupplierChangedHandler ba;
    public event SupplierChangedHandler deletePage
    {
      add { ba += value; }
      remove { ba -= value; }
    }
    private void OndeletePage()
    {
      if (ba != null) ba();
    }
    //调用取值
    private EventHantlerGetxx bb;
    public event EventHantlerGetxx SummaryRequested
    {
      add { bb += value; }
      remove { bb -= value; }
    }
    private void onGetmxxx()
    {
      if (bb != null) bb();
    }
    /// <summary>
    /// Public entry point for raising SummaryRequested. gethzxx calls it after it has written the
    /// filters to hy_stau.
    /// </summary>
    public void Notify()
    {
      onGetmxxx();
    }
    #endregion
    /// <summary>
    /// Single connection shared by every query here. Each caller closes it in a finally block, and
    /// only deletegrid opens it explicitly before its call.
    /// </summary>
    SqlConnection con = new SqlConnection(Coon.getcoon());	//连接
    Getxx getxx = new Getxx();
    /// <summary>
    /// Holds both tables returned by gld_select_hyczy. Table 0 feeds the tree through pranid, hyid
    /// and mc, and table 1 feeds the handler combo box through id and mc.
    /// </summary>
    DataSet ds;
    DataView dv;
    /// <summary>
    /// The full result of the last query, plus the 序号 column and the total row. Paging, printing,
    /// export and the total-row checks all read this same table.
    /// </summary>
    DataTable tab;
    SummaryForm mxfrm;
    string czymc;
    int? gsid = null;
    int? czyid = null;
    /// <summary>
    /// Rows per page, read once when the form is built. tabhy divides by it, so it must be above
    /// zero.
    /// </summary>
    int yhs = prant_hs.yhs;
    /// <summary>
    /// Pages tab into a bound table. Each paging button replaces it with a fresh instance before it
    /// calls getchange.
    /// </summary>
    Gridchangepage page = new Gridchangepage();
    Printstu stu;
    bb_print print;
    DataTable printtable;
    /// <summary>
    /// Column header texts of the visible columns, built by Getstu and passed to both the print and
    /// the Excel export.
    /// </summary>
    ArrayList lastbt;
    int clumnWidth = 80;
    /// <summary>
    /// Holds one of two shapes: from addColumWidth, one raw width per grid column, or from Getstu,
    /// visible widths with 20 added.
    /// </summary>
    ArrayList clumwithlist;
    ExcelExporter dbtexcel;

    private System.ComponentModel.IContainer components = null;
    private myToolStrip myToolStrip1;
    private ToolStripButton toolStripButton4;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton toolStripButton5;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripButton toolStripButton6;
    private ToolStripSeparator toolStripSeparator9;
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
    private ToolStripLabel toolStripLabel12;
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
    private CustomDataGrid grid1;
    private ToolStripButton butdelete;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripLabel labph;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem 删除ToolStripMenuItem;
    private myButton myButton2;

    /// <summary>
    /// The grid and tree handlers are attached here. cmbyg's handler is attached later in getallxx,
    /// once its list is filled.
    /// </summary>
    public ExpenseQueryForm()
    {
      //
      // Windows 窗体设计器支持所必需的
      //
      InitializeComponent();
      tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
      grid1.CellClick +=new DataGridViewCellEventHandler(grid1_CellClick);
      grid1.CellDoubleClick +=new DataGridViewCellEventHandler(grid1_CellDoubleClick);
    }

    /// <summary>
    /// RowIndex -1 is the column header row, so header double-clicks are ignored.
    /// </summary>
    private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex > -1)
      {
        // A DBNull first cell marks a row that cannot be deleted, such as the total row when addhj
        // has left that column DBNull.
        if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
        {
          // Opens the context menu just below and to the right of the clicked cell, in screen
          // coordinates.
          Rectangle cellRC = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);
          Point gridPC = grid1.PointToScreen(new Point(0, 0));
          contextMenuStrip1.Show();
          contextMenuStrip1.Left = cellRC.X + cellRC.Width + gridPC.X;
          contextMenuStrip1.Top = cellRC.Y + cellRC.Height + gridPC.Y;

        }
      }
    }
    /// <summary>
    /// Keeps labph and butdelete in step with the clicked row, so the toolbar delete only acts on a
    /// row that can be deleted.
    /// </summary>
    private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex > -1)
      {
        if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
        {
          // Shows the selected ticket number and enables delete. Both are cleared for a row that
          // cannot be deleted.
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
    //不同窗体调用
    private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
    {
      getgrid();
    }

    /// <summary>
    /// The operator values must be set before getallxx, because its query sends gsid.
    /// </summary>
    private void ExpenseQueryForm_Load(object sender, System.EventArgs e)
    {

      this.WindowState = FormWindowState.Maximized;
      gsid = CurrentOperator.gsid;
      czyid = CurrentOperator.czyid;
      czymc = CurrentOperator.czymc;
      // Default range is the current month: start on the 1st, end one month later minus one day.
      // For February that end date is the 28th or 29th.
      int jnian = System.DateTime.Now.Year;
      int jyue = System.DateTime.Now.Month;
      // Builds the 1st of the current month from the year and month, e.g. year 2 and month 3 give
      // the text "2-3-1" for that year.
      DateTime dt = DateTime.Parse(jnian + "-" + jyue + "-1");
      datks.Text = dt.ToString();
      DateTime dt1 = dt.AddMonths(1);
      dt1 = dt1.AddDays(-1);
      datjs.Text = dt1.ToString();
      getcolumnWidth();
      getallxx();
    }
    /// <summary>
    /// Fills the handler list and the tree. Any failure is swallowed, leaving both empty, and the
    /// finally block closes the connection.
    /// </summary>
    private void getallxx()
    {
      try
      {
        SqlParameter[] prams =
          {
            new SqlParameter("@gsid",SqlDbType.Int)
          };
        prams[0].Value = gsid;
        //填名称
        ds = getxx.getxxcs("gld_select_hyczy", prams, con);

        //按业务员
        cmbyg.DataSource = ds.Tables[1];
        cmbyg.DisplayMember = "mc";
        cmbyg.ValueMember = "id";
        // A placeholder with id 0 is inserted at the top and selected. getgrid passes that 0 as
        // @ygid.
        DataRow dr2 = ds.Tables[1].NewRow();
        dr2["id"] = 0;
        dr2["mc"] = "--请选择经办人或默认--";
        ds.Tables[1].Rows.InsertAt(dr2, 0);
        cmbyg.SelectedIndex = 0;
        // Attached only after the placeholder row is selected, so filling the list does not
        // trigger getgrid before the tree exists.
        cmbyg.SelectedIndexChanged += new EventHandler(cmbyg_SelectedIndexChanged);
        //填树
        addtree();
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
    /// <summary>
    /// Rebuilds the whole tree. The children of the root are the rows whose pranid is 0.
    /// </summary>
    private void addtree()
    {
      this.tree1.Nodes.Clear();
      TreeNode tn = new TreeNode();
      tn.Text = "费用科目";
      // Tag "0" on the root makes selecting it query with hyid 0.
      tn.Tag = "0";
      this.tree1.Nodes.Add(tn);
      this.CreatTreeViewSp(tn.Nodes, 0); //查找根目录	
    }

    /// <summary>
    /// Adds every row whose pranid equals pid, then recurses into each one using its hyid. The
    /// pranid links must form a tree; a row that is its own ancestor would recurse until the stack
    /// overflows. Tags hold hyid as text, and getgrid parses them back.
    /// </summary>
    private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
    {
      TreeNode node = null;
      DataRow dr3;
      // The filter is built from an int, so it is always a plain numeric comparison on pranid.
      DataRow[] drarr = ds.Tables[0].Select("pranid= " + pid);

      for (int i = 0; i < drarr.Length; i++)  //循环将目录名称添加到dirNode中。
      {
        dr3 = drarr[i];
        node = new TreeNode();
        node.Text = dr3["mc"].ToString().Trim();
        node.Tag = dr3["hyid"].ToString();
        parentNode.Add(node);
        this.CreatTreeViewSp(node.Nodes, Convert.ToInt32(dr3["hyid"])); //递归查找子目录
      }
    }
    /// <summary>
    /// Loads the saved column width for this form's title. Any failure is ignored and clumnWidth
    /// keeps its current value.
    /// </summary>
    private void getcolumnWidth()
    {
      try
      {
        getGridColumnWidth gc = new getGridColumnWidth(this.Text);
        clumnWidth = gc.getWidth();
      }
      catch
      {

      }
    }
    private void setColumnWidth()
    {
      try
      {
        if (grid1.ColumnCount > 0)
        {
          // Saves the width of column 3 under this form's title. getcolumnWidth reads it back on
          // load and keeps the 80 default if that fails.
          clumnWidth = grid1.Columns[3].Width;
          getGridColumnWidth gc = new getGridColumnWidth(this.Text);
          gc.CmWidth = clumnWidth;
          gc.setWidth();
        }
      }
      catch
      {
      }
    }

    //取表格内容
    private void getgrid()
    {
      try
      {
        // Both page labels are reset first. ShowGrid reads labym, and tabhy overwrites labzym.
        labzym.Text = "1";
        labym.Text = "1";
        int n = 0;
        if (tree1.SelectedNode != null)
        {
          // With no node selected, hyid 0 is sent, the same as selecting the root.
          n = int.Parse(tree1.SelectedNode.Tag.ToString());
        }
        SqlParameter[] prams =
          {
            new SqlParameter("@gsid",SqlDbType.Int),
            new SqlParameter("@hyid",SqlDbType.Int),
            new SqlParameter("@ygid",SqlDbType.Int),
            new SqlParameter("@ksrq",SqlDbType.DateTime),
            new SqlParameter("@jsrq",SqlDbType.DateTime)
          };
        prams[0].Value = gsid;
        prams[1].Value = n;
        // The placeholder row from getallxx gives 0 here.
        prams[2].Value = int.Parse(cmbyg.SelectedValue.ToString());
        prams[3].Value = DateTime.Parse(datks.Text);
        prams[4].Value = DateTime.Parse(datjs.Text);

        // tab is replaced outright, so earlier numbering and total rows do not build up across
        // searches.
        tab = getxx.getxxcs("gld_select_hy", prams, con).Tables[0];

        // Order matters: the total row must exist before the page count, and getherd reads 序号 from
        // rows that ShowGrid has already bound.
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
    /// <summary>
    /// Page count is rounded up and includes the total row, e.g. 45 rows with 20 per page gives 3
    /// pages. ShowGrid reads the page number from labym, which getgrid has just reset to 1.
    /// </summary>
    private void tabhy()
    {
      // k already includes the total row added by addhj.
      int k = tab.Rows.Count;
      int vv = k % yhs;
      if (vv == 0)
      {
        vv = k / yhs;
      }
      else
      {
        vv = k / yhs + 1;
      }
      labzym.Text = vv.ToString();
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
    /// Rebinds the page named by labym. Clearing DataSource first makes the grid rebuild its
    /// columns from the new table.
    /// </summary>
    private void ShowGrid(int i)
    {
      grid1.DataSource = null;
      grid1.DataSource = page.getchange(tab, int.Parse(labym.Text));
      getcolumn();
    }
    /// <summary>
    /// Used after a fresh query. Column 0 is hidden by index and every column is right-aligned,
    /// whereas paging uses getcolumn1 to hide "id" by name and restore widths.
    /// </summary>
    private void getcolumn()
    {
      grid1.Columns[0].Visible = false;
      grid1.Columns["序号"].Visible = false;
      int j = grid1.ColumnCount;
      for (int i = 0; i < j; i++)
      {
        grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
      }
    }

    /// <summary>
    /// Appends the total row and numbers the data rows 1..n in a new 序号 column. The total row is
    /// built before 序号 exists, so its 序号 stays DBNull and its header cell shows blank in getherd.
    /// Blank amounts count as 0, e.g. 12.50, "" and 7.50 total 20.00. This must run before tabhy so
    /// the total row is counted in the page total and lands on the last page.
    /// </summary>
    private void addhj()
    {
      //添加合计
      DataRow drs = tab.NewRow();
      int cnum = tab.Columns.Count;
      for (int i = 0; i < cnum; i++)
      {
        // String columns get "" so the total row shows blank text. Other columns stay DBNull, and
        // that is the DBNull that the first-cell checks elsewhere rely on.
        if (tab.Columns[i].DataType == typeof(string))
        {
          drs[i] = "";
        }
        else
        {
          drs[i] = DBNull.Value;
        }
      }

      int hsnum = tab.Rows.Count;
      decimal hsum = 0;
      DataColumn dc1 = tab.Columns.Add("序号", typeof(int));
      for (int i = 0; i < hsnum; i++)
      {
        tab.Rows[i]["序号"] = i + 1;
        // DBNull.ToString() is "", so null amounts also count as 0. A non-numeric amount throws
        // and getgrid's catch drops the whole reload.
        hsum += tab.Rows[i]["金额"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["金额"].ToString());
      }

      // The query result must have 科目名称 and 金额 columns, or this throws and getgrid aborts.
      drs["科目名称"] = "合计";
      drs["金额"] = hsum;
      tab.Rows.Add(drs);
    }
    /// <summary>
    /// Row headers show 1..n for the data rows of the bound page. The total row's DBNull becomes an
    /// empty string.
    /// </summary>
    private void getherd()
    {
      int hs = grid1.Rows.Count;
      int rw;
      for (rw = 0; rw < hs; rw++)
      {
        grid1.Rows[rw].HeaderCell.Value = grid1.Rows[rw].Cells["序号"].Value.ToString();
      }
    }

    /// <summary>
    /// Captures the widths before the grid is rebound. getcolumn1 then reapplies them by index, so
    /// widths the user has dragged are kept when moving between pages.
    /// </summary>
    private void addColumWidth()
    {
      int j = grid1.ColumnCount;
      if (j > 0)
      {
        clumwithlist = new ArrayList();
        for (int i = 0; i < j; i++)
        {
          clumwithlist.Add(grid1.Columns[i].Width);
        }
      }
    }

    /// <summary>
    /// Indexes clumwithlist by grid column index, so it needs the per-column list that
    /// addColumWidth has just built for the same columns.
    /// </summary>
    private void getcolumn1()
    {
      int j = grid1.ColumnCount;
      grid1.Columns["id"].Visible = false;
      grid1.Columns["序号"].Visible = false;
      for (int i = 0; i < j; i++)
      {
        grid1.Columns[i].Width = int.Parse(clumwithlist[i].ToString());
        grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
      }
    }

    private void myButton1_Click(object sender, EventArgs e)
    {
      getgrid();
    }

    /// <summary>
    /// The four paging handlers share one sequence: check the bound, set labym, save widths, rebind
    /// a fresh page, restore widths, renumber headers. Any error, including paging before any
    /// query, shows a single generic message.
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
        // E.g. on page 3 the target page is 2. The target page is passed to getchange directly
        // rather than read back from the label.
        int p = int.Parse(labym.Text) - 1;
        labym.Text = p.ToString();
        addColumWidth();
        page = new Gridchangepage();
        grid1.DataSource = null;
        grid1.DataSource = page.getchange(tab, p);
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
        // Compares the label texts for the current page and the page total, so the check depends
        // on both holding plain numbers.
        if (labym.Text == labzym.Text)
        {
          MessageBox.Show("已是末页");
          return;
        }
        // E.g. page 2 of 3 moves to page 3, and the next click matches labzym and stops.
        int p = int.Parse(labym.Text) + 1;
        labym.Text = p.ToString();
        addColumWidth();
        page = new Gridchangepage();
        grid1.DataSource = null;
        grid1.DataSource = page.getchange(tab, p);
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

        // Jumps straight to the page count stored in labzym.
        labym.Text = labzym.Text;
        int p = int.Parse(labzym.Text);
        addColumWidth();
        page = new Gridchangepage();
        grid1.DataSource = null;
        grid1.DataSource = page.getchange(tab, p);
        getcolumn1();
        getherd();
      }
      catch
      {
        MessageBox.Show("运行错误或条件有误");
      }
    }

    /// <summary>
    /// Runs the export through a new thread that only posts getExce back, so the button handler
    /// returns at once.
    /// </summary>
    private void toolStripButton6_Click(object sender, EventArgs e)
    {
      Thread thread = new Thread(new ThreadStart(getExcelTable));
      thread.Start();
    }
    /// <summary>
    /// Delegate with getExce's signature, used to hand the export to BeginInvoke.
    /// </summary>
    delegate void toExcel();
    /// <summary>
    /// If getprint leaves print null, with no rows or no query yet, the call throws and the printer
    /// message is shown.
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

    /// <summary>
    /// Prints every row of tab, across all pages and including the total row. Hidden grid columns
    /// are dropped by index, from the end backwards. The grid must have at least one row, because
    /// row 0 sets the print row height.
    /// </summary>
    private void getprint()
    {
      // Cleared first, so a report from an earlier run is never reused when tab is empty.
      print = null;
      if (tab.Rows.Count > 0)
      {
        // Copy keeps every row. Removing columns by grid index assumes that tab and the grid list
        // their columns in the same order.
        printtable = tab.Copy();
        int i = grid1.ColumnCount - 1;
        for (; i >= 0; i--)
        {
          if (grid1.Columns[i].Visible == false)
          {
            printtable.Columns.RemoveAt(i);
          }
        }
        // Three pixels are added to the height of the first grid row to give the print row height.
        float t_height = grid1.Rows[0].Height + 3;
        Getstu();
        print = new bb_print(printtable, clumwithlist, lastbt, t_height, stu);
      }
    }
    /// <summary>
    /// Builds the title, and the widths and headers of the visible columns only. Each width gets 20
    /// added. This replaces clumwithlist, so paging must rebuild it with addColumWidth before using
    /// it again.
    /// </summary>
    private void Getstu()
    {
      // The title falls back to "费用" when no category is selected.
      string tp = tree1.SelectedNode == null ? "费用" : tree1.SelectedNode.Text;
      stu.bt = datks.Text + "至" + datjs.Text + tp + "明细表";
      clumwithlist = new ArrayList();
      lastbt = new ArrayList();
      int j = grid1.Columns.Count;
      for (int i = 0; i < j; i++)
      {
        if (grid1.Columns[i].Visible == true)
        {
          clumwithlist.Add(grid1.Columns[i].Width + 20f);
          lastbt.Add(grid1.Columns[i].HeaderText);
        }
      }
    }
    /// <summary>
    /// The new thread only posts getExce back to the form's thread, because getExce reads grid1 and
    /// tree1, which may only be touched from the thread that created them.
    /// </summary>
    private void getExcelTable()
    {
      if (this.InvokeRequired)
      {
        toExcel sd = getExce;
        this.BeginInvoke(sd);
        return;
      }
    }
    /// <summary>
    /// Exports only the rows bound to the grid, i.e. the current page. Printing, by contrast,
    /// copies all of tab.
    /// </summary>
    private void getExce()
    {
      try
      {
        if (tab.Rows.Count > 0)
        {
          // Clone copies the schema only. The rows come from the grid's bound DataRowViews, so the
          // total row is included only when the last page is shown.
          printtable = tab.Clone();              //克隆     
          int j = grid1.Rows.Count;
          int i;
          //将表格中的内容赋给打印table          
          for (i = 0; i < j; i++)
          {
            printtable.ImportRow((grid1.Rows[i].DataBoundItem as DataRowView).Row);
          }
          //去掉不打印的列
          i = grid1.ColumnCount - 1;
          for (; i >= 0; i--)
          {
            if (grid1.Columns[i].Visible == false)
            {
              printtable.Columns.RemoveAt(i);
            }
          }
          //标题
          string tp = tree1.SelectedNode == null ? "费用" : tree1.SelectedNode.Text;
          string bt = datks.Text + "至" + datjs.Text + tp + "明细表";
          // Getstu rebuilds clumwithlist and lastbt from the visible columns, in the same order as
          // the columns left in printtable.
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
    #region 过程
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      deletegrid();
    }
    #endregion
    private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      deletegrid();
    }
    /// <summary>
    /// Deletes the current row on the server, keyed by company, ticket number, payment method and
    /// amount, after the user confirms. Rows whose first cell is DBNull are passed over. A blank
    /// amount is sent as 0. On success getgrid reloads the list, which also returns to page 1.
    /// </summary>
    private void deletegrid()
    {
      if (grid1.CurrentRow != null)
      {
        if (grid1.CurrentRow.Cells[0].Value != DBNull.Value)
        {
          string mczd = grid1.CurrentRow.Cells["票号"].Value.ToString(); ;
          DialogResult a = MessageBox.Show("确定删除" + mczd, "确定删除 ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
          if (a == DialogResult.OK)
          {
            try
            {
              SqlParameter[] prams =
                      {
                          new SqlParameter("@gsid",SqlDbType.Int),   //公司编号
                          new SqlParameter("@ph",SqlDbType.Char,30),   //票号
                          new SqlParameter("@hkhs",SqlDbType.Char,30),   //付款方式
                          new SqlParameter("@je",SqlDbType.Char,30)   //金额
                    };
              prams[0].Value = gsid;
              prams[1].Value = grid1.CurrentRow.Cells["票号"].Value.ToString();   //票号
              prams[2].Value = grid1.CurrentRow.Cells["付款方式"].Value.ToString();   //付款方式
              prams[3].Value = grid1.CurrentRow.Cells["金额"].Value == DBNull.Value ? 0 : decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString());   //金额
              // getgrid runs while this connection is open and closes it in its own finally. The
              // Close below is then a second Close on an already closed SqlConnection, which does
              // nothing.
              con.Open();
              // Reloads and reports success only when the procedure reports at least one affected
              // row. Otherwise nothing is shown.
              if (getxx.updatexx("gld_delete_hy_dt", prams, con) > 0)
              {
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
    #region 退出
    /// <summary>
    /// Subscribers are told first, while this form still exists. The summary window is closed as
    /// well.
    /// </summary>
    private void toolStripButton11_Click(object sender, EventArgs e)
    {
      //通知公共部分退出
      OndeletePage();
      if (this.IsDisposed == false)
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
    #endregion
    private void myButton2_Click(object sender, EventArgs e)
    {
      gethzxx();
    }
    /// <summary>
    /// Sends the current category, handler and date texts to a summary window, creating a new one
    /// if none is open or the last one was disposed.
    /// </summary>
    private void gethzxx()
    {
      // The handler is subscribed only when a new summary window is created, so an open window
      // gets one notification per request. The hy_stau values are set before Notify, because the
      // summary window reads them when notified.
      if (mxfrm == null || mxfrm.IsDisposed == true)
      {
        if (mxfrm != null)
        {
          // Detaches the disposed window's handler, so Notify no longer calls into it.
          this.SummaryRequested -= new EventHantlerGetxx(mxfrm.getmxxx);
        }
        mxfrm = new SummaryForm();
        // Parses the same Tag text that getgrid uses, so the summary matches the grid's category.
        hy_stau.Hyid = tree1.SelectedNode == null ? 0 : int.Parse(tree1.SelectedNode.Tag.ToString());
        hy_stau.Ygid = int.Parse(cmbyg.SelectedValue.ToString());
        hy_stau.Ksrq = datks.Text;
        hy_stau.Jsrq = datjs.Text;
        this.SummaryRequested += new EventHantlerGetxx(mxfrm.getmxxx);
        // Places the summary window toward the bottom right of this form, with a 10-pixel margin
        // on the right.
        hy_stau.H = this.Height - mxfrm.Height;
        hy_stau.W = this.Width - mxfrm.Width-10;
        //刷新            
        Notify();
        mxfrm.Show();
      }
      else
      {
        hy_stau.Hyid = tree1.SelectedNode == null ? 0 : int.Parse(tree1.SelectedNode.Tag.ToString());
        hy_stau.Ygid = int.Parse(cmbyg.SelectedValue.ToString());
        hy_stau.Ksrq = datks.Text;
        hy_stau.Jsrq = datjs.Text;
        Notify();
      }
    }

    #region 关闭

    /// <summary>
    /// The same teardown as the exit button, except that deletePage is not raised on this path.
    /// </summary>
    private void ExpenseQueryForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.IsDisposed == false)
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

    #endregion

    /// <summary>
    /// Disposes the designer's component container, which owns contextMenuStrip1, then runs the
    /// base form's disposal.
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
    /// Builds the toolbar, the tree and filter panel, and the grid. Both page labels start at "1",
    /// butdelete starts disabled, and the grid's context menu is contextMenuStrip1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpenseQueryForm));
      DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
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
      this.toolStripButton11 = new ToolStripButton();
      this.toolStripSeparator17 = new ToolStripSeparator();
      this.toolStripLabel12 = new ToolStripLabel();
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
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.删除ToolStripMenuItem = new ToolStripMenuItem();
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
      this.myToolStrip1.ImageScalingSize = new Size(32, 32);
      this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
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
      this.myToolStrip1.Location = new Point(0, 0);
      this.myToolStrip1.Name = "myToolStrip1";
      this.myToolStrip1.Size = new Size(1047, 25);
      this.myToolStrip1.TabIndex = 1;
      this.myToolStrip1.Text = "myToolStrip1";
      // 
      // toolStripButton4
      // 
      this.toolStripButton4.Image = global::投资担保.Properties.Resources.print16;
      this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripButton4.ImageTransparentColor = Color.Magenta;
      this.toolStripButton4.Name = "toolStripButton4";
      this.toolStripButton4.Size = new Size(49, 22);
      this.toolStripButton4.Text = "打印";
      this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new Size(6, 25);
      // 
      // toolStripButton5
      // 
      this.toolStripButton5.Image = global::投资担保.Properties.Resources.printview;
      this.toolStripButton5.ImageTransparentColor = Color.Magenta;
      this.toolStripButton5.Name = "toolStripButton5";
      this.toolStripButton5.Size = new Size(65, 22);
      this.toolStripButton5.Text = "预览";
      this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new Size(6, 25);
      // 
      // toolStripButton6
      // 
      this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripButton6.Image = global::投资担保.Properties.Resources.TableHS;
      this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripButton6.ImageTransparentColor = Color.Magenta;
      this.toolStripButton6.Name = "toolStripButton6";
      this.toolStripButton6.Size = new Size(23, 22);
      this.toolStripButton6.Text = "toolStripButton6";
      this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new Size(6, 25);
      // 
      // toolStripLabel4
      // 
      this.toolStripLabel4.Name = "toolStripLabel4";
      this.toolStripLabel4.Size = new Size(17, 22);
      this.toolStripLabel4.Text = "共";
      // 
      // labzym
      // 
      this.labzym.Name = "labzym";
      this.labzym.Size = new Size(11, 22);
      this.labzym.Text = "1";
      // 
      // toolStripLabel5
      // 
      this.toolStripLabel5.Name = "toolStripLabel5";
      this.toolStripLabel5.Size = new Size(17, 22);
      this.toolStripLabel5.Text = "页";
      // 
      // toolStripLabel6
      // 
      this.toolStripLabel6.Name = "toolStripLabel6";
      this.toolStripLabel6.Size = new Size(41, 22);
      this.toolStripLabel6.Text = "当前第";
      // 
      // labym
      // 
      this.labym.Name = "labym";
      this.labym.Size = new Size(11, 22);
      this.labym.Text = "1";
      // 
      // toolStripLabel7
      // 
      this.toolStripLabel7.Name = "toolStripLabel7";
      this.toolStripLabel7.Size = new Size(17, 22);
      this.toolStripLabel7.Text = "页";
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new Size(6, 25);
      // 
      // toolStripButton7
      // 
      this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
      this.toolStripButton7.ImageTransparentColor = Color.Magenta;
      this.toolStripButton7.Name = "toolStripButton7";
      this.toolStripButton7.Size = new Size(33, 22);
      this.toolStripButton7.Text = "首页";
      this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new Size(6, 25);
      // 
      // toolStripButton8
      // 
      this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton8.Image = ((Image)(resources.GetObject("toolStripButton8.Image")));
      this.toolStripButton8.ImageTransparentColor = Color.Magenta;
      this.toolStripButton8.Name = "toolStripButton8";
      this.toolStripButton8.Size = new Size(45, 22);
      this.toolStripButton8.Text = "上一页";
      this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
      // 
      // toolStripSeparator12
      // 
      this.toolStripSeparator12.Name = "toolStripSeparator12";
      this.toolStripSeparator12.Size = new Size(6, 25);
      // 
      // toolStripButton9
      // 
      this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton9.Image = ((Image)(resources.GetObject("toolStripButton9.Image")));
      this.toolStripButton9.ImageTransparentColor = Color.Magenta;
      this.toolStripButton9.Name = "toolStripButton9";
      this.toolStripButton9.Size = new Size(45, 22);
      this.toolStripButton9.Text = "下一页";
      this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);
      // 
      // toolStripSeparator13
      // 
      this.toolStripSeparator13.Name = "toolStripSeparator13";
      this.toolStripSeparator13.Size = new Size(6, 25);
      // 
      // toolStripButton10
      // 
      this.toolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripButton10.Image = ((Image)(resources.GetObject("toolStripButton10.Image")));
      this.toolStripButton10.ImageTransparentColor = Color.Magenta;
      this.toolStripButton10.Name = "toolStripButton10";
      this.toolStripButton10.Size = new Size(33, 22);
      this.toolStripButton10.Text = "末页";
      this.toolStripButton10.Click += new EventHandler(this.toolStripButton10_Click);
      // 
      // toolStripSeparator14
      // 
      this.toolStripSeparator14.Name = "toolStripSeparator14";
      this.toolStripSeparator14.Size = new Size(6, 25);
      // 
      // butdelete
      // 
      this.butdelete.Enabled = false;
      this.butdelete.Image = global::投资担保.Properties.Resources.delete;
      this.butdelete.ImageScaling = ToolStripItemImageScaling.None;
      this.butdelete.ImageTransparentColor = Color.Magenta;
      this.butdelete.Name = "butdelete";
      this.butdelete.Size = new Size(85, 22);
      this.butdelete.Text = "删除选中行";
      this.butdelete.Click += new EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 25);
      // 
      // labph
      // 
      this.labph.ForeColor = Color.Red;
      this.labph.Name = "labph";
      this.labph.Size = new Size(11, 22);
      this.labph.Text = "|";
      // 
      // toolStripButton11
      // 
      this.toolStripButton11.Image = global::投资担保.Properties.Resources.NavForward;
      this.toolStripButton11.ImageScaling = ToolStripItemImageScaling.None;
      this.toolStripButton11.ImageTransparentColor = Color.Magenta;
      this.toolStripButton11.Name = "toolStripButton11";
      this.toolStripButton11.Size = new Size(49, 22);
      this.toolStripButton11.Text = "退出";
      this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
      // 
      // toolStripSeparator17
      // 
      this.toolStripSeparator17.Name = "toolStripSeparator17";
      this.toolStripSeparator17.Size = new Size(6, 25);
      // 
      // toolStripLabel12
      // 
      this.toolStripLabel12.Font = new Font("宋体", 9F, FontStyle.Bold);
      this.toolStripLabel12.ForeColor = Color.Red;
      this.toolStripLabel12.Name = "toolStripLabel12";
      this.toolStripLabel12.Size = new Size(78, 22);
      this.toolStripLabel12.Text = "费 用 查 询";
      // 
      // mysplitContainer1
      // 
      this.mysplitContainer1.Dock = DockStyle.Fill;
      this.mysplitContainer1.FixedPanel = FixedPanel.Panel1;
      this.mysplitContainer1.Location = new Point(0, 25);
      this.mysplitContainer1.Name = "mysplitContainer1";
      this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
      this.mysplitContainer1.Panel2.Controls.Add(this.myGroupbox1);
      this.mysplitContainer1.Panel2.Controls.Add(this.grid1);
      this.mysplitContainer1.Size = new Size(1047, 525);
      this.mysplitContainer1.SplitterDistance = 194;
      this.mysplitContainer1.TabIndex = 3;
      // 
      // tree1
      // 
      this.tree1.Dock = DockStyle.Fill;
      this.tree1.HideSelection = false;
      this.tree1.Location = new Point(0, 0);
      this.tree1.Name = "tree1";
      this.tree1.Size = new Size(194, 525);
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
      this.myGroupbox1.Dock = DockStyle.Top;
      this.myGroupbox1.Location = new Point(0, 0);
      this.myGroupbox1.Name = "myGroupbox1";
      this.myGroupbox1.Size = new Size(849, 49);
      this.myGroupbox1.TabIndex = 4;
      this.myGroupbox1.TabStop = false;
      this.myGroupbox1.Text = "myGroupbox1";
      // 
      // myButton2
      // 
      this.myButton2.Image = global::投资担保.Properties.Resources.color;
      this.myButton2.ImageAlign = ContentAlignment.MiddleLeft;
      this.myButton2.Location = new Point(685, 7);
      this.myButton2.Name = "myButton2";
      this.myButton2.Size = new Size(59, 23);
      this.myButton2.TabIndex = 9;
      this.myButton2.Text = "汇总";
      this.myButton2.TextAlign = ContentAlignment.MiddleRight;
      this.myButton2.UseVisualStyleBackColor = true;
      this.myButton2.Click += new EventHandler(this.myButton2_Click);
      // 
      // myButton1
      // 
      this.myButton1.Image = global::投资担保.Properties.Resources.printview;
      this.myButton1.ImageAlign = ContentAlignment.MiddleLeft;
      this.myButton1.Location = new Point(606, 7);
      this.myButton1.Name = "myButton1";
      this.myButton1.Size = new Size(64, 23);
      this.myButton1.TabIndex = 8;
      this.myButton1.Text = "搜索";
      this.myButton1.TextAlign = ContentAlignment.MiddleRight;
      this.myButton1.UseVisualStyleBackColor = true;
      this.myButton1.Click += new EventHandler(this.myButton1_Click);
      // 
      // cmbyg
      // 
      this.cmbyg.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.cmbyg.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.cmbyg.FormattingEnabled = true;
      this.cmbyg.Items.AddRange(new object[] {
        "客户名称",
        "方式",
        "日期"});
      this.cmbyg.Location = new Point(424, 8);
      this.cmbyg.Name = "cmbyg";
      this.cmbyg.Size = new Size(176, 20);
      this.cmbyg.TabIndex = 7;
      // 
      // datjs
      // 
      this.datjs.CustomFormat = "yyyy年M月d日";
      this.datjs.Format = DateTimePickerFormat.Custom;
      this.datjs.Location = new Point(237, 8);
      this.datjs.Name = "datjs";
      this.datjs.Size = new Size(119, 21);
      this.datjs.TabIndex = 5;
      // 
      // datks
      // 
      this.datks.CustomFormat = "yyyy年M月d日";
      this.datks.Format = DateTimePickerFormat.Custom;
      this.datks.Location = new Point(63, 8);
      this.datks.Name = "datks";
      this.datks.Size = new Size(124, 21);
      this.datks.TabIndex = 4;
      // 
      // mylabel4
      // 
      this.mylabel4.AutoSize = true;
      this.mylabel4.BackColor = Color.Transparent;
      this.mylabel4.Location = new Point(367, 12);
      this.mylabel4.Name = "mylabel4";
      this.mylabel4.Size = new Size(53, 12);
      this.mylabel4.TabIndex = 3;
      this.mylabel4.Text = "经手人：";
      // 
      // mylabel2
      // 
      this.mylabel2.AutoSize = true;
      this.mylabel2.BackColor = Color.Transparent;
      this.mylabel2.Location = new Point(203, 12);
      this.mylabel2.Name = "mylabel2";
      this.mylabel2.Size = new Size(29, 12);
      this.mylabel2.TabIndex = 1;
      this.mylabel2.Text = "至：";
      // 
      // mylabel1
      // 
      this.mylabel1.AutoSize = true;
      this.mylabel1.BackColor = Color.Transparent;
      this.mylabel1.Location = new Point(16, 12);
      this.mylabel1.Name = "mylabel1";
      this.mylabel1.Size = new Size(41, 12);
      this.mylabel1.TabIndex = 0;
      this.mylabel1.Text = "日期：";
      // 
      // grid1
      // 
      this.grid1.AllowUserToAddRows = false;
      alternatingStyle.BackColor = Color.AliceBlue;
      this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
      this.grid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
      this.grid1.BackgroundColor = Color.White;
      this.grid1.BorderStyle = BorderStyle.Fixed3D;
      headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      headerStyle.BackColor = SystemColors.Control;
      headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      headerStyle.ForeColor = SystemColors.WindowText;
      headerStyle.SelectionBackColor = SystemColors.Highlight;
      headerStyle.SelectionForeColor = SystemColors.HighlightText;
      headerStyle.WrapMode = DataGridViewTriState.True;
      this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
      this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grid1.ContextMenuStrip = this.contextMenuStrip1;
      cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      cellStyle.BackColor = SystemColors.Window;
      cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      cellStyle.ForeColor = SystemColors.ControlText;
      cellStyle.SelectionBackColor = SystemColors.Highlight;
      cellStyle.SelectionForeColor = SystemColors.HighlightText;
      cellStyle.WrapMode = DataGridViewTriState.False;
      this.grid1.DefaultCellStyle = cellStyle;
      this.grid1.Location = new Point(2, 55);
      this.grid1.Name = "grid1";
      this.grid1.ReadOnly = true;
      this.grid1.RowTemplate.Height = 23;
      this.grid1.Size = new Size(843, 467);
      this.grid1.TabIndex = 3;
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        this.删除ToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new Size(95, 26);
      // 
      // 删除ToolStripMenuItem
      // 
      this.删除ToolStripMenuItem.Image = global::投资担保.Properties.Resources.delete;
      this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
      this.删除ToolStripMenuItem.Size = new Size(94, 22);
      this.删除ToolStripMenuItem.Text = "删除";
      this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
      // 
      // ExpenseQueryForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1047, 550);
      this.Controls.Add(this.mysplitContainer1);
      this.Controls.Add(this.myToolStrip1);
      this.Name = "ExpenseQueryForm";
      this.Text = "费用查询";
      this.FormClosing += new FormClosingEventHandler(this.ExpenseQueryForm_FormClosing);
      this.Load += new EventHandler(this.ExpenseQueryForm_Load);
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
    #endregion
  }
}
