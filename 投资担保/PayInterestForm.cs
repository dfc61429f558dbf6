/*
 * Computes interest on a loan and records one interest payment or receipt. On Load the form hands
 * its customer and payment controls to the supplied insert_Dkhy, lets getAllxx fill them, then
 * copies rates, amount, bill number, calculation mode, customer id and history rows into its own
 * fields and grid. Change handlers are attached only after this, so the initial filling triggers
 * no recalculation. Later edits cascade: getlx and getDay write txtlx and txtlxday, getYqll writes
 * the overdue fields, and any change to txtlx or txtyqlx recomputes the total and summary. Add
 * saves the record, and export fills a Printstu and opens it through hysjExcel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using userXx;
using userLx;
using userCo;

namespace 投资担保 {
    public partial class PayInterestForm : Form {
        /// <summary>
        /// Supplied by the caller; it receives this form's controls in Load and supplies the loaded
        /// loan values and the customer id used when saving.
        /// </summary>
        private insert_Dkhy inhy;
        private zyForm zyf;
        private string khid;

        /// <summary>
        /// Parsed as an int in getlx to pick the calculator from GetDkLx.createLxjs, and passed as
        /// a string to getlxDay.
        /// </summary>
        private string jtjw;
        private InterestCalculator lxjs;
        /// <summary>
        /// 0 when the calculation-mode text is exactly "按月计息", otherwise 1; passed unchanged to
        /// both interest and day calculators.
        /// </summary>
        private int dc;
        private hysjExcel sk;
        /// <summary>
        /// Filled field by field in Getstu just before each export.
        /// </summary>
        private Printstu stu;
        /// <summary>
        /// "setdk" switches wording from paying to receiving, changes the serial-number procedure,
        /// and makes overdue interest start at the period start instead of its end.
        /// </summary>
        private string jd;

        /// <summary>
        /// inhy is stored before InitializeComponent because the Load handler wired there depends
        /// on it.
        /// </summary>
        public PayInterestForm(string jd, insert_Dkhy inhy) {
            this.jd = jd;
            this.inhy = inhy;
            InitializeComponent();
        }
        private void getdk_hx_Load(object sender, EventArgs e) {
            inhy.cmbhkhs = cmbhkhs;
            inhy.cmbkhh = cmbkhh;
            inhy.cmbzh = cmbzh;
            inhy.cmbyg = cmbyg;
            inhy.txtmc = txtmc;
            inhy.txtphone = txtphone;
            inhy.txtshz = txtshz;
            inhy.txtkhh = txtkhh;
            inhy.txtzhm = txtzhm;
            inhy.txtzh = txtzh;
            inhy.getAllxx();

            txtyqll.Text = inhy.yqll;
            txtll.Text = inhy.hyll;
            txtje.Text = inhy.je.ToString();
            txtph.Text = inhy.ph;
            txtjkhs.Text = inhy.jkhs;
            khid = inhy.id;
            jtjw = inhy.jtjw;
            grid1.DataSource = inhy.hxtab;

            datks.Text = inhy.ksrq.ToString();
            datjs.Text = inhy.jsrq.ToString();
            // Decided after txtjkhs is filled, so it reflects the loaded mode.
            dc = txtjkhs.Text == "按月计息" ? 0 : 1;

            // Subscribing here, after all values are set, keeps the loading assignments from
            // firing getlx, getYqll and the others.
            datjs.TextChanged += new EventHandler(datjs_TextChanged);
            datks.TextChanged += new EventHandler(datks_TextChanged);
            datrq.TextChanged += new EventHandler(datrq_TextChanged);
            cheyq.CheckedChanged += new EventHandler(cheyq_CheckedChanged);
            txtje.TextChanged += new EventHandler(txtje_TextChanged);
            txtll.TextChanged += new EventHandler(txtll_TextChanged);
            txtyqll.TextChanged += new EventHandler(txtyqll_TextChanged);
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
            txtyqlx.TextChanged += new EventHandler(txtyqlx_TextChanged);
        }
        private void datks_TextChanged(object sender, EventArgs e) {
            #region datks_TextChanged
            getlx();
            getDay();
                        #endregion
        }

        /// <summary>
        /// Setting txtlx or txtyqlx in code also lands here, so every recalculation ends by
        /// refreshing the total and the summary.
        /// </summary>
        private void txtyqlx_TextChanged(object sender, EventArgs e) {
            #region txtyqlx_TextChanged
            getHjlx();
            getZy();
                            #endregion
        }

        private void txtlx_TextChanged(object sender, EventArgs e) {
            #region txtlx_TextChanged
            getHjlx();
            getZy();
                        #endregion
        }

        /// <summary>
        /// The overdue rate affects only overdue interest, not regular interest.
        /// </summary>
        private void txtyqll_TextChanged(object sender, EventArgs e) {
            #region txtyqll_TextChanged
            getYqll();
                        #endregion
        }

        private void txtll_TextChanged(object sender, EventArgs e) {
            #region txtll_TextChanged
            getlx();
                        #endregion
        }

        /// <summary>
        /// The amount feeds both regular and overdue interest, so all three recalculations run.
        /// </summary>
        private void txtje_TextChanged(object sender, EventArgs e) {
            #region txtje_TextChanged
            getlx();
            getDay();
            getYqll();
                        #endregion
        }

        private void cheyq_CheckedChanged(object sender, EventArgs e) {
            #region cheyq_CheckedChanged
            getYqll();
                        #endregion
        }
        private void datrq_TextChanged(object sender, EventArgs e) {
            #region datrq_TextChanged
            getYqll();
                        #endregion
        }

        private void datjs_TextChanged(object sender, EventArgs e) {
            #region datjs_TextChanged
            getlx();
            getDay();
                        #endregion
        }

        /// <summary>
        /// The editor opens modally with the current summary; its SummaryChanged event is routed to
        /// zyf_g, which copies the edited text back.
        /// </summary>
        private void butzy_Click(object sender, EventArgs e) {
            #region butzy_Click
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
                        #endregion
        }
        /// <summary>
        /// Builds a new calculator on every call; empty amount or rate counts as 0, and any parse
        /// or calculation failure leaves txtlx as it was.
        /// </summary>
        private void getlx() {
            #region getlx
            try {
                lxjs = GetDkLx.createLxjs(int.Parse(jtjw));
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                lxjs.Nn = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                lxjs.Dc = dc;
                txtlx.Text = lxjs.getDklx();
            } catch { }
            #endregion
        }
        /// <summary>
        /// Failures are swallowed, leaving the previous day count shown.
        /// </summary>
        private void getDay() {
            #region getDay
            try {
                getlxDay lxDay = new getlxDay(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), jtjw, dc);
                txtlxday.Text = lxDay.getDay();
            } catch { }
            #endregion
        }
        /// <summary>
        /// Overdue interest runs from the period end (or period start under "setdk") to the payment
        /// date, and only when the checkbox is ticked and the payment date is strictly later. With
        /// an end of 1 March and a payment on 10 March it is computed; with a payment on 1 March
        /// both fields become "0". These date parses sit outside the try, so unreadable date text
        /// throws from here.
        /// </summary>
        private void getYqll() {
            #region getYqll
            DateTime ks = DateTime.Parse(datjs.Text);
            if (jd == "setdk") {
                ks = DateTime.Parse(datks.Text);
            }
            if (cheyq.Checked && DateTime.Parse(datrq.Text) > ks) {
                try {
                    OverdueInterest yqlx = new OverdueInterest();
                    yqlx.StartDate = ks;
                    yqlx.EndDate = DateTime.Parse(datrq.Text);
                    yqlx.OverdueRate = txtyqll.Text == "" ? 0 : decimal.Parse(txtyqll.Text);
                    yqlx.LoanAmount = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    txtyqlx.Text = yqlx.getYqlx();
                    txtyqday.Text = yqlx.getYqlxDay().ToString();
                } catch { }
            } else {
                txtyqlx.Text = "0";
                txtyqday.Text = "0";
            }
            #endregion
        }
        /// <summary>
        /// Regular plus overdue interest, e.g. 120.50 + 30 gives 150.50; empty boxes count as 0.
        /// </summary>
        private void getHjlx() {
            #region getHjlx
            decimal lx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
            decimal lx1 = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);
            txtlxhj.Text = (lx + lx1).ToString();
                        #endregion
        }
        /// <summary>
        /// Produces text such as 付&lt;name&gt;&lt;start&gt;至&lt;end&gt;利息120.50，延期利息30元; the
        /// overdue part is added only when that amount is non-zero, and "收" replaces "付" under
        /// "setdk".
        /// </summary>
        private void getZy() {
            #region getZy
            try {
                decimal lx1 = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);
                string rs = "";
                string sf = "付";
                if (jd == "setdk") {
                    sf = "收";
                }
                if (lx1 != 0) {
                    rs += "，延期利息" + lx1.ToString();
                }
                txtzy.Text = sf + txtmc.Text + "" + datks.Text + "至" + datjs.Text + "利息" + txtlx.Text + rs + "元";
            } catch { }
            #endregion
        }
        /// <summary>
        /// Handler for the summary editor's SummaryChanged event.
        /// </summary>
        private void zyf_g() {
            #region zyf_g
            txtzy.Text = zyf.StrZy;
                        #endregion
        }
        /// <summary>
        /// Requires a customer name and a non-zero total, then saves. Any exception while getting
        /// the number, adding parameters or inserting is reported only as "输入信息有误".
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e) {
            #region myButton2_Click
            if (txtmc.Text == "") {
                MessageBox.Show("名称不能空");
            } else {
                decimal je = txtlxhj.Text == "" ? 0 : decimal.Parse(txtlxhj.Text);
                if (je == 0) {
                    MessageBox.Show("请填金额");
                } else {
                    try {
                        mySql sql = new mySql();
                        // This local shadows the field; the field is read through this.jd.
                        string jd = "gld_insert_getdkhxph";
                        if (this.jd == "setdk") {
                            jd = "gld_insert_setdkhxph";
                        }
                        sql.sqlstr = jd;
                        // The serial is written to the read-only box before the insert, so it
                        // stays shown even if a later step throws.
                        txthxph.Text = "Hx" + sql.getPh();
                        insert_Dkhy hy = new insert_DkHx(this.jd);
                        hy.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                        // An empty customer id is stored as database null rather than parsed.
                        if (inhy.id == "") {
                            hy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                        } else {
                            hy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(inhy.id);
                        }
                        decimal yqlx = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);
                        hy.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                        hy.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;
                        hy.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                        hy.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;
                        hy.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = txtlxhj.Text == "" ? 0 : decimal.Parse(txtlxhj.Text);
                        hy.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datrq.Text);
                        hy.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                        hy.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                        hy.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                        hy.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                        hy.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = cmbyg.Text;
                        hy.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                        hy.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                        // No account selected stores null for the account id; otherwise the
                        // combo's bound value is used.
                        hy.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = cmbzh.Text == "" ? DBNull.Value : cmbzh.SelectedValue;
                        hy.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = cmbzh.Text;
                        hy.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "付利息";
                        hy.sq.cmd.Parameters.Add("@yqlx", SqlDbType.Decimal).Value = yqlx;
                        // The overdue date saved is the interest period's end date, not the
                        // payment date.
                        hy.sq.cmd.Parameters.Add("@yqrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);
                        // Receives the overdue amount separately from the parameters already
                        // added; afterwards the grid is rebound to the reloaded history.
                        hy.insertList(yqlx);
                        grid1.DataSource = hy.selecthxhdxx();
                        MessageBox.Show("成功");
                    } catch {
                        MessageBox.Show("输入信息有误");
                    }
                }
            }
                        #endregion
        }
        /// <summary>
        /// Any failure while building or showing the sheet, including a bad number in the total,
        /// produces the printer message.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e) {
            #region myButton1_Click
            try {
                Getstu();
                sk = new hysjExcel(stu);
                sk.ShowExcel();
            } catch {
                MessageBox.Show("请检查打印机是否联机");
            }
                        #endregion
        }
        private void Getstu() {
            #region Getstu
            // An empty total prints as 0; a non-numeric one throws into the caller's catch.
            decimal je = txtlxhj.Text == "" ? 0 : decimal.Parse(txtlxhj.Text);
            AmountInWords dx = new AmountInWords(je);
            stu.bt = "付   款   凭    条";
            stu.hymc = "付利息";
            stu.rq = datrq.Text;
            // Payment slips use "№：Rz" and receipts "№：Hd", each followed by the trimmed serial
            // number.
            string ph = "№：Rz";
            if (jd == "setdk") {
                ph = "№：Hd";
                stu.bt = "收   款   凭    条";
                stu.hymc = "收利息";
            }
            stu.ph = ph + txthxph.Text.Trim();
            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.hkhs = cmbhkhs.Text;
            stu.khh = txtkhh.Text;
            stu.zh = txtzh.Text;
            // Cash payments print no bank or account.
            if (cmbhkhs.Text == "现金") {
                stu.khh = "";
                stu.zh = "";
            }
            // The "F" format gives two decimals, e.g. 150.5 becomes "150.50".
            stu.hjjeXx = string.Format("{0:F}", je);
            stu.llmc = "利率";
            stu.ll = txtll.Text;
            stu.hjjeDx = dx.ConvertMoney();
            stu.zy = txtzy.Text;
                        #endregion
        }
    }
}
