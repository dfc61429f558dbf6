/*
 * A WinForms editor for one lent-funds record, identified by the ph number passed to the
 * constructor. On Load, getallxx runs the gld_select_setdk_xg procedure, which returns five
 * tables: the ledger (grid1), the loan header (the edit tab), the interest schedule (grid2 and
 * tab), banks, and accounts. Text and date handlers then recompute interest, guarantee fee and
 * overdue interest through InterestCalculator and OverdueInterest whenever an input changes. Each
 * tab's save button calls a stored procedure that returns a fresh ledger and schedule, and these
 * are rebound to grid1 and grid2. After any change to tab, addhj, the column setup and getyqlx
 * must run again.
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
using userLx;
namespace 投资担保
{
    public partial class LoanEditForm2 : BaseForm
    {
        /// <summary>
        /// One connection shared by every database call on the form. Each save or delete closes it
        /// in its finally block, so no call leaves it open for the next.
        /// </summary>
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        /// <summary>
        /// Result set from the load and from row deletion. Table 3 holds banks and table 4 holds
        /// accounts; the save handlers use their own local DataSet, which leaves this field
        /// unchanged.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Holder for the accounts table; getzh2, getzh3 and getzh4 only read its Table.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// The schedule table behind grid2. AddHj totals it, the plan and export buttons read it,
        /// and every save replaces it.
        /// </summary>
        private DataTable tab;
        private Printstu stu;
        private dj_print print;
        private DataTable printtable;
        /// <summary>
        /// Header texts and column widths of the visible grid2 columns, built by Getstu_excel in
        /// column order for ExcelExporter.
        /// </summary>
        private ArrayList lastbt;
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        /// <summary>
        /// Read from the header row at load and sent back unchanged with the loan update and the
        /// repayment save.
        /// </summary>
        private string jtjw;
        private string czymc;
        /// <summary>
        /// Reused by getlx, getlx2, getdbh and getdbh2. Each call replaces it with a new calculator
        /// from GetDkLx, so no state carries over between them.
        /// </summary>
        private InterestCalculator lxjs;
        private int? gsid=null;
        private int? czyid=null;
        /// <summary>
        /// Stays null unless the header table had a row. Every save handler checks it first and
        /// refuses to run while it is null.
        /// </summary>
        private int? khid=null;
        /// <summary>
        /// Account id of the loan, from the header row. It is passed to the update and delete
        /// procedures.
        /// </summary>
        private int? zhid=null;
        /// <summary>
        /// Record number from the caller. It is used only as the key for the load query; later
        /// calls take the number from txtph instead.
        /// </summary>
        private string ph;
        /// <summary>
        /// Set by Getstu and used at once by the print or preview handler that called it.
        /// </summary>
        private sksjWord skWord;
        /// <summary>
        /// ph is stored before InitializeComponent, so it is already set when the Load event later
        /// calls getallxx with it.
        /// </summary>
        public LoanEditForm2(string ph)
        {
            // Holds the record number so the load query can use it.
            this.ph = ph;
            InitializeComponent();
            // The grid1 handlers are attached here and not in the designer; they control the
            // row-delete button and the context menu.
            this.grid1.CellClick += 
                ((DataGridViewCellEventHandler)(this.grid1_CellClick));
            this.grid1.CellDoubleClick +=
                ((DataGridViewCellEventHandler)(this.grid1_CellDoubleClick));
        }

        /// <summary>
        /// Enables the delete-row button only for rows whose 方式 is one of the three receipt kinds:
        /// interest, repayment or guarantee fee. For any other row it disables the button, so a
        /// click on such a row cannot start deletehxhd from the toolbar.
        /// </summary>
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, and such clicks are ignored.
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收息" 
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收贷"
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收担保费")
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
        /// On a double-click of a receipt row, the delete context menu opens at the lower-right
        /// corner of the clicked cell.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收息"
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收贷"
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收担保费")
                {
                    // GetCellDisplayRectangle returns coordinates relative to the grid. Adding the
                    // grid's screen origin p turns them into screen coordinates. Example: a cell
                    // at X 100 with width 40, in a grid whose origin is at screen X 300, gives
                    // Left 440.
                    Rectangle rect = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);

                    Point p = grid1.PointToScreen(new Point(0, 0));
                    // The menu is shown first and then moved by setting Left and Top, so it ends
                    // at the computed point.
                    contextMenuStrip1.Show();
                    contextMenuStrip1.Left = rect.X + rect.Width + p.X;
                    contextMenuStrip1.Top = rect.Y + rect.Height + p.Y;
                }
            }
        }

        /// <summary>
        /// Reads the current operator and loads the record. Most change handlers are attached only
        /// after their controls hold values, so the initial fill does not trigger recalculation.
        /// </summary>
        private void setdk_xg_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;

            // These are set to cash (index 0) before the handlers below are attached. The bank
            // panels therefore keep their designer state, which is hidden.
            this.cmbhkhs2.SelectedIndex = 0;
            this.cmbhkhs3.SelectedIndex = 0;
            this.cmbhkhs4.SelectedIndex = 0;

            // Index 1 (转账) shows the bank and account panel of that tab; any other index hides it.
            this.cmbhkhs2.SelectedIndexChanged += new EventHandler(cmbhkhs2_SelectedIndexChanged);
            this.cmbhkhs3.SelectedIndexChanged += new EventHandler(cmbhkhs3_SelectedIndexChanged);
            this.cmbhkhs4.SelectedIndexChanged += new EventHandler(cmbhkhs4_SelectedIndexChanged);

            // Fills every field from the database. It attaches the handlers for the amount, date,
            // rate and method controls only after filling them, so stored interest and fee values
            // are shown as saved.
            getallxx();

            // These overdue handlers are attached after getallxx. The loaded overdue rate
            // therefore does not trigger getYqll until the user changes something.
            this.datrq2.ValueChanged += new EventHandler(datrq2_ValueChanged); 

            this.txtyqll2.TextChanged += new EventHandler(txtyqll2_TextChanged);
            this.txtyqlx2.TextChanged += new EventHandler(txtyqlx2_TextChanged);
            this.txtlx2.TextChanged += new EventHandler(txtlx2_TextChanged);
            this.cheyq.CheckedChanged += new EventHandler(cheyq_CheckedChanged);

               
            this.cheyqhd.CheckedChanged += new EventHandler(cheyqhd_CheckedChanged);
        }

        /// <summary>
        /// Turning the repayment tab's adjustment option on computes txtyqlx3; turning it off
        /// resets it to 0.
        /// </summary>
        private void cheyqhd_CheckedChanged(object sender, EventArgs e)
        {
                getYqhdlx();
        }

        /// <summary>
        /// Turning the option on fills txtyqlx2 with overdue interest; turning it off sets it to 0.
        /// </summary>
        private void cheyq_CheckedChanged(object sender, EventArgs e)
        {
            getYqll();
  
        }

        /// <summary>
        /// Keeps txthjlx equal to ordinary interest plus overdue interest. An empty box counts as
        /// 0; example: txtlx2 1500 and txtyqlx2 30 give 1530.
        /// </summary>
        private void txtlx2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // If either box does not parse as a number, the exception is swallowed and txthjlx
                // keeps its previous value.
                txthjlx.Text = ((txtyqlx2.Text == "" ? 0 : decimal.Parse(txtyqlx2.Text))
                    + (txtlx2.Text == "" ? 0 : decimal.Parse(txtlx2.Text))).ToString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same sum as txtlx2_TextChanged, so a change to either addend updates the total.
        /// </summary>
        private void txtyqlx2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txthjlx.Text = ((txtyqlx2.Text == "" ? 0 : decimal.Parse(txtyqlx2.Text))
                    + (txtlx2.Text == "" ? 0 : decimal.Parse(txtlx2.Text))).ToString();
            }
            catch
            {

            }
        }

        private void txtyqll2_TextChanged(object sender, EventArgs e)
        {
            getYqll();
        }

        /// <summary>
        /// Computes overdue interest for the interest tab only while cheyq is checked; otherwise it
        /// writes 0. Writing txtyqlx2 in turn updates txthjlx through its TextChanged handler.
        /// </summary>
        private void getYqll()
        {
            if (cheyq.Checked)
            {
                try
                {
                    OverdueInterest y = new OverdueInterest();
                    // The period runs from the interest-period start (datks2) to the payment date
                    // (datrq2), on the amount in txtje2 at the rate in txtyqll2. An empty rate or
                    // amount counts as 0.
                    y.StartDate = DateTime.Parse(datks2.Text);
                    y.EndDate = DateTime.Parse(datrq2.Text);
                    y.OverdueRate = txtyqll2.Text == "" ? 0 : decimal.Parse(txtyqll2.Text);
                    y.LoanAmount = txtje2.Text == "" ? 0 : decimal.Parse(txtje2.Text);
                    // Any parse or calculation error is swallowed and leaves the previous value in
                    // place.
                    txtyqlx2.Text = y.getYqlx().ToString();
                }
                catch
                {

                }
            }
            else
            {
                // Writing "0" also triggers txtyqlx2_TextChanged, so the total drops back to the
                // ordinary interest.
                txtyqlx2.Text = "0";
            }
  
        }

        private void datrq2_ValueChanged(object sender, EventArgs e)
        {
             getYqll();
        }



        /// <summary>
        /// Index 1 (转账) shows the bank and account panel for the guarantee-fee tab; cash and other
        /// hide it.
        /// </summary>
        private void cmbhkhs4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhkhs4.SelectedIndex == 1)
            {
                pan4.Visible = true;
            }
            else
            {
                pan4.Visible = false;
            }
        }

        /// <summary>
        /// Loads the record and binds every tab. If any step throws, a message is shown and the
        /// handlers after that step stay unattached; the finally block closes the shared connection
        /// either way.
        /// </summary>
        private void getallxx()
        {
            try
            {
     
                // The company id and the record number are the only inputs to the load procedure;
                // the number is sent as a 30-character char.
                SqlParameter[] prams ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                   new SqlParameter("@ph",SqlDbType.Char,30)
                                   };
                prams[0].Value = gsid;
                prams[1].Value = ph;
       
                // Table 0 is the ledger for grid1, 1 the header row, 2 the interest schedule, 3
                // the banks and 4 the accounts.
                ds = getxx.getxxcs("gld_select_setdk_xg", prams, con);
                // Header fields are filled only when table 1 has rows. Otherwise khid stays null
                // and every save is refused.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    DataTable tab0 = new DataTable();
                    tab0 = ds.Tables[1];


                    // int.Parse on the khid column sets the customer id. If the column is empty,
                    // it throws and is caught below, and khid stays null.
                    khid = int.Parse(tab0.Rows[0]["khid"].ToString());
                    txtmc.Text = tab0.Rows[0]["khmc"].ToString();
                    txtph.Text = tab0.Rows[0]["ph"].ToString();
                    txtdyw.Text = tab0.Rows[0]["dyw"].ToString();
                    txtyg.Text = tab0.Rows[0]["ygmc"].ToString();
                    txtje.Text = tab0.Rows[0]["dkje"].ToString();
                    // The interest and repayment tabs start from the ye column, while the edit and
                    // fee tabs start from dkje.
                    txtje2.Text = tab0.Rows[0]["ye"].ToString();
                    txtje3.Text = tab0.Rows[0]["ye"].ToString();
                    txtje4.Text = tab0.Rows[0]["dkje"].ToString();
                    txtll.Text = tab0.Rows[0]["dkll"].ToString();
                    txtyqll.Text = tab0.Rows[0]["yqll"].ToString();
                    txtyqll2.Text = tab0.Rows[0]["yqll"].ToString();
                    txtyqll3.Text = tab0.Rows[0]["yqll"].ToString();
                    txtdbll.Text = tab0.Rows[0]["dbll"].ToString();
                    // The pickers are set through Text from the column's string form. The edit,
                    // interest and fee tabs get the loan period, and the repayment date defaults
                    // to hkrq.
                    datks.Text = tab0.Rows[0]["dkrq"].ToString();
                    datjs.Text = tab0.Rows[0]["hkrq"].ToString();
                    datrq3.Text = tab0.Rows[0]["hkrq"].ToString();
                    datks2.Text = tab0.Rows[0]["dkrq"].ToString();
                    datjs2.Text = tab0.Rows[0]["hkrq"].ToString();

                    datks4.Text = tab0.Rows[0]["dkrq"].ToString();
                    datjs4.Text = tab0.Rows[0]["hkrq"].ToString();


                    txtlx.Text = tab0.Rows[0]["yhlx"].ToString();
                    txtdbh.Text = tab0.Rows[0]["yhdbh"].ToString();
                    txtdbh4.Text = tab0.Rows[0]["yhdbh"].ToString();
                    txthkhs.Text = tab0.Rows[0]["hkhs"].ToString();
                    txtkhh.Text = tab0.Rows[0]["khh"].ToString();
                    txtzh.Text = tab0.Rows[0]["zh"].ToString();

                    // zhid and jtjw are kept in fields and not shown, because the update and
                    // delete calls send them back.
                    zhid = int.Parse(tab0.Rows[0]["zhid"].ToString());
                    this.jtjw = tab0.Rows[0]["jtjw"].ToString();
                    // The dc column is the interest-method index: 0 按月计息, 1 按天计息, 2 月头息, matching
                    // the combo items. The same value is applied to all three method combos.
                    cmbjkhs.SelectedIndex = int.Parse(tab0.Rows[0]["dc"].ToString());
                    cmbjkhs2.SelectedIndex = int.Parse(tab0.Rows[0]["dc"].ToString());
                    cmbjkhs3.SelectedIndex = int.Parse(tab0.Rows[0]["dc"].ToString());
                    txtzy.Text = tab0.Rows[0]["zy"].ToString();
                    txtzy3.Text = "贷款";
                    txtzy4.Text = "担保费";
       
                }
           
                // The ledger and schedule are bound even when the header table is empty.
                grid1.DataSource = ds.Tables[0];
                 // tab is set before addhj, because AddHj works on this table.
                 tab = ds.Tables[2];
                addhj();
                grid2.DataSource = tab;


                // Column 0 of the schedule is hidden and columns 1 and 2 are locked. This setup is
                // repeated after every rebinding, because each new DataSource regenerates the
                // columns.
                grid2.Columns[0].Visible = false;
                grid2.Columns[1].ReadOnly = true;
                grid2.Columns[2].ReadOnly = true;
                // Shows the overdue interest from the last ledger row in the status bar.
                getyqlx();
                getcolumn();
                // After any schedule cell is edited, the totals are recomputed.
                grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2_CellEndEdit);

                // The same bank table feeds all three bank combos, with mc as text and id as
                // value. getzh2 to getzh4 filter accounts by that value.
                cmbkhh2.DataSource = ds.Tables[3];
                cmbkhh2.DisplayMember = "mc";
                cmbkhh2.ValueMember = "id";

                cmbkhh3.DataSource = ds.Tables[3];
                cmbkhh3.DisplayMember = "mc";
                cmbkhh3.ValueMember = "id";

                cmbkhh4.DataSource = ds.Tables[3];
                cmbkhh4.DisplayMember = "mc";
                cmbkhh4.ValueMember = "id";


                // This DataView holds the accounts table. getzh2, getzh3 and getzh4 each build
                // their own view of it and set that view's RowFilter, so each account list shows
                // only its own bank's accounts.
                dv = new DataView();
                dv.Table = ds.Tables[4];

  

                // Fills each account combo for the initially selected bank before the bank-change
                // handlers exist.
                getzh2();
                getzh3();
                getzh4();

                // From now on, a bank change refills only that tab's account list.
                this.cmbkhh2.SelectedIndexChanged += new EventHandler(cmbkhh2_SelectedIndexChanged);
                this.cmbkhh3.SelectedIndexChanged += new EventHandler(cmbkhh3_SelectedIndexChanged);
                this.cmbkhh4.SelectedIndexChanged += new EventHandler(cmbkhh4_SelectedIndexChanged);

                // The amount, dates, rate and method of the edit tab drive getlx and getdbh.
                // Attaching these after the fill keeps the stored yhlx and yhdbh on screen.
                this.txtje.TextChanged += new EventHandler(txtje_TextChanged);

                this.datks.ValueChanged += new EventHandler(datks_ValueChanged);

                this.datjs.ValueChanged += new EventHandler(datjs_ValueChanged);
                this.txtll.TextChanged += new EventHandler(txtll_TextChanged);

                this.txtdbll.TextChanged += new EventHandler(txtdbll_TextChanged);

                this.cmbjkhs.SelectedIndexChanged += new EventHandler(cmbjkhs_SelectedIndexChanged);
                this.cmbjkhs2.SelectedIndexChanged += new EventHandler(cmbjkhs2_SelectedIndexChanged);
                this.cmbjkhs3.SelectedIndexChanged += new EventHandler(cmbjkhs3_SelectedIndexChanged);

                // Amount and period changes on the interest tab recompute its interest through
                // getlx2.
                this.txtje2.TextChanged += new EventHandler(txtje2_TextChanged);
                this.datks2.ValueChanged += new EventHandler(datks2_ValueChanged);
                this.datjs2.ValueChanged += new EventHandler(datjs2_ValueChanged);


                // Amount and period changes on the fee tab recompute its fee through getdbh2.
                this.txtje4.TextChanged += new EventHandler(txtje4_TextChanged);
                this.datks4.ValueChanged += new EventHandler(datks4_ValueChanged);
                this.datjs4.ValueChanged += new EventHandler(datjs4_ValueChanged);

                // The repayment date and the overdue rate drive the repayment tab's adjustment
                // through getYqhdlx.
                this.datrq3.ValueChanged += new EventHandler(datrq3_ValueChanged);
                this.txtyqll3.TextChanged += new EventHandler(txtyqll3_TextChanged);

               
            }
            catch
            {
                // Any failure in loading or binding ends up here, with one generic message.
                MessageBox.Show("运行错误或条件有误");
                return;
            }
            finally
            {
                // Runs after the return in the catch as well, so the connection is closed on every
                // path.
                con.Close();
            }
        }


        /// <summary>
        /// A change of method on the repayment tab recomputes the adjustment interest.
        /// </summary>
        private void cmbjkhs3_SelectedIndexChanged(object sender, EventArgs e)
        {
            getYqhdlx();
        }

        /// <summary>
        /// A change of method on the interest tab recomputes both the overdue interest and the
        /// ordinary interest.
        /// </summary>
        private void cmbjkhs2_SelectedIndexChanged(object sender, EventArgs e)
        {
            getYqll();
            getlx2();
        }

        /// <summary>
        /// The edit tab's method feeds both the interest and the guarantee-fee calculation, so both
        /// are redone.
        /// </summary>
        private void cmbjkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            getlx();
            getdbh();
        }



        /// <summary>
        /// The overdue rate on the repayment tab is an input to the adjustment interest.
        /// </summary>
        private void txtyqll3_TextChanged(object sender, EventArgs e)
        {
            getYqhdlx();
        }

        /// <summary>
        /// 调息还贷
        /// </summary>
        private void getYqhdlx()
        {
            // Only while cheyqhd is checked does this compute interest between the original due
            // date and the actual repayment date; otherwise it writes 0. The sign of the result
            // later chooses which save procedure toolStripButton12_Click calls.
            if (cheyqhd.Checked)
            {
                try
                {
                    OverdueInterest y = new OverdueInterest();
                    // The start is the due date from the edit tab (datjs) and the end is the
                    // repayment date (datrq3). The amount is txtje3 and the rate is txtyqll3, with
                    // empty boxes counting as 0.
                    y.StartDate = DateTime.Parse(datjs.Text);
                    y.EndDate = DateTime.Parse(datrq3.Text);
                    y.OverdueRate = txtyqll3.Text == "" ? 0 : decimal.Parse(txtyqll3.Text);
                    y.LoanAmount = txtje3.Text == "" ? 0 : decimal.Parse(txtje3.Text);
                    txtyqlx3.Text = y.getYqlx().ToString();
                }
                catch
                {

                }
            }
            else
            {
                txtyqlx3.Text = "0";
            }
        }

        private void datrq3_ValueChanged(object sender, EventArgs e)
        {
            getYqhdlx();
        }


        /// <summary>
        /// Recomputes the totals once a cell edit in grid2 is committed.
        /// </summary>
        private void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            addhj();
        }


        private void cmbkhh4_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh4();
        }

        /// <summary>
        /// Changes to the fee tab's period or amount recompute its guarantee fee.
        /// </summary>
        private void datjs4_ValueChanged(object sender, EventArgs e)
        {
            getdbh2();
        }

        private void datks4_ValueChanged(object sender, EventArgs e)
        {
            getdbh2();
        }

        private void txtje4_TextChanged(object sender, EventArgs e)
        {
            getdbh2();
        }

        /// <summary>
        /// A new guarantee rate recomputes only the edit tab's fee, txtdbh.
        /// </summary>
        private void txtdbll_TextChanged(object sender, EventArgs e)
        {
            getdbh();
        }

        /// <summary>
        /// Runs AddHj.Total over tab. Every place that replaces tab or removes a row from it calls
        /// this.
        /// </summary>
        private void addhj()
        {
            AddHj add = new AddHj(tab);
            add.Total();
        }

        /// <summary>
        /// Computes the interest due for the edit tab into txtlx. The calculator type comes from
        /// get_lxxx.get_setdklxxx through the GetDkLx factory.
        /// </summary>
        private void getlx()
        {
            try
            {
                // The configured calculator kind is stored as text and parsed to an int. If it
                // does not parse, the catch below keeps the old txtlx.
                int intLx = int.Parse(get_lxxx.get_setdklxxx);
                lxjs = GetDkLx.createLxjs(intLx);
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                lxjs.Nn = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                // Dc is the method index from cmbjkhs: 0 按月计息, 1 按天计息, 2 月头息.
                lxjs.Dc = cmbjkhs.SelectedIndex;



                // getDklx returns the amount as a string that goes straight into the box.
                txtlx.Text = lxjs.getDklx();
            }
            catch
            {

            } 
        }

        /// <summary>
        /// Same calculation for the interest tab. The amount, dates and method come from that tab;
        /// the monthly rate comes from the edit tab's txtll.
        /// </summary>
        private void getlx2()
        {
            try
            {
                int intLx = int.Parse(get_lxxx.get_setdklxxx);
                lxjs = GetDkLx.createLxjs(intLx);
                lxjs.Ksrq = DateTime.Parse(datks2.Text);
                lxjs.Jsrq = DateTime.Parse(datjs2.Text);
                lxjs.Je = txtje2.Text == "" ? 0 : decimal.Parse(txtje2.Text);
                lxjs.Nn = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                lxjs.Dc = cmbjkhs2.SelectedIndex;


                txtlx2.Text = lxjs.getDklx();
                // Also rewrites the summary as "start至end利息" from the two picker texts, so any
                // manual summary is replaced when the period changes.
                txtzy2.Text = datks2.Text + "至" + datjs2.Text + "利息";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Computes the guarantee fee for the edit tab. It uses the same calculator as getlx, with
        /// the guarantee rate txtdbll in place of the interest rate.
        /// </summary>
        private void getdbh()
        {
            try
            {
                int intLx = int.Parse(get_lxxx.get_setdklxxx);
                lxjs = GetDkLx.createLxjs(intLx);
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                // Example: if the calculator multiplies amount by rate and months, an amount of
                // 100000 with a rate of 0.5 over 12 months gives a fee of 6000. The real formula
                // lives in the calculator that GetDkLx chooses.
                lxjs.Nn = txtdbll.Text == "" ? 0 : decimal.Parse(txtdbll.Text);
                lxjs.Dc = cmbjkhs.SelectedIndex;


                txtdbh.Text = lxjs.getDklx();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Guarantee fee for the fee tab. The amount and period come from that tab; the rate
        /// (txtdbll) and the method (cmbjkhs) come from the edit tab.
        /// </summary>
        private void getdbh2()
        {
            try
            {
                int intLx = int.Parse(get_lxxx.get_setdklxxx);
                lxjs = GetDkLx.createLxjs(intLx);
                lxjs.Ksrq = DateTime.Parse(datks4.Text);
                lxjs.Jsrq = DateTime.Parse(datjs4.Text);
                lxjs.Je = txtje4.Text == "" ? 0 : decimal.Parse(txtje4.Text);
                lxjs.Nn = txtdbll.Text == "" ? 0 : decimal.Parse(txtdbll.Text);
                lxjs.Dc = cmbjkhs.SelectedIndex;


                txtdbh4.Text = lxjs.getDklx();
            }
            catch
            {

            }
        }

        private void datjs2_ValueChanged(object sender, EventArgs e)
        {
            getlx2();
        }

        private void datks2_ValueChanged(object sender, EventArgs e)
        {
            getlx2();
        }

        private void txtje2_TextChanged(object sender, EventArgs e)
        {
            getlx2();
        }



        /// <summary>
        /// The interest rate affects only txtlx; the fee uses txtdbll.
        /// </summary>
        private void txtll_TextChanged(object sender, EventArgs e)
        {
            getlx();
        }

        /// <summary>
        /// A due-date change alters both interest and fee, so both are recomputed.
        /// </summary>
        private void datjs_ValueChanged(object sender, EventArgs e)
        {
            getlx();
            getdbh();
        }

        private void datks_ValueChanged(object sender, EventArgs e)
        {
            getlx();
            getdbh();
        }

        /// <summary>
        /// The amount affects both the interest and the guarantee fee.
        /// </summary>
        private void txtje_TextChanged(object sender, EventArgs e)
        {
            getlx();
            getdbh();
        }



        private void cmbkhh3_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh3();
        }

        private void cmbkhh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh2();
        }

        /// <summary>
        /// 取得grid1列宽控制
        /// </summary>
        private void getcolumn()
        {
            // Sets the ledger's first three columns to 40 pixels and freezes 摘要, which also
            // freezes the columns to its left.
            grid1.Columns[0].Width = 40;
            grid1.Columns[1].Width = 40;
            grid1.Columns[2].Width = 40;
            grid1.Columns["摘要"].Frozen = true;

            // Widens the first two schedule columns. Column 0 is hidden, but it keeps its width in
            // case it is shown.
            grid2.Columns[0].Width = 80;
            grid2.Columns[1].Width = 80;

            // i holds the column count once. Every ledger column is then aligned top-right and
            // made unsortable, so the rows stay in the order the procedure returned.
            for (int i = grid1.ColumnCount, j = 0; j < i; j++)
            {
                grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grid1.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;

            }
        }

        /// <summary>
        /// 取得已产生利息
        /// </summary>
        private void getyqlx()
        {
            // Reads 延期利息 from the last ledger row into labyqlx. With no rows, the label keeps its
            // value ("0" from the designer).
            int iCount = grid1.Rows.Count;

            if (iCount > 0)
            {
                // An empty cell counts as 0. Any other text must parse as a decimal, or an
                // exception propagates to the caller.
                decimal yqlx = grid1.Rows[iCount - 1].Cells["延期利息"].Value.ToString() == "" ? 0
                            : decimal.Parse(grid1.Rows[iCount - 1].Cells["延期利息"].Value.ToString());


                this.labyqlx.Text = yqlx.ToString();
            }
        }


        private void getzh4()
        {
            // Each call builds a new view over the accounts table, so the three tabs' filters stay
            // independent.
            DataView dv = new DataView(this.dv.Table);
            // Unbinding first means the combo is left empty when no account matches.
            cmbzh4.DataSource = null;
            dv.AllowNew = true;
            int? pranid = cmbkhh3.Text == "" ? 0 : int.Parse(this.cmbkhh4.SelectedValue.ToString());
            // The filter compares pranid with the bank id as a quoted literal. Example: bank id 7
            // gives "pranid = '7'".
            dv.RowFilter = "pranid = '" + pranid + "'";
            // Only a non-empty view is bound, with mc as the shown text and id as the value passed
            // as @zhid.
            if (dv.Count > 0)
            {
                cmbzh4.DataSource = dv;
                cmbzh4.DisplayMember = "mc";
                cmbzh4.ValueMember = "id";
            }
        }

        /// <summary>
        /// Same as getzh4 for the repayment tab's bank and account combos.
        /// </summary>
        private void getzh3()
        {
            DataView dv = new DataView(this.dv.Table);
            cmbzh3.DataSource = null;
            dv.AllowNew = true;
            int? pranid = cmbkhh3.Text == "" ? 0 : int.Parse(cmbkhh3.SelectedValue.ToString());
            dv.RowFilter = "pranid = '" + pranid + "'";
            if (dv.Count > 0)
            {
                cmbzh3.DataSource = dv;
                cmbzh3.DisplayMember = "mc";
                cmbzh3.ValueMember = "id";
            }
        }

        /// <summary>
        /// Same as getzh4 for the interest tab's bank and account combos.
        /// </summary>
        private void getzh2()
        {
            DataView dv = new DataView(this.dv.Table);
            cmbzh2.DataSource = null;
            dv.AllowNew = true;
            int? pranid = cmbkhh2.Text == "" ? 0 : int.Parse(cmbkhh2.SelectedValue.ToString());
            dv.RowFilter = "pranid = '" + pranid + "'";
            if (dv.Count > 0)
            {
                cmbzh2.DataSource = dv;
                cmbzh2.DisplayMember = "mc";
                cmbzh2.ValueMember = "id";
            }

        }

        /// <summary>
        /// Index 1 (转账) shows the bank panel on the repayment tab; the save handler reads it to
        /// decide where the bank details come from.
        /// </summary>
        private void cmbhkhs3_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbhkhs3.SelectedIndex == 1)
            {
                pan3.Visible = true;
            }
            else
            {
                pan3.Visible = false;
            }
        }

        private void cmbhkhs2_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbhkhs2.SelectedIndex == 1)
            {
                pan2.Visible = true;
            }
            else
            {
                pan2.Visible = false;
            }
        }


        //保存
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Saves the edited loan. khid must be set and the amount filled; after the user
            // confirms, the update procedure returns a fresh ledger and schedule.
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
                return;
            }
            if (txtje.Text == "")
            {
                MessageBox.Show("请填贷款金额");
                return;
            }
            // Nothing is sent unless the user presses OK.
            DialogResult dig = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    // There are 22 parameters, set by index below, so their order in this array
                    // must match the prams[n] assignments.
                    SqlParameter[] prams ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                   new SqlParameter("@khid",SqlDbType.Int),
                                   new SqlParameter("@dyw",SqlDbType.Char,100),
                                   new SqlParameter("@dkje",SqlDbType.Decimal),
                                   new SqlParameter("@dkll",SqlDbType.Decimal),
                                   new SqlParameter("@yqll",SqlDbType.Decimal),
                                   new SqlParameter("@dbll",SqlDbType.Decimal),
                                   new SqlParameter("@dkrq",SqlDbType.DateTime),
                                   new SqlParameter("@hkrq",SqlDbType.DateTime),
                                   new SqlParameter("@yhlx",SqlDbType.Decimal),
                                   new SqlParameter("@yhdbh",SqlDbType.Decimal),
                                   new SqlParameter("@hkhs",SqlDbType.Char,30),
                                   new SqlParameter("@khh",SqlDbType.Char,50), 
                                   new SqlParameter("@zhid",SqlDbType.Int),
                                   new SqlParameter("@zh",SqlDbType.Char,50),
                                   new SqlParameter("@ph",SqlDbType.Char,30), 
                                   new SqlParameter("@jtjw",SqlDbType.Char,5),
	                               new SqlParameter("@dc",SqlDbType.Int),
                                   new SqlParameter("@zy",SqlDbType.Char,300),  
                                   new SqlParameter("@czyid",SqlDbType.Int),
                                   new SqlParameter("@czymc",SqlDbType.Char,30),
                                    new SqlParameter("@str",SqlDbType.Char,900),
                                   };
                    prams[0].Value = gsid;
                    prams[1].Value = khid;
                    prams[2].Value = txtdyw.Text;
                    // Empty numeric boxes are sent as 0, and dates are parsed from the picker
                    // text.
                    prams[3].Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    prams[4].Value = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                    prams[5].Value = txtyqll.Text == "" ? 0 : decimal.Parse(txtyqll.Text);
                    prams[6].Value = txtdbll.Text == "" ? 0 : decimal.Parse(txtdbll.Text);
                    prams[7].Value = DateTime.Parse(datks.Text);
                    prams[8].Value = DateTime.Parse(datjs.Text);
                    prams[9].Value = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                    prams[10].Value = txtdbh.Text == "" ? 0 : decimal.Parse(txtdbh.Text);
  
                    prams[11].Value = txthkhs.Text;
                    prams[12].Value = txtkhh.Text;
                    prams[13].Value = zhid;
                    prams[14].Value = txtzh.Text;
                    prams[15].Value = txtph.Text;
                    prams[16].Value = this.jtjw;
                    prams[17].Value = cmbjkhs.SelectedIndex;
                    prams[18].Value = txtzy.Text;
                    prams[19].Value = czyid;
                    prams[20].Value = czymc;
                    // The factory picks a string builder by interest method. Its setLx output
                    // fills @str, which carries the schedule for the update procedure.
                    insertLxTableStr lx = fact_insertLxTableStr.get_insertLxTableStr(cmbjkhs.SelectedIndex);
                    lx.dkje = decimal.Parse(txtje.Text);
                    // Unlike the parameters above, these Parse calls have no empty check. An empty
                    // rate throws and is reported as 输入信息有误.
                    lx.dkll = decimal.Parse(txtll.Text);
                    lx.ksrq = DateTime.Parse(datks.Text);
                    lx.jsrq = DateTime.Parse(datjs.Text);
                    lx.jtjw = this.jtjw;
                    lx.yhlx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                    // setrq is called before setLx, after the dates and amounts are set.
                    lx.setrq();
                    prams[21].Value = lx.setLx();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "gld_update_setdk_st";
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter parameter in prams)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                    SqlDataAdapter sqlDA;
                    sqlDA = new SqlDataAdapter(cmd);
                    // This local DataSet is separate from the field ds. Fill names the first table
                    // "0".
                    DataSet ds = new DataSet();
                    sqlDA.Fill(ds, "0");

                     // Table 0 is the refreshed ledger and table 1 the refreshed schedule. The
                     // grid2 column setup and the status value are then reapplied.
                     grid1.DataSource = ds.Tables[0];
                     tab = ds.Tables[1];
                     addhj();
                    grid2.DataSource = tab;

                    grid2.Columns[0].Visible = false;
                    grid2.Columns[1].ReadOnly = true;
                    grid2.Columns[2].ReadOnly = true;
                    getyqlx();
                    getcolumn();
                    MessageBox.Show("成功");
                }
                catch
                {
                    // Any parse, procedure or binding error is reported with this single message.
                    MessageBox.Show("输入信息有误");
                    return;
                }
                finally
                {
                    con.Close();
                }
            
            }
       }
        //删除
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Deletes the whole record after confirmation. The prompt warns that its interest and
            // repayment entries are deleted too.
            DialogResult dig = MessageBox.Show("确定删除，删除本单号将同时删除还息还贷信息 ", "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] prams = {
                                           new SqlParameter("@gsid",SqlDbType.Int),
                                           new SqlParameter("@ph",SqlDbType.Char,30),
                                           new SqlParameter("@hkhs",SqlDbType.Char,30),
                                           new SqlParameter("@zhid",SqlDbType.Int),
                                           new SqlParameter("@zh",SqlDbType.Char,50),
                                           new SqlParameter("@czyid",SqlDbType.Int),
                                           new SqlParameter("@czymc",SqlDbType.Char,30)
                                           };
                    prams[0].Value = gsid;
                    prams[1].Value = txtph.Text;
                    prams[2].Value = txthkhs.Text;
                    prams[3].Value = zhid;
                    prams[4].Value = txtzh.Text;
                    prams[5].Value = czyid;
                    prams[6].Value = czymc;
                    // The connection is opened here before updatexx and closed in the finally
                    // block.
                    con.Open();
                    int i = getxx.updatexx("gld_delete_setdk", prams, con);
                    // The form closes only if the procedure reports at least one affected row.
                    // Otherwise the form stays open without a message.
                    if (i > 0)
                    {

                        MessageBox.Show("成功");
                        this.Close();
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

        //删除还息收贷
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context-menu item both delete through this method.
            deletehxhd();
        }

        //删除还息收贷
        private void deletehxhd()
        {
            // Deletes the selected receipt row (interest, repayment or fee) through
            // gld_delete_setdkhx_tq. It also checks the row kind itself, so no other kind of row
            // can be sent.
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收息"
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收贷"
                    || grid1.CurrentRow.Cells["方式"].Value.ToString() == "借资收担保费")
                {
                    // The receipt number from 票号 is shown in the confirmation and sent as @hxph.
                    string hxph = grid1.CurrentRow.Cells["票号"].Value.ToString();
                    DialogResult dig = MessageBox.Show("确定删除" + hxph, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dig == DialogResult.OK)
                    {
                        try
                        {
                            SqlParameter[] prams ={
                                           new SqlParameter("@gsid",SqlDbType.Int),
                                           new SqlParameter("@ph",SqlDbType.Char,30),
                                           new SqlParameter("@hxph",SqlDbType.Char,30),
                                           new SqlParameter("@hkhs",SqlDbType.Char,30),
                                           new SqlParameter("@dm",SqlDbType.Char,20)
                                           };
                            prams[0].Value = gsid;
                            prams[1].Value = txtph.Text;
                            prams[2].Value = grid1.CurrentRow.Cells["票号"].Value.ToString();
                            // The row's payment method and kind let the procedure identify the
                            // entry it reverses.
                            prams[3].Value = grid1.CurrentRow.Cells["付款方式"].Value.ToString();
                            prams[4].Value = grid1.CurrentRow.Cells["方式"].Value.ToString();

                            con.Open();
                            // The result replaces the field ds. Its table 0 is the ledger and
                            // table 1 the schedule, which are rebound as in the saves.
                            ds = getxx.getxxcs("gld_delete_setdkhx_tq", prams, con);
                            grid1.DataSource = ds.Tables[0];
                            tab = ds.Tables[1];
                            grid2.DataSource = tab;
                            addhj();
                            getcolumn();
                            MessageBox.Show("成功");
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

        //生成合同
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // A contract needs the amount, the rate and the interest; any empty one stops here.
            if (this.txtje.Text == "" || this.txtll.Text == "" || this.txtlx.Text == "")
            {
                MessageBox.Show("金额、利息或利率都不能空");
                return;
            }

            try
            {
                // Any error while building the field map is swallowed without a message.
                Dictionary<string, string> htstr = new Dictionary<string, string>();
                addHt(htstr);
            }
            catch
            {

            }
        }

        private void addHt(Dictionary<string, string> htstr)
        {
            // Fills the contract field map. The keys must stay distinct, because Dictionary.Add
            // throws on a duplicate.
            htstr.Add("标题", CurrentOperator.gsmc);
            htstr.Add("公司名称", CurrentOperator.gsmc);
            htstr.Add("客户名称", txtmc.Text);
            htstr.Add("公司名称2", CurrentOperator.gsmc);
            htstr.Add("客户名称2", txtmc.Text);
            decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
            // The amount is rounded to two decimals and formatted with F2. AmountInWords supplies
            // the written-out form.
            htstr.Add("金额小写", Math.Round(je, 2).ToString("F2"));
            AmountInWords dx = new AmountInWords(je);
            htstr.Add("金额大写", dx.ConvertMoney());

            DateTime dtks = DateTime.Parse(datks.Text);
            htstr.Add("年1", dtks.Year.ToString());
            htstr.Add("月1", dtks.Month.ToString());
            htstr.Add("日1", dtks.Day.ToString());

            DateTime dtjs = DateTime.Parse(datjs.Text);
            htstr.Add("年2", dtjs.Year.ToString());
            htstr.Add("月2", dtjs.Month.ToString());
            htstr.Add("日2", dtjs.Day.ToString());

            decimal ll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
            htstr.Add("月利率", ll.ToString());
            // The monthly rate is a percentage. Example: amount 100000 at 1.5 gives 1500.00 a
            // month.
            decimal yll = Math.Round(je * ll / 100, 2);
            htstr.Add("月利息", yll.ToString("F2"));

            // The annual rate is twelve times the monthly rate. Example: 1.5 becomes 18, and 18 ×
            // 100000 / 100 gives an annual interest of 18000.00.
            decimal nll = ll * 12;
            htstr.Add("年利率", nll.ToString());
            decimal pll = Math.Round(nll * je / 100, 2);
            htstr.Add("年利息", pll.ToString("F2"));
            htstr.Add("开户行", txtkhh.Text);
            htstr.Add("账户名", CurrentOperator.gsmc);
            htstr.Add("账号", txtzh.Text);

            htstr.Add("公司名称3", CurrentOperator.gsmc);
            htstr.Add("客户名称3", txtmc.Text);

            htstr.Add("年3", dtks.Year.ToString());
            htstr.Add("月3", dtks.Month.ToString());
            htstr.Add("日3", dtks.Day.ToString());
        }

        /// <summary>
        /// 还款计划
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The plan is built from the schedule table and the loan number only when the schedule
            // has rows; errors are swallowed.
            if (tab != null && tab.Rows.Count > 0)
            {
                try
                {

                    getHkjhWord jh = new getHkjhWord(tab, txtph.Text.Trim(), "setdkjh");
                    jh.openWord();
                    jh.inserttable();
                }
                catch
                {

                }
            }
        }

        //删除
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Removes the current schedule row from the grid only. As the prompt says, the change
            // reaches the database only through 保存修改.
            DialogResult dig = MessageBox.Show("确定移除,移除后请保存修改 ", "确定移除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    // With no current row, CurrentRow is null. The exception is caught silently,
                    // and nothing is removed.
                    if (grid2.CurrentRow.Index > -1)
                    {
                        grid2.Rows.RemoveAt(grid2.CurrentRow.Index);
                    }
                    // Totals are recomputed after the removal, so they match the remaining rows.
                    addhj();
                }
                catch
                {

                }
            }
        }
        //信息修改
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Posts the edited schedule in grid2 through setdk_update_lx, and the returned first
            // table becomes the new tab.
            if (grid2.Rows.Count > 0)
            {
                DialogResult dig = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dig == DialogResult.OK)
                {
                    try
                    {
                        // EndEdit commits a cell still being edited, so that edit is part of what
                        // gets sent.
                        grid2.EndEdit();
                        update_lx update = new setdk_update_lx(grid2, khid, txtph.Text.Trim());
                        tab = update.updatelx().Tables[0];
                        addhj();
                        grid2.DataSource = tab;
                        // The rebinding regenerates columns, so the hidden and read-only setup is
                        // applied again.
                        grid2.Columns[0].Visible = false;
                        grid2.Columns[1].ReadOnly = true;
                        grid2.Columns[2].ReadOnly = true;
                        MessageBox.Show("成功");
                    }
                    catch
                    {

                        MessageBox.Show("信息错误");
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 保存收息修改
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Records an interest receipt. It needs khid and an interest amount, and it sends
            // ordinary, overdue and total interest.
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
                return;
            }
            if (txtlx2.Text == "")
            {
                MessageBox.Show("请填利息金额");
                return;
            }
            // Nothing is recorded unless the user presses OK.
            DialogResult dig = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] prams ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                   new SqlParameter("@khid",SqlDbType.Int),
                                   new SqlParameter("@khmc",SqlDbType.Char,50),
                                   new SqlParameter("@yhlx",SqlDbType.Decimal),
                                   new SqlParameter("@yqlx",SqlDbType.Decimal),
	                               new SqlParameter("@hjlx",SqlDbType.Decimal),
                                   new SqlParameter("@hkhs",SqlDbType.Char,30),  
                                   new SqlParameter("@khh",SqlDbType.Char,50),
                                   new SqlParameter("@zhid",SqlDbType.Int), 
                                   new SqlParameter("@zh",SqlDbType.Char,50), 
                                   new SqlParameter("@rq",SqlDbType.DateTime),
                                   new SqlParameter("@ph",SqlDbType.Char,30),
                                   new SqlParameter("@dm",SqlDbType.Char,30),
                                    new SqlParameter("@zy",SqlDbType.Char,300),
                                   new SqlParameter("@czyid",SqlDbType.Int),
                                   new SqlParameter("@czymc",SqlDbType.Char,30),
                                   new SqlParameter("@uplx",SqlDbType.Int)
                                   };
                    prams[0].Value = gsid;
                    prams[1].Value = khid;
                    prams[2].Value = txtmc.Text;
                    prams[3].Value = txtlx2.Text == "" ? 0 : decimal.Parse(txtlx2.Text);
                    prams[4].Value = txtyqlx2.Text == "" ? 0 : decimal.Parse(txtyqlx2.Text);
                    prams[5].Value = txthjlx.Text == "" ? 0 : decimal.Parse(txthjlx.Text);
                    prams[6].Value = cmbhkhs2.Text;
                    // With the bank panel hidden, cash (index 0) sends an empty bank and account
                    // with account id 0, and 其他 (index 2) sends account id -1. With the panel
                    // shown (转账), the selected bank and account are sent.
                    if (pan2.Visible == false)
                    {
                        if (cmbhkhs2.SelectedIndex == 0)
                        {
                            prams[7].Value = "";
                            prams[8].Value = 0;
                            prams[9].Value = "";
                        }
                        if (cmbhkhs2.SelectedIndex == 2)
                        {
                            prams[7].Value = "";
                            prams[8].Value = -1;
                            prams[9].Value = "";
                        }
                    }
                    else
                    {
                        prams[7].Value = cmbkhh2.Text;
                        prams[8].Value = cmbzh2.SelectedValue;
                        prams[9].Value = cmbzh2.Text;
                    }
                    prams[10].Value = DateTime.Parse(datrq2.Text);
                    prams[11].Value = txtph.Text;
                    prams[12].Value = "借资收息";
                    prams[13].Value = txtzy2.Text;
                    prams[14].Value = czyid;
                    prams[15].Value = czymc;
                    // @uplx tells the procedure whether overdue interest is included: 1 when cheyq
                    // is checked, 0 otherwise.
                    prams[16].Value = cheyq.Checked?1:0;

     

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "gld_insert_setdkhxhd_yq";
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter parameter in prams)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                    // The procedure returns the new receipt number through this 20-character
                    // output parameter.
                    SqlParameter hxph = new SqlParameter("@hxph", SqlDbType.Char,20);
                    hxph.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(hxph);
                    SqlDataAdapter sqlDA;
                    sqlDA = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sqlDA.Fill(ds, "0");
                    // The receipt number is read once Fill completes. The print and preview
                    // buttons prefix it with "Hx".
                    txtph2.Text = hxph.Value.ToString();
                    grid1.DataSource = ds.Tables[0];
                    tab = ds.Tables[1];
                    addhj();
                    grid2.DataSource = tab;

                    // Overdue interest may have changed, so the status-bar value is refreshed as
                    // well.
                    getyqlx();
                    getcolumn();
                    MessageBox.Show("成功");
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

        /// <summary>
        /// 预览收息单
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews the interest receipt. The ordinary interest txtlx2, not the total, is
                // the amount printed.
                decimal je = txtlx2.Text == "" ? 0 : decimal.Parse(txtlx2.Text);
                // Uses txtph2, which is empty until a save has returned a receipt number.
                Getstu(datrq2.Text, "Hx" + txtph2.Text, txtmc.Text, je, txtzy2.Text);
                skWord.openWord();
                skWord.show();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void Getstu(string rq, string ph, string khmc, decimal je, string zy)
        {
            // Builds the field map for a receipt document and creates skWord from it. The calling
            // handler then opens it and shows or prints it.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("日期", rq);
            dic.Add("篇号", ph);
            dic.Add("客户名称", khmc);
            string[] zys = new string[3];

            // A summary longer than 42 characters is split after the 41st character. Example: 50
            // characters gives a first line of 41 and a second of 9; a summary of exactly 42 stays
            // on the first line.
            if (zy.Length > 42)
            {
                zys[0] = zy.Substring(0, 41);
                zys[1] = zy.Substring(41, zy.Length - 41);

            }
            else
            {
                zys[0] = zy;
                zys[1] = "";
            }
            dic.Add("内容1", zys[0]);
            dic.Add("内容2", zys[1]);
            // The amount appears both written out by AmountInWords and as digits with two
            // decimals.
            AmountInWords dx = new AmountInWords(je);
            dic.Add("金额大写", dx.ConvertMoney());
            dic.Add("金额小写", String.Format("{0:F}", je));
            // A new document object is made on each call, replacing the one from the previous
            // print or preview.
            skWord = new sksjWord(dic);

        }

        /// <summary>
        /// 打印收息单
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing follows the same path as preview; after print it calls killWord. Any
                // error, including a bad amount, shows the printer message.
                decimal je = txtlx2.Text == "" ? 0 : decimal.Parse(txtlx2.Text);
                Getstu(datrq2.Text, "Hx" + txtph2.Text, txtmc.Text, je, txtzy2.Text);
                skWord.openWord();
                skWord.print();
                skWord.killWord();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// 保存收贷修改
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // Records a repayment of principal. It needs khid and an amount, and it chooses one of
            // three procedures from the adjustment option and the sign of its interest.
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
                return;
            }
            if (txtje3.Text == "")
            {
                MessageBox.Show("请填贷款金额");
                return;
            }
            DialogResult dig = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] prams ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                   new SqlParameter("@khid",SqlDbType.Int),
                                   new SqlParameter("@khmc",SqlDbType.Char,50),
                                   new SqlParameter("@dkje",SqlDbType.Decimal),
                                   new SqlParameter("@hkhs",SqlDbType.Char,30),  
                                   new SqlParameter("@khh",SqlDbType.Char,50),
                                   new SqlParameter("@zhid",SqlDbType.Int), 
                                   new SqlParameter("@zh",SqlDbType.Char,50), 
                                   new SqlParameter("@rq",SqlDbType.DateTime),
                                   new SqlParameter("@ph",SqlDbType.Char,30),
                                   new SqlParameter("@dm",SqlDbType.Char,30),
                                    new SqlParameter("@zy",SqlDbType.Char,300),
                                   new SqlParameter("@czyid",SqlDbType.Int),
                                   new SqlParameter("@czymc",SqlDbType.Char,30),
                                      new SqlParameter("@dc",SqlDbType.Int),
                                   new SqlParameter("@jtjw",SqlDbType.Char,5),
                                  new SqlParameter("@uplx",SqlDbType.Int),
                                  new SqlParameter("@yqlx",SqlDbType.Decimal)
                                   };
                    prams[0].Value = gsid;
                    prams[1].Value = khid;
                    prams[2].Value = txtmc.Text;
                    // The repayment amount comes from txtje3, which starts from the ye column at
                    // load.
                    prams[3].Value = txtje3.Text == "" ? 0 : decimal.Parse(txtje3.Text);
                    prams[4].Value = cmbhkhs3.Text;
                    if (pan3.Visible == false)
                    {
                        if (cmbhkhs3.SelectedIndex == 0)
                        {
                            prams[5].Value = "";
                            prams[6].Value = 0;
                            prams[7].Value = "";
                        }
                        if (cmbhkhs3.SelectedIndex == 2)
                        {
                            prams[5].Value = "";
                            prams[6].Value = -1;
                            prams[7].Value = "";
                        }
                    }
                    else
                    {
                        prams[5].Value = cmbkhh3.Text;
                        prams[6].Value = cmbzh3.SelectedValue;
                        prams[7].Value = cmbzh3.Text;
                    }
                    prams[8].Value = DateTime.Parse(datrq3.Text);
                    prams[9].Value = txtph.Text;
                    prams[10].Value = "借资收贷";
                    prams[11].Value = txtzy3.Text;
                    prams[12].Value = czyid;
                    prams[13].Value = czymc;
                    // The interest method and jtjw come from the edit tab and the loaded record,
                    // not from the repayment tab's own method combo.
                    prams[14].Value = cmbjkhs.SelectedIndex;
                    prams[15].Value = this.jtjw;
                    prams[16].Value = 0;
                    // An empty adjustment box counts as 0; any other text must parse, or the save
                    // fails with the generic message.
                    decimal yqlx = txtyqlx3.Text == "" ? 0 : decimal.Parse(txtyqlx3.Text);
                    prams[17].Value = yqlx;
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    // The three conditions exclude each other, so exactly one procedure is chosen.
                    // If checked and negative (for example -120), gld_insert_setdkhxhd_tq is used
                    // with uplx 2; if checked and zero or more, the _yq_hd procedure with uplx 1.
                    if (cheyqhd.Checked && yqlx < 0)
                    {
                        prams[16].Value = 2;
                        cmd.CommandText = "gld_insert_setdkhxhd_tq";
                    }
                    if (cheyqhd.Checked && yqlx >= 0)
                    {
                        prams[16].Value = 1;
                        cmd.CommandText = "gld_insert_setdkhxhd_yq_hd";
                    }
                    // With the option off, gld_insert_setdkhxhd_2 is used and uplx stays 0.
                    if (!cheyqhd.Checked)
                    {
                        cmd.CommandText = "gld_insert_setdkhxhd_2";
                    }
              
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter parameter in prams)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                    SqlParameter hxph = new SqlParameter("@hxph", SqlDbType.Char,20);
                    hxph.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(hxph);

                    SqlDataAdapter sqlDA;
                    sqlDA = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sqlDA.Fill(ds, "0");
                    // The returned number is used, prefixed with "Hd", on the repayment receipt.
                    txtph3.Text = hxph.Value.ToString();
                    grid1.DataSource = ds.Tables[0];
                    tab = ds.Tables[1];
                    addhj();
                    grid2.DataSource = tab;

                    getcolumn();
                    MessageBox.Show("成功");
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

        /// <summary>
        /// 预览收贷单
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews the repayment receipt for txtje3, numbered "Hd" plus the saved receipt
                // number.
                decimal je = txtje3.Text == "" ? 0 : decimal.Parse(txtje3.Text);
                Getstu(datrq3.Text, "Hd" + txtph3.Text, txtmc.Text, je, txtzy3.Text);
                skWord.openWord();
                skWord.show();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// 打印收贷单
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            try
            {
                decimal je = txtje3.Text == "" ? 0 : decimal.Parse(txtje3.Text);
                Getstu(datrq3.Text, "Hd" + txtph3.Text, txtmc.Text, je, txtzy3.Text);
                skWord.openWord();
                skWord.print();
                skWord.killWord();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// 保存收担保费修改
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // Records a guarantee-fee receipt with the fee in txtdbh4 as the amount. It uses the
            // plain gld_insert_setdkhxhd procedure.
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
                return;
            }
            // An empty fee stops the save before the confirmation.
            if (txtdbh4.Text == "")
            {
                MessageBox.Show("请填贷款金额");
                return;
            }
            DialogResult dig = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dig == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] prams ={
                                   new SqlParameter("@gsid",SqlDbType.Int),
                                   new SqlParameter("@khid",SqlDbType.Int),
                                   new SqlParameter("@khmc",SqlDbType.Char,50),
                                   new SqlParameter("@dkje",SqlDbType.Decimal),
                                   new SqlParameter("@hkhs",SqlDbType.Char,30),  
                                   new SqlParameter("@khh",SqlDbType.Char,50),
                                   new SqlParameter("@zhid",SqlDbType.Int), 
                                   new SqlParameter("@zh",SqlDbType.Char,50), 
                                   new SqlParameter("@rq",SqlDbType.DateTime),
                                   new SqlParameter("@ph",SqlDbType.Char,30),
                                   new SqlParameter("@dm",SqlDbType.Char,30),
                                    new SqlParameter("@zy",SqlDbType.Char,300),
                                   new SqlParameter("@czyid",SqlDbType.Int),
                                   new SqlParameter("@czymc",SqlDbType.Char,30)
                                   };
                    prams[0].Value = gsid;
                    prams[1].Value = khid;
                    prams[2].Value = txtmc.Text;
                    // The fee is sent as @dkje, the same parameter the repayment save uses for its
                    // amount.
                    prams[3].Value = txtdbh4.Text == "" ? 0 : decimal.Parse(txtdbh4.Text);
                    prams[4].Value = cmbhkhs4.Text;
                    if (pan4.Visible == false)
                    {
                        if (cmbhkhs4.SelectedIndex == 0)
                        {
                            prams[5].Value = "";
                            prams[6].Value = 0;
                            prams[7].Value = "";
                        }
                        if (cmbhkhs4.SelectedIndex == 2)
                        {
                            prams[5].Value = "";
                            prams[6].Value = -1;
                            prams[7].Value = "";
                        }
                    }
                    else
                    {
                        prams[5].Value = cmbkhh4.Text;
                        prams[6].Value = cmbzh4.SelectedValue;
                        prams[7].Value = cmbzh4.Text;
                    }
                    prams[8].Value = DateTime.Parse(datrq4.Text);
                    prams[9].Value = txtph.Text;
                    prams[10].Value = "借资收担保费";
                    prams[11].Value = txtzy4.Text;
                    prams[12].Value = czyid;
                    prams[13].Value = czymc;

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    // Unlike the other saves, no @uplx or overdue values are sent.
                    cmd.CommandText = "gld_insert_setdkhxhd";
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter parameter in prams)
                    {
                        cmd.Parameters.Add(parameter);
                    }
                    SqlParameter hxph = new SqlParameter("@hxph", SqlDbType.Char,20);
                    hxph.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(hxph);
                    SqlDataAdapter sqlDA;
                    sqlDA = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sqlDA.Fill(ds, "0");
                    txtph4.Text = hxph.Value.ToString();
                    grid1.DataSource = ds.Tables[0];
                    tab = ds.Tables[1];
                    addhj();
                    grid2.DataSource = tab;

                    getcolumn();
                    MessageBox.Show("成功");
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

        /// <summary>
        /// 预览收担保费单
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews the fee receipt for txtdbh4, numbered "Hdb" plus the saved receipt
                // number.
                decimal je = txtdbh4.Text == "" ? 0 : decimal.Parse(txtdbh4.Text);
                Getstu(datrq4.Text, "Hdb" + txtph4.Text, txtmc.Text, je, txtzy4.Text);
                skWord.openWord();
                skWord.show();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// 打印收担保费单
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing uses the same fields as the fee preview.
                decimal je = txtdbh4.Text == "" ? 0 : decimal.Parse(txtdbh4.Text);
                Getstu(datrq4.Text, "Hdb" + txtph4.Text, txtmc.Text, je, txtzy4.Text);
                skWord.openWord();
                skWord.print();
                skWord.killWord();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }


        //导出
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The export starts on a new thread, and getExcelTable moves the work back to the
            // form's thread.
            Thread thread = new Thread(new ThreadStart(getExcelTable));
            thread.Start();
        }

        delegate void toExcel();
        private void getExcelTable()
        {
            // On the worker thread InvokeRequired is true, so getExce is queued to the UI thread
            // with BeginInvoke and runs there. A call already on the UI thread does nothing.
            if (this.InvokeRequired)
            {
                toExcel dd = getExce;
                this.BeginInvoke(dd);
            }
        }

        private void getExce()
        {
            try
            {

                // Exports the schedule as shown in grid2. Rows are copied in grid order into a
                // clone of tab, then the columns hidden in the grid are dropped.
                if (tab.Rows.Count > 0)
                {
                    this.printtable = new DataTable();
                    this.printtable = tab.Clone();
                    int j = this.grid2.Rows.Count;
                    for (int i = 0; i < j; i++)
                    {
                        // Each grid row is bound to a DataRowView, and its row is imported. Rows
                        // removed with 移除一行 but not yet saved are therefore left out.
                        this.printtable.ImportRow((grid2.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    int k = this.grid2.ColumnCount - 1;
                    // Columns are removed from the last to the first, so the remaining indices do
                    // not shift; the grid index is used as the table index. Example: with column 0
                    // hidden, only column 0 is dropped.
                    for (int i = k; i >= 0; i--)
                    {
                        if (grid2.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string bt1 = "还     息      计       划";
                    // Header texts and widths are built before the exporter is made, because it
                    // takes both lists.
                    Getstu_excel();
                    this.dbtexcel = new ExcelExporter(this.printtable, bt1, this.lastbt, this.clumwithlist, this.stu);
                    this.dbtexcel.GetExcel();

                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }


        private void Getstu_excel()
        {
            // Sets the title on stu and builds the two lists for the visible grid2 columns only,
            // in order, so they line up with the trimmed printtable.
            stu.bt = "还     息      计       划";
            stu.rq = "";
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            for (int i = this.grid2.ColumnCount, j = 0; j < i; j++)
            {
                if (grid2.Columns[j].Visible == true)
                {
                    // Each export column is its grid width plus 20. Example: a column 80 wide
                    // becomes 100.
                    this.clumwithlist.Add(this.grid2.Columns[j].Width + 20f);
                    this.lastbt.Add(this.grid2.Columns[j].HeaderText);
                }
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item deletes through deletehxhd, which checks the row kind again.
            deletehxhd();
        }

        private void myGroupbox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
