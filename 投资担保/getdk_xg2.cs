/*
 * Loads one loan by its number from a single procedure, shows its header fields, its entries in
 * grid1 and its repayment schedule in grid2, and lets the user edit the loan, record an interest
 * payment or record a repayment on three tabs. Control starts in Load. getallxx fills every field
 * from the stored record and only afterwards attaches the change handlers that drive getlx, getlx2
 * and getYqhdlx. Each save or delete sends parameters to a stored procedure over the shared con
 * and then rebinds the grids from the returned tables, replacing the tab field that grid2, the
 * totals, the interest adjustment and the Excel export all read. Values loaded once, such as khid,
 * zhid and jtjw, are reused unchanged by the later saves, and the receipt, contract and schedule
 * documents are built from the fields as they currently stand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using userLx;

namespace 投资担保
{
    /// <summary>
    /// Edits one loan record, with tabs for changing the loan, adding interest payments and adding
    /// repayments; the right-hand grid holds its repayment schedule. The saves and the entry delete
    /// rebind grid1 and grid2 from what their procedure returns.
    /// </summary>
    public class getdk_xg2 : BaseForm
    {
        /// <summary>
        /// One connection serves every operation on this form. Each handler closes it in its
        /// finally block, so the next one starts from a closed connection.
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// Runs the form's procedures: getxxcs returns a DataSet and updatexx returns a count, and
        /// each call is handed the shared con.
        /// </summary>
        userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// khid and zhid stay null until a record loads. The save handlers refuse to run while khid
        /// is null.
        /// </summary>
        int? gsid=null;
        int? czyid=null;
        int? khid = null;
        int? zhid = null;
        /// <summary>
        /// Holds the most recent DataSet from getxxcs. The load result is replaced later by addHt
        /// and by deletehxhd, so only getallxx reads tables 3 and 4 from it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// View over the accounts table. getzh2 filters this view in place and binds cmbzh2 to it,
        /// while getzh3 builds its own view over dv.Table.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// The schedule table bound to grid2. It is replaced after every save and entry delete,
        /// totalled by addhj, read by the adjustment calculator and copied by the Excel export.
        /// </summary>
        private DataTable tab;
        private string jtjw;
        private string czymc;
        /// <summary>
        /// Getstu_excel sets the title and date on this before ExcelExporter receives it.
        /// </summary>
        private Printstu stu;
        private dj_print print;
        /// <summary>
        /// Copy of the schedule holding only the columns that grid2 shows, built anew on each
        /// export by getExce.
        /// </summary>
        private DataTable printtable;
        /// <summary>
        /// Header texts of the visible grid2 columns, in grid order, filled by Getstu_excel.
        /// </summary>
        private ArrayList lastbt;
        /// <summary>
        /// Widths of the same visible columns, in the same order as lastbt, so that each width
        /// lines up with its header.
        /// </summary>
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        /// <summary>
        /// Replaced with a new calculator on every call to getlx or getlx2, so no state carries
        /// over between the two tabs.
        /// </summary>
        private InterestCalculator lxjs;
        private string ph;
        /// <summary>
        /// Receipt document built by Getstu. The preview and print buttons both call Getstu first,
        /// so the receipt always reflects the current fields.
        /// </summary>
        private sksjWord skWord;
        /// <summary>
        /// Only the grid1 click handlers are attached here. Every other change handler waits until
        /// getallxx has filled the fields.
        /// </summary>
        public getdk_xg2(string ph)
        {
            // ph selects the loan to load. Later queries use the number shown in txtph instead.
            this.ph = ph;
            // InitializeComponent creates grid1, so the event subscriptions below must follow it.
            InitializeComponent();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }
        /// <summary>
        /// butdelete follows the row last clicked. Rebinding grid1 or moving the selection with the
        /// keyboard does not fire CellClick, so in those cases the button keeps its previous state.
        /// </summary>
        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks. Only rows whose 方式 is 融资还息 or 融资还贷 enable the
            // delete button; any other row disables it.
            if (e.RowIndex > -1)
            {
                // The match is on the exact 方式 text. These two values are the @dm kinds written by
                // the interest save and the repayment save below, so entries added on this form
                // become deletable once grid1 is rebound.
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还息" || grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还贷")
                {
                    this.butdelete.Enabled = true;
                }
                else
                {
                    this.butdelete.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Double-clicking a deletable entry pops up the same menu that right-click shows. The
        /// designer assigns contextMenuStrip1 to grid1, so right-click opens it on any row, which
        /// is why deletehxhd checks the kind again before deleting.
        /// </summary>
        void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还息" || grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还贷")
                {
                    // The menu opens at the bottom-right corner of the current cell. The cell
                    // rectangle is relative to the grid, so the grid's screen origin is added. A
                    // cell at X 100 with width 40, in a grid whose origin is at screen X 300, puts
                    // the menu's left edge at 440.
                    Rectangle r1 = this.grid1.GetCellDisplayRectangle(this.grid1.CurrentCell.ColumnIndex, this.grid1.CurrentCell.RowIndex, false);
                    Point p = this.grid1.PointToScreen(new Point(0, 0));
                    // Show is called first, and setting Left and Top afterwards moves the open
                    // menu to the computed corner.
                    contextMenuStrip1.Show();

                    contextMenuStrip1.Left = r1.X + r1.Width + p.X;
                    contextMenuStrip1.Top = r1.Y + r1.Height + p.Y;
                }
            }
        }
        private void getdk_xg_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The payment methods are set to 现金 before their handlers are attached, so no change
            // event fires and both account panels stay hidden at start.
            this.cmbhkhs2.SelectedIndex = 0;
            cmbhkhs3.SelectedIndex = 0;
            this.cmbhkhs2.SelectedIndexChanged += new EventHandler(cmbhkhs2_SelectedIndexChanged);
            this.cmbhkhs3.SelectedIndexChanged += new EventHandler(cmbhkhs3_SelectedIndexChanged);
            getallxx();
        }
        /// <summary>
        /// Runs the load procedure, fills the header fields, binds both grids and the bank and
        /// account lists, and then attaches the change handlers. An exception anywhere shows one
        /// message and skips the remaining handler attachments, so the form stays open without
        /// automatic recalculation.
        /// </summary>
        private void getallxx()
        {
            try
            {
                #region 加载数据
                SqlParameter[] parameter = { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@ph",SqlDbType.Char,30)};
                parameter[0].Value = gsid;
                parameter[1].Value = ph;
                // The procedure returns five result sets, read by position. They are: 0 the
                // entries for grid1, 1 the loan header, 2 the repayment schedule, 3 the banks, 4
                // the accounts with their bank id in pranid. Reordering them in the procedure
                // breaks every index below.
                this.ds = getxx.getxxcs("gld_select_getdk_xg", parameter, con);
                // The header is read from table 1 only when table 0 has rows. Otherwise the fields
                // keep their designer values and khid stays null, which the save buttons check.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable tablezs = new DataTable();
                    tablezs = ds.Tables[1];
                    // A khid or zhid cell that is empty makes int.Parse throw, which ends loading
                    // at the generic error message.
                    this.khid = int.Parse(tablezs.Rows[0]["khid"].ToString());
                    this.txtmc.Text = tablezs.Rows[0]["khmc"].ToString();
                    this.txtph.Text = tablezs.Rows[0]["ph"].ToString();
                    this.txtdyw.Text = tablezs.Rows[0]["dyw"].ToString();
                    this.txtyg.Text = tablezs.Rows[0]["ygmc"].ToString();
                    this.txtje.Text = tablezs.Rows[0]["dkje"].ToString();
                    // The interest tab and the repayment tab both start from the ye column, so the
                    // two amount boxes begin with the same figure.
                    this.txtje2.Text = tablezs.Rows[0]["ye"].ToString();
                    this.txtje3.Text = tablezs.Rows[0]["ye"].ToString();
                    this.txtll.Text = tablezs.Rows[0]["dkll"].ToString();
                    // Setting a picker's Text makes it parse the string into its Value. The loan
                    // tab gets dkrq and hkrq, the interest range runs from dkrq to hkrq, and the
                    // repayment date starts at hkrq.
                    this.datks.Text = tablezs.Rows[0]["dkrq"].ToString();
                    this.datjs.Text = tablezs.Rows[0]["hkrq"].ToString();
                    this.datrq3.Text = tablezs.Rows[0]["hkrq"].ToString();
                    this.datks2.Text = tablezs.Rows[0]["dkrq"].ToString();
                    this.datjs2.Text = tablezs.Rows[0]["hkrq"].ToString();
                    this.txtlx.Text = tablezs.Rows[0]["yhlx"].ToString();
                    this.txthkhs.Text = tablezs.Rows[0]["hkhs"].ToString();
                    this.txtkhh.Text = tablezs.Rows[0]["khh"].ToString();
                    this.txtzh.Text = tablezs.Rows[0]["zh"].ToString();
                    this.zhid = int.Parse(tablezs.Rows[0]["zhid"].ToString());
                    this.jtjw = tablezs.Rows[0]["jtjw"].ToString();
                    // dc is stored as a position in the 计息 lists: 0 按月计息, 1 按天计息, 2 月头息. The same
                    // index is sent back as @dc and selects the calculator in getlx and getYqhdlx
                    // and the schedule builder when saving, so the item order in both combo boxes
                    // must stay as it is.
                    this.cmbjkhs.SelectedIndex = int.Parse(tablezs.Rows[0]["dc"].ToString());
                    this.cmbjkhs2.SelectedIndex = int.Parse(tablezs.Rows[0]["dc"].ToString());
                    this.txtzy.Text = tablezs.Rows[0]["zy"].ToString();
                    // The repayment summary is prefilled as 还 + customer name + 贷款. txtzy2 is left
                    // as the designer set it until getlx2 first succeeds.
                    this.txtzy3.Text = "还"+this.txtmc.Text + "贷款";
                }
                // grid1 is bound even when table 0 is empty; only the header fields depend on it
                // having rows.
                this.grid1.DataSource = ds.Tables[0];
                this.tab = ds.Tables[2];
                this.grid2.DataSource = this.tab;
                // addhj runs on the freshly assigned tab before the columns are laid out. Every
                // later rebind repeats the order bind, addhj, then column setup.
                addhj();
                this.getcolumn();
                // getallxx runs only from Load, so this handler is attached once.
                this.grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2_CellEndEdit);
                #endregion

                #region 客户账户
                this.cmbkhh2.DataSource = ds.Tables[3];
                this.cmbkhh2.DisplayMember = "mc";
                this.cmbkhh2.ValueMember = "id";

                // Two combo boxes bound to the same DataTable share one CurrencyManager, so
                // choosing a bank in one would move the other. The separate DataView gives cmbkhh3
                // its own position.
                this.cmbkhh3.DataSource = new DataView(ds.Tables[3]);
                this.cmbkhh3.DisplayMember = "mc";
                this.cmbkhh3.ValueMember = "id";
                this.dv = new DataView();
                // dv keeps a reference to the accounts table itself, so replacing ds later in
                // addHt or deletehxhd leaves both account lists working.
                this.dv.Table = ds.Tables[4];
                #endregion
                // Both account lists are filled by direct calls here because the bank boxes'
                // change handlers are attached only below.
                getzh2();
                getzh3();
                // The change handlers are attached only after every field has been filled from the
                // stored record. Loading therefore does not fire getlx or getlx2 and replace the
                // saved interest in txtlx with a recalculated figure. Attaching them earlier would
                // also run the interest code against half-filled fields.
                this.cmbkhh2.SelectedIndexChanged += new EventHandler(cmbkhh2_SelectedIndexChanged);
                this.cmbkhh3.SelectedIndexChanged += new EventHandler(cmbkhh3_SelectedIndexChanged);
                this.txtje.TextChanged += new EventHandler(txtje_TextChanged);
                this.datks.ValueChanged += new EventHandler(datks_ValueChanged);
                this.datjs.ValueChanged += new EventHandler(datjs_ValueChanged);
                this.txtll.TextChanged += new EventHandler(txtll_TextChanged);
                this.cmbjkhs.SelectedIndexChanged += new EventHandler(cmbjkhs_SelectedIndexChanged);
                this.cmbjkhs2.SelectedIndexChanged += new EventHandler(cmbjkhs2_SelectedIndexChanged);
                this.txtje2.TextChanged += new EventHandler(txtje2_TextChanged);
                this.datks2.ValueChanged += new EventHandler(datks2_ValueChanged);
                this.datjs2.ValueChanged += new EventHandler(datjs2_ValueChanged);
                this.cheyqhd.CheckedChanged += new EventHandler(cheyqhd_CheckedChanged);
                this.datrq3.ValueChanged += new EventHandler(datrq3_ValueChanged);
                this.txtje3.TextChanged += new EventHandler(txtje3_TextChanged);
            }
            catch { MessageBox.Show("运行错误或条件有误"); return; }
            finally
            {
                // con is closed even after an error, so the next handler that calls Fill or Open
                // starts from a closed connection.
                this.con.Close();
            }
        }

        /// <summary>
        /// The interest tab's 计息 method affects only getlx2. The loan tab's method is the one used
        /// by the loan save, the repayment save and getYqhdlx.
        /// </summary>
        void cmbjkhs2_SelectedIndexChanged(object sender, EventArgs e)
        {
            getlx2();
        }

        void cmbjkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            getlx();
        }

        void txtje3_TextChanged(object sender, EventArgs e)
        {
            // The amount, the repayment date and the adjust box all lead to getYqhdlx, so txtyqlx3
            // is recomputed whenever one of them changes.
            getYqhdlx();
        }

        void datrq3_ValueChanged(object sender, EventArgs e)
        {
            getYqhdlx();
        }

        void cheyqhd_CheckedChanged(object sender, EventArgs e)
        {
            getYqhdlx();
        }

        /// <summary>
        /// Each committed cell edit in grid2 recomputes the totals in tab, so the totals follow
        /// edits before the schedule is saved.
        /// </summary>
        void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.addhj();
        }
        /// <summary>
        /// Fills txtyqlx3 with the interest adjustment for a repayment. The adjustment is
        /// calculated only when the box is ticked and the repayment date falls before the due date
        /// in datjs. A repayment on or after the due date, or an unticked box, gives "0". It runs
        /// on every change of amount, date or the box.
        /// </summary>
        private void getYqhdlx()
        {
            if (this.cheyqhd.Checked)
            {
                // Both dates are read by parsing the pickers' displayed text, which uses the
                // custom format yyyy年M月d日.
                if (DateTime.Parse(this.datrq3.Text) < DateTime.Parse(this.datjs.Text))
                {
                    HdUpdatelx hdupdatelx = new HdUpdatelx();
                    // The adjustment uses the loan tab's 计息 index and the loaded jtjw, the same
                    // values the repayment save sends as @dc and @jtjw.
                    hdupdatelx.Dc = this.cmbjkhs.SelectedIndex;
                    hdupdatelx.Jtjw = this.jtjw;
                    // Empty text counts as 0; any other text must parse as a decimal. The
                    // calculator is handed the bound schedule table itself, so committed edits in
                    // grid2 that are not yet saved are part of its input.
                    hdupdatelx.Dkll = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                    hdupdatelx.Rq = DateTime.Parse(this.datrq3.Text);
                    hdupdatelx.Hkje = (this.txtje3.Text == "") ? 0 : decimal.Parse(this.txtje3.Text);
                    hdupdatelx.Tab = this.tab;
                    // The calculator's text result goes straight into txtyqlx3, and the repayment
                    // save later parses it back as @yqlx.
                    this.txtyqlx3.Text = hdupdatelx.getlx();
                }
                else
                {
                    this.txtyqlx3.Text = "0";
                }
            }
            else
            {
                this.txtyqlx3.Text = "0";
            }
        }
        /// <summary>
        /// Wraps the current tab in AddHj and calls Total. It runs after every rebind of grid2 and
        /// after each cell edit.
        /// </summary>
        private void addhj()
        {
            AddHj addhj = new AddHj(this.tab);
            addhj.Total();
        }
        void datjs2_ValueChanged(object sender, EventArgs e)
        {
            this.getlx2();
        }

        void datks2_ValueChanged(object sender, EventArgs e)
        {
            this.getlx2();
        }

        void txtje2_TextChanged(object sender, EventArgs e)
        {
            this.getlx2();
        }
        void txtll_TextChanged(object sender, EventArgs e)
        {
            this.getlx();
        }

        void datjs_ValueChanged(object sender, EventArgs e)
        {
            this.getlx();
        }

        void datks_ValueChanged(object sender, EventArgs e)
        {
            this.getlx();
        }

        void txtje_TextChanged(object sender, EventArgs e)
        {
            this.getlx();
        }
        void cmbkhh3_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh3();
        }

        void cmbkhh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh2();
        }
        /// <summary>
        /// Rebuilds the repayment tab's account list for the bank chosen in cmbkhh3.
        /// </summary>
        private void getzh3()
        {
            // The account list is unbound first and rebound only when the filtered view has rows,
            // so a bank without accounts leaves the account box empty. An empty bank box filters
            // on id 0.
            this.cmbzh3.DataSource = null;
            // This view is built over dv.Table, so changing its filter leaves dv's filter, which
            // cmbzh2 shows, untouched.
            DataView dv3 = new DataView(this.dv.Table);
            dv3.AllowNew = true;
            // SelectedValue is the bank id from the id column. A bank with id 5 gives the filter
            // pranid = '5'.
            int i = (this.cmbkhh3.Text == "") ? 0 : int.Parse(this.cmbkhh3.SelectedValue.ToString());
            dv3.RowFilter = "pranid = '" + i + "'";
            if (dv3.Count > 0)
            {
                this.cmbzh3.DataSource = dv3;
                this.cmbzh3.DisplayMember = "mc";
                this.cmbzh3.ValueMember = "id";
            }

        }
        /// <summary>
        /// Unlike getzh3, this method changes the RowFilter of the shared dv. Because cmbzh2 stays
        /// bound to dv, its list follows each new filter.
        /// </summary>
        private void getzh2()
        {
            this.cmbzh2.DataSource = null;
            this.dv.AllowNew = true;
            int i = (this.cmbkhh2.Text == "") ? 0 : int.Parse(this.cmbkhh2.SelectedValue.ToString());
            this.dv.RowFilter = "pranid = '" + i + "'";
            if (this.dv.Count > 0)
            {
                this.cmbzh2.DataSource = this.dv;
                this.cmbzh2.DisplayMember = "mc";
                this.cmbzh2.ValueMember = "id";
            }

        }
        /// <summary>
        /// Runs after every rebind of grid1, because a new DataSource regenerates its columns and
        /// discards earlier widths, frozen state and alignment.
        /// </summary>
        private void getcolumn()
        {
            // Columns are sized by position, while 摘要 is found by name. Freezing 摘要 also freezes
            // every column to its left, keeping them in view during horizontal scrolling.
            this.grid1.Columns[0].Width = 40;
            this.grid1.Columns[1].Width = 40;
            this.grid1.Columns[2].Width = 40;
            this.grid1.Columns["摘要"].Frozen = true;
            // The hidden first column of the schedule is what toolStripButton6 checks before
            // removing a row.
            this.grid2.Columns[0].Visible = false;
            this.grid2.Columns[1].Width = 80;
            this.grid2.Columns[2].Width = 80;
            // Every grid1 column, including the three narrowed above, is right-aligned and made
            // unsortable.
            int num = this.grid1.ColumnCount;
            for (int i = 0; i < num; i++)
            {
                this.grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Sorting is turned off so the entries stay in the order the procedure returned
                // them.
                this.grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Showing pan3 is what the repayment save checks to decide whether to send the chosen bank
        /// and account or the fixed cash and 其他 values.
        /// </summary>
        void cmbhkhs3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is 转账; only then are the bank and account boxes shown.
            if (this.cmbhkhs3.SelectedIndex == 1)
            {
                this.pan3.Visible = true;
            }
            else
            {
                this.pan3.Visible = false;
            }
        }

        /// <summary>
        /// pan2 plays the same role for the interest save.
        /// </summary>
        void cmbhkhs2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbhkhs2.SelectedIndex == 1)
            {
                this.pan2.Visible = true;
            }
            else
            {
                this.pan2.Visible = false;
            }
        }
        #region 计算利息
        private void getlx()
        {
            try
            {
                // The calculator kind comes from get_lxxx.get_getdklxxx. Any failure, such as text
                // that is not a number, is swallowed and txtlx keeps its last value.
                this.lxjs = GetDkLx.createLxjs(int.Parse(get_lxxx.get_getdklxxx));
                this.lxjs.Ksrq = DateTime.Parse(this.datks.Text);
                this.lxjs.Jsrq = DateTime.Parse(this.datjs.Text);
                this.lxjs.Je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                this.lxjs.Nn = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                // The calculator reads this as its Dc value, the same index that the save sends as
                // @dc.
                this.lxjs.Dc = this.cmbjkhs.SelectedIndex;
                this.txtlx.Text = this.lxjs.getDklx();
            }
            catch { }
        }
        private void getlx2()
        {
            try 
            {
                this.lxjs = GetDkLx.createLxjs(int.Parse(get_lxxx.get_getdklxxx));
                this.lxjs.Ksrq = DateTime.Parse(this.datks2.Text);
                this.lxjs.Jsrq = DateTime.Parse(this.datjs2.Text);
                this.lxjs.Je = (this.txtje2.Text == "") ? 0 : decimal.Parse(this.txtje2.Text);
                // The rate comes from the loan tab's txtll, while amount, dates and method come
                // from this tab. The summary in txtzy2 is rewritten on each successful
                // recalculation, replacing any manual edit.
                this.lxjs.Nn = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                this.lxjs.Dc = this.cmbjkhs2.SelectedIndex;
                // On success, the 计息金额 range text is written into the summary, e.g.
                // 付2024年1月1日至2024年2月1日利息, using the pickers' yyyy年M月d日 display text.
                this.txtlx2.Text = this.lxjs.getDklx();
                this.txtzy2.Text = "付"+this.datks2.Text+"至"+this.datjs2.Text+"利息";
            }
            catch {}
        }
        #endregion
        #region 添加合同
        /// <summary>
        /// Starts a fresh dictionary on each click, so addHt's Add calls never meet keys left from
        /// an earlier click. Any error in addHt is swallowed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> htstr = new Dictionary<string, string>();
                addHt(htstr);
            }
            catch { }
        }
        /// <summary>
        /// Fills the contract fields from the loan tab and the customer's first account row, keyed
        /// by the names used as contract placeholders.
        /// </summary>
        private void addHt(Dictionary<string, string> htstr)
        {
            // @khid is declared as char(30) and given the nullable int khid.
            SqlParameter[] parameter = { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@khid", SqlDbType.Char, 30) };
            parameter[0].Value = gsid;
            parameter[1].Value = khid;
            // This replaces the form's ds with the account query result.
            ds = getxx.getxxcs("gld_select_getdk_khzh", parameter, con);
            string zhm = "";
            string khh = "";
            string zh = "";
            // With no account row for the customer, the bank, account name and account number stay
            // empty strings.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataTable zht = new DataTable();
                zht = ds.Tables[0];
                zhm = zht.Rows[0]["zhm"].ToString();
                khh = zht.Rows[0]["khh"].ToString();
                zh = zht.Rows[0]["zh"].ToString();
            }
            // Dictionary.Add throws on a repeated key. A value that appears more than once in the
            // contract therefore needs a separate numbered key, such as 客户名称2 or 公司名称2.
            htstr.Add("标题", CurrentOperator.gsmc);
            htstr.Add("客户名称", this.txtmc.Text);
            htstr.Add("公司名称", CurrentOperator.gsmc);
            htstr.Add("客户名称2", this.txtmc.Text);
            htstr.Add("公司名称2", CurrentOperator.gsmc);
            // An empty amount counts as 0; other text must parse as a decimal, or the exception
            // ends the whole build.
            decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
            // Math.Round on a decimal rounds a half to the even digit, so 12.345 gives 12.34. F2
            // then always shows two decimals.
            htstr.Add("金额小写", Math.Round(je, 2).ToString("F2"));
            // The same amount drives both the figures and the text from ConvertMoney, so the two
            // never disagree.
            AmountInWords dx = new AmountInWords(je);
            htstr.Add("金额大写", dx.ConvertMoney());
            // Both dates are parsed from the pickers' displayed text, and the day, month and year
            // go into separate keys numbered 1 for the start and 2 for the end.
            DateTime dtks = DateTime.Parse(this.datks.Text);
            htstr.Add("年1", dtks.Year.ToString());
            htstr.Add("月1", dtks.Month.ToString());
            htstr.Add("日1", dtks.Day.ToString());
            DateTime dtjs = DateTime.Parse(this.datjs.Text);
            htstr.Add("年2", dtjs.Year.ToString());
            htstr.Add("月2", dtjs.Month.ToString());
            htstr.Add("日2", dtjs.Day.ToString());
            decimal yll = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
            htstr.Add("月利率", yll.ToString());
            // Monthly interest is amount × monthly rate ÷ 100, and the annual rate is twelve times
            // the monthly one. For 100000 at 1.5 this gives monthly interest 1500.00, annual rate
            // 18 and annual interest 18000.00.
            decimal yelx = Math.Round((je * yll / 100), 2);
            htstr.Add("月利息", yelx.ToString("F2"));
            decimal nll = yll * 12;
            htstr.Add("年利率", nll.ToString());
            decimal nlx = Math.Round(nll * je / 100, 2);
            htstr.Add("年利息", nlx.ToString("F2"));
            htstr.Add("开户行", khh);
            htstr.Add("账户名", zhm);
            htstr.Add("账号", zh);
            htstr.Add("客户名称3", this.txtmc.Text);
            htstr.Add("公司名称3", CurrentOperator.gsmc);
            // The third date block repeats the start date under its own numbered keys.
            htstr.Add("年3", dtks.Year.ToString());
            htstr.Add("月3", dtks.Month.ToString());
            htstr.Add("日3", dtks.Day.ToString());
        }
        #endregion
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (tab != null && tab.Rows.Count > 0)
            {
                try
                {
                    // The schedule document is produced only when the schedule has rows. Errors
                    // from Word are swallowed.
                    getHkjhWord hkjh = new getHkjhWord(this.tab, this.txtph.Text.Trim(), "getdkjh");
                    hkjh.openWord();
                    hkjh.inserttable();
                }
                catch
                { }
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {

        }

        private void myButton2_Click(object sender, EventArgs e)
        {

        }
        #region 修改贷款
        //修改
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Saves loan edits. Three checks run in order: a loaded customer, a non-empty amount
            // and confirmation. Then 19 parameters go to gld_update_getdk_st, and both grids are
            // rebound from the result.
            if (this.khid == null)
            {
                MessageBox.Show("请选择客户");
            }
            else if(this.txtje.Text=="")
            {
                MessageBox.Show("请填贷款金额");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        #region 参数
                        // Each value below is assigned by index, so the array order and the index
                        // assignments must be kept together.
                        SqlParameter[] parameter = { new SqlParameter("@gsid", SqlDbType.Int),
                                                 new SqlParameter("@khid", SqlDbType.Int),
                                                 new SqlParameter("@dyw", SqlDbType.Char, 100), 
                                                 new SqlParameter("@dkje", SqlDbType.Decimal), 
                                                 new SqlParameter("@dkll", SqlDbType.Decimal), 
                                                 new SqlParameter("@dkrq", SqlDbType.DateTime),
                                                 new SqlParameter("@hkrq", SqlDbType.DateTime), 
                                                 new SqlParameter("@yhlx",SqlDbType.Decimal), 
                                                 new SqlParameter("@hkhs", SqlDbType.Char, 30),
                                                 new SqlParameter("@khh", SqlDbType.Char, 50),
                                                  new SqlParameter("@zhid", SqlDbType.Int),
                                                 new SqlParameter("@zh",SqlDbType.Char,50),
                                                 new SqlParameter("@ph", SqlDbType.Char, 30),
                                                 new SqlParameter("@jtjw", SqlDbType.Char, 5),
                                                 new SqlParameter("@dc",SqlDbType.Int),
                                                 new SqlParameter("@zy",SqlDbType.Char,500),
                                                 new SqlParameter("@czyid", SqlDbType.Int),
                                                 new SqlParameter("@czymc", SqlDbType.Char, 30),
                                                 new SqlParameter("@str",SqlDbType.Char,900) };
                        parameter[0].Value = gsid;
                        parameter[1].Value = khid;
                        parameter[2].Value = this.txtdyw.Text;
                        // The amount and rate are sent as decimals, with empty text read as 0,
                        // while the schedule builder below parses them without that default.
                        parameter[3].Value = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                        parameter[4].Value = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                        // @dkrq and @hkrq come from the pickers' displayed text, the same values
                        // the schedule builder receives.
                        parameter[5].Value = DateTime.Parse(this.datks.Text);
                        parameter[6].Value = DateTime.Parse(this.datjs.Text);
                        parameter[7].Value = (this.txtlx.Text == "") ? 0 : decimal.Parse(this.txtlx.Text);
                        parameter[8].Value = this.txthkhs.Text;
                        parameter[9].Value = this.txtkhh.Text;
                        parameter[10].Value = zhid;
                        parameter[11].Value = this.txtzh.Text;
                        parameter[12].Value = this.txtph.Text;
                        parameter[13].Value = this.jtjw;
                        // The selected 计息 index is stored as @dc, which getallxx puts back into
                        // both combo boxes on the next load.
                        parameter[14].Value = this.cmbjkhs.SelectedIndex;
                        parameter[15].Value = this.txtzy.Text;
                        parameter[16].Value = czyid;
                        parameter[17].Value = czymc;
                        // The schedule text is built by the builder chosen from the 计息 index. Its
                        // inputs are the amount, rate, dates, jtjw and the interest in txtlx, and
                        // the result goes to the procedure as @str. setrq is called before setLx.
                        insertLxTableStr lxstr = fact_insertLxTableStr.get_insertLxTableStr(this.cmbjkhs.SelectedIndex);
                        // txtje was checked for empty text above; txtll was not. Empty or
                        // non-numeric text in either throws here and ends in the generic 输入信息有误
                        // message before anything is sent.
                        lxstr.dkje = decimal.Parse(this.txtje.Text);
                        lxstr.dkll = decimal.Parse(this.txtll.Text);
                        lxstr.ksrq = DateTime.Parse(this.datks.Text);
                        lxstr.jsrq = DateTime.Parse(this.datjs.Text);
                        lxstr.jtjw = this.jtjw;
                        lxstr.yhlx = (this.txtlx.Text == "") ? 0 : decimal.Parse(this.txtlx.Text);
                        lxstr.setrq();
                        parameter[18].Value = lxstr.setLx();
                        #endregion
                        SqlCommand c = new SqlCommand();
                        c.Connection = con;
                        c.CommandText = "gld_update_getdk_st";
                        c.CommandType = CommandType.StoredProcedure;
                        // With CommandType.StoredProcedure, SqlClient passes parameters by name,
                        // so the order in which they are added does not affect the call.
                        foreach (SqlParameter p in parameter)
                        {
                            c.Parameters.Add(p);
                        }
                        SqlDataAdapter d = new SqlDataAdapter(c);
                        DataSet datas = new DataSet();
                        // Fill opens the connection if it is closed and leaves it closed again.
                        // The procedure returns the refreshed entries as the first table and the
                        // new schedule as the second; the name "0" only labels the first of them.
                        d.Fill(datas, "0");
                        // grid1 and grid2 are rebound from the two returned tables, and tab is
                        // replaced before addhj so the totals act on the new schedule.
                        this.grid1.DataSource = datas.Tables[0];
                        this.tab = datas.Tables[1];
                        this.grid2.DataSource = this.tab;
                        addhj();
                        this.getcolumn();
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        return;
                    }
                    finally
                    {
                        this.con.Close();
                    }
                }
            }
        }
        #endregion
        #region 删除除贷款
        /// <summary>
        /// Deletes the whole loan by company and the loan number shown in txtph, sending the
        /// payment method, account and operator with it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Deleting the loan number also deletes its interest and repayment entries, as the
            // prompt warns.
            DialogResult dr = MessageBox.Show("确定删除，删除本单号将同时删除还息还贷信息 ", "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] parameter ={ new SqlParameter("@gsid", SqlDbType.Int),
                                                 new SqlParameter("@ph",SqlDbType.Char,30), 
                                                new SqlParameter("@hkhs",SqlDbType.Char,30), 
                                                 new SqlParameter("@zhid", SqlDbType.Int), 
                                                 new SqlParameter("@zh", SqlDbType.Char,50), 
                                                 new SqlParameter("@czyid",SqlDbType.Int), 
                                                 new SqlParameter("@czymc",SqlDbType.Char,30)};
                    parameter[0].Value = gsid;
                    // txtph, not the constructor's ph, identifies the loan here.
                    parameter[1].Value = this.txtph.Text;
                    parameter[2].Value = this.txthkhs.Text;
                    parameter[3].Value = zhid;
                    parameter[4].Value = this.txtzh.Text;
                    parameter[5].Value = czyid;
                    parameter[6].Value = czymc;
                    // The connection is opened explicitly before updatexx and closed in finally,
                    // whether the call succeeds or throws.
                    con.Open();
                    // Only a positive count from the delete procedure is treated as success, which
                    // closes the form. A zero leaves it open with no message.
                    if (getxx.updatexx("gld_delete_getdk", parameter, con) > 0)
                    {
                        MessageBox.Show("成功");
                        // Closing the form after success means no grid is refreshed from a loan
                        // that no longer exists.
                        this.Close();
                    }
                }
                catch { MessageBox.Show("输入信息有误"); return; }
                finally { con.Close(); }
            }
        }
        #endregion
        #region 删除还息

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            deletehxhd();
        }
        /// <summary>
        /// Deletes the selected interest or repayment entry, shared by butdelete and the context
        /// menu. No current row or a kind other than the two payment kinds does nothing.
        /// </summary>
        private void deletehxhd()
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还息" || grid1.CurrentRow.Cells["方式"].Value.ToString() == "融资还贷")
                {
                    // The entry number shown in the prompt is the same 票号 value sent as @hxph.
                    string hxph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                    DialogResult dr = MessageBox.Show("确定删除" + hxph, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.OK)
                    {
                        try
                        {
                            SqlParameter[] parameter ={ new SqlParameter("@gsid", SqlDbType.Int),
                                                 new SqlParameter("@ph",SqlDbType.Char,30), 
                                                 new SqlParameter("@hxph",SqlDbType.Char,30), 
                                                 new SqlParameter("@hkhs",SqlDbType.Char,30), 
                                                 new SqlParameter("@dm",SqlDbType.Char,20), };
                            parameter[0].Value = gsid;
                            parameter[1].Value = this.txtph.Text;
                            // The selected row's entry number, payment method and kind identify
                            // the entry. The procedure returns the refreshed entries and schedule.
                            parameter[2].Value = this.grid1.CurrentRow.Cells["票号"].Value.ToString();
                            parameter[3].Value = this.grid1.CurrentRow.Cells["付款方式"].Value.ToString();
                            parameter[4].Value = this.grid1.CurrentRow.Cells["方式"].Value.ToString();
                            // The connection is opened here before getxxcs and closed in finally.
                            con.Open();
                            ds = getxx.getxxcs("gld_delete_getdkhx_tq", parameter, con);
                            // The returned tables replace both grids. ds is overwritten, while the
                            // account lists are not affected because dv holds its own table
                            // reference.
                            this.grid1.DataSource = ds.Tables[0];
                            this.tab = ds.Tables[1];
                            this.grid2.DataSource = this.tab;
                            this.addhj();
                            getcolumn();
                            MessageBox.Show("成功");
                        }
                        catch
                        {
                            MessageBox.Show("输入信息有误");
                            return;
                        }
                        finally { con.Close(); }
                    }
                }
            }
        }

        #endregion
        #region 修改表格 删除表格第一行

        /// <summary>
        /// Saves the edited schedule. An empty grid2 skips the prompt entirely, and a failure shows
        /// 信息错误.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (this.grid2.Rows.Count > 0)
            {
                DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        // EndEdit commits the cell being edited, so its value is in grid2 when
                        // getdk_update_lx reads it.
                        this.grid2.EndEdit();
                        // The grid itself is passed, along with the customer id and the trimmed
                        // loan number, so the saved values are the rows as grid2 shows them after
                        // EndEdit.
                        update_lx upLx = new getdk_update_lx(this.grid2, this.khid, this.txtph.Text.Trim());
                        // The saved schedule comes back as a new table. Binding it regenerates the
                        // columns, so the hidden first column and the read-only second and third
                        // columns have to be set again.
                        this.tab = upLx.updatelx().Tables[0];
                        this.grid2.DataSource = this.tab;
                        this.addhj();
                        this.grid2.Columns[0].Visible = false;
                        this.grid2.Columns[1].ReadOnly = true;
                        this.grid2.Columns[2].ReadOnly = true;
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("信息错误");
                        return;
                    }
                    finally { con.Close(); }
                }
            }
        }

        /// <summary>
        /// Removes one schedule row from the grid only; nothing reaches the database until 保存修改
        /// runs.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定移除,移除后请保存修改 ", "确定移除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {
                    // Only rows with a value in the hidden first column are removed. The removal
                    // changes the bound table only, and the prompt tells the user to save with
                    // 保存修改 afterwards. With no current row, the exception is swallowed and nothing
                    // happens.
                    if (this.grid2.CurrentRow.Index > -1)
                    {
                        if (this.grid2.CurrentRow.Cells[0].Value != DBNull.Value)
                        {
                            this.grid2.Rows.RemoveAt(this.grid2.CurrentRow.Index);
                        }
                    }
                }
                catch { }
            }
        }
        #endregion
        /// <summary>
        /// Preview builds the receipt from the current fields and shows it in Word. Any failure is
        /// swallowed without a message.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                Getstu();
                skWord.openWord();
                skWord.show();
            }
            catch { }
        }

        /// <summary>
        /// Builds the receipt field dictionary from the loan tab and stores a new sksjWord in
        /// skWord for the caller to open.
        /// </summary>
        private void Getstu()
        {
            decimal dkje = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
            AmountInWords dx = new AmountInWords(dkje);
            Dictionary<string, string> dirstu = new Dictionary<string, string>();
            dirstu.Add("日期", this.datks.Text);
            // The receipt number is the loan number with the fixed prefix №：Rz.
            dirstu.Add("篇号", "№：Rz"+this.txtph.Text);
            dirstu.Add("客户名称", this.txtmc.Text);
            string strzy = this.txtzy.Text;
            string[] zy = new string[3];
            // The summary is split across the receipt's two content lines. Text longer than 42
            // characters is cut after 41, so a 50-character summary gives 41 and 9. Text of
            // exactly 42 characters stays whole on the first line.
            if (strzy.Length > 42)
            {
                zy[0] = strzy.Substring(0, 41);
                zy[1] = strzy.Substring(41, strzy.Length - 41);
            }
            else
            {
                zy[0] = strzy;
                zy[1] = "";
            }
            dirstu.Add("内容1", zy[0]);
            dirstu.Add("内容2", zy[1]);
            // The amount text and the figure both come from dkje, with empty text read as 0.
            dirstu.Add("金额大写", dx.ConvertMoney());
            // {0:F} uses the current culture's default number of decimals.
            dirstu.Add("金额小写", string.Format("{0:F}", dkje));
            this.skWord = new sksjWord(dirstu);
        }

        /// <summary>
        /// Print follows the same Getstu and openWord steps as preview, then prints and closes
        /// Word.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                Getstu();
                skWord.openWord();
                skWord.print();
                // Word is closed after printing. If opening or printing fails, the message points
                // at the printer.
                skWord.killWord();
            }
            catch 
            { 
                MessageBox.Show("请检查打印机是否联机"); 
            }
        }
        #region 导出到Excel
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back to the UI thread with BeginInvoke. The
            // export itself runs on the UI thread, where grid2 may be read, and it starts only
            // after this click handler has returned. InvokeRequired is true on any thread other
            // than the one that created the form.
            Thread thr = new Thread(new ThreadStart(getExcelTable));
            thr.Start();
        }
        /// <summary>
        /// Runs on the worker thread, where InvokeRequired is true. If it were called on the UI
        /// thread, the condition would be false and nothing would be exported.
        /// </summary>
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new toExcel(getExce));
            }
        }
        /// <summary>
        /// Parameterless delegate matching getExce, used to post the export to the UI thread.
        /// </summary>
        private delegate void toExcel();
        /// <summary>
        /// Copies the shown schedule into printtable, drops the hidden columns, collects headers
        /// and widths, and hands everything to ExcelExporter. Any error, including a null tab, ends
        /// in 导出Excel错误.
        /// </summary>
        private void getExce()
        {
            try
            {
                // An empty schedule exports nothing and shows no message.
                if (this.tab.Rows.Count > 0)
                {
                    this.printtable = new DataTable();
                    // Clone copies the columns only. Rows are then imported in the order grid2
                    // shows them. Each grid row must be bound to a DataRowView; otherwise the cast
                    // yields null and the export ends in the error message.
                    this.printtable = tab.Clone();
                    int itemRows = this.grid2.Rows.Count;
                    for (int row = 0; row < itemRows; row++)//得到行
                    {
                        this.printtable.ImportRow((this.grid2.Rows[row].DataBoundItem as DataRowView).Row);
                    }
                    // Counting down from the last index, e.g. 6 columns start at 5, so hidden
                    // column 0 is removed last without shifting any index still to be checked.
                    int itemReCols = this.grid2.ColumnCount - 1;
                    // Columns are removed from the last index down, so removing one does not shift
                    // the indexes still to be checked. This relies on printtable having the same
                    // columns in the same order as grid2.
                    for (int recol = itemReCols; recol >= 0; recol--)
                    {
                        if (this.grid2.Columns[recol].Visible == false)
                        {
                            this.printtable.Columns.RemoveAt(recol);
                        }
                    }
                    string str1 = "还     息      计       划";
                    Getstu_excel();
                    // The title, headers, widths and stu are built from the same visible columns
                    // that remain in printtable.
                    this.dbtexcel = new ExcelExporter(this.printtable, str1, this.lastbt, this.clumwithlist, this.stu);
                    this.dbtexcel.GetExcel();
                }
            }
            catch { MessageBox.Show("导出Excel错误"); }
        }
        /// <summary>
        /// Sets the export title and rebuilds both lists. It must run after printtable has dropped
        /// its hidden columns, because both walk grid2's columns in the same order.
        /// </summary>
        private void Getstu_excel()
        {
            stu.bt = "还     息      计       划";
            stu.rq = "";
            stu.rq = "";
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            // Both lists are emptied on each call, so repeated exports do not accumulate columns.
            int len = this.grid2.ColumnCount;
            // Widths and headers are collected only for visible columns, in grid order, so they
            // line up with the columns left in printtable. Each width is the grid width plus 20,
            // e.g. 80 becomes 100.
            for (int i = 0; i < len; i++)
            {
                if (this.grid2.Columns[i].Visible == true)
                {

                    // The 20f makes each entry a boxed float in the ArrayList.
                    this.clumwithlist.Add(this.grid2.Columns[i].Width + 20f);
                    this.lastbt.Add(this.grid2.Columns[i].HeaderText);
                }
            }
        }
        #endregion

        /// <summary>
        /// The menu item takes the same path as butdelete, including the kind check.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.deletehxhd();
        }

        private void toolStripButton8_Click_1(object sender, EventArgs e)
        {
            if (this.khid == null)
            {
                MessageBox.Show("请选择客户");
            }
            else if (this.txtlx2.Text == "")
            {
                MessageBox.Show("请填利息金额");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        #region 参数
                        SqlParameter[] parameter = { new SqlParameter("@gsid", SqlDbType.Int),
                                                 new SqlParameter("@khid", SqlDbType.Int),
                                                 new SqlParameter("@khmc", SqlDbType.Char,50), 
                                                 new SqlParameter("@dkje", SqlDbType.Decimal), 
                                                 new SqlParameter("@hkhs", SqlDbType.Char, 30),
                                                 new SqlParameter("@khh", SqlDbType.Char, 50),
                                                 new SqlParameter("@zhid", SqlDbType.Int),
                                                 new SqlParameter("@zh",SqlDbType.Char,50),
                                                 new SqlParameter("@rq",SqlDbType.DateTime),
                                                 new SqlParameter("@ph",SqlDbType.Char,30),
                                                 new SqlParameter("@dm",SqlDbType.Char,30),
                                                 new SqlParameter("@zy",SqlDbType.Char,300),
                                                 new SqlParameter("@czyid", SqlDbType.Int), 
                                                 new SqlParameter("@czymc", SqlDbType.Char, 30)
                        
                        };
                        parameter[0].Value = gsid;
                        parameter[1].Value = khid;
                        parameter[2].Value = this.txtmc.Text;
                        // The amount sent as @dkje is the interest in txtlx2, not the amount in
                        // txtje2.
                        parameter[3].Value = (this.txtlx2.Text == "") ? 0 : decimal.Parse(this.txtlx2.Text);
                        // @hkhs is the method's display text, such as 现金 or 转账.
                        parameter[4].Value = this.cmbhkhs2.Text;
                        // Control.Visible reads false when any parent is hidden. The save button
                        // sits on the same tab page, so here it reflects the panel's own setting,
                        // which follows 付款方式 index 1. Without the panel, cash (index 0) sends
                        // account id 0 and 其他 (index 2) sends -1, both with empty bank and account
                        // text.
                        if (this.pan2.Visible == false)
                        {
                            if (this.cmbhkhs2.SelectedIndex == 0)
                            {
                                parameter[5].Value = "";
                                parameter[6].Value = 0;
                                parameter[7].Value = "";
                            }
                            if (this.cmbhkhs2.SelectedIndex == 2)
                            {
                                parameter[5].Value = "";
                                parameter[6].Value = -1;
                                parameter[7].Value = "";
                            }
                        }
                        else
                        {
                            // For 转账, the bank name, account id and account text come from the
                            // combo boxes filled by getzh2.
                            parameter[5].Value = this.cmbkhh2.Text;
                            // The account id comes from cmbzh2's id column, and the bank and
                            // account names come from the boxes' display text.
                            parameter[6].Value = this.cmbzh2.SelectedValue;
                            parameter[7].Value = this.cmbzh2.Text;
                        }
                        // The payment date comes from datrq2, which no interest calculation reads.
                        parameter[8].Value = DateTime.Parse(this.datrq2.Text);
                        parameter[9].Value = this.txtph.Text;
                        // The kind 融资还息 is the same text grid1 shows in 方式, which is what enables
                        // deleting this entry from the entry list later.
                        parameter[10].Value = "融资还息";
                        parameter[11].Value = this.txtzy2.Text;
                        parameter[12].Value = czyid;
                        parameter[13].Value = czymc;
                        #endregion
                        #region 调用
                        SqlCommand c = new SqlCommand();
                        c.Connection = con;
                        c.CommandText = "gld_insert_getdkhxhd";
                        c.CommandType = CommandType.StoredProcedure;
                        foreach (SqlParameter p in parameter)
                        {
                            c.Parameters.Add(p);
                        }
                        // @hxph is added after the inputs as an output of up to 20 characters and
                        // carries the new entry number back.
                        SqlParameter rq = new SqlParameter("@hxph", SqlDbType.Char, 20);
                        rq.Direction = ParameterDirection.Output;
                        c.Parameters.Add(rq);
                        #endregion
                        SqlDataAdapter d = new SqlDataAdapter(c);
                        DataSet datas = new DataSet();
                        d.Fill(datas, "0");
                        // The output @hxph is read after Fill has consumed every result set; only
                        // then does the parameter hold the new entry number.
                        this.txtph2.Text = rq.Value.ToString();
                        // The refreshed entries include the new payment, whose 方式 is 融资还息, so it
                        // can be deleted from grid1.
                        this.grid1.DataSource = datas.Tables[0];
                        this.tab = datas.Tables[1];
                        this.grid2.DataSource = this.tab;
                        addhj();
                        this.getcolumn();
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        return;
                    }
                    finally
                    {
                        this.con.Close();
                    }
                }
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (this.khid == null)
            {
                MessageBox.Show("请选择客户");
            }
            else if (this.txtje3.Text == "")
            {
                MessageBox.Show("请填贷款金额");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        #region 参数
                        SqlParameter[] parameter = { new SqlParameter("@gsid", SqlDbType.Int),
                                                 new SqlParameter("@khid", SqlDbType.Int),
                                                 new SqlParameter("@khmc", SqlDbType.Char,50), 
                                                 new SqlParameter("@dkje", SqlDbType.Decimal), 
                                                 new SqlParameter("@hkhs", SqlDbType.Char, 30),
                                                 new SqlParameter("@khh", SqlDbType.Char, 50),
                                                 new SqlParameter("@zhid", SqlDbType.Int),
                                                 new SqlParameter("@zh",SqlDbType.Char,50),
                                                 new SqlParameter("@rq",SqlDbType.DateTime),
                                                 new SqlParameter("@ph",SqlDbType.Char,30),
                                                 new SqlParameter("@dm",SqlDbType.Char,30),
                                                 new SqlParameter("@zy",SqlDbType.Char,300),
                                                 new SqlParameter("@czyid", SqlDbType.Int), 
                                                 new SqlParameter("@czymc", SqlDbType.Char, 30),
                                                 new SqlParameter("@dc",SqlDbType.Int),
                                                 new SqlParameter("@jtjw",SqlDbType.Char,5),
                                                 new SqlParameter("@uplx",SqlDbType.Int),
                                                 new SqlParameter("@yqlx",SqlDbType.Decimal)
                        
                        };
                        parameter[0].Value = gsid;
                        parameter[1].Value = khid;
                        parameter[2].Value = this.txtmc.Text;
                        // The repayment amount comes from txtje3, with empty text read as 0.
                        parameter[3].Value = (this.txtje3.Text == "") ? 0 : decimal.Parse(this.txtje3.Text);
                        parameter[4].Value = this.cmbhkhs3.Text;
                        // The account parameters follow the same rules as the interest save, based
                        // on pan3 and cmbhkhs3.
                        if (this.pan3.Visible == false)
                        {
                            if (this.cmbhkhs3.SelectedIndex == 0)
                            {
                                parameter[5].Value = "";
                                parameter[6].Value = 0;
                                parameter[7].Value = "";
                            }
                            if (this.cmbhkhs3.SelectedIndex == 2)
                            {
                                parameter[5].Value = "";
                                parameter[6].Value = -1;
                                parameter[7].Value = "";
                            }
                        }
                        else
                        {
                            parameter[5].Value = this.cmbkhh3.Text;
                            parameter[6].Value = this.cmbzh3.SelectedValue;
                            parameter[7].Value = this.cmbzh3.Text;
                        }
                        // The repayment date is the same datrq3 value that getYqhdlx compared with
                        // the due date.
                        parameter[8].Value = DateTime.Parse(this.datrq3.Text);
                        parameter[9].Value = this.txtph.Text;
                        // 融资还贷 likewise matches the 方式 text that enables deletion in grid1.
                        parameter[10].Value = "融资还贷";
                        parameter[11].Value = this.txtzy3.Text;
                        parameter[12].Value = czyid;
                        parameter[13].Value = czymc;
                        // The repayment uses the loan tab's 计息 method and the jtjw loaded with the
                        // record, not cmbjkhs2.
                        parameter[14].Value = this.cmbjkhs.SelectedIndex;
                        parameter[15].Value = this.jtjw;
                        // @uplx starts at 0 and is set again below once the procedure is chosen.
                        parameter[16].Value = 0;
                        // Empty text counts as 0; any other text must parse as a decimal, or the
                        // save stops at 输入信息有误.
                        decimal yqlx = (this.txtyqlx3.Text == "") ? 0 : decimal.Parse(this.txtyqlx3.Text);
                        parameter[17].Value = yqlx;
                        #endregion

                        #region 调用
                        SqlCommand c = new SqlCommand();
                        c.Connection = con;
                        // Ticking 提前还贷或延期还贷调整利息 sends the repayment to gld_insert_getdkhxhd_tq
                        // with @uplx 2. Otherwise it goes to gld_insert_getdkhxhd_2 with @uplx 0.
                        // @yqlx is sent in both cases, taken from txtyqlx3 as it stands.
                        if (this.cheyqhd.Checked)
                        {
                            parameter[16].Value = 2;
                            c.CommandText = "gld_insert_getdkhxhd_tq";
                        }
                        else
                        {
                            parameter[16].Value = 0;
                            c.CommandText = "gld_insert_getdkhxhd_2";
                        }
                        c.CommandType = CommandType.StoredProcedure;
                        foreach (SqlParameter p in parameter)
                        {
                            c.Parameters.Add(p);
                        }
                        SqlParameter rq = new SqlParameter("@hxph", SqlDbType.Char, 20);
                        rq.Direction = ParameterDirection.Output;
                        c.Parameters.Add(rq);
                        #endregion
                        SqlDataAdapter d = new SqlDataAdapter(c);
                        DataSet datas = new DataSet();
                        d.Fill(datas, "0");
                        // As with the interest save, the new entry number is read from the output
                        // parameter only after Fill has finished.
                        this.txtph3.Text = rq.Value.ToString();
                        this.grid1.DataSource = datas.Tables[0];
                        this.tab = datas.Tables[1];
                        this.grid2.DataSource = this.tab;
                        addhj();
                        this.getcolumn();
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        return;
                    }
                    finally
                    {
                        this.con.Close();
                    }
                }
            }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Holds the components created with it, here contextMenuStrip1, so Dispose can release
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container before the base form disposes its controls.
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
        /// Designer layout. The same item order in the 计息 and 付款方式 lists is relied on by index
        /// throughout the code. All pickers display yyyy年M月d日, which the code parses back. pan2,
        /// pan3 and butdelete start hidden or disabled. grid1 is read-only with contextMenuStrip1
        /// attached, while grid2 is editable. Button clicks and Load are wired here, and the
        /// remaining change handlers are attached later in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mysplitContainer1 = new mysplitContainer();
            this.mysplitContainer2 = new mysplitContainer();
            this.mytab1 = new mytab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupbox1 = new myGroupbox();
            this.cmbjkhs = new mycombox();
            this.mylabel31 = new mylabel();
            this.txtll = new CustomAmountTextBox();
            this.txtzh = new mytexbox();
            this.mylabel13 = new mylabel();
            this.txtkhh = new mytexbox();
            this.txtzy = new mytexbox();
            this.txthkhs = new mytexbox();
            this.txtyg = new mytexbox();
            this.mylabel16 = new mylabel();
            this.mylabel17 = new mylabel();
            this.mylabel15 = new mylabel();
            this.mylabel14 = new mylabel();
            this.txtph = new mytexbox();
            this.txtmc = new mytexbox();
            this.txtlx = new CustomAmountTextBox();
            this.datjs = new mydatetimepick();
            this.datks = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.txtdyw = new mytexbox();
            this.mylabel12 = new mylabel();
            this.mylabel11 = new mylabel();
            this.mylabel10 = new mylabel();
            this.mylabel9 = new mylabel();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myToolStrip4 = new myToolStrip();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.myGroupbox2 = new myGroupbox();
            this.cmbjkhs2 = new mycombox();
            this.mylabel32 = new mylabel();
            this.mylabel33 = new mylabel();
            this.cmbhkhs2 = new mycombox();
            this.mylabel30 = new mylabel();
            this.pan2 = new mypanel();
            this.cmbzh2 = new mycombox();
            this.mylabel28 = new mylabel();
            this.cmbkhh2 = new mycombox();
            this.mylabel29 = new mylabel();
            this.txtzy2 = new mytexbox();
            this.datrq2 = new mydatetimepick();
            this.txtlx2 = new CustomAmountTextBox();
            this.datjs2 = new mydatetimepick();
            this.datks2 = new mydatetimepick();
            this.txtph2 = new mytexbox();
            this.txtje2 = new CustomAmountTextBox();
            this.mylabel20 = new mylabel();
            this.mylabel19 = new mylabel();
            this.mylabel18 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel1 = new mylabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myToolStrip5 = new myToolStrip();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.myGroupbox3 = new myGroupbox();
            this.txtyqlx3 = new CustomAmountTextBox();
            this.mylabel6 = new mylabel();
            this.cheyqhd = new mycheckbox();
            this.pan3 = new mypanel();
            this.cmbzh3 = new mycombox();
            this.mylabel26 = new mylabel();
            this.cmbkhh3 = new mycombox();
            this.mylabel27 = new mylabel();
            this.cmbhkhs3 = new mycombox();
            this.mylabel25 = new mylabel();
            this.txtzy3 = new mytexbox();
            this.txtph3 = new mytexbox();
            this.datrq3 = new mydatetimepick();
            this.txtje3 = new CustomAmountTextBox();
            this.mylabel24 = new mylabel();
            this.mylabel23 = new mylabel();
            this.mylabel22 = new mylabel();
            this.mylabel21 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStrip3 = new myToolStrip();
            this.butdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.grid2 = new mygrid();
            this.mystatusStrip1 = new mystatusStrip();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.mysplitContainer2.Panel1.SuspendLayout();
            this.mysplitContainer2.Panel2.SuspendLayout();
            this.mysplitContainer2.SuspendLayout();
            this.mytab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myToolStrip4.SuspendLayout();
            this.myGroupbox2.SuspendLayout();
            this.pan2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myToolStrip5.SuspendLayout();
            this.myGroupbox3.SuspendLayout();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.myToolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.myToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.mysplitContainer2);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid2);
            this.mysplitContainer1.Panel2.Controls.Add(this.mystatusStrip1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1046, 491);
            this.mysplitContainer1.SplitterDistance = 674;
            this.mysplitContainer1.TabIndex = 2;
            // 
            // mysplitContainer2
            // 
            this.mysplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.mysplitContainer2.Name = "mysplitContainer2";
            this.mysplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mysplitContainer2.Panel1.Controls.Add(this.mytab1);
            this.mysplitContainer2.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer2.Panel2.Controls.Add(this.myToolStrip3);
            this.mysplitContainer2.Size = new System.Drawing.Size(674, 491);
            this.mysplitContainer2.SplitterDistance = 264;
            this.mysplitContainer2.TabIndex = 0;
            // 
            // mytab1
            // 
            this.mytab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mytab1.Controls.Add(this.tabPage1);
            this.mytab1.Controls.Add(this.tabPage2);
            this.mytab1.Controls.Add(this.tabPage3);
            this.mytab1.Location = new System.Drawing.Point(0, 0);
            this.mytab1.Name = "mytab1";
            this.mytab1.SelectedIndex = 0;
            this.mytab1.Size = new System.Drawing.Size(674, 261);
            this.mytab1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(666, 236);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "修改";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbjkhs);
            this.myGroupbox1.Controls.Add(this.mylabel31);
            this.myGroupbox1.Controls.Add(this.txtll);
            this.myGroupbox1.Controls.Add(this.txtzh);
            this.myGroupbox1.Controls.Add(this.mylabel13);
            this.myGroupbox1.Controls.Add(this.txtkhh);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.txthkhs);
            this.myGroupbox1.Controls.Add(this.txtyg);
            this.myGroupbox1.Controls.Add(this.mylabel16);
            this.myGroupbox1.Controls.Add(this.mylabel17);
            this.myGroupbox1.Controls.Add(this.mylabel15);
            this.myGroupbox1.Controls.Add(this.mylabel14);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.txtlx);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.txtdyw);
            this.myGroupbox1.Controls.Add(this.mylabel12);
            this.myGroupbox1.Controls.Add(this.mylabel11);
            this.myGroupbox1.Controls.Add(this.mylabel10);
            this.myGroupbox1.Controls.Add(this.mylabel9);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(3, 28);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(660, 237);
            this.myGroupbox1.TabIndex = 3;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(425, 150);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(205, 20);
            this.cmbjkhs.TabIndex = 45;
            // 
            // mylabel31
            // 
            this.mylabel31.AutoSize = true;
            this.mylabel31.BackColor = System.Drawing.Color.Transparent;
            this.mylabel31.Location = new System.Drawing.Point(357, 155);
            this.mylabel31.Name = "mylabel31";
            this.mylabel31.Size = new System.Drawing.Size(65, 12);
            this.mylabel31.TabIndex = 44;
            this.mylabel31.Text = "借款方式：";
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(264, 66);
            this.txtll.Name = "txtll";
            this.txtll.Size = new System.Drawing.Size(79, 21);
            this.txtll.TabIndex = 3;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(425, 122);
            this.txtzh.Name = "txtzh";
            this.txtzh.ReadOnly = true;
            this.txtzh.Size = new System.Drawing.Size(205, 21);
            this.txtzh.TabIndex = 35;
            this.txtzh.TabStop = false;
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(12, 183);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 12;
            this.mylabel13.Text = "摘    要：";
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new System.Drawing.Point(425, 95);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.ReadOnly = true;
            this.txtkhh.Size = new System.Drawing.Size(205, 21);
            this.txtkhh.TabIndex = 34;
            this.txtkhh.TabStop = false;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(85, 180);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(545, 21);
            this.txtzy.TabIndex = 7;
            // 
            // txthkhs
            // 
            this.txthkhs.Location = new System.Drawing.Point(425, 66);
            this.txthkhs.Name = "txthkhs";
            this.txthkhs.ReadOnly = true;
            this.txthkhs.Size = new System.Drawing.Size(205, 21);
            this.txthkhs.TabIndex = 33;
            this.txthkhs.TabStop = false;
            // 
            // txtyg
            // 
            this.txtyg.Location = new System.Drawing.Point(425, 39);
            this.txtyg.Name = "txtyg";
            this.txtyg.ReadOnly = true;
            this.txtyg.Size = new System.Drawing.Size(205, 21);
            this.txtyg.TabIndex = 32;
            this.txtyg.TabStop = false;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(357, 128);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 2;
            this.mylabel16.Text = "账    号：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(357, 44);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 31;
            this.mylabel17.Text = "经 办 人：";
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(357, 100);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 0;
            this.mylabel15.Text = "开 户 行：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(357, 71);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 28;
            this.mylabel14.Text = "付款方式：";
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(425, 13);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(205, 21);
            this.txtph.TabIndex = 26;
            this.txtph.TabStop = false;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(85, 13);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(259, 21);
            this.txtmc.TabIndex = 23;
            this.txtmc.TabStop = false;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(85, 150);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(258, 21);
            this.txtlx.TabIndex = 6;
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(85, 123);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(258, 21);
            this.datjs.TabIndex = 5;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(85, 95);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(258, 21);
            this.datks.TabIndex = 4;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(85, 66);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(111, 21);
            this.txtje.TabIndex = 2;
            // 
            // txtdyw
            // 
            this.txtdyw.Location = new System.Drawing.Point(85, 39);
            this.txtdyw.Name = "txtdyw";
            this.txtdyw.Size = new System.Drawing.Size(258, 21);
            this.txtdyw.TabIndex = 1;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(12, 155);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 11;
            this.mylabel12.Text = "应付利息：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(12, 128);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 10;
            this.mylabel11.Text = "还款日期：";
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(12, 100);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 9;
            this.mylabel10.Text = "借款日期：";
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(205, 71);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(53, 12);
            this.mylabel9.TabIndex = 8;
            this.mylabel9.Text = "月利率：";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(12, 71);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 7;
            this.mylabel8.Text = "借入金额：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(357, 18);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 6;
            this.mylabel7.Text = "流 水 号：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(12, 18);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "客户名称：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(12, 44);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "抵 押 物：";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton9,
            this.toolStripSeparator9,
            this.toolStripButton10,
            this.toolStripSeparator10,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator3});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(660, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.redo;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "修改";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.delete;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "删除";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton9.Text = "重打收款单";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton10.Text = "预览";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.LegendHS;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton3.Text = "生成合同";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton4.Text = "生成计划书";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myToolStrip4);
            this.tabPage2.Controls.Add(this.myGroupbox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(666, 236);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "付息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myToolStrip4
            // 
            this.myToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator11});
            this.myToolStrip4.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip4.Name = "myToolStrip4";
            this.myToolStrip4.Size = new System.Drawing.Size(660, 25);
            this.myToolStrip4.TabIndex = 1;
            this.myToolStrip4.Text = "myToolStrip4";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton8.Text = "保存";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click_1);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // myGroupbox2
            // 
            this.myGroupbox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupbox2.Controls.Add(this.cmbjkhs2);
            this.myGroupbox2.Controls.Add(this.mylabel32);
            this.myGroupbox2.Controls.Add(this.mylabel33);
            this.myGroupbox2.Controls.Add(this.cmbhkhs2);
            this.myGroupbox2.Controls.Add(this.mylabel30);
            this.myGroupbox2.Controls.Add(this.pan2);
            this.myGroupbox2.Controls.Add(this.txtzy2);
            this.myGroupbox2.Controls.Add(this.datrq2);
            this.myGroupbox2.Controls.Add(this.txtlx2);
            this.myGroupbox2.Controls.Add(this.datjs2);
            this.myGroupbox2.Controls.Add(this.datks2);
            this.myGroupbox2.Controls.Add(this.txtph2);
            this.myGroupbox2.Controls.Add(this.txtje2);
            this.myGroupbox2.Controls.Add(this.mylabel20);
            this.myGroupbox2.Controls.Add(this.mylabel19);
            this.myGroupbox2.Controls.Add(this.mylabel18);
            this.myGroupbox2.Controls.Add(this.mylabel5);
            this.myGroupbox2.Controls.Add(this.mylabel4);
            this.myGroupbox2.Controls.Add(this.mylabel1);
            this.myGroupbox2.Location = new System.Drawing.Point(3, 32);
            this.myGroupbox2.Name = "myGroupbox2";
            this.myGroupbox2.Size = new System.Drawing.Size(660, 201);
            this.myGroupbox2.TabIndex = 0;
            this.myGroupbox2.TabStop = false;
            this.myGroupbox2.Text = "myGroupbox2";
            // 
            // cmbjkhs2
            // 
            this.cmbjkhs2.FormattingEnabled = true;
            this.cmbjkhs2.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs2.Location = new System.Drawing.Point(517, 24);
            this.cmbjkhs2.Name = "cmbjkhs2";
            this.cmbjkhs2.Size = new System.Drawing.Size(130, 20);
            this.cmbjkhs2.TabIndex = 47;
            // 
            // mylabel32
            // 
            this.mylabel32.AutoSize = true;
            this.mylabel32.BackColor = System.Drawing.Color.Transparent;
            this.mylabel32.Location = new System.Drawing.Point(446, 30);
            this.mylabel32.Name = "mylabel32";
            this.mylabel32.Size = new System.Drawing.Size(65, 12);
            this.mylabel32.TabIndex = 46;
            this.mylabel32.Text = "计息方式：";
            // 
            // mylabel33
            // 
            this.mylabel33.AutoSize = true;
            this.mylabel33.BackColor = System.Drawing.Color.Transparent;
            this.mylabel33.Location = new System.Drawing.Point(38, 90);
            this.mylabel33.Name = "mylabel33";
            this.mylabel33.Size = new System.Drawing.Size(65, 12);
            this.mylabel33.TabIndex = 42;
            this.mylabel33.Text = "应付利息：";
            // 
            // cmbhkhs2
            // 
            this.cmbhkhs2.FormattingEnabled = true;
            this.cmbhkhs2.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs2.Location = new System.Drawing.Point(306, 84);
            this.cmbhkhs2.Name = "cmbhkhs2";
            this.cmbhkhs2.Size = new System.Drawing.Size(128, 20);
            this.cmbhkhs2.TabIndex = 5;
            // 
            // mylabel30
            // 
            this.mylabel30.AutoSize = true;
            this.mylabel30.BackColor = System.Drawing.Color.Transparent;
            this.mylabel30.Location = new System.Drawing.Point(240, 90);
            this.mylabel30.Name = "mylabel30";
            this.mylabel30.Size = new System.Drawing.Size(65, 12);
            this.mylabel30.TabIndex = 36;
            this.mylabel30.Text = "付款方式：";
            // 
            // pan2
            // 
            this.pan2.BackColor = System.Drawing.Color.Transparent;
            this.pan2.Controls.Add(this.cmbzh2);
            this.pan2.Controls.Add(this.mylabel28);
            this.pan2.Controls.Add(this.cmbkhh2);
            this.pan2.Controls.Add(this.mylabel29);
            this.pan2.Location = new System.Drawing.Point(35, 147);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(628, 35);
            this.pan2.TabIndex = 34;
            this.pan2.Visible = false;
            // 
            // cmbzh2
            // 
            this.cmbzh2.FormattingEnabled = true;
            this.cmbzh2.Location = new System.Drawing.Point(405, 5);
            this.cmbzh2.Name = "cmbzh2";
            this.cmbzh2.Size = new System.Drawing.Size(207, 20);
            this.cmbzh2.TabIndex = 3;
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = System.Drawing.Color.Transparent;
            this.mylabel28.Location = new System.Drawing.Point(334, 8);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new System.Drawing.Size(65, 12);
            this.mylabel28.TabIndex = 2;
            this.mylabel28.Text = "账    号：";
            // 
            // cmbkhh2
            // 
            this.cmbkhh2.FormattingEnabled = true;
            this.cmbkhh2.Location = new System.Drawing.Point(74, 5);
            this.cmbkhh2.Name = "cmbkhh2";
            this.cmbkhh2.Size = new System.Drawing.Size(240, 20);
            this.cmbkhh2.TabIndex = 1;
            // 
            // mylabel29
            // 
            this.mylabel29.AutoSize = true;
            this.mylabel29.BackColor = System.Drawing.Color.Transparent;
            this.mylabel29.Location = new System.Drawing.Point(7, 8);
            this.mylabel29.Name = "mylabel29";
            this.mylabel29.Size = new System.Drawing.Size(59, 12);
            this.mylabel29.TabIndex = 0;
            this.mylabel29.Text = "开 户行：";
            // 
            // txtzy2
            // 
            this.txtzy2.Location = new System.Drawing.Point(109, 115);
            this.txtzy2.Multiline = true;
            this.txtzy2.Name = "txtzy2";
            this.txtzy2.Size = new System.Drawing.Size(538, 24);
            this.txtzy2.TabIndex = 7;
            // 
            // datrq2
            // 
            this.datrq2.CustomFormat = "yyyy年M月d日";
            this.datrq2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq2.Location = new System.Drawing.Point(517, 53);
            this.datrq2.Name = "datrq2";
            this.datrq2.Size = new System.Drawing.Size(130, 21);
            this.datrq2.TabIndex = 6;
            // 
            // txtlx2
            // 
            this.txtlx2.Location = new System.Drawing.Point(109, 84);
            this.txtlx2.Name = "txtlx2";
            this.txtlx2.Size = new System.Drawing.Size(126, 21);
            this.txtlx2.TabIndex = 4;
            // 
            // datjs2
            // 
            this.datjs2.CustomFormat = "yyyy年M月d日";
            this.datjs2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs2.Location = new System.Drawing.Point(306, 53);
            this.datjs2.Name = "datjs2";
            this.datjs2.Size = new System.Drawing.Size(128, 21);
            this.datjs2.TabIndex = 3;
            // 
            // datks2
            // 
            this.datks2.CustomFormat = "yyyy年M月d日";
            this.datks2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks2.Location = new System.Drawing.Point(109, 53);
            this.datks2.Name = "datks2";
            this.datks2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.datks2.Size = new System.Drawing.Size(126, 21);
            this.datks2.TabIndex = 2;
            // 
            // txtph2
            // 
            this.txtph2.Location = new System.Drawing.Point(306, 24);
            this.txtph2.Name = "txtph2";
            this.txtph2.ReadOnly = true;
            this.txtph2.Size = new System.Drawing.Size(128, 21);
            this.txtph2.TabIndex = 27;
            this.txtph2.TabStop = false;
            // 
            // txtje2
            // 
            this.txtje2.Location = new System.Drawing.Point(109, 24);
            this.txtje2.Name = "txtje2";
            this.txtje2.Size = new System.Drawing.Size(126, 21);
            this.txtje2.TabIndex = 1;
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = System.Drawing.Color.Transparent;
            this.mylabel20.Location = new System.Drawing.Point(240, 30);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new System.Drawing.Size(65, 12);
            this.mylabel20.TabIndex = 13;
            this.mylabel20.Text = "流 水 号：";
            // 
            // mylabel19
            // 
            this.mylabel19.AutoSize = true;
            this.mylabel19.BackColor = System.Drawing.Color.Transparent;
            this.mylabel19.Location = new System.Drawing.Point(38, 120);
            this.mylabel19.Name = "mylabel19";
            this.mylabel19.Size = new System.Drawing.Size(65, 12);
            this.mylabel19.TabIndex = 12;
            this.mylabel19.Text = "摘    要：";
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = System.Drawing.Color.Transparent;
            this.mylabel18.Location = new System.Drawing.Point(446, 60);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new System.Drawing.Size(65, 12);
            this.mylabel18.TabIndex = 11;
            this.mylabel18.Text = "付息日期：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(240, 60);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(29, 12);
            this.mylabel5.TabIndex = 9;
            this.mylabel5.Text = "至：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(38, 60);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 8;
            this.mylabel4.Text = "利息区间：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(38, 30);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 7;
            this.mylabel1.Text = "计息金额：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myToolStrip5);
            this.tabPage3.Controls.Add(this.myGroupbox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(666, 236);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "还贷";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myToolStrip5
            // 
            this.myToolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripSeparator12});
            this.myToolStrip5.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip5.Name = "myToolStrip5";
            this.myToolStrip5.Size = new System.Drawing.Size(666, 25);
            this.myToolStrip5.TabIndex = 1;
            this.myToolStrip5.Text = "myToolStrip5";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton11.Text = "保存";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // myGroupbox3
            // 
            this.myGroupbox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupbox3.Controls.Add(this.txtyqlx3);
            this.myGroupbox3.Controls.Add(this.mylabel6);
            this.myGroupbox3.Controls.Add(this.cheyqhd);
            this.myGroupbox3.Controls.Add(this.pan3);
            this.myGroupbox3.Controls.Add(this.cmbhkhs3);
            this.myGroupbox3.Controls.Add(this.mylabel25);
            this.myGroupbox3.Controls.Add(this.txtzy3);
            this.myGroupbox3.Controls.Add(this.txtph3);
            this.myGroupbox3.Controls.Add(this.datrq3);
            this.myGroupbox3.Controls.Add(this.txtje3);
            this.myGroupbox3.Controls.Add(this.mylabel24);
            this.myGroupbox3.Controls.Add(this.mylabel23);
            this.myGroupbox3.Controls.Add(this.mylabel22);
            this.myGroupbox3.Controls.Add(this.mylabel21);
            this.myGroupbox3.Location = new System.Drawing.Point(0, 28);
            this.myGroupbox3.Name = "myGroupbox3";
            this.myGroupbox3.Size = new System.Drawing.Size(666, 208);
            this.myGroupbox3.TabIndex = 0;
            this.myGroupbox3.TabStop = false;
            // 
            // txtyqlx3
            // 
            this.txtyqlx3.Location = new System.Drawing.Point(120, 90);
            this.txtyqlx3.Name = "txtyqlx3";
            this.txtyqlx3.Size = new System.Drawing.Size(204, 21);
            this.txtyqlx3.TabIndex = 34;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(49, 94);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 33;
            this.mylabel6.Text = "利息金额：";
            // 
            // cheyqhd
            // 
            this.cheyqhd.AutoSize = true;
            this.cheyqhd.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.cheyqhd.Location = new System.Drawing.Point(332, 93);
            this.cheyqhd.Name = "cheyqhd";
            this.cheyqhd.Size = new System.Drawing.Size(180, 16);
            this.cheyqhd.TabIndex = 32;
            this.cheyqhd.Text = "提前还贷或延期还贷调整利息";
            this.cheyqhd.UseVisualStyleBackColor = true;
            // 
            // pan3
            // 
            this.pan3.BackColor = System.Drawing.Color.Transparent;
            this.pan3.Controls.Add(this.cmbzh3);
            this.pan3.Controls.Add(this.mylabel26);
            this.pan3.Controls.Add(this.cmbkhh3);
            this.pan3.Controls.Add(this.mylabel27);
            this.pan3.Location = new System.Drawing.Point(42, 146);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(561, 35);
            this.pan3.TabIndex = 31;
            this.pan3.Visible = false;
            // 
            // cmbzh3
            // 
            this.cmbzh3.FormattingEnabled = true;
            this.cmbzh3.Location = new System.Drawing.Point(359, 5);
            this.cmbzh3.Name = "cmbzh3";
            this.cmbzh3.Size = new System.Drawing.Size(190, 20);
            this.cmbzh3.TabIndex = 3;
            // 
            // mylabel26
            // 
            this.mylabel26.AutoSize = true;
            this.mylabel26.BackColor = System.Drawing.Color.Transparent;
            this.mylabel26.Location = new System.Drawing.Point(288, 7);
            this.mylabel26.Name = "mylabel26";
            this.mylabel26.Size = new System.Drawing.Size(65, 12);
            this.mylabel26.TabIndex = 2;
            this.mylabel26.Text = "账    号：";
            // 
            // cmbkhh3
            // 
            this.cmbkhh3.FormattingEnabled = true;
            this.cmbkhh3.Location = new System.Drawing.Point(78, 4);
            this.cmbkhh3.Name = "cmbkhh3";
            this.cmbkhh3.Size = new System.Drawing.Size(204, 20);
            this.cmbkhh3.TabIndex = 1;
            // 
            // mylabel27
            // 
            this.mylabel27.AutoSize = true;
            this.mylabel27.BackColor = System.Drawing.Color.Transparent;
            this.mylabel27.Location = new System.Drawing.Point(7, 8);
            this.mylabel27.Name = "mylabel27";
            this.mylabel27.Size = new System.Drawing.Size(65, 12);
            this.mylabel27.TabIndex = 0;
            this.mylabel27.Text = "开 户 行：";
            // 
            // cmbhkhs3
            // 
            this.cmbhkhs3.FormattingEnabled = true;
            this.cmbhkhs3.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs3.Location = new System.Drawing.Point(120, 62);
            this.cmbhkhs3.Name = "cmbhkhs3";
            this.cmbhkhs3.Size = new System.Drawing.Size(204, 20);
            this.cmbhkhs3.TabIndex = 2;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = System.Drawing.Color.Transparent;
            this.mylabel25.Location = new System.Drawing.Point(49, 65);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new System.Drawing.Size(65, 12);
            this.mylabel25.TabIndex = 30;
            this.mylabel25.Text = "付款方式：";
            // 
            // txtzy3
            // 
            this.txtzy3.Location = new System.Drawing.Point(120, 117);
            this.txtzy3.Multiline = true;
            this.txtzy3.Name = "txtzy3";
            this.txtzy3.Size = new System.Drawing.Size(471, 21);
            this.txtzy3.TabIndex = 4;
            // 
            // txtph3
            // 
            this.txtph3.Location = new System.Drawing.Point(401, 28);
            this.txtph3.Name = "txtph3";
            this.txtph3.ReadOnly = true;
            this.txtph3.Size = new System.Drawing.Size(190, 21);
            this.txtph3.TabIndex = 6;
            // 
            // datrq3
            // 
            this.datrq3.CustomFormat = "yyyy年M月d日";
            this.datrq3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq3.Location = new System.Drawing.Point(401, 62);
            this.datrq3.Name = "datrq3";
            this.datrq3.Size = new System.Drawing.Size(190, 21);
            this.datrq3.TabIndex = 3;
            // 
            // txtje3
            // 
            this.txtje3.Location = new System.Drawing.Point(120, 28);
            this.txtje3.Name = "txtje3";
            this.txtje3.Size = new System.Drawing.Size(204, 21);
            this.txtje3.TabIndex = 1;
            // 
            // mylabel24
            // 
            this.mylabel24.AutoSize = true;
            this.mylabel24.BackColor = System.Drawing.Color.Transparent;
            this.mylabel24.Location = new System.Drawing.Point(49, 124);
            this.mylabel24.Name = "mylabel24";
            this.mylabel24.Size = new System.Drawing.Size(65, 12);
            this.mylabel24.TabIndex = 3;
            this.mylabel24.Text = "摘    要：";
            // 
            // mylabel23
            // 
            this.mylabel23.AutoSize = true;
            this.mylabel23.BackColor = System.Drawing.Color.Transparent;
            this.mylabel23.Location = new System.Drawing.Point(330, 31);
            this.mylabel23.Name = "mylabel23";
            this.mylabel23.Size = new System.Drawing.Size(65, 12);
            this.mylabel23.TabIndex = 2;
            this.mylabel23.Text = "流 水 号：";
            // 
            // mylabel22
            // 
            this.mylabel22.AutoSize = true;
            this.mylabel22.BackColor = System.Drawing.Color.Transparent;
            this.mylabel22.Location = new System.Drawing.Point(330, 65);
            this.mylabel22.Name = "mylabel22";
            this.mylabel22.Size = new System.Drawing.Size(65, 12);
            this.mylabel22.TabIndex = 1;
            this.mylabel22.Text = "还款日期：";
            // 
            // mylabel21
            // 
            this.mylabel21.AutoSize = true;
            this.mylabel21.BackColor = System.Drawing.Color.Transparent;
            this.mylabel21.Location = new System.Drawing.Point(49, 33);
            this.mylabel21.Name = "mylabel21";
            this.mylabel21.Size = new System.Drawing.Size(65, 12);
            this.mylabel21.TabIndex = 0;
            this.mylabel21.Text = "还贷金额：";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(4, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(670, 195);
            this.grid1.TabIndex = 2;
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
            this.删除ToolStripMenuItem.Image = global::投资担保.Properties.Resources.delete;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butdelete,
            this.toolStripSeparator7});
            this.myToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(674, 22);
            this.myToolStrip3.TabIndex = 0;
            this.myToolStrip3.Text = "myToolStrip3";
            // 
            // butdelete
            // 
            this.butdelete.Enabled = false;
            this.butdelete.Image = global::投资担保.Properties.Resources.delete;
            this.butdelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butdelete.Name = "butdelete";
            this.butdelete.Size = new System.Drawing.Size(85, 19);
            this.butdelete.Text = "删除选择行";
            this.butdelete.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 22);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.Location = new System.Drawing.Point(3, 27);
            this.grid2.Name = "grid2";
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new System.Drawing.Size(362, 439);
            this.grid2.TabIndex = 3;
            // 
            // mystatusStrip1
            // 
            this.mystatusStrip1.Location = new System.Drawing.Point(0, 469);
            this.mystatusStrip1.Name = "mystatusStrip1";
            this.mystatusStrip1.Size = new System.Drawing.Size(368, 22);
            this.mystatusStrip1.TabIndex = 2;
            this.mystatusStrip1.Text = "mystatusStrip1";
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSeparator6,
            this.toolStripButton7,
            this.toolStripSeparator8});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(368, 25);
            this.myToolStrip2.TabIndex = 1;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton5.Text = "保存修改";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.delete;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton6.Text = "移除一行";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "Excel";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // getdk_xg2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 491);
            this.Controls.Add(this.mysplitContainer1);
            this.Name = "getdk_xg";
            this.Text = "借入资金修改";
            this.Load += new System.EventHandler(this.getdk_xg_Load);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.Panel2.PerformLayout();
            this.mysplitContainer1.ResumeLayout(false);
            this.mysplitContainer2.Panel1.ResumeLayout(false);
            this.mysplitContainer2.Panel2.ResumeLayout(false);
            this.mysplitContainer2.ResumeLayout(false);
            this.mytab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.myToolStrip4.ResumeLayout(false);
            this.myToolStrip4.PerformLayout();
            this.myGroupbox2.ResumeLayout(false);
            this.myGroupbox2.PerformLayout();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.myToolStrip5.ResumeLayout(false);
            this.myToolStrip5.PerformLayout();
            this.myGroupbox3.ResumeLayout(false);
            this.myGroupbox3.PerformLayout();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private mysplitContainer mysplitContainer1;
        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private mystatusStrip mystatusStrip1;
        /// <summary>
        /// The editable schedule grid whose DataSource is always the current tab.
        /// </summary>
        private mygrid grid2;
        private mysplitContainer mysplitContainer2;
        private mytab mytab1;
        private System.Windows.Forms.TabPage tabPage1;
        private myGroupbox myGroupbox1;
        private mytexbox txtzh;
        private mytexbox txtkhh;
        private mytexbox txthkhs;
        private mytexbox txtyg;
        private mylabel mylabel16;
        private mylabel mylabel17;
        private mytexbox txtzy;
        private mylabel mylabel15;
        private mylabel mylabel14;
        private mytexbox txtph;
        private mytexbox txtmc;
        private CustomAmountTextBox txtlx;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private CustomAmountTextBox txtje;
        private mytexbox txtdyw;
        private mylabel mylabel13;
        private mylabel mylabel12;
        private mylabel mylabel11;
        private mylabel mylabel10;
        private mylabel mylabel9;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tabPage2;
        private myGroupbox myGroupbox2;
        private mycombox cmbhkhs2;
        private mylabel mylabel30;
        /// <summary>
        /// Bank and account panel for the interest save; its Visible setting decides which account
        /// values are sent.
        /// </summary>
        private mypanel pan2;
        private mycombox cmbzh2;
        private mylabel mylabel28;
        private mycombox cmbkhh2;
        private mylabel mylabel29;
        private mytexbox txtzy2;
        private mydatetimepick datrq2;
        private mydatetimepick datjs2;
        private mydatetimepick datks2;
        private mytexbox txtph2;
        private CustomAmountTextBox txtje2;
        private mylabel mylabel20;
        private mylabel mylabel19;
        private mylabel mylabel18;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel1;
        private System.Windows.Forms.TabPage tabPage3;
        private myGroupbox myGroupbox3;
        /// <summary>
        /// Repayment counterpart of pan2, shown only for 转账.
        /// </summary>
        private mypanel pan3;
        private mycombox cmbzh3;
        private mylabel mylabel26;
        private mycombox cmbkhh3;
        private mylabel mylabel27;
        private mycombox cmbhkhs3;
        private mylabel mylabel25;
        private mytexbox txtzy3;
        private mytexbox txtph3;
        private mydatetimepick datrq3;
        private CustomAmountTextBox txtje3;
        private mylabel mylabel24;
        private mylabel mylabel23;
        private mylabel mylabel22;
        private mylabel mylabel21;
        private myToolStrip myToolStrip3;
        /// <summary>
        /// Read-only entry grid. Its 方式, 票号 and 付款方式 columns are read by name when deleting an
        /// entry.
        /// </summary>
        private CustomDataGrid grid1;
        private CustomAmountTextBox txtll;
        /// <summary>
        /// Enabled by grid1_CellClick only for the two deletable entry kinds.
        /// </summary>
        private System.Windows.Forms.ToolStripButton butdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private mylabel mylabel33;
        /// <summary>
        /// Interest amount from getlx2, which the interest save requires to be non-empty.
        /// </summary>
        private CustomAmountTextBox txtlx2;
        private mycheckbox cheyqhd;
        private CustomAmountTextBox txtyqlx3;
        private mylabel mylabel6;
        private mycombox cmbjkhs;
        private mylabel mylabel31;
        private myToolStrip myToolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private myToolStrip myToolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// Interest tab's own 计息 method, read only by getlx2.
        /// </summary>
        private mycombox cmbjkhs2;
        private mylabel mylabel32;
        #endregion
    }
}
