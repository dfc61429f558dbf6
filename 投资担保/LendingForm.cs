/*
 * Runs a single reused lending entry screen. The user picks a customer and enters the amount,
 * rates and dates, and each edit recomputes the fees, interest, day count, repayment table hdtab
 * and interest table hxtab through chained change handlers. setdk1_Load attaches most handlers and
 * fills the rate boxes from configuration. It also starts a worker thread that loads the combo
 * lists back on the UI thread. The save copies the boxes into parameters of one command and hands
 * it both tables through getdkSqlList, then unlocks the receipt, preview, contract and plan
 * buttons. Those outputs read whatever is on screen when clicked, and 新增 clears fields and tables
 * for the next record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using userXx;
using System.Collections;
using System.Threading;
using userLx;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// Screen for recording money lent. It keeps the repayment table hdtab and the interest table
    /// hxtab between actions until 新增 or a rebuild replaces them.
    /// </summary>
    public class LendingForm : BaseForm
    {
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();

        //公司ID
        int? gsid = null;
        //操作员ID
        int? czyid = null;
        //客户ID
        int? khid = null;
        //担保人ID
        int? dbrid = null;
        //抵押物ID
        int? dywid = null;

        //初始化datatable
        DataTable hxtab = null;

        //操作员名称
        string czymc = "";
        /// <summary>
        /// Receipt data shared by the receipt outputs and the Excel export; whichever ran last
        /// leaves its title and date in it, so each output fills it again first.
        /// </summary>
        Printstu stu;
        /// <summary>
        /// Built again from stu on every print or preview click.
        /// </summary>
        sksjExcel sk = null;
        /// <summary>
        /// Export copy of hxtab, holding its rows in grid2's order and only the columns visible in
        /// grid2.
        /// </summary>
        DataTable printtable = null;
        /// <summary>
        /// Header texts of grid2's visible columns in column order, filled by Getstu_excel; entry i
        /// lines up with clumwithlist entry i and with printtable column i.
        /// </summary>
        ArrayList lastbt;
        /// <summary>
        /// Padded pixel widths of the same visible columns, in the same order as lastbt.
        /// </summary>
        ArrayList clumwithlist;
        /// <summary>
        /// Customer last taken from cmbjm or from the setdkkhxx dialog; its Khid becomes khid,
        /// which the save requires.
        /// </summary>
        khxx_class khclass;
        /// <summary>
        /// Replaced by getlx on every recalculation, so it only holds the inputs of the latest run.
        /// </summary>
        InterestCalculator lxjs = null;
        /// <summary>
        /// Built again on each export from printtable and the two column lists.
        /// </summary>
        ExcelExporter dbtexcel = null;
        /// <summary>
        /// Customer dialog kept so z_g can read its khclass once the dialog's event fires.
        /// </summary>
        setdkkhxx z = null;

        /// <summary>
        /// Used as the parameterless delegate that tgetkh passes to BeginInvoke.
        /// </summary>
        delegate void toExcel();
        /// <summary>
        /// 初始化form1
        /// </summary>
        /// <returns></returns>
        private LendingForm()
        {
            // The constructor is private, so instances come only from createForm.
            InitializeComponent();
        }

        /// <summary>
        /// Repayment plan shown in grid1. createHdTable replaces it, hForm_g adds rows to it, and
        /// 清除 and 新增 empty it; the save receives it as it stands, null included.
        /// </summary>
        DataTable hdtab = null;
        /// <summary>
        /// Obtained through PledgeManagerForm.createForm rather than new, and shown modally.
        /// </summary>
        PledgeManagerForm dyw = null;
        GuarantorForm dbr = null;
        /// <summary>
        /// Kept in a field because hForm_g reads its tab after the Repaid event fires.
        /// </summary>
        HdTableForm hForm = null;
        /// <summary>
        /// Kept so zyf_g can read StrZy when SummaryChanged fires.
        /// </summary>
        zyForm zyf = null;

        #region
        //做成单例模式
        static LendingForm frm;
        /// <summary>
        /// Returns the one open instance and creates a new one only when none exists or the last
        /// was disposed. Reopening the screen therefore shows the data already entered.
        /// </summary>
        public static LendingForm createForm()
        {

            try
            {
                // A form that has been disposed cannot be shown again, so a new one takes its
                // place; otherwise the existing instance keeps every value entered so far.
                if ((frm == null) || (frm.IsDisposed))
                {

                    frm = new LendingForm();

                }
            }
            catch
            {
            }

            // Raises the instance above other windows, whether it is new or reused.
            frm.BringToFront();


            return frm;


        }
        #endregion
        /// <summary>
        ///注册各种事件 表格加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setdk1_Load(object sender, EventArgs e)
        {
            // Company, operator id and operator name are read once at load and written into every
            // saved record as @gsid, @czyid and @czymc.
            this.gsid = CurrentOperator.gsid;


            this.czyid = CurrentOperator.czyid;
            this.czymc = CurrentOperator.czymc;


            txtje.TextChanged += new EventHandler(txtje_TextChanged);
            txtje.Leave += new EventHandler(txtje_Leave);
            datks.ValueChanged += new EventHandler(datks_ValueChanged);
            datjs.ValueChanged += new EventHandler(datjs_ValueChanged);
            txtll.TextChanged += new EventHandler(txtll_TextChanged);
            txtsshll.TextChanged += new EventHandler(txtsshll_TextChanged);
            txtdbll.TextChanged += new EventHandler(txtdbll_TextChanged);
            txttcll.TextChanged += new EventHandler(txttcll_TextChanged);
            // Attached after the designer has set cheht checked and txthth disabled, so the
            // starting state comes from the designer and not from this handler.
            cheht.CheckedChanged += new EventHandler(cheht_CheckedChanged);
            // These three buttons open pickers whose events write back into cmbdbr, cmbdyw and
            // txtzy.
            butdbr.Click += new EventHandler(butdbr_Click);
            butdyw.Click += new EventHandler(butdyw_Click);
            butzy.Click += new EventHandler(butzy_Click);

            // The index is set before the handler is attached on the next line, so the initial
            // selection does not run getlx and getDay while the rate boxes are still empty.
            // cmbhkhs and cmbhdhs below follow the same order.
            cmbjkhs.SelectedIndex = 0;
            cmbjkhs.SelectedIndexChanged += new EventHandler(cmbjkhs_SelectedIndexChanged);

            cmbhkhs.SelectedIndex = 0;
            cmbhkhs.SelectedIndexChanged += new EventHandler(cmbhkhs_SelectedIndexChanged);

            txtje.TextChanged += new EventHandler(txtje_TextChanged);

            // These defaults are assigned after the TextChanged handlers of the rate boxes are
            // attached, so each assignment already runs its fee or interest calculation. txtje is
            // still empty at this point, so the fees come out as 0.
            txtll.Text = get_lxxx.get_setdkyll;
            txtdbll.Text = get_lxxx.get_setdkdbll;
            // txtyqll has no change handler; its value only goes to @yqll and to the receipt.
            txtyqll.Text = get_lxxx.get_setdkyqll;
            txtsshll.Text = get_lxxx.get_setdkssh;
            txttcll.Text = get_lxxx.get_setdktc;

            txtll.TextChanged += new EventHandler(txtll_TextChanged);


            // Returns at once; the combo lists stay empty until the worker thread's delayed
            // hand-off runs getkh on the UI thread.
            getallxx();
            cmbhdhs.SelectedIndex = 0;
            // A change of repayment method rebuilds hdtab from scratch, replacing any rows added
            // through 创建.
            cmbhdhs.SelectedIndexChanged += new EventHandler(cmbdkhs_SelectedIndexChanged);

            // mybutadd opens the customer dialog, an alternative to picking from cmbjm.
            mybutadd.Click += new EventHandler(mybutadd_Click);
            // The three buttons of the 还款计划 tab: 创建 adds rows by hand, 清除 empties the table, 系统生成
            // rebuilds it.
            this.butusercreateTable.Click += new EventHandler(butusercreateTable_Click);
            this.butclear.Click += new EventHandler(butclear_Click);
            this.butsystemcreatetable.Click += new EventHandler(butsystemcreatetable_Click);
            // Attached last, so interest computed while the defaults were assigned above does not
            // build hxtab; grid2 stays empty until a later change or 刷新表格.
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
        }


        private void txtsshll_TextChanged(object sender, EventArgs e)
        {
            getssh();
        }

        /// <summary>
        /// 还贷方式改变重新生成还款表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbdkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            createHdTable();
        }
        /// <summary>
        ///  金额失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtje_Leave(object sender, EventArgs e)
        {
            // The amount handler already rebuilt the table on every keystroke; leaving the box
            // rebuilds it once more from the final text, which again replaces rows added through
            // 创建.
            createHdTable();

        }

        private void butzy_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current summary text, and zyf_g copies its StrZy back
            // when SummaryChanged fires.
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);

            zyf.ShowDialog();

        }

        private void butdyw_Click(object sender, EventArgs e)
        {
            // The pick comes back through dyw_dy, which sets dywid and the combo text.
            dyw = PledgeManagerForm.createForm();
            dyw.PledgeSelected += new PledgeSelectedHandler(dyw_dy);
            dyw.ShowDialog();

        }

        private void butdbr_Click(object sender, EventArgs e)
        {
            // The pick comes back through dbr_db, which sets dbrid and the combo text.
            dbr = GuarantorForm.createForm();
            dbr.SelectedGuarantor += new GuarantorSelectedHandler(dbr_db);
            dbr.ShowDialog();
        }

        private void cheht_CheckedChanged(object sender, EventArgs e)
        {
            // The contract number box is locked while it is filled automatically from the serial
            // number at save time.
            if (cheht.Checked)
            {
                txthth.Enabled = false;
            }
            else
            {
                txthth.Enabled = true;
            }
        }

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
            getlx();
            getDay();
        }

        private void getDay()
        {
            try
            {

                // The day count depends on both dates, the configured interest setting and the
                // method index. On failure txtts keeps its previous value.
                getlxDay dd = new getlxDay(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), get_lxxx.get_setdklxxx, cmbjkhs.SelectedIndex);
                // The day count is only displayed; no other method here reads txtts, and the save
                // does not store it.
                txtts.Text = dd.getDay();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="KeyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            switch (KeyData)
            {

                // F1 saves and F2 starts a new record through the toolbar buttons, so the same
                // checks apply. PerformClick does nothing while a button is disabled, which stops
                // F1 from saving again after a success. base is still called so the key continues
                // its normal processing.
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
        /// 担保费计算函数
        /// </summary>
        private void getdbh()
        {
            try
            {
                decimal dbll = (this.txtdbll.Text == "") ? 0 : decimal.Parse(this.txtdbll.Text);
                decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);

                // Rates are percentages of the amount: a rate of 2 on 100000 gives 2000. An empty
                // box counts as 0. Text that does not parse leaves the fee box with its previous
                // value.
                this.txtdbh.Text = (dbll * je / 100).ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 手续费计算函数
        /// </summary>
        private void getssh()
        {
            try
            {
                decimal ssh = (this.txtsshll.Text == "") ? 0 : decimal.Parse(this.txtsshll.Text);
                decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                // Same percentage rule as getdbh: 0.5 on 100000 gives 500.
                this.txtssh.Text = (ssh * je / 100).ToString();

            }
            catch
            {
            }
        }
        /// <summary>
        /// 提成计算函数
        /// </summary>
        private void gettc()
        {
            try
            {
                decimal tc = (this.txttcll.Text == "") ? 0 : decimal.Parse(this.txttcll.Text);

                decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                // Same percentage rule as getdbh: 1 on 100000 gives 1000.
                this.txttc.Text = (tc * je / 100).ToString();
            }
            catch
            {
            }
        }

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
        /// 计算利息
        /// </summary>
        private void getlx()
        {
            try
            {

                // The calculator is picked from the configured setting get_setdklxxx parsed as an
                // int. If it does not parse, or a date or number does not parse, the exception is
                // swallowed and txtlx keeps its previous value.
                lxjs = GetDkLx.createLxjs(int.Parse(get_lxxx.get_setdklxxx));
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                lxjs.Nn = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                // Dc is the selected index of cmbjkhs: 0 按月计息, 1 按天计息, 2 月头息. Reordering the combo
                // items changes both the calculation and the stored @dc.
                lxjs.Dc = cmbjkhs.SelectedIndex;
                // Assigning txtlx.Text fires txtlx_TextChanged, which rebuilds the interest
                // schedule through createLxTable when the interest changes. A change of amount,
                // rate or interest method reaches hxtab and grid2 only by this chain; a date
                // change also rebuilds it itself.
                this.txtlx.Text = lxjs.getDklx();
            }
            catch
            {
            }
        }
        private void txtje_TextChanged(object sender, EventArgs e)
        {

            // Runs on every keystroke, so partial input such as "1" briefly produces a full table,
            // interest and fee values until typing continues.
            createHdTable();
            getlx();
            getdbh();
            getssh();
            gettc();

            // getzystr overwrites the summary on every amount change. A summary typed in or chosen
            // through zyForm is replaced if the amount is edited afterwards.
            getzystr();


        }

        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            // Typing in txtlx by hand also lands here, and the schedule is then built from the
            // typed interest through yhlx instead of from getlx's result.
            createLxTable();
        }

        private void createLxTable()
        {
            try
            {
                // The grid is unbound first, so an exception further down leaves grid2 empty.
                grid2.DataSource = null;
                decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);
                decimal lx = (this.txtlx.Text == "") ? 0 : decimal.Parse(this.txtlx.Text);
                decimal ll = (this.txtll.Text == "") ? 0 : decimal.Parse(this.txtll.Text);
                // The schedule builder is chosen by the item text of cmbjkhs, while getlx and the
                // save use its index.
                CreateLxTable jh = fact_CreateLxTable.get_insertLxTableStr(cmbjkhs.Text);
                jh.jkje = je;
                jh.dkll = ll;
                jh.ksrq = DateTime.Parse(this.datks.Text);
                jh.jsrq = DateTime.Parse(this.datjs.Text);
                jh.yhlx = lx;
                jh.jtjw = get_lxxx.get_setdklxxx;
                // setrq runs after both dates are assigned and before createTable.
                jh.setrq();

                hxtab = jh.createTable();
                // Only an exact "0" or an empty string drops the table; text such as "0.00" keeps
                // the generated rows. A null hxtab is passed to the save as it stands.
                if (this.txtlx.Text == "0" || this.txtlx.Text == "")
                {
                    hxtab = null;
                }
                // Binding null clears grid2 for an interest of 0 or empty.
                grid2.DataSource = hxtab;

            }
            catch { }
        }
        private void butsystemcreatetable_Click(object sender, EventArgs e)
        {
            // 系统生成 discards rows added through 创建 and builds the table again from the current
            // amount, dates and method.
            createHdTable();
        }

        private void butclear_Click(object sender, EventArgs e)
        {
            // After 清除 the save stores no repayment rows until a table is generated again.
            hdtab = null;
            this.grid1.DataSource = null;
        }
        /// <summary>
        /// 用户生成还款计划表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butusercreateTable_Click(object sender, EventArgs e)
        {
            try
            {
                // This local z hides the field z within this method.
                decimal z = 0;

                if (hdtab != null)
                {
                    int rowcout = hdtab.Rows.Count;
                    for (int i = 0; i < rowcout - 1; i++)
                    {

                        // Sums the 金额 column of the current repayment table but its closing row;
                        // blank cells count as 0.
                        z += (hdtab.Rows[i]["金额"].ToString() == "") ? 0 : decimal.Parse(hdtab.Rows[i]["金额"].ToString());


                    }
                }
                decimal je = (this.txtje.Text == "") ? 0 : decimal.Parse(this.txtje.Text);

                // The dialog receives the part of the amount not yet scheduled, together with the
                // end date text. A 100000 loan with rows totalling 60000 opens it with 40000.
                hForm = new HdTableForm((je - z), this.datjs.Text);
                // Each Repaid event appends the dialog's newest row to hdtab through hForm_g.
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
                // With no table yet, the schema comes from the dialog's table, and a closing row
                // is seeded with the whole amount as typed in the first column and an empty second
                // column.
                hdtab = hForm.tab.Clone();
                hdtab.Rows.Add(this.txtje.Text, "");
            }
            DataRow dr = hdtab.NewRow();
            // Only the last row of the dialog's table is copied, so each event adds exactly one
            // row.
            dr.ItemArray = hForm.tab.Rows[hForm.tab.Rows.Count - 1].ItemArray;
            // Inserting at Count - 1 keeps the closing row last: with two entries plus the closing
            // row, Count is 3, the new row goes to index 2 and the closing row moves to index 3.
            hdtab.Rows.InsertAt(dr, hdtab.Rows.Count - 1);
            // Rebinding shows the added row in grid1.
            this.grid1.DataSource = hdtab;
        }
        private void mybutadd_Click(object sender, EventArgs e)
        {
            // The dialog is obtained through setdkkhxx.createForm and shown modally; z_g reads the
            // chosen customer from it.
            z = setdkkhxx.createForm();
            z.g += new setdkkhxx.setkhxxclass(z_g);
            z.ShowDialog();
        }
        /// <summary>
        /// 利率改变重新计算利息
        /// </summary>
        private void txtll_TextChanged(object sender, EventArgs e)
        {
            getlx();
        }
        /// <summary>
        /// 回款账户选择联动
        /// </summary>
        private void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is 转账 and selects the second receiving bank entry; any other method
                // selects the first. The catch covers a list with fewer entries.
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
            {
            }

        }
        /// <summary>
        /// 界面打开时加载 客户姓名、账号记账科目、抵押物、担保人信息
        /// </summary>
        /// <returns></returns>
        private void getallxx()
        {
            // A separate thread is used so the one-second wait in tgetkh does not block the form
            // while it opens.
            Thread tt = new Thread(new ThreadStart(tgetkh));
            tt.Start();
        }
        /// <summary>
        /// 额外加载下拉选项名称内容
        /// </summary>
        private void tgetkh()
        {
            // The combo lists are loaded from a worker thread that waits one second and then hands
            // getkh to the UI thread with BeginInvoke, because the combo boxes may only be touched
            // on the thread that created them. getkh runs only through this path, so the lists are
            // not loaded if InvokeRequired is false.
            System.Threading.Thread.Sleep(1000);
            if (this.InvokeRequired)
            {
                toExcel excel = new toExcel(getkh);
                // BeginInvoke queues getkh on the UI thread and returns without waiting, so the
                // worker thread then ends.
                this.BeginInvoke(excel);          //而调用了另外一个线程中窗口的无参数方法，  
                               //所以用begininvoke方法委托这个方法在创建window的线 
                               //程中运行 
            }
        }

        private void getkh()
        {
            cmbdyw.DataSource = null;
            cmbdyw.DataSource = null;
            cmbkhh.DataSource = null;
            cmbzh.DataSource = null;

            // insertGetDksql with "setdk" fills the combos handed to it below through getAllxx;
            // the save creates the same class with "setdk" to build its insert.
            Dksql sql = new insertGetDksql("setdk");
            sql.cmbdbr = cmbdbr;
            sql.cmbdyw = cmbdyw;
            sql.cmbjm = cmbjm;
            sql.cmbkhh = cmbkhh;
            sql.cmbyg = cmbyg;
            sql.cmbzh = cmbzh;
            // cmbhkhs is handed over too, so the loader can use the payment methods already listed
            // in it.
            sql.cmbhkhs = this.cmbhkhs;
            sql.getAllxx();





            // Attached only after the lists are filled, so filling cmbjm does not load a customer.
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);
        }
        /// <summary>
        /// 加载客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is read as khxx_class; anything else gives null and leaves khid
            // and the customer boxes unchanged.
            khclass = this.cmbjm.SelectedItem as khxx_class;
            if (khclass != null)
            {
                // The khid set here, or in z_g, is the value the save requires.
                this.khid = khclass.Khid;
                this.cmbjm.Text = khclass.Mc;
                this.txtmc.Text = khclass.Mc;
                this.txtryzjh.Text = khclass.Ryzjh;
                this.txtdz.Text = khclass.Dz;
                this.txtlxr.Text = khclass.Lxr;
                this.txtphone.Text = khclass.Phone;
                this.txtshz.Text = khclass.Zjh;
                this.txtkhh.Text = khclass.Khh;
                this.txtzhm.Text = khclass.Zhm;
                this.txtzh.Text = khclass.Zh;
            }
        }
        /// <summary>
        /// 保存贷款信息和还款计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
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
                DialogResult result = MessageBox.Show("确定添加 ", "确定添加 ",
            MessageBoxButtons.OKCancel,
            MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {

                    try
                    {
                        this.toolStripButton2.Enabled = false;
                        mySql sqlid = new mySql();
                        sqlid.sqlstr = "gld_insert_getdkph";
                        txtph.Text = sqlid.getPh();

                        if (cheht.Checked)
                        {
                            txthth.Text = txtph.Text;
                        }


                        Dksql sql = new insertGetDksql("getdk");
                        sql.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;

                        sql.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = khid;

                        sql.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;

                        sql.sq.cmd.Parameters.Add("@dywid", SqlDbType.Int).Value = cmbdyw.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@dywxx", SqlDbType.Char, 100).Value = cmbdyw.Text;

                        sql.sq.cmd.Parameters.Add("@dbrid", SqlDbType.Int).Value = cmbdbr.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@dbrxx", SqlDbType.Char, 100).Value = cmbdbr.Text;

                        sql.sq.cmd.Parameters.Add("@dkje", SqlDbType.Decimal).Value = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);

                        sql.sq.cmd.Parameters.Add("@dkll", SqlDbType.Decimal).Value = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);

                        sql.sq.cmd.Parameters.Add("@yqll", SqlDbType.Decimal).Value = (txtyqll.Text == "") ? 0 : decimal.Parse(txtyqll.Text);

                        sql.sq.cmd.Parameters.Add("@dkrq", SqlDbType.DateTime).Value = DateTime.Parse(datks.Text);

                        sql.sq.cmd.Parameters.Add("@hkrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);

                        sql.sq.cmd.Parameters.Add("@djrq", SqlDbType.DateTime).Value = DateTime.Parse(datdjrq.Text);

                        sql.sq.cmd.Parameters.Add("@dbll", SqlDbType.Decimal).Value = (txtdbll.Text == "") ? 0 : decimal.Parse(txtdbll.Text);

                        sql.sq.cmd.Parameters.Add("@tcll", SqlDbType.Decimal).Value = (txttcll.Text == "") ? 0 : decimal.Parse(txttcll.Text);

                        sql.sq.cmd.Parameters.Add("@sshll", SqlDbType.Decimal).Value = (txtsshll.Text == "") ? 0 : decimal.Parse(txtsshll.Text);

                        sql.sq.cmd.Parameters.Add("@yhlx", SqlDbType.Decimal).Value = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);

                        sql.sq.cmd.Parameters.Add("@dbh", SqlDbType.Decimal).Value = (txtdbh.Text == "") ? 0 : decimal.Parse(txtdbh.Text);

                        sql.sq.cmd.Parameters.Add("@tc", SqlDbType.Decimal).Value = (txttc.Text == "") ? 0 : decimal.Parse(txttc.Text);

                        sql.sq.cmd.Parameters.Add("@ssh", SqlDbType.Decimal).Value = (txtssh.Text == "") ? 0 : decimal.Parse(txtssh.Text);

                        sql.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;

                        sql.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;

                        sql.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;

                        sql.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;

                        sql.sq.cmd.Parameters.Add("@hth", SqlDbType.Char, 50).Value = (cheht.Checked) ? txtph.Text : txthth.Text;

                        sql.sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = cmbyg.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@ygmc", SqlDbType.Char, 50).Value = cmbyg.Text;

                        sql.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;

                        sql.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 10).Value = "融资";

                        sql.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Char, 5).Value = get_lxxx.get_getdklxxx;

                        sql.sq.cmd.Parameters.Add("@dc", SqlDbType.Int).Value = cmbjkhs.SelectedIndex;


                        sql.sq.cmd.Parameters.Add("@jkhs", SqlDbType.Char, 30).Value = cmbjkhs.Text;

                        sql.sq.cmd.Parameters.Add("@hdhs", SqlDbType.Char, 30).Value = cmbhdhs.Text;

                        sql.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;

                        sql.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;

                        sql.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                        sql.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = this.cmbkhh.Text;
                        sql.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = (this.cmbzh.Text == "") ? DBNull.Value : cmbzh.SelectedValue;
                        sql.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = this.cmbzh.Text;







                        sql.getdkSqlList(hdtab, hxtab);
                        MessageBox.Show("成功");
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
        /// <summary>
        /// 新建信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (hxtab != null)
                {
                    hxtab = null;
                }
                if (hdtab != null)
                {
                    hdtab = null;
                }
                this.grid1.DataSource = null;
                this.grid2.DataSource = null;
                but3.Enabled = false;
                but4.Enabled = false;
                but5.Enabled = false;
                but6.Enabled = false;
                this.toolStripButton2.Enabled = true;
                khid = null;
                this.cmbjm.Text = "";
                this.txtmc.Text = "";
                this.txtdz.Text = "";
                this.txtryzjh.Text = "";
                this.txtlxr.Text = "";
                this.txtphone.Text = "";
                this.txtshz.Text = "";
                this.txtzhm.Text = "";
                this.txtkhh.Text = "";
                this.txtzh.Text = "";
                this.cmbdyw.SelectedIndex = 0;
                this.cmbdbr.SelectedIndex = 0;
                this.txtje.Text = "";
                this.txtlx.Text = "";
                this.txtdbh.Text = "";
                this.txtssh.Text = "";
                this.txttc.Text = "";
                this.txthth.Text = "";
                this.txtzy.Text = "";
                cmbjm.Focus();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 生成融资合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (txtje.Text == "" || txtll.Text == "")
            {
                MessageBox.Show("金额、利息或利率都不能空");
            }
            else
            {
                createHt word = new createGetDkHt();
                word.Ph = this.txthth.Text.Trim();
                word.Lb = "getdkht";

                word.khmc = txtmc.Text;
                word.khh = txtkhh.Text;
                word.zhm = txtzhm.Text;
                word.zh = txtzh.Text;

                word.je = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
                word.yll = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);
                word.ksrq = DateTime.Parse(datks.Text);
                word.jsrq = DateTime.Parse(datjs.Text);

                word.openWord();
                word.openNewWord();
            }
        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                Getstu();
                sk = new sksjExcel(stu);
                sk.ShowExcel();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        /// <summary>
        /// 打印收款条
        /// </summary>
        private void Getstu()
        {
            //货币小写的转化
            decimal je = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);



            //货币大写转化



            AmountInWords dxje = new AmountInWords(je);


            // Title and date are set on every call because Getstu_excel overwrites them in the
            // shared stu for the Excel header.
            stu.bt = "付   款   凭    条";


            // The receipt date is the signing date datdjrq, not the lending start date.
            stu.rq = datdjrq.Text;
            // The serial number is assigned at save, and the buttons that call Getstu are enabled
            // only after it; a serial of 1001 prints as "№：Hd1001".
            stu.ph = "№：Hd" + txtph.Text;

            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.jkhs = cmbjkhs.Text;

            stu.ksrq = datks.Text;
            stu.jsrq = datjs.Text;

            // "F" gives two decimal places, so 1234.5 becomes "1234.50".
            stu.hjjeXx = String.Format("{0:F}", je);
            stu.ll = this.txtll.Text;
            stu.yqll = this.txtyqll.Text;

            // The amount in words comes from the same parsed je as the figure in hjjeXx, so the
            // two always agree.
            stu.hjjeDx = dxje.ConvertMoney();
            stu.zy = txtzy.Text;
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {

                if (hxtab.Rows.Count > 0)
                {
                    printtable = hxtab.Clone();

                    int rowcout = grid2.Rows.Count;

                    for (int i = 0; i < rowcout; i++)
                    {
                        printtable.ImportRow((grid2.Rows[i].DataBoundItem as DataRowView).Row);
                    }

                    int culcout = grid2.ColumnCount - 1;
                    for (int i = culcout; i >= 0; i--)
                    {
                        if (grid2.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }

                    string name = "收" + txtmc.Text + "利息计划";
                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, name, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();

                }
              
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }
        /// <summary>
        /// 因为导出时有些规定所以又重新获取了stu对象
        /// </summary>
        private void Getstu_excel()
        {
            // The title begins with 还, while the export's file name built by the caller begins
            // with 收.
            stu.bt = "还" + txtmc.Text + "利息计划";
            // An empty date keeps the date off the export header.
            stu.rq = "";
            // Both lists are created fresh on each call, so columns from an earlier export do not
            // carry over.
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int culcount = grid2.ColumnCount;
            for (int i = 0; i < culcount; i++)
            {

                // Only visible columns are listed, the same ones printtable keeps after the hidden
                // ones are removed.
                if (grid2.Columns[i].Visible == true)
                {
                    // Each width is padded by 20, so a 100-pixel column becomes 120f.
                    clumwithlist.Add((grid2.Columns[i].Width) + 20f);
                    lastbt.Add(grid2.Columns[i].HeaderText);
                }
            }
        }

        private void z_g()
        {
            // Reads the customer chosen in the dialog held in z; the boxes filled below are the
            // same ones cmbjm_SelectedIndexChanged fills.
            khclass = z.khclass;
            if (khclass != null)
            {
                this.khid = khclass.Khid;
                this.cmbjm.Text = khclass.Mc;
                this.txtmc.Text = khclass.Mc;
                this.txtryzjh.Text = khclass.Ryzjh;
                this.txtdz.Text = khclass.Dz;
                this.txtlxr.Text = khclass.Lxr;
                this.txtphone.Text = khclass.Phone;
                this.txtshz.Text = khclass.Zjh;
                this.txtkhh.Text = khclass.Khh;
                this.txtzhm.Text = khclass.Zhm;
                this.txtzh.Text = khclass.Zh;
            }
        }

        private void dyw_dy(delegateArg arg)
        {
            dywid = arg.id;
            // The save stores cmbdyw.Text as @dywxx and cmbdyw.SelectedValue as @dywid, so what
            // this line selects is what gets saved.
            cmbdyw.Text = arg.Name;
        }

        private void dbr_db(delegateArg arg)
        {
            dbrid = arg.id;
            // The save reads cmbdbr.Text and cmbdbr.SelectedValue in the same way as for the
            // pledge.
            cmbdbr.Text = arg.Name;

        }

        private void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }

        /// <summary>
        /// 生成还款表
        /// </summary>
        private void createHdTable()
        {
            try
            {
                decimal je = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);

                // The schedule is built from the two dates, the amount and the text of cmbhdhs
                // (每月还息到期还本 or 等额本息). On failure the previous hdtab and grid1 stay as they were.
                CreateHdTable hdtable = new CreateHdTable(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), je, cmbhdhs.Text);
                hdtab = hdtable.createTable();

                // Binding the new table replaces grid1's rows, including any added through 创建.
                grid1.DataSource = hdtab;
            }
            catch
            {
            }

        }

        private void getzystr()
        {
            // The amount goes in as typed, so the name ABC with an amount of 50000 gives
            // "ABC贷款50000元"; with no customer chosen yet, the name part is empty.
            txtzy.Text = txtmc.Text + "贷款" + txtje.Text + "元";
        }

        private void setdk_FormClosing(object sender, FormClosingEventArgs e)
        {
          

                if (!this.IsDisposed)
                {
                    this.Dispose();

                    this.Close();
                }


        }

        private void toHxWord()
        {
            if (hxtab.Rows.Count > 0)
            {
                getHkjhWord hk = new getHkjhWord(hxtab, txtph.Text.Trim(), "setdkjh");
                hk.deleteColum = 1;
                hk.khmc = txtmc.Text;
                hk.openWord();
                hk.inserttable();
                hk.openNewWord();
            }
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first missing item. The rate must be
            // filled in even for interest-free lending, as 0.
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
                // OK continues. Cancel returns with nothing fetched or stored and the save button
                // still enabled.
                DialogResult result = MessageBox.Show("确定添加 ", "确定添加 ",
            MessageBoxButtons.OKCancel,
            MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {

                    try
                    {
                        // The button is disabled before the insert so a second click or F1 cannot
                        // store the same loan twice. It is re-enabled only when the insert fails,
                        // or by 新增.
                        this.toolStripButton2.Enabled = false;
                        mySql sqlid = new mySql();
                        sqlid.sqlstr = "gld_insert_setdkph";
                        // The serial number is fetched before the parameters because @ph takes it,
                        // and so does @hth when cheht is checked. It is fetched even when the
                        // insert below then fails.
                        txtph.Text = sqlid.getPh().Trim();

                        // With cheht checked the contract number equals the serial number;
                        // cheht_CheckedChanged keeps txthth disabled in that state.
                        if (cheht.Checked)
                        {
                            txthth.Text = txtph.Text;
                        }


                        // Parameters are added to this object's command below; getdkSqlList runs
                        // it with the two tables.
                        Dksql sql = new insertGetDksql("setdk");
                        sql.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;

                        // khid cannot be null here, because the first check above stops the save
                        // otherwise.
                        sql.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = khid;

                        sql.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;

                        // SelectedValue comes from the list bound in getkh or from the item picked
                        // through the pledge dialog.
                        sql.sq.cmd.Parameters.Add("@dywid", SqlDbType.Int).Value = cmbdyw.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@dywxx", SqlDbType.Char, 100).Value = cmbdyw.Text;

                        sql.sq.cmd.Parameters.Add("@dbrid", SqlDbType.Int).Value = cmbdbr.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@dbrxx", SqlDbType.Char, 100).Value = cmbdbr.Text;

                        // The checks above rule out an empty amount, so the 0 branch is only a
                        // fallback; text that does not parse throws and reaches the catch below.
                        sql.sq.cmd.Parameters.Add("@dkje", SqlDbType.Decimal).Value = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);

                        sql.sq.cmd.Parameters.Add("@dkll", SqlDbType.Decimal).Value = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);

                        sql.sq.cmd.Parameters.Add("@yqll", SqlDbType.Decimal).Value = (txtyqll.Text == "") ? 0 : decimal.Parse(txtyqll.Text);

                        // DateTime.Parse reads the picker's yyyy年M月d日 text; a parse failure ends
                        // in the catch below like any other error.
                        sql.sq.cmd.Parameters.Add("@dkrq", SqlDbType.DateTime).Value = DateTime.Parse(datks.Text);

                        sql.sq.cmd.Parameters.Add("@hkrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);

                        // The signing date, which the receipt also prints as its date.
                        sql.sq.cmd.Parameters.Add("@djrq", SqlDbType.DateTime).Value = DateTime.Parse(datdjrq.Text);

                        sql.sq.cmd.Parameters.Add("@dbll", SqlDbType.Decimal).Value = (txtdbll.Text == "") ? 0 : decimal.Parse(txtdbll.Text);

                        sql.sq.cmd.Parameters.Add("@tcll", SqlDbType.Decimal).Value = (txttcll.Text == "") ? 0 : decimal.Parse(txttcll.Text);

                        sql.sq.cmd.Parameters.Add("@sshll", SqlDbType.Decimal).Value = (txtsshll.Text == "") ? 0 : decimal.Parse(txtsshll.Text);

                        // The stored interest is whatever txtlx holds, whether getlx computed it
                        // or it was typed.
                        sql.sq.cmd.Parameters.Add("@yhlx", SqlDbType.Decimal).Value = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);

                        // The fees are stored from their boxes and not recomputed. They hold rate
                        // × amount / 100 from the last recalculation unless edited by hand.
                        sql.sq.cmd.Parameters.Add("@dbh", SqlDbType.Decimal).Value = (txtdbh.Text == "") ? 0 : decimal.Parse(txtdbh.Text);

                        sql.sq.cmd.Parameters.Add("@tc", SqlDbType.Decimal).Value = (txttc.Text == "") ? 0 : decimal.Parse(txttc.Text);

                        sql.sq.cmd.Parameters.Add("@ssh", SqlDbType.Decimal).Value = (txtssh.Text == "") ? 0 : decimal.Parse(txtssh.Text);

                        sql.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;

                        sql.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;

                        sql.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;

                        sql.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;

                        sql.sq.cmd.Parameters.Add("@hth", SqlDbType.Char, 50).Value = (cheht.Checked) ? txtph.Text : txthth.Text;

                        sql.sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = cmbyg.SelectedValue;

                        sql.sq.cmd.Parameters.Add("@ygmc", SqlDbType.Char, 50).Value = cmbyg.Text;

                        sql.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;

                        // 放贷 marks this record as lending; toolStripButton2_Click writes 融资 with
                        // the same parameter set.
                        sql.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 10).Value = "放贷";

                        // The same configured setting that getlx uses to choose the calculator and
                        // createLxTable passes as jtjw.
                        sql.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Char, 5).Value = get_lxxx.get_setdklxxx;

                        // @dc stores the index of cmbjkhs and @jkhs its text.
                        sql.sq.cmd.Parameters.Add("@dc", SqlDbType.Int).Value = cmbjkhs.SelectedIndex;


                        sql.sq.cmd.Parameters.Add("@jkhs", SqlDbType.Char, 30).Value = cmbjkhs.Text;

                        // The repayment method is stored as its item text, the same text
                        // createHdTable used to build hdtab.
                        sql.sq.cmd.Parameters.Add("@hdhs", SqlDbType.Char, 30).Value = cmbhdhs.Text;

                        sql.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;

                        sql.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;

                        // Payment method and bank are stored as displayed text;
                        // cmbhkhs_SelectedIndexChanged keeps the bank in step with the method.
                        sql.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                        sql.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = this.cmbkhh.Text;
                        // When the account text is empty, DBNull is stored instead of whatever
                        // SelectedValue holds.
                        sql.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = (this.cmbzh.Text == "") ? DBNull.Value : cmbzh.SelectedValue;
                        sql.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = this.cmbzh.Text;







                        // Both tables go in as they stand. hdtab is null after 清除 or 新增, and hxtab
                        // is null when the interest is 0 or empty.
                        sql.getdkSqlList(hdtab, hxtab);
                        // Reached only after getdkSqlList returns without throwing.
                        MessageBox.Show("成功");
                        // The output buttons unlock only after a successful save, so receipts
                        // carry the serial number just assigned.
                        but3.Enabled = true;
                        but4.Enabled = true;
                        but5.Enabled = true;
                        but6.Enabled = true;

                    }
                    catch
                    {
                        // Every failure gets this one message, whether a number or date did not
                        // parse, a selection is missing or the insert failed.
                        MessageBox.Show("输入信息有误");
                        // Re-enabling lets the user correct the input and save again; the next
                        // attempt fetches a serial number again before adding the parameters.
                        toolStripButton2.Enabled = true;
                    }
                }
            }
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Clearing txtlx below would also null hxtab through createLxTable; it is nulled
                // here first anyway.
                if (hxtab != null)
                {
                    hxtab = null;
                }
                if (hdtab != null)
                {
                    hdtab = null;
                }
                // Unbinding both grids clears them at once, before the box changes below fire
                // their handlers.
                this.grid1.DataSource = null;
                this.grid2.DataSource = null;
                // The output buttons lock again until the next successful save.
                but3.Enabled = false;
                but4.Enabled = false;
                but5.Enabled = false;
                but6.Enabled = false;
                // Re-enables saving after the previous success disabled it.
                this.toolStripButton2.Enabled = true;
                // With khid null, the save refuses to run until a customer is chosen again.
                khid = null;
                this.cmbjm.Text = "";
                this.txtmc.Text = "";
                this.txtdz.Text = "";
                this.txtryzjh.Text = "";
                this.txtlxr.Text = "";
                this.txtphone.Text = "";
                this.txtshz.Text = "";
                this.txtzhm.Text = "";
                this.txtkhh.Text = "";
                this.txtzh.Text = "";
                // SelectedIndex 0 throws on an empty list; the catch then skips the remaining
                // resets, including the amount and summary boxes.
                this.cmbdyw.SelectedIndex = 0;
                this.cmbdbr.SelectedIndex = 0;
                // Clearing txtje fires the amount handlers, which recompute the fees as 0 and
                // rebuild the summary from the name cleared above. That is why txtzy is cleared
                // last.
                this.txtje.Text = "";
                // Clearing txtlx runs createLxTable, and with empty text hxtab ends up null.
                this.txtlx.Text = "";
                this.txtdbh.Text = "";
                this.txtssh.Text = "";
                this.txttc.Text = "";
                this.txthth.Text = "";
                this.txtzy.Text = "";
                // Focus returns to the customer box, the first field of a new record.
                cmbjm.Focus();
            }
            catch { }
        }

        private void but5_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing and preview share Getstu and differ only in the sksjExcel call.
                Getstu();
                sk = new sksjExcel(stu);
                sk.PrintExcel();
            }
            catch
            {
                // Any failure, including one inside Getstu, shows the printer message.
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void but6_Click(object sender, EventArgs e)
        {
            try
            {
                Getstu();
                sk = new sksjExcel(stu);
                // Preview of the same receipt that but5 prints.
                sk.ShowExcel();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        /// <summary>
        /// 生成贷款合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but3_Click(object sender, EventArgs e)
        {
            // Only empty text is checked here; text that does not parse reaches decimal.Parse
            // below without a catch in this method.
            if (txtje.Text == "" || txtll.Text == "")
            {
                MessageBox.Show("金额、利息或利率都不能空");
            }
            else
            {
                createHt word = new createGetDkHt();
                // The contract document is keyed by the trimmed contract number, and Lb selects
                // the setdkht document type.
                word.Ph = this.txthth.Text.Trim();
                word.Lb = "setdkht";

                // The contract takes the customer and account details from the boxes as currently
                // shown, not from the saved record.
                word.khmc = txtmc.Text;
                word.khh = txtkhh.Text;
                word.zhm = txtzhm.Text;
                word.zh = txtzh.Text;

                word.je = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
                word.yll = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);
                word.ksrq = DateTime.Parse(datks.Text);
                word.jsrq = DateTime.Parse(datjs.Text);

                // openWord comes before openNewWord, the same order as the plan output in
                // but4_Click_1.
                word.openWord();
                word.openNewWord();
            }
        }

        /// <summary>
        ///合同添加
        /// </summary>
        /// <param name="htstr">添加内容</param>
        private void addHt(Dictionary<string, string> htstr)
        {
            // The keys are the placeholder names the contract fill-in looks up. Dictionary.Add
            // throws on a key already present, so htstr must arrive without these keys.
            htstr.Add("标题", CurrentOperator.gsmc);
            // 客户名称, 客户名称2 and 客户名称3 carry the same name; each place in the contract needs its own
            // key because keys cannot repeat.
            htstr.Add("客户名称", this.txtmc.Text);
            htstr.Add("公司名称", CurrentOperator.gsmc);
            htstr.Add("客户名称2", this.txtmc.Text);
            htstr.Add("公司名称2", CurrentOperator.gsmc);


            //货币小写的转化
            decimal je = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
            // Rounded to cents before formatting, so 1234.567 becomes "1234.57".
            htstr.Add("金额小写", Math.Round(je, 2).ToString("F2"));
            //货币大写转化

            AmountInWords dxje = new AmountInWords(je);
            // The amount in words uses the unrounded je, while 金额小写 above is rounded to cents.
            htstr.Add("金额大写", dxje.ConvertMoney());


            // Day, month and year are written without padding, so month 3 gives "3", not "03".
            DateTime ks = DateTime.Parse(datks.Text);
            htstr.Add("年1", ks.Year.ToString());
            htstr.Add("月1", ks.Month.ToString());
            htstr.Add("日1", ks.Day.ToString());

            DateTime js = DateTime.Parse(datjs.Text);
            htstr.Add("年2", js.Year.ToString());
            htstr.Add("月2", js.Month.ToString());
            htstr.Add("日2", js.Day.ToString());

            decimal yll = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);
            // decimal keeps the typed scale, so a rate typed as "1.50" is written as "1.50".
            htstr.Add("月利率", yll.ToString());

            // Monthly interest on the full amount: 100000 at 1.5 gives 1500.00.
            decimal yll_je = Math.Round((je * yll / 100), 2);
            htstr.Add("月利息", yll_je.ToString("F2"));




            // The annual rate is the monthly rate times 12, without compounding. 1.5 gives 18, and
            // 18000.00 on 100000.
            decimal yll_year = yll * 12;

            htstr.Add("年利率", yll_year.ToString());

            // Rounded to cents like the monthly interest: 18 on 100000 gives 18000.00.
            decimal yll_yearje = Math.Round((yll_year * je / 100), 2);
            htstr.Add("年利息", yll_yearje.ToString("F2"));

            htstr.Add("开户行", txtkhh.Text);
            // The account name placeholder takes the customer name txtmc, not the account name box
            // txtzhm.
            htstr.Add("账户名", txtmc.Text);
            htstr.Add("账号", txtzh.Text);

            htstr.Add("客户名称3", txtmc.Text);
            htstr.Add("公司名称3", CurrentOperator.gsmc);


            // The third date block repeats the start date, not the end date.
            htstr.Add("年3", ks.Year.ToString());
            htstr.Add("月3", ks.Month.ToString());
            htstr.Add("日3", ks.Day.ToString());



        }

        private void but4_Click(object sender, EventArgs e)
        {
            if (hxtab.Rows.Count > 0)
            {
                try
                {
                  
                    getHkjhWord hk = new getHkjhWord(hxtab, txtph.Text.Trim(), "getdkjh");
                    hk.deleteColum = 1;
                    hk.khmc = txtmc.Text;
                    hk.openWord();
                    hk.inserttable();
                    hk.openNewWord();
                }
                catch
                {
                }
            }
        }

        private void but4_Click_1(object sender, EventArgs e)
        {
            // The null check comes first, so with no interest table the button does nothing.
            if (hxtab != null && hxtab.Rows.Count > 0)
            {
                try
                {
                    // Word output of the interest schedule is keyed by the serial number assigned
                    // at save.
                    getHkjhWord hk = new getHkjhWord(hxtab, txtph.Text.Trim(), "setdkjh");
                    hk.deleteColum = 1;
                    hk.khmc = txtmc.Text;
                    // openWord, inserttable and openNewWord run in that order, so the table is
                    // inserted between opening and creating the new document.
                    hk.openWord();
                    hk.inserttable();
                    hk.openNewWord();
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

        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        private void toolStripButton3_Click_2(object sender, EventArgs e)
        {
            // createForm builds a new instance once this one is disposed; until then reopening
            // shows the same data.
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            try
            {

                // With no interest table hxtab is null, and the resulting exception shows the
                // export error message.
                if (hxtab.Rows.Count > 0)
                {
                    printtable = new DataTable();
                    // Clone copies only the schema; rows are added below.
                    printtable = hxtab.Clone();

                    // AllowUserToAddRows is false in the designer, so every grid row is bound to a
                    // data row and DataBoundItem is never the empty new-row placeholder.
                    int rowcout = grid2.Rows.Count;

                    for (int i = 0; i < rowcout; i++)
                    {
                        // Rows are copied in grid order, so a sort applied in grid2 carries into
                        // the export.
                        printtable.ImportRow((grid2.Rows[i].DataBoundItem as DataRowView).Row);
                    }

                    // Hidden columns are removed from last to first so the lower indexes stay
                    // valid. Grid column i is taken to be table column i.
                    int culcout = grid2.ColumnCount - 1;
                    for (int i = culcout; i >= 0; i--)
                    {
                        if (grid2.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }

                    // The file name begins with 收, while Getstu_excel titles the sheet with 还.
                    string name = "收" + txtmc.Text + "利息计划";
                    // Must run before ExcelExporter is built: it fills lastbt and clumwithlist
                    // from the same visible columns that printtable keeps.
                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, name, lastbt, clumwithlist, stu);
                    // GetExcel runs after stu has been overwritten with the export title and an
                    // empty date.
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            // 刷新表格 rebuilds the interest table on demand, for changes the handler chain does not
            // reach, such as a new interest method that leaves the interest unchanged.
            createLxTable();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; this form leaves it null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires only the toolbar buttons and Load; setdk1_Load attaches
        /// the other events. Several starting states matter to the handlers: but3 to but6 start
        /// disabled, cheht starts checked with txthth disabled, txtph is disabled so only the save
        /// fills it, grid1 is read-only, and neither grid lets users add rows. The three date
        /// pickers show yyyy年M月d日, the text that DateTime.Parse reads back throughout.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.but5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.but6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.but3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.but4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mysplitContainer1 = new mysplitContainer();
            this.myTableControl1 = new myTableControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbhdhs = new mycombox();
            this.mylabel35 = new mylabel();
            this.cheht = new mycheckbox();
            this.txttcll = new CustomAmountTextBox();
            this.mylabel34 = new mylabel();
            this.mylabel33 = new mylabel();
            this.txtts = new CustomAmountTextBox();
            this.txtsshll = new CustomAmountTextBox();
            this.mylabel32 = new mylabel();
            this.txtph = new mytexbox();
            this.mylabel31 = new mylabel();
            this.cmbdyw = new mycombox();
            this.butdyw = new myButton();
            this.mylabel30 = new mylabel();
            this.butdbr = new myButton();
            this.butzy = new myButton();
            this.txtzy = new mytexbox();
            this.mylabel25 = new mylabel();
            this.cmbdbr = new mycombox();
            this.datdjrq = new mydatetimepick();
            this.mylabel24 = new mylabel();
            this.txthth = new mytexbox();
            this.mylabel22 = new mylabel();
            this.cmbzh = new mycombox();
            this.mylabel2 = new mylabel();
            this.cmbkhh = new mycombox();
            this.mylabel4 = new mylabel();
            this.mylabel23 = new mylabel();
            this.txttc = new CustomAmountTextBox();
            this.mylabel21 = new mylabel();
            this.txtssh = new CustomAmountTextBox();
            this.mylabel20 = new mylabel();
            this.txtyqll = new CustomAmountTextBox();
            this.mylabel19 = new mylabel();
            this.txtdbll = new CustomAmountTextBox();
            this.txtlx = new CustomAmountTextBox();
            this.txtll = new CustomAmountTextBox();
            this.mylabel16 = new mylabel();
            this.mylabel15 = new mylabel();
            this.cmbjkhs = new mycombox();
            this.mylabel8 = new mylabel();
            this.mylabel18 = new mylabel();
            this.txtje = new CustomAmountTextBox();
            this.mylabel9 = new mylabel();
            this.txtdbh = new CustomAmountTextBox();
            this.cmbyg = new mycombox();
            this.cmbhkhs = new mycombox();
            this.mylabel14 = new mylabel();
            this.mylabel17 = new mylabel();
            this.mylabel12 = new mylabel();
            this.mylabel10 = new mylabel();
            this.datks = new mydatetimepick();
            this.mylabel11 = new mylabel();
            this.datjs = new mydatetimepick();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butsystemcreatetable = new myButton();
            this.butclear = new myButton();
            this.butusercreateTable = new myButton();
            this.grid1 = new CustomDataGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtkhh = new mytexbox();
            this.mylabel29 = new mylabel();
            this.txtryzjh = new mytexbox();
            this.txtdz = new mytexbox();
            this.txtzh = new mytexbox();
            this.txtzhm = new mytexbox();
            this.txtphone = new mytexbox();
            this.mylabel3 = new mylabel();
            this.txtshz = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel13 = new mylabel();
            this.mylabel26 = new mylabel();
            this.mylabel27 = new mylabel();
            this.mylabel28 = new mylabel();
            this.mybutadd = new myButton();
            this.cmbjm = new mycombox();
            this.mylabel1 = new mylabel();
            this.grid2 = new mygrid();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.myTableControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.myToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.but5,
            this.toolStripSeparator9,
            this.but6,
            this.toolStripSeparator10,
            this.but3,
            this.toolStripSeparator3,
            this.but4,
            this.toolStripSeparator6,
            this.toolStripButton3,
            this.toolStripSeparator7});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1097, 26);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.pagesetup;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(83, 23);
            this.toolStripButton1.Text = "新增(F2)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 23);
            this.toolStripButton2.Text = "保存(F1)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // but5
            // 
            this.but5.Enabled = false;
            this.but5.Image = global::投资担保.Properties.Resources.print16;
            this.but5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but5.Name = "but5";
            this.but5.Size = new System.Drawing.Size(85, 23);
            this.but5.Text = "打印收款单";
            this.but5.Click += new System.EventHandler(this.but5_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 26);
            // 
            // but6
            // 
            this.but6.Enabled = false;
            this.but6.Image = global::投资担保.Properties.Resources.printview;
            this.but6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but6.Name = "but6";
            this.but6.Size = new System.Drawing.Size(60, 23);
            this.but6.Text = "预览";
            this.but6.Click += new System.EventHandler(this.but6_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 26);
            // 
            // but3
            // 
            this.but3.Enabled = false;
            this.but3.Image = global::投资担保.Properties.Resources.LegendHS;
            this.but3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(73, 23);
            this.but3.Text = "生成合同";
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // but4
            // 
            this.but4.Enabled = false;
            this.but4.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.but4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.but4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(109, 23);
            this.but4.Text = "生成还款计划书";
            this.but4.Click += new System.EventHandler(this.but4_Click_1);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.NavForward;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 23);
            this.toolStripButton3.Text = "退出";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_2);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 26);
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 26);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.myTableControl1);
            this.mysplitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid2);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1097, 465);
            this.mysplitContainer1.SplitterDistance = 710;
            this.mysplitContainer1.TabIndex = 2;
            // 
            // myTableControl1
            // 
            this.myTableControl1.Controls.Add(this.tabPage1);
            this.myTableControl1.Controls.Add(this.tabPage2);
            this.myTableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableControl1.ItemSize = new System.Drawing.Size(200, 18);
            this.myTableControl1.Location = new System.Drawing.Point(0, 180);
            this.myTableControl1.Name = "myTableControl1";
            this.myTableControl1.SelectedIndex = 0;
            this.myTableControl1.Size = new System.Drawing.Size(710, 285);
            this.myTableControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(702, 259);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "贷款登记";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbhdhs);
            this.groupBox2.Controls.Add(this.mylabel35);
            this.groupBox2.Controls.Add(this.cheht);
            this.groupBox2.Controls.Add(this.txttcll);
            this.groupBox2.Controls.Add(this.mylabel34);
            this.groupBox2.Controls.Add(this.mylabel33);
            this.groupBox2.Controls.Add(this.txtts);
            this.groupBox2.Controls.Add(this.txtsshll);
            this.groupBox2.Controls.Add(this.mylabel32);
            this.groupBox2.Controls.Add(this.txtph);
            this.groupBox2.Controls.Add(this.mylabel31);
            this.groupBox2.Controls.Add(this.cmbdyw);
            this.groupBox2.Controls.Add(this.butdyw);
            this.groupBox2.Controls.Add(this.mylabel30);
            this.groupBox2.Controls.Add(this.butdbr);
            this.groupBox2.Controls.Add(this.butzy);
            this.groupBox2.Controls.Add(this.txtzy);
            this.groupBox2.Controls.Add(this.mylabel25);
            this.groupBox2.Controls.Add(this.cmbdbr);
            this.groupBox2.Controls.Add(this.datdjrq);
            this.groupBox2.Controls.Add(this.mylabel24);
            this.groupBox2.Controls.Add(this.txthth);
            this.groupBox2.Controls.Add(this.mylabel22);
            this.groupBox2.Controls.Add(this.cmbzh);
            this.groupBox2.Controls.Add(this.mylabel2);
            this.groupBox2.Controls.Add(this.cmbkhh);
            this.groupBox2.Controls.Add(this.mylabel4);
            this.groupBox2.Controls.Add(this.mylabel23);
            this.groupBox2.Controls.Add(this.txttc);
            this.groupBox2.Controls.Add(this.mylabel21);
            this.groupBox2.Controls.Add(this.txtssh);
            this.groupBox2.Controls.Add(this.mylabel20);
            this.groupBox2.Controls.Add(this.txtyqll);
            this.groupBox2.Controls.Add(this.mylabel19);
            this.groupBox2.Controls.Add(this.txtdbll);
            this.groupBox2.Controls.Add(this.txtlx);
            this.groupBox2.Controls.Add(this.txtll);
            this.groupBox2.Controls.Add(this.mylabel16);
            this.groupBox2.Controls.Add(this.mylabel15);
            this.groupBox2.Controls.Add(this.cmbjkhs);
            this.groupBox2.Controls.Add(this.mylabel8);
            this.groupBox2.Controls.Add(this.mylabel18);
            this.groupBox2.Controls.Add(this.txtje);
            this.groupBox2.Controls.Add(this.mylabel9);
            this.groupBox2.Controls.Add(this.txtdbh);
            this.groupBox2.Controls.Add(this.cmbyg);
            this.groupBox2.Controls.Add(this.cmbhkhs);
            this.groupBox2.Controls.Add(this.mylabel14);
            this.groupBox2.Controls.Add(this.mylabel17);
            this.groupBox2.Controls.Add(this.mylabel12);
            this.groupBox2.Controls.Add(this.mylabel10);
            this.groupBox2.Controls.Add(this.datks);
            this.groupBox2.Controls.Add(this.mylabel11);
            this.groupBox2.Controls.Add(this.datjs);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, -5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(696, 261);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // cmbhdhs
            // 
            this.cmbhdhs.AutoCompleteCustomSource.AddRange(new string[] {
            "计划还款",
            "分期还款"});
            this.cmbhdhs.FormattingEnabled = true;
            this.cmbhdhs.Items.AddRange(new object[] {
            "每月还息到期还本",
            "等额本息"});
            this.cmbhdhs.Location = new System.Drawing.Point(316, 51);
            this.cmbhdhs.Name = "cmbhdhs";
            this.cmbhdhs.Size = new System.Drawing.Size(135, 20);
            this.cmbhdhs.TabIndex = 14;
            // 
            // mylabel35
            // 
            this.mylabel35.AutoSize = true;
            this.mylabel35.BackColor = System.Drawing.Color.Transparent;
            this.mylabel35.Location = new System.Drawing.Point(247, 55);
            this.mylabel35.Name = "mylabel35";
            this.mylabel35.Size = new System.Drawing.Size(65, 12);
            this.mylabel35.TabIndex = 116;
            this.mylabel35.Text = "还贷方式：";
            // 
            // cheht
            // 
            this.cheht.AutoSize = true;
            this.cheht.Checked = true;
            this.cheht.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cheht.Location = new System.Drawing.Point(316, 190);
            this.cheht.Name = "cheht";
            this.cheht.Size = new System.Drawing.Size(108, 16);
            this.cheht.TabIndex = 115;
            this.cheht.Text = "自动生成合同号";
            this.cheht.UseVisualStyleBackColor = true;
            // 
            // txttcll
            // 
            this.txttcll.Location = new System.Drawing.Point(82, 160);
            this.txttcll.Name = "txttcll";
            this.txttcll.Size = new System.Drawing.Size(42, 21);
            this.txttcll.TabIndex = 23;
            // 
            // mylabel34
            // 
            this.mylabel34.AutoSize = true;
            this.mylabel34.BackColor = System.Drawing.Color.Transparent;
            this.mylabel34.Location = new System.Drawing.Point(12, 166);
            this.mylabel34.Name = "mylabel34";
            this.mylabel34.Size = new System.Drawing.Size(65, 12);
            this.mylabel34.TabIndex = 113;
            this.mylabel34.Text = "提成费率：";
            // 
            // mylabel33
            // 
            this.mylabel33.AutoSize = true;
            this.mylabel33.BackColor = System.Drawing.Color.Transparent;
            this.mylabel33.Location = new System.Drawing.Point(438, 112);
            this.mylabel33.Name = "mylabel33";
            this.mylabel33.Size = new System.Drawing.Size(17, 12);
            this.mylabel33.TabIndex = 112;
            this.mylabel33.Text = "天";
            // 
            // txtts
            // 
            this.txtts.Location = new System.Drawing.Point(399, 106);
            this.txtts.Name = "txtts";
            this.txtts.Size = new System.Drawing.Size(36, 21);
            this.txtts.TabIndex = 20;
            // 
            // txtsshll
            // 
            this.txtsshll.Location = new System.Drawing.Point(82, 187);
            this.txtsshll.Name = "txtsshll";
            this.txtsshll.Size = new System.Drawing.Size(42, 21);
            this.txtsshll.TabIndex = 25;
            // 
            // mylabel32
            // 
            this.mylabel32.AutoSize = true;
            this.mylabel32.BackColor = System.Drawing.Color.Transparent;
            this.mylabel32.Location = new System.Drawing.Point(12, 192);
            this.mylabel32.Name = "mylabel32";
            this.mylabel32.Size = new System.Drawing.Size(65, 12);
            this.mylabel32.TabIndex = 109;
            this.mylabel32.Text = "手 续 率：";
            // 
            // txtph
            // 
            this.txtph.Enabled = false;
            this.txtph.Location = new System.Drawing.Point(316, 133);
            this.txtph.Name = "txtph";
            this.txtph.Size = new System.Drawing.Size(135, 21);
            this.txtph.TabIndex = 108;
            // 
            // mylabel31
            // 
            this.mylabel31.AutoSize = true;
            this.mylabel31.BackColor = System.Drawing.Color.Transparent;
            this.mylabel31.Location = new System.Drawing.Point(247, 139);
            this.mylabel31.Name = "mylabel31";
            this.mylabel31.Size = new System.Drawing.Size(65, 12);
            this.mylabel31.TabIndex = 107;
            this.mylabel31.Text = "流 水 号：";
            // 
            // cmbdyw
            // 
            this.cmbdyw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdyw.FormattingEnabled = true;
            this.cmbdyw.Location = new System.Drawing.Point(530, 51);
            this.cmbdyw.Name = "cmbdyw";
            this.cmbdyw.Size = new System.Drawing.Size(132, 20);
            this.cmbdyw.TabIndex = 28;
            // 
            // butdyw
            // 
            this.butdyw.Image = global::投资担保.Properties.Resources.ArrangeWindowsHS;
            this.butdyw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdyw.Location = new System.Drawing.Point(668, 51);
            this.butdyw.Name = "butdyw";
            this.butdyw.Size = new System.Drawing.Size(25, 23);
            this.butdyw.TabIndex = 105;
            this.butdyw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdyw.UseVisualStyleBackColor = true;
            // 
            // mylabel30
            // 
            this.mylabel30.AutoSize = true;
            this.mylabel30.BackColor = System.Drawing.Color.Transparent;
            this.mylabel30.Location = new System.Drawing.Point(459, 55);
            this.mylabel30.Name = "mylabel30";
            this.mylabel30.Size = new System.Drawing.Size(65, 12);
            this.mylabel30.TabIndex = 103;
            this.mylabel30.Text = "抵 押 物：";
            // 
            // butdbr
            // 
            this.butdbr.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.butdbr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdbr.Location = new System.Drawing.Point(668, 22);
            this.butdbr.Name = "butdbr";
            this.butdbr.Size = new System.Drawing.Size(25, 23);
            this.butdbr.TabIndex = 102;
            this.butdbr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdbr.UseVisualStyleBackColor = true;
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butzy.Location = new System.Drawing.Point(428, 185);
            this.butzy.Name = "butzy";
            this.butzy.Size = new System.Drawing.Size(25, 23);
            this.butzy.TabIndex = 101;
            this.butzy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(316, 160);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(135, 21);
            this.txtzy.TabIndex = 34;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = System.Drawing.Color.Transparent;
            this.mylabel25.Location = new System.Drawing.Point(247, 166);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new System.Drawing.Size(65, 12);
            this.mylabel25.TabIndex = 100;
            this.mylabel25.Text = "摘    要：";
            // 
            // cmbdbr
            // 
            this.cmbdbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdbr.FormattingEnabled = true;
            this.cmbdbr.Location = new System.Drawing.Point(530, 22);
            this.cmbdbr.Name = "cmbdbr";
            this.cmbdbr.Size = new System.Drawing.Size(132, 20);
            this.cmbdbr.TabIndex = 27;
            // 
            // datdjrq
            // 
            this.datdjrq.CustomFormat = "yyyy年M月d日";
            this.datdjrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datdjrq.Location = new System.Drawing.Point(530, 187);
            this.datdjrq.Name = "datdjrq";
            this.datdjrq.Size = new System.Drawing.Size(163, 21);
            this.datdjrq.TabIndex = 33;
            // 
            // mylabel24
            // 
            this.mylabel24.AutoSize = true;
            this.mylabel24.BackColor = System.Drawing.Color.Transparent;
            this.mylabel24.Location = new System.Drawing.Point(459, 192);
            this.mylabel24.Name = "mylabel24";
            this.mylabel24.Size = new System.Drawing.Size(65, 12);
            this.mylabel24.TabIndex = 97;
            this.mylabel24.Text = "签订日期：";
            // 
            // txthth
            // 
            this.txthth.Enabled = false;
            this.txthth.Location = new System.Drawing.Point(316, 22);
            this.txthth.Name = "txthth";
            this.txthth.Size = new System.Drawing.Size(135, 21);
            this.txthth.TabIndex = 12;
            // 
            // mylabel22
            // 
            this.mylabel22.AutoSize = true;
            this.mylabel22.BackColor = System.Drawing.Color.Transparent;
            this.mylabel22.Location = new System.Drawing.Point(247, 28);
            this.mylabel22.Name = "mylabel22";
            this.mylabel22.Size = new System.Drawing.Size(65, 12);
            this.mylabel22.TabIndex = 95;
            this.mylabel22.Text = "合同编号：";
            // 
            // cmbzh
            // 
            this.cmbzh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new System.Drawing.Point(530, 132);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(163, 20);
            this.cmbzh.TabIndex = 31;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(459, 139);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 93;
            this.mylabel2.Text = "账    号：";
            // 
            // cmbkhh
            // 
            this.cmbkhh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(530, 106);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(163, 20);
            this.cmbkhh.TabIndex = 30;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(459, 112);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 91;
            this.mylabel4.Text = "开 户 行：";
            // 
            // mylabel23
            // 
            this.mylabel23.AutoSize = true;
            this.mylabel23.BackColor = System.Drawing.Color.Transparent;
            this.mylabel23.Location = new System.Drawing.Point(459, 28);
            this.mylabel23.Name = "mylabel23";
            this.mylabel23.Size = new System.Drawing.Size(65, 12);
            this.mylabel23.TabIndex = 89;
            this.mylabel23.Text = "担 保 人：";
            // 
            // txttc
            // 
            this.txttc.Location = new System.Drawing.Point(189, 160);
            this.txttc.Name = "txttc";
            this.txttc.Size = new System.Drawing.Size(52, 21);
            this.txttc.TabIndex = 24;
            // 
            // mylabel21
            // 
            this.mylabel21.AutoSize = true;
            this.mylabel21.BackColor = System.Drawing.Color.Transparent;
            this.mylabel21.Location = new System.Drawing.Point(131, 166);
            this.mylabel21.Name = "mylabel21";
            this.mylabel21.Size = new System.Drawing.Size(53, 12);
            this.mylabel21.TabIndex = 87;
            this.mylabel21.Text = "提  成：";
            // 
            // txtssh
            // 
            this.txtssh.Location = new System.Drawing.Point(190, 187);
            this.txtssh.Name = "txtssh";
            this.txtssh.Size = new System.Drawing.Size(51, 21);
            this.txtssh.TabIndex = 26;
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = System.Drawing.Color.Transparent;
            this.mylabel20.Location = new System.Drawing.Point(131, 192);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new System.Drawing.Size(53, 12);
            this.mylabel20.TabIndex = 85;
            this.mylabel20.Text = "手续费：";
            // 
            // txtyqll
            // 
            this.txtyqll.Location = new System.Drawing.Point(189, 106);
            this.txtyqll.Name = "txtyqll";
            this.txtyqll.Size = new System.Drawing.Size(51, 21);
            this.txtyqll.TabIndex = 18;
            // 
            // mylabel19
            // 
            this.mylabel19.AutoSize = true;
            this.mylabel19.BackColor = System.Drawing.Color.Transparent;
            this.mylabel19.Location = new System.Drawing.Point(131, 139);
            this.mylabel19.Name = "mylabel19";
            this.mylabel19.Size = new System.Drawing.Size(53, 12);
            this.mylabel19.TabIndex = 83;
            this.mylabel19.Text = "担保费：";
            // 
            // txtdbll
            // 
            this.txtdbll.Location = new System.Drawing.Point(83, 133);
            this.txtdbll.Name = "txtdbll";
            this.txtdbll.Size = new System.Drawing.Size(42, 21);
            this.txtdbll.TabIndex = 21;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(316, 106);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(80, 21);
            this.txtlx.TabIndex = 19;
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(83, 106);
            this.txtll.Name = "txtll";
            this.txtll.Size = new System.Drawing.Size(42, 21);
            this.txtll.TabIndex = 17;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(12, 139);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 79;
            this.mylabel16.Text = "担保费率：";
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(131, 112);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(53, 12);
            this.mylabel15.TabIndex = 78;
            this.mylabel15.Text = "延期率：";
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(82, 51);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(159, 20);
            this.cmbjkhs.TabIndex = 13;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(12, 28);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 51;
            this.mylabel8.Text = "借入金额：";
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = System.Drawing.Color.Transparent;
            this.mylabel18.Location = new System.Drawing.Point(12, 55);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new System.Drawing.Size(65, 12);
            this.mylabel18.TabIndex = 76;
            this.mylabel18.Text = "借款方式：";
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(83, 22);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(158, 21);
            this.txtje.TabIndex = 11;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(12, 112);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 52;
            this.mylabel9.Text = "月 利 率：";
            // 
            // txtdbh
            // 
            this.txtdbh.Location = new System.Drawing.Point(189, 133);
            this.txtdbh.Name = "txtdbh";
            this.txtdbh.Size = new System.Drawing.Size(52, 21);
            this.txtdbh.TabIndex = 22;
            // 
            // cmbyg
            // 
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new System.Drawing.Point(530, 160);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(163, 20);
            this.cmbyg.TabIndex = 32;
            // 
            // cmbhkhs
            // 
            this.cmbhkhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhkhs.FormattingEnabled = true;
            this.cmbhkhs.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs.Location = new System.Drawing.Point(530, 79);
            this.cmbhkhs.Name = "cmbhkhs";
            this.cmbhkhs.Size = new System.Drawing.Size(163, 20);
            this.cmbhkhs.TabIndex = 29;
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(459, 85);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 72;
            this.mylabel14.Text = "付款方式：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(459, 166);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 74;
            this.mylabel17.Text = "业 务 员：";
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(247, 112);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 55;
            this.mylabel12.Text = "应付利息：";
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(12, 85);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 53;
            this.mylabel10.Text = "借款日期：";
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(83, 79);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(158, 21);
            this.datks.TabIndex = 15;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(247, 85);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(17, 12);
            this.mylabel11.TabIndex = 54;
            this.mylabel11.Text = "至";
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(316, 79);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(135, 21);
            this.datjs.TabIndex = 16;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.grid1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(702, 259);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "还款计划";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butsystemcreatetable);
            this.groupBox3.Controls.Add(this.butclear);
            this.groupBox3.Controls.Add(this.butusercreateTable);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(567, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(132, 253);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // butsystemcreatetable
            // 
            this.butsystemcreatetable.Image = global::投资担保.Properties.Resources.ArrangeWindowsHS;
            this.butsystemcreatetable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butsystemcreatetable.Location = new System.Drawing.Point(23, 58);
            this.butsystemcreatetable.Name = "butsystemcreatetable";
            this.butsystemcreatetable.Size = new System.Drawing.Size(85, 32);
            this.butsystemcreatetable.TabIndex = 2;
            this.butsystemcreatetable.Text = "系统生成";
            this.butsystemcreatetable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butsystemcreatetable.UseVisualStyleBackColor = true;
            // 
            // butclear
            // 
            this.butclear.Image = global::投资担保.Properties.Resources.exit;
            this.butclear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butclear.Location = new System.Drawing.Point(23, 96);
            this.butclear.Name = "butclear";
            this.butclear.Size = new System.Drawing.Size(85, 32);
            this.butclear.TabIndex = 1;
            this.butclear.Text = "清  除";
            this.butclear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butclear.UseVisualStyleBackColor = true;
            // 
            // butusercreateTable
            // 
            this.butusercreateTable.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.butusercreateTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butusercreateTable.Location = new System.Drawing.Point(23, 20);
            this.butusercreateTable.Name = "butusercreateTable";
            this.butusercreateTable.Size = new System.Drawing.Size(85, 32);
            this.butusercreateTable.TabIndex = 0;
            this.butusercreateTable.Text = "创  建";
            this.butusercreateTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butusercreateTable.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Location = new System.Drawing.Point(10, 11);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(551, 245);
            this.grid1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtkhh);
            this.groupBox1.Controls.Add(this.mylabel29);
            this.groupBox1.Controls.Add(this.txtryzjh);
            this.groupBox1.Controls.Add(this.txtdz);
            this.groupBox1.Controls.Add(this.txtzh);
            this.groupBox1.Controls.Add(this.txtzhm);
            this.groupBox1.Controls.Add(this.txtphone);
            this.groupBox1.Controls.Add(this.mylabel3);
            this.groupBox1.Controls.Add(this.txtshz);
            this.groupBox1.Controls.Add(this.txtlxr);
            this.groupBox1.Controls.Add(this.txtmc);
            this.groupBox1.Controls.Add(this.mylabel7);
            this.groupBox1.Controls.Add(this.mylabel6);
            this.groupBox1.Controls.Add(this.mylabel5);
            this.groupBox1.Controls.Add(this.mylabel13);
            this.groupBox1.Controls.Add(this.mylabel26);
            this.groupBox1.Controls.Add(this.mylabel27);
            this.groupBox1.Controls.Add(this.mylabel28);
            this.groupBox1.Controls.Add(this.mybutadd);
            this.groupBox1.Controls.Add(this.cmbjm);
            this.groupBox1.Controls.Add(this.mylabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(710, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new System.Drawing.Point(473, 111);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.Size = new System.Drawing.Size(220, 21);
            this.txtkhh.TabIndex = 8;
            // 
            // mylabel29
            // 
            this.mylabel29.AutoSize = true;
            this.mylabel29.BackColor = System.Drawing.Color.Transparent;
            this.mylabel29.Location = new System.Drawing.Point(12, 59);
            this.mylabel29.Name = "mylabel29";
            this.mylabel29.Size = new System.Drawing.Size(65, 12);
            this.mylabel29.TabIndex = 91;
            this.mylabel29.Text = "营业执照：";
            // 
            // txtryzjh
            // 
            this.txtryzjh.Location = new System.Drawing.Point(83, 53);
            this.txtryzjh.Name = "txtryzjh";
            this.txtryzjh.Size = new System.Drawing.Size(258, 21);
            this.txtryzjh.TabIndex = 3;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(473, 53);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(220, 21);
            this.txtdz.TabIndex = 4;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(473, 140);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(220, 21);
            this.txtzh.TabIndex = 10;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(83, 140);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(259, 21);
            this.txtzhm.TabIndex = 9;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(473, 82);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(220, 21);
            this.txtphone.TabIndex = 6;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(402, 88);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 89;
            this.mylabel3.Text = "联系方式：";
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(83, 113);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(258, 21);
            this.txtshz.TabIndex = 7;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(83, 82);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(259, 21);
            this.txtlxr.TabIndex = 5;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(473, 25);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(220, 21);
            this.txtmc.TabIndex = 2;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(402, 146);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 80;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(12, 146);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 79;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(12, 116);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 78;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(402, 116);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 77;
            this.mylabel13.Text = "开户银行：";
            // 
            // mylabel26
            // 
            this.mylabel26.AutoSize = true;
            this.mylabel26.BackColor = System.Drawing.Color.Transparent;
            this.mylabel26.Location = new System.Drawing.Point(402, 59);
            this.mylabel26.Name = "mylabel26";
            this.mylabel26.Size = new System.Drawing.Size(65, 12);
            this.mylabel26.TabIndex = 76;
            this.mylabel26.Text = "客户地址：";
            // 
            // mylabel27
            // 
            this.mylabel27.AutoSize = true;
            this.mylabel27.BackColor = System.Drawing.Color.Transparent;
            this.mylabel27.Location = new System.Drawing.Point(12, 88);
            this.mylabel27.Name = "mylabel27";
            this.mylabel27.Size = new System.Drawing.Size(65, 12);
            this.mylabel27.TabIndex = 75;
            this.mylabel27.Text = "联 系 人：";
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = System.Drawing.Color.Transparent;
            this.mylabel28.Location = new System.Drawing.Point(402, 30);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new System.Drawing.Size(65, 12);
            this.mylabel28.TabIndex = 74;
            this.mylabel28.Text = "客户名称：";
            // 
            // mybutadd
            // 
            this.mybutadd.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.mybutadd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybutadd.Location = new System.Drawing.Point(349, 25);
            this.mybutadd.Name = "mybutadd";
            this.mybutadd.Size = new System.Drawing.Size(26, 23);
            this.mybutadd.TabIndex = 73;
            this.mybutadd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mybutadd.UseVisualStyleBackColor = true;
            // 
            // cmbjm
            // 
            this.cmbjm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new System.Drawing.Point(83, 27);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new System.Drawing.Size(258, 20);
            this.cmbjm.TabIndex = 1;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 30);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 44;
            this.mylabel1.Text = "客户简码：";
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.Location = new System.Drawing.Point(3, 28);
            this.grid2.Name = "grid2";
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new System.Drawing.Size(377, 430);
            this.grid2.TabIndex = 2;
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.toolStripButton6,
            this.toolStripSeparator8});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(383, 25);
            this.myToolStrip2.TabIndex = 0;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton4.Text = "刷新表格";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // LendingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 491);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LendingForm";
            this.Text = "借出资金";
            this.Load += new System.EventHandler(this.setdk1_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.myTableControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private myToolStrip myToolStrip1;
        /// <summary>
        /// 新增(F2), wired to toolStripButton1_Click_1 and also pressed by F2 in ProcessCmdKey.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// 保存(F1), wired to toolStripButton2_Click_1; disabled after a successful save until 新增.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// 打印收款单, wired to but5_Click; enabled only after a successful save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton but5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// 预览, wired to but6_Click; enabled only after a successful save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton but6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// 生成合同, wired to but3_Click; enabled only after a successful save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton but3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// 生成还款计划书, wired to but4_Click_1; enabled only after a successful save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton but4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// 退出, wired to toolStripButton3_Click_2.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private mysplitContainer mysplitContainer1;
        private myTableControl myTableControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private mycombox cmbhdhs;
        private mylabel mylabel35;
        /// <summary>
        /// Checked by default; when checked, the save copies the serial number into the contract
        /// number.
        /// </summary>
        private mycheckbox cheht;
        private CustomAmountTextBox txttcll;
        private mylabel mylabel34;
        private mylabel mylabel33;
        /// <summary>
        /// Shows the day count from getDay; the save does not store it.
        /// </summary>
        private CustomAmountTextBox txtts;
        private CustomAmountTextBox txtsshll;
        private mylabel mylabel32;
        /// <summary>
        /// Disabled box showing the serial number fetched at save; receipts and the plan document
        /// use it.
        /// </summary>
        private mytexbox txtph;
        private mylabel mylabel31;
        private mycombox cmbdyw;
        private myButton butdyw;
        private mylabel mylabel30;
        private myButton butdbr;
        private myButton butzy;
        private mytexbox txtzy;
        private mylabel mylabel25;
        private mycombox cmbdbr;
        private mydatetimepick datdjrq;
        private mylabel mylabel24;
        /// <summary>
        /// Contract number, used when cheht is unchecked and as the key of the contract document.
        /// </summary>
        private mytexbox txthth;
        private mylabel mylabel22;
        private mycombox cmbzh;
        private mylabel mylabel2;
        /// <summary>
        /// Its index follows cmbhkhs: 1 for 转账, otherwise 0.
        /// </summary>
        private mycombox cmbkhh;
        private mylabel mylabel4;
        private mylabel mylabel23;
        private CustomAmountTextBox txttc;
        private mylabel mylabel21;
        private CustomAmountTextBox txtssh;
        private mylabel mylabel20;
        private CustomAmountTextBox txtyqll;
        private mylabel mylabel19;
        private CustomAmountTextBox txtdbll;
        /// <summary>
        /// Interest. getlx writes it, typing may also change it, and each change rebuilds hxtab.
        /// </summary>
        private CustomAmountTextBox txtlx;
        /// <summary>
        /// Monthly rate in percent, the one required rate in the save.
        /// </summary>
        private CustomAmountTextBox txtll;
        private mylabel mylabel16;
        private mylabel mylabel15;
        /// <summary>
        /// Editable, since no DropDownStyle is set; getlx and the save use its index, while
        /// createLxTable uses its text.
        /// </summary>
        private mycombox cmbjkhs;
        private mylabel mylabel8;
        private mylabel mylabel18;
        /// <summary>
        /// Amount lent; each change recomputes the repayment table, interest, fees and summary.
        /// </summary>
        private CustomAmountTextBox txtje;
        private mylabel mylabel9;
        private CustomAmountTextBox txtdbh;
        private mycombox cmbyg;
        /// <summary>
        /// Items 现金, 转账 and 其他, in the order cmbhkhs_SelectedIndexChanged relies on.
        /// </summary>
        private mycombox cmbhkhs;
        private mylabel mylabel14;
        private mylabel mylabel17;
        private mylabel mylabel12;
        private mylabel mylabel10;
        /// <summary>
        /// Start date; a change reruns the interest, day count and both tables.
        /// </summary>
        private mydatetimepick datks;
        private mylabel mylabel11;
        /// <summary>
        /// End date; also the date handed to the 创建 dialog.
        /// </summary>
        private mydatetimepick datjs;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private myButton butsystemcreatetable;
        private myButton butclear;
        private myButton butusercreateTable;
        /// <summary>
        /// Shows hdtab, the repayment plan.
        /// </summary>
        private CustomDataGrid grid1;
        private System.Windows.Forms.GroupBox groupBox1;
        private mytexbox txtkhh;
        private mylabel mylabel29;
        private mytexbox txtryzjh;
        private mytexbox txtdz;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mytexbox txtphone;
        private mylabel mylabel3;
        private mytexbox txtshz;
        private mytexbox txtlxr;
        private mytexbox txtmc;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel13;
        private mylabel mylabel26;
        private mylabel mylabel27;
        private mylabel mylabel28;
        private myButton mybutadd;
        /// <summary>
        /// Its autocomplete suggests from the list items, which exist only after getkh has loaded
        /// them.
        /// </summary>
        private mycombox cmbjm;
        private mylabel mylabel1;
        /// <summary>
        /// Shows hxtab; columns hidden here are left out of the Excel export.
        /// </summary>
        private mygrid grid2;
        private myToolStrip myToolStrip2;
        /// <summary>
        /// 刷新表格, wired to toolStripButton4_Click_1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Excel export, wired to toolStripButton6_Click_1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    }
}
