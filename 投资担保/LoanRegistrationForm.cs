/*
 * Drives a loan-registration window. The user picks a customer, guarantor and pledge through
 * dialogs or lookup lists, then enters the amount, dates and rates. Editing the amount, dates,
 * rate or interest method recomputes the fees, the interest in txtlx and the day count, and
 * rebuilds the repayment plan hdtab (shown in grid1) and the interest schedule hxtab (shown in
 * grid2). Saving fetches a serial number and sends every field, with both tables, through
 * insertGetDksql; only after that are the contract, plan and receipt buttons enabled. Load
 * attaches most handlers after it sets the defaults, and the lookup lists are filled about a
 * second later on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using userCo;
using userLx;
using userXx;
using System.Threading;
namespace 投资担保
{
    public partial class LoanRegistrationForm : BaseForm
    {
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        int? gsid = null;
        int? czyid = null;
        /// <summary>
        /// Selected customer id. It is set by cmbjm_SelectedIndexChanged or khxxForm_g and cleared
        /// by the new-record button, and the save refuses to run while it is null.
        /// </summary>
        int? khid = null;
        int? dbrid = null;
        int? dywid = null;
        /// <summary>
        /// Interest schedule bound to grid2. It is rebuilt by createLxTable and read by the save,
        /// the plan document and the Excel export. It is null whenever the interest is "0" or
        /// empty.
        /// </summary>
        DataTable hxtab;
        string czymc;
        Printstu stu;
        sksjExcel sk;
        DataTable printtable;
        /// <summary>
        /// Header texts and widths of grid2's visible columns, filled by Getstu_excel for the Excel
        /// export.
        /// </summary>
        ArrayList lastbt;
        ArrayList clumwithlist;
        khxx_class khclass;
        InterestCalculator lxjs;
        ExcelExporter dbtexcel;
        BorrowedFundsCustomerForm khxxForm;

        /// <summary>
        /// Private, so instances come only from createForm, which keeps one live window.
        /// </summary>
        private LoanRegistrationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached in Load to cmbhdhs, so changing the repayment method rebuilds the plan for that
        /// method.
        /// </summary>
        private void cmbdkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            createHdTable();
        }

        /// <summary>
        /// Leaving the amount box rebuilds the plan again, which also replaces any rows added by
        /// hand with 创建.
        /// </summary>
        private void txtje_Leave(object sender, EventArgs e)
        {
            createHdTable();
        }

        private void butzy_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current summary text, and its SummaryChanged event writes
            // the edited text back through zyf_g.
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
        }

        private void butdyw_Click(object sender, EventArgs e)
        {
            // Both this dialog and the guarantor dialog come from their own createForm. The
            // selection comes back through an event that sets the combo text.
            dyw= PledgeManagerForm.createForm();
            dyw.PledgeSelected += new PledgeSelectedHandler(dyw_dy);
            dyw.ShowDialog();
        }

        private void butdbr_Click(object sender, EventArgs e)
        {
            dbr = GuarantorForm.createForm();
            dbr.SelectedGuarantor += new GuarantorSelectedHandler(dbr_db);
            dbr.ShowDialog();
        }

        /// <summary>
        /// Unchecked lets the user type a contract number. Checked means the save copies the serial
        /// number into it.
        /// </summary>
        private void cheht_CheckedChanged(object sender, EventArgs e)
        {
            if (cheht.Checked)
            {
                txthth.Enabled = false;
            }
            else
            {
                txthth.Enabled = true;
            }
        }

        /// <summary>
        /// Each rate box recomputes its fee from the rate and the current amount. The amount box
        /// recomputes all three fees as well.
        /// </summary>
        private void txttcll_TextChanged(object sender, EventArgs e)
        {
            gettc();
        }

        private void txtsshl_TextChanged(object sender, EventArgs e)
        {
            getssh();
        }

        private void txtdbll_TextChanged(object sender, EventArgs e)
        {
            getdbh();
        }

        private void cmbjkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interest method changes both the interest figure and the day count, so both are
            // recomputed.
            getlx();
            getDay();
        }

        private void getDay()
        {
            try
            {
                // The day counter takes both dates, the configured day-basis setting and the
                // interest-method index. Any parse or calculation error leaves txtts as it was.
                getlxDay day = new getlxDay(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), get_lxxx.get_getdklxxx, cmbjkhs.SelectedIndex);
                txtts.Text = day.getDay();
            }
            catch
            {
            }
        }


        /// <summary>
        /// F1 clicks save and F2 clicks new. The key is still passed to the base class either way,
        /// so the shortcut does not swallow it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            switch (KeyData)
            {
                case Keys.F1:
                    toolStripButton2.PerformClick();
                    break;
                case Keys.F2:
                    toolStripButton1.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, KeyData);
        }

        private void chedc_CheckedChanged(object sender, EventArgs e)
        {
            getlx();
        }

        /// <summary>
        /// Fee = rate × amount / 100, with the rate in percent. For example, an amount of 100000 at
        /// 2 gives 2000. An empty box counts as 0, and text that will not parse leaves the fee box
        /// unchanged.
        /// </summary>
        private void getdbh()
        {
            try
            {
                decimal dbll = txtdbll.Text == "" ? 0 : decimal.Parse(txtdbll.Text);
                decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                txtdbh.Text = (dbll * je / 100).ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Same percentage rule as getdbh. An amount of 100000 at 0.5 gives 500.
        /// </summary>
        private void getssh()
        {
            try
            {
                decimal sshll = txtsshll.Text == "" ? 0 : decimal.Parse(txtsshll.Text);
                decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                txtssh.Text = (sshll * je / 100).ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Same percentage rule for the commission. An amount of 50000 at 1 gives 500.
        /// </summary>
        private void gettc()
        {
            try
            {
                decimal tcll = txttcll.Text == "" ? 0 : decimal.Parse(txttcll.Text);
                decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                txttc.Text = (tcll * je / 100).ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// getlx runs first, so createLxTable reads the new interest in txtlx. getDay and the plan
        /// rebuild follow.
        /// </summary>
        private void datjs_ValueChanged(object sender, EventArgs e)
        {
            getlx();
            // The schedule is rebuilt here too, since the interest may stay the same.
            createLxTable();
            getDay();
            createHdTable();
        }

        private void datks_ValueChanged(object sender, EventArgs e)
        {
            getlx();
            // The schedule is rebuilt here too, since the interest may stay the same.
            createLxTable();
            getDay();
            createHdTable();
        }

        /// <summary>
        /// The calculator type depends on the day-basis setting, parsed as an int. Dc is the index
        /// of the interest method: 0 monthly, 1 daily, 2 month-head. Writing txtlx fires
        /// txtlx_TextChanged once Load has attached it, which rebuilds the interest schedule when the
        /// interest changes; a date change rebuilds it itself.
        /// </summary>
        private void getlx()
        {
            try
            {
                // Creating the calculator throws if the day-basis setting does not parse as an
                // int. The catch then leaves txtlx unchanged.
                lxjs = GetDkLx.createLxjs(int.Parse(get_lxxx.get_getdklxxx));
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                lxjs.Nn = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                lxjs.Dc = cmbjkhs.SelectedIndex;
                txtlx.Text = lxjs.getDklx();
            }
            catch
            {
            }
        }

    

        /// <summary>
        /// An amount change touches every derived value. It also rewrites the summary text through
        /// getzystr, which replaces whatever summary was typed or picked.
        /// </summary>
        private void txtje_TextChanged(object sender, EventArgs e)
        {
            createHdTable();
            getlx();
            getdbh();
            getssh();
            gettc();
            getzystr();
        }

        private void LoanRegistrationForm_Load(object sender, EventArgs e)
        {
            // The operator context is read here rather than in the constructor, so the instance is
            // built before Load reads it.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtje.TextChanged += new EventHandler(txtje_TextChanged);
            txtje.Leave += new EventHandler(txtje_Leave);
            datks.ValueChanged += new EventHandler(datks_ValueChanged);
            datjs.ValueChanged += new EventHandler(datjs_ValueChanged);
            txtll.TextChanged += new EventHandler(txtll_TextChanged);
            txtsshll.TextChanged += new EventHandler(txtsshl_TextChanged);
            txtdbll.TextChanged += new EventHandler(txtdbll_TextChanged);
            txttcll.TextChanged += new EventHandler(txttcll_TextChanged);
            cheht.CheckedChanged +=new EventHandler(cheht_CheckedChanged);
            butdbr.Click += new EventHandler(butdbr_Click);
            butdyw.Click += new EventHandler(butdyw_Click);
            butzy.Click += new EventHandler(butzy_Click);

            // The default index is set before the handler is attached, so the initial selection
            // does not trigger a recalculation.
            cmbjkhs.SelectedIndex = 0;
            cmbjkhs.SelectedIndexChanged += new EventHandler(cmbjkhs_SelectedIndexChanged);

            cmbhkhs.SelectedIndex = 0;
            cmbhkhs.SelectedIndexChanged += new EventHandler(cmbhkhs_SelectedIndexChanged);
            txtje.TextChanged += new EventHandler(txtje_TextChanged);

            // These defaults come from get_lxxx. The fee-rate handlers are already attached at
            // this point, so assigning them recomputes the fees.
            txtll.Text = get_lxxx.get_getdkyll;
            txtdbll.Text = get_lxxx.get_getdkdbll;
            txtyqll.Text = get_lxxx.get_getdkyqll;
            txtsshll.Text = get_lxxx.get_getdkssh;
            txttcll.Text = get_lxxx.get_getdktc;
            txtll.TextChanged += new EventHandler(txtll_TextChanged);
            getallxx();
            // Like cmbjkhs, the repayment method gets its default before its handler is attached.
            cmbhdhs.SelectedIndex =0;
            cmbhdhs.SelectedIndexChanged +=new EventHandler(cmbdkhs_SelectedIndexChanged);

            mybutadd.Click += new EventHandler(mybutadd_Click);
            butusercreateTable.Click += new EventHandler(butusercreateTable_Click);
            butclear.Click += new EventHandler(butclear_Click);
            butsystemcreatetable.Click += new EventHandler(butsystemcreatetable_Click);
            // Attached last, so the interest that getlx writes while Load sets the defaults does
            // not build a schedule yet.
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
        }

        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            createLxTable();
        }

        private void createLxTable()
        {
            try
            {
                // The grid is unbound first, so a parse failure below leaves it empty instead of
                // showing the stale schedule.
                grid2.DataSource = null;
                decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                decimal yhlx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                decimal ll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                // The schedule builder is chosen by the interest method's display text.
                CreateLxTable lxts = fact_CreateLxTable.get_insertLxTableStr(cmbjkhs.Text);
                lxts.jkje = je;
                lxts.dkll = ll;
                lxts.ksrq = DateTime.Parse(datks.Text);
                lxts.jsrq = DateTime.Parse(datjs.Text);
                lxts.yhlx = yhlx;
                lxts.jtjw = get_lxxx.get_getdklxxx;
                lxts.setrq();
                hxtab = lxts.createTable();
                // With no interest, hxtab is null. The grid then shows nothing, and the plan
                // document and Excel export skip or fail on it.
                if (txtlx.Text == "0" || txtlx.Text == "")
                {
                    hxtab = null;
                }
                grid2.DataSource = hxtab;
            }
            catch
            {
            }
        }


        private void butsystemcreatetable_Click(object sender, EventArgs e)
        {
            createHdTable();
        }

        /// <summary>
        /// Clearing drops the plan table itself, so the save receives null for hdtab until the plan
        /// is rebuilt.
        /// </summary>
        private void butclear_Click(object sender, EventArgs e)
        {
            hdtab = null;
            grid1.DataSource = null;
        }
        HdTableForm hForm;
        private void butusercreateTable_Click(object sender, EventArgs e)
        {
            try
            {
                // d2 sums the 金额 column over every row except the last, which is the closing row.
                // For example, with an amount of 100000, rows of 30000 and 20000, and a closing
                // row, the dialog is offered the remaining 50000.
                decimal d2=0;
                if (hdtab != null)
                {
                    int j = hdtab.Rows.Count;
                    for (int i = 0; i < j - 1; i++)
                    {
                        d2+=hdtab.Rows[i]["金额"].ToString()==""?0:decimal.Parse(hdtab.Rows[i]["金额"].ToString());
                    }
                }
                decimal je = txtje.Text == ""?0:decimal.Parse(txtje.Text);
                // The dialog gets the unallocated amount and the end-date text. Its Repaid event
                // appends the new row through hForm_g.
                hForm = new HdTableForm(je - d2,datjs.Text);
                hForm.Repaid += new HdTableForm.getdatRow(hForm_g);
                hForm.ShowDialog();
            }
            catch
            {
            }
        }

        private void hForm_g()
        {
            // 创建's new row goes into hdtab, which the save reads, after the rows already there and
            // before the closing row that, like CreateHdTable's, ends it.
            if (hdtab == null)
            {
                // Clone copies only the columns of the dialog's table. The row added next becomes
                // the closing row that later rows are inserted before.
                hdtab = hForm.tab.Clone();
                hdtab.Rows.Add(txtje.Text, "");
            }
            DataRow dr = hdtab.NewRow();
            // Only the dialog's last row is taken, as the row just entered.
            dr.ItemArray = hForm.tab.Rows[hForm.tab.Rows.Count - 1].ItemArray;
            hdtab.Rows.InsertAt(dr, hdtab.Rows.Count - 1);
            grid1.DataSource = hdtab;
        }

        private void mybutadd_Click(object sender, EventArgs e)
        {
            // The customer dialog is a single instance. On CustomerSelected, khxxForm_g copies the
            // chosen customer into the header fields.
            khxxForm = BorrowedFundsCustomerForm.createForm();
            khxxForm.CustomerSelected += new BorrowedFundsCustomerForm.SelectHandler(khxxForm_g);
            khxxForm.ShowDialog();
        }

        private void txtll_TextChanged(object sender, EventArgs e)
        {
            getlx();
        }

        /// <summary>
        /// Choosing the second payment method selects the second bank entry, and any other choice
        /// selects the first. An index past the list's end throws, and the catch ignores it.
        /// </summary>
        private void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbhkhs.SelectedIndex == 1)
                {
                    cmbkhh.SelectedIndex = 1;
                }
                else
                {
                    cmbkhh.SelectedIndex = 0;
                }
            }
            catch
            { }
        }


        private void getallxx()
        {
            // The lookup lists are loaded from a background thread that only waits and then
            // marshals back. All control access still happens on the UI thread.
            Thread thr = new Thread(new ThreadStart(tgetkh));
            thr.Start();
        }

        private void tgetkh()
        {
            // The one-second wait lets Load finish first. getkh is posted only when InvokeRequired
            // reports a cross-thread call, and otherwise the lists are never filled.
            Thread.Sleep(1000);
            if (this.InvokeRequired)
            {
                toExcel a = new toExcel(getkh);
                this.BeginInvoke(a);
            }
        }

        private delegate void toExcel();
        private void getkh()
        {
            cmbdyw.DataSource = null;
            cmbdyw.DataSource = null;
            cmbkhh.DataSource = null;
            cmbzh.DataSource = null;
            // insertGetDksql fills the customer, guarantor, pledge, bank, account, staff and
            // payment combos in one call.
            Dksql sql = new insertGetDksql("getdk");
            sql.cmbdbr = cmbdbr;
            sql.cmbdyw = cmbdyw;
            sql.cmbjm = cmbjm;
            sql.cmbkhh = cmbkhh;
            sql.cmbyg = cmbyg;
            sql.cmbzh = cmbzh;
            sql.cmbhkhs = cmbhkhs;
            sql.getAllxx();
            // The customer handler is attached only after the list is filled, so loading the items
            // does not copy a customer into the form.
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);
        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a khxx_class item fills the form. A typed text that matches no item leaves the
            // current customer as it is.
            khclass = cmbjm.SelectedItem as khxx_class;
            if (khclass != null)
            {
                khid = khclass.Khid;
                cmbjm.Text = khclass.Mc;
                txtmc.Text = khclass.Mc;
                txtryzjh.Text = khclass.Ryzjh;
                txtdz.Text = khclass.Dz;
                txtlxr.Text = khclass.Lxr;
                txtphone.Text = khclass.Phone;
                txtshz.Text = khclass.Zjh;
                txtkhh.Text = khclass.Khh;
                txtzhm.Text = khclass.Zhm;
                txtzh.Text = khclass.Zh;
            }
        }

        static LoanRegistrationForm frm;
        /// <summary>
        /// Returns the one live window and creates a new one if the previous one was closed.
        /// FormClosing disposes the form, so each open after a close starts fresh.
        /// </summary>
        public static LoanRegistrationForm createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new LoanRegistrationForm();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The checks run in order: customer first, then amount, then rate. Only the first
            // missing item is reported.
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
            }
            else if (txtje.Text == "")
            {
                MessageBox.Show("请填贷款金额");
            }
            else if (txtll.Text == "")
            {
                MessageBox.Show("请填利率，如果是无息融资请填“0”");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        // The save button stays disabled after a successful insert and is
                        // re-enabled only on failure or by the new-record button, which blocks a
                        // second insert of the same entry.
                        toolStripButton2.Enabled = false;
                        mySql sq = new mySql();
                        sq.sqlstr = "gld_insert_getdkph";
                        // The serial number is fetched before the insert and stays in txtph even
                        // if the insert then fails.
                        txtph.Text = sq.getPh();
                        if (cheht.Checked)
                        {
                            txthth.Text = txtph.Text;
                        }

                        Dksql getsql = new insertGetDksql("getdk");
                        getsql.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                        getsql.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = khid;
                        getsql.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                        // The pledge, guarantor and staff ids come from the combos' SelectedValue.
                        // On these drop-down lists, setting Text from a dialog selects the
                        // matching item.
                        getsql.sq.cmd.Parameters.Add("@dywid", SqlDbType.Int).Value = cmbdyw.SelectedValue;
                        getsql.sq.cmd.Parameters.Add("@dywxx", SqlDbType.Char, 100).Value = cmbdyw.Text;
                        getsql.sq.cmd.Parameters.Add("@dbrid", SqlDbType.Int).Value = cmbdbr.SelectedValue;
                        getsql.sq.cmd.Parameters.Add("@dbrxx", SqlDbType.Char, 100).Value = cmbdbr.Text;
                        getsql.sq.cmd.Parameters.Add("@dkje", SqlDbType.Decimal).Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                        getsql.sq.cmd.Parameters.Add("@dkll", SqlDbType.Decimal).Value = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                        getsql.sq.cmd.Parameters.Add("@yqll", SqlDbType.Decimal).Value = txtyqll.Text == "" ? 0 : decimal.Parse(txtyqll.Text);
                        getsql.sq.cmd.Parameters.Add("@dkrq", SqlDbType.DateTime).Value = DateTime.Parse(datks.Text);
                        getsql.sq.cmd.Parameters.Add("@hkrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);
                        getsql.sq.cmd.Parameters.Add("@djrq", SqlDbType.DateTime).Value = DateTime.Parse(datdjrq.Text);
                        getsql.sq.cmd.Parameters.Add("@dbll", SqlDbType.Decimal).Value = txtdbll.Text == "" ? 0 : decimal.Parse(txtdbll.Text);
                        getsql.sq.cmd.Parameters.Add("@tcll", SqlDbType.Decimal).Value = txttcll.Text == "" ? 0 : decimal.Parse(txttcll.Text);
                        getsql.sq.cmd.Parameters.Add("@sshll", SqlDbType.Decimal).Value = txtsshll.Text == "" ? 0 : decimal.Parse(txtsshll.Text);
                        getsql.sq.cmd.Parameters.Add("@yhlx", SqlDbType.Decimal).Value = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                        getsql.sq.cmd.Parameters.Add("@dbh", SqlDbType.Decimal).Value = txtdbh.Text == "" ? 0 : decimal.Parse(txtdbh.Text);
                        getsql.sq.cmd.Parameters.Add("@tc", SqlDbType.Decimal).Value = txttc.Text == "" ? 0 : decimal.Parse(txttc.Text);
                        getsql.sq.cmd.Parameters.Add("@ssh", SqlDbType.Decimal).Value = txtssh.Text == "" ? 0 : decimal.Parse(txtssh.Text);
                        getsql.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;
                        getsql.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                        getsql.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;
                        getsql.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                        getsql.sq.cmd.Parameters.Add("@hth", SqlDbType.Char, 50).Value = cheht.Checked ? txtph.Text : txthth.Text;
                        getsql.sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                        getsql.sq.cmd.Parameters.Add("@ygmc", SqlDbType.Char, 50).Value = cmbyg.Text;
                        getsql.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                        getsql.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 10).Value = "贷款";
                        getsql.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Char, 5).Value = get_lxxx.get_getdklxxx;
                        getsql.sq.cmd.Parameters.Add("@dc", SqlDbType.Int).Value = cmbjkhs.SelectedIndex;
                        getsql.sq.cmd.Parameters.Add("@jkhs", SqlDbType.Char, 30).Value = cmbjkhs.Text;
                        getsql.sq.cmd.Parameters.Add("@hdhs", SqlDbType.Char, 30).Value = cmbhdhs.Text;
                        getsql.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;
                        getsql.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;
                        getsql.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                        getsql.sq.cmd.Parameters.Add("@khh", SqlDbType.Char,50).Value = cmbkhh.Text;
                        // An empty account combo sends DBNull instead of a SelectedValue.
                        getsql.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = cmbzh.Text == "" ? (object)DBNull.Value : cmbzh.SelectedValue;
                        getsql.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = cmbzh.Text;
                        // Every parameter must be added before this call, because the insert runs
                        // here with the plan and interest tables. Either table may be null.
                        getsql.getdkSqlList(hdtab, hxtab);
                        MessageBox.Show("成功");
                        // Contract, plan and receipt output is enabled only after a successful
                        // insert, so these buttons work on saved data.
                        but3.Enabled = true;
                        but4.Enabled = true;
                        but5.Enabled = true;
                        but6.Enabled = true;
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        toolStripButton2.Enabled = true;
                    }
                }

            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (txtje.Text == "" || txtll.Text == "")
            {
                MessageBox.Show("金额、利息或利率都不能空");
            }
            else
            {
                createHt createHt = new createGetDkHt();
                // The contract is keyed by the contract-number box, which the save fills from the
                // serial number when auto-numbering is checked.
                createHt.Ph = txthth.Text.Trim();
                createHt.Lb = "getdkht";
                createHt.khmc = txtmc.Text;
                createHt.khh = txtkhh.Text;
                createHt.zhm = txtzhm.Text;
                createHt.zh = txtzh.Text;
                createHt.je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                createHt.yll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                createHt.ksrq = DateTime.Parse(datks.Text);
                createHt.jsrq = DateTime.Parse(datjs.Text);
                createHt.openWord();//打开
                createHt.openNewWord();//生成合同
            }
        }

        /// <summary>
        /// Fills the template placeholders. Dictionary.Add throws on a repeated key, so the
        /// dictionary passed in must not already hold these names. For example, an amount of 100000
        /// at a monthly rate of 1.5 gives 月利息 1500.00, 年利率 18 and 年利息 18000.00.
        /// </summary>
        private void addHt(Dictionary<string, string> htstr)
        {
            htstr.Add("标题", CurrentOperator.gsmc);
            htstr.Add("客户名称", txtmc.Text);
            htstr.Add("公司名称", CurrentOperator.gsmc);
            htstr.Add("客户名称2", txtmc.Text);
            htstr.Add("公司名称2", CurrentOperator.gsmc);
            decimal d1 = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
            htstr.Add("金额小写", System.Math.Round(d1, 2).ToString("F2"));
            // AmountInWords converts the same unrounded amount into its written form for 金额大写.
            AmountInWords je = new AmountInWords(d1);
            htstr.Add("金额大写", je.ConvertMoney());
            DateTime ks = DateTime.Parse(datks.Text);
            htstr.Add("年1", ks.Year.ToString());
            htstr.Add("月1", ks.Month.ToString());
            htstr.Add("日1", ks.Day.ToString());
            DateTime js = DateTime.Parse(datjs.Text);
            htstr.Add("年2", js.Year.ToString());
            htstr.Add("月2", js.Month.ToString());
            htstr.Add("日2", js.Day.ToString());
            decimal d2 = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
            htstr.Add("月利率", d2.ToString());
            decimal d3 = System.Math.Round(d1 * d2 / 100, 2);
            htstr.Add("月利息", d3.ToString("F2"));
            decimal d4 = d2 * 12;
            htstr.Add("年利率", d4.ToString());
            decimal d5 = System.Math.Round(d4 * d1 / 100, 2);
            htstr.Add("年利息", d5.ToString("F2"));
            htstr.Add("开户行", txtkhh.Text);
            htstr.Add("账户名", txtmc.Text);
            htstr.Add("账号", txtzh.Text);
            htstr.Add("客户名称3", txtmc.Text);
            htstr.Add("公司名称3", CurrentOperator.gsmc);
            htstr.Add("年3", ks.Year.ToString());
            htstr.Add("月3", ks.Month.ToString());
            htstr.Add("日3", ks.Day.ToString());

        }

        private void but4_Click(object sender, EventArgs e)
        {
            // The plan document needs a non-empty interest schedule, and any error while writing
            // it is ignored.
            if (hxtab != null && hxtab.Rows.Count > 0)
            {
                try
                {
                    getHkjhWord hkjh = new getHkjhWord(hxtab, txtph.Text.Trim(), "getdkjh");
                    // This passes 0 as deleteColum, while toHxWord passes 1 for the same document.
                    hkjh.deleteColum = 0;
                    hkjh.khmc = txtmc.Text;
                    hkjh.openWord();
                    hkjh.inserttable();
                    hkjh.openNewWord();
                }
                catch
                {
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            createLxTable();
        }

        /// <summary>
        /// Resets the form for a new entry. If a step throws, such as index 0 on an empty combo,
        /// the catch skips every reset after it.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (hxtab != null)
                {
                    hxtab = null;
                }
                if(hdtab!=null)
                {
                    hdtab = null;
                }
                grid1.DataSource = null;
                grid2.DataSource = null;
                but3.Enabled = false;
                but4.Enabled = false;
                but5.Enabled = false;
                but6.Enabled = false;
                toolStripButton2.Enabled = true;
                // With the customer cleared, the save asks for a customer again.
                khid = null;
                cmbjm.Text = ""; 
                txtmc.Text = ""; 
                txtdz.Text = ""; 
                txtryzjh.Text = ""; 
                txtlxr.Text = ""; 
                txtphone.Text = ""; 
                txtshz.Text = ""; 
                txtzhm.Text = ""; 
                txtkhh.Text = ""; 
                txtzh.Text = ""; 
                cmbdyw.SelectedIndex = 0; 
                cmbdbr.SelectedIndex = 0;
                // Clearing the amount fires the amount handlers, which rebuild the plan with 0 and
                // rewrite the summary. The summary is cleared again a few steps later.
                txtje.Text = "";
                // An empty interest makes createLxTable set hxtab to null again.
                txtlx.Text = "";
                txtdbh.Text = ""; 
                txtssh.Text = ""; 
                txttc.Text = ""; 
                txthth.Text = "";
                txtzy.Text = "";
                cmbjm.Focus();
            }
            catch
            { }

            
        }

        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // FormClosing disposes the form. Disposing it before Close would leave the main
                // window disabled under Mono.
                Close();
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview and print share Getstu. Any failure, including a parse error in Getstu,
                // shows the printer message.
                Getstu();
                sk = new sksjExcel(stu);
                sk.ShowExcel();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void Getstu()
        {
            decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
            AmountInWords jex = new AmountInWords(je);
            // The receipt carries the registration date, the serial number with an "Rz" prefix,
            // the customer and both dates. The amount is shown in fixed-point figures and in
            // words.
            stu.bt = "收   款   凭    条";
            stu.rq = datdjrq.Text;
            stu.ph = "№：Rz" + txtph.Text;
            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.jkhs = cmbjkhs.Text;
            stu.ksrq = datks.Text;
            stu.jsrq = datjs.Text;
            stu.hjjeXx = string.Format("{0:F}", je);
            stu.ll = txtll.Text;
            stu.yqll = txtyqll.Text;
            stu.hjjeDx = jex.ConvertMoney();
            stu.zy = txtzy.Text;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                Getstu();
                sk = new sksjExcel(stu);
                sk.PrintExcel();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // A null hxtab throws here, and the catch reports an export error.
                if (hxtab.Rows.Count > 0)
                {
                    printtable = hxtab.Clone();
                    int j = grid2.Rows.Count;
                    for (int i = 0; i < j; i++)
                    {
                        // Rows are copied in the grid's current order, so a sort applied in the
                        // grid carries into the export.
                        printtable.ImportRow((grid2.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    int c = grid2.ColumnCount - 1;
                    // Hidden columns are removed from the highest index down, so each removal
                    // leaves the lower indexes valid. This assumes grid columns and table columns
                    // line up by index.
                    for (int i = c; i >= 0; i--)
                    {
                        if (!grid2.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string str = "付" + txtmc.Text + "利息计划";
                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, str, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        /// <summary>
        /// Widths and headers are collected in column order for visible columns only, matching the
        /// columns kept in printtable. Each width is the grid width plus 20.
        /// </summary>
        private void Getstu_excel()
        {
            stu.bt = "还" + txtmc.Text + "利息计划";
            stu.rq = "";
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int j = grid2.ColumnCount;
            for (int i = 0; i < j; i++)
            {
                if (grid2.Columns[i].Visible)
                {
                    clumwithlist.Add(grid2.Columns[i].Width + 20.0f);
                    lastbt.Add(grid2.Columns[i].HeaderText);
                }
            }

            
        }

        /// <summary>
        /// Does the same customer copy as cmbjm_SelectedIndexChanged, but takes the customer from
        /// the dialog.
        /// </summary>
        private void khxxForm_g()
        {
            khclass = khxxForm.khclass;

            if (khclass != null)
            {
                khid = khclass.Khid;
                cmbjm.Text = khclass.Mc;
                txtmc.Text = khclass.Mc;
                txtryzjh.Text = khclass.Ryzjh;
                txtdz.Text = khclass.Dz;
                txtlxr.Text = khclass.Lxr;
                txtphone.Text = khclass.Phone;
                txtshz.Text = khclass.Zjh;
                txtkhh.Text = khclass.Khh;
                txtzhm.Text = khclass.Zhm;
                txtzh.Text = khclass.Zh;
            }
        }
        PledgeManagerForm dyw;
        GuarantorForm dbr;
        /// <summary>
        /// The dialog's choice sets the id field and the combo text. The save reads the combo's
        /// SelectedValue.
        /// </summary>
        private void dyw_dy(delegateArg arg)
        {
            dywid =arg.id;
            cmbdyw.Text = arg.Name;
        }
        private void dbr_db(delegateArg arg)
        {
            dbrid =arg.id;
            cmbdbr.Text = arg.Name;
        }
        zyForm zyf;
        private void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }
        DataTable hdtab;
        /// <summary>
        /// Builds the plan from both dates, the amount and the repayment-method text, replacing
        /// hdtab and any rows added by hand. A parse failure keeps the old table.
        /// </summary>
        private void createHdTable()
        {
            try
            {
                decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                CreateHdTable tables = new CreateHdTable(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), je, cmbhdhs.Text);
                hdtab = tables.createTable();
                grid1.DataSource = hdtab;
            }
            catch
            {
            }
        }

        private void getzystr()
        {
            // The summary is rebuilt from the customer name and the raw amount text on every
            // amount change.
            txtzy.Text = "现收到" + txtmc.Text + "交来贷款" + txtje.Text+"元";
        }

        /// <summary>
        /// Disposes the form before the close finishes, so createForm sees IsDisposed and builds a
        /// new window next time.
        /// </summary>
        private void LoanRegistrationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.Dispose();
                Close();
            }
        }
        private void toHxWord()
        {
            // Matches but4_Click with deleteColum set to 1. It has no null check, so hxtab must be
            // set before this is called.
            if (hxtab.Rows.Count > 0)
            {
                getHkjhWord gzjh = new getHkjhWord(hxtab, txtph.Text.Trim(), "getdkjh");
                gzjh.deleteColum = 1;
                gzjh.khmc = txtmc.Text;
                gzjh.openWord();
                gzjh.inserttable();
                gzjh.openNewWord();
            }
        }
    }
}
