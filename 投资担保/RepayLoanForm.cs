/*
 * Records one loan repayment in a Windows Forms form. On load the form hands its customer and
 * account controls to the insert_Dkhy object, loads the loan's data and only then attaches its
 * change handlers. Editing the payment date, the rates or the checkbox recomputes a signed
 * adjustment in txtyqlx, either overdue interest or an early-repayment reduction. Each write to
 * txtyqlx rebuilds the grid1 detail table and the total, and getZy rewrites the summary. The add
 * button draws serial numbers and saves through a new insert_DkHd. The print button builds the
 * receipt data and opens it in hysjExcel. jd switches both paths between "setdk" mode and the
 * default mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;
using userLx;
using userXx;
using userCo;

namespace 投资担保
{
    public class RepayLoanForm : Form
    {
        /// <summary>
        /// Supplies the loan data and receives this form's controls in the Load handler. The
        /// constructor sets it before any handler can read it.
        /// </summary>
        private insert_Dkhy inhy;
        /// <summary>
        /// Holds the summary dialog opened by butzy_Click so that zyf_SummaryChanged can read its
        /// StrZy.
        /// </summary>
        private zyForm zyf;
        private string khid;
        /// <summary>
        /// Copied from inhy on load and passed unchanged to every HdUpdatelx built for early
        /// repayment.
        /// </summary>
        private string jtjw;
        private InterestCalculator lxjs;
        private int dc;

        /// <summary>
        /// Holds the detail table last built by getTqLxTable and is passed to insertList on save.
        /// It stays null until a negative adjustment has been computed once.
        /// </summary>
        System.Data.DataTable tqhdtab;
        hysjExcel sk;
        /// <summary>
        /// Getstu fills this before it is handed to hysjExcel for printing.
        /// </summary>
        Printstu stu;

        /// <summary>
        /// Mode string. "setdk" selects the other serial procedure, "收" in the summary and the 收款
        /// receipt titles. Any other value gives the 付 forms.
        /// </summary>
        string jd;
        /// <summary>
        /// Both arguments are stored before InitializeComponent, so the Load handler can use inhy.
        /// </summary>
        public RepayLoanForm(string jd, insert_Dkhy inhy)
        {
            this.jd = jd;
            this.inhy = inhy;
            InitializeComponent();

        }



        //页面加载
        private void getdk_hd_Load(object sender, EventArgs e)
        {
            // The controls must be handed over before getAllxx, which fills them and reads the
            // loan data back.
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

            // The rates arrive from inhy as text and are shown unchanged.
            txtyqll.Text = inhy.yqll;
            txtll.Text = inhy.hyll;
            // Before any adjustment, the repaid amount and the total both start at the
            // interest-bearing amount.
            txtje.Text = inhy.je.ToString();
            txtlx.Text = inhy.je.ToString();
            txtlxhj.Text = inhy.je.ToString();
            txtph.Text = inhy.ph;
            txtjkhs.Text = inhy.jkhs;


            // jtjw must be set here because both early-repayment methods read it later.
            khid = inhy.id;
            jtjw = inhy.jtjw;

            datks.Text = inhy.ksrq.ToString();
            datjs.Text = inhy.jsrq.ToString();

            // The payment date defaults to the due date. No calculation runs yet because the
            // handlers are attached further down.
            datrq.Text = inhy.jsrq.ToString();

            // dc is 0 for "按月计息" and 1 for any other method. It is passed to HdUpdatelx as Dc.
            dc = txtjkhs.Text == "按月计息" ? 0 : 1;


            // The grid starts with inhy.hdtab. After a successful save it is replaced by the
            // result of ins.selecthxhdxx().
            grid2.DataSource = inhy.hdtab;

            // Handlers are attached only after the fields above are filled. Setting those initial
            // values therefore starts no recalculation.
            datrq.TextChanged += new EventHandler(datrq_TextChanged);
            txtyqlx.TextChanged += new EventHandler(txtyqlx_TextChanged);
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
            txtll.TextChanged += new EventHandler(txtll_TextChanged);
            txtyqll.TextChanged += new EventHandler(txtyqll_TextChanged);
            cheyq.CheckedChanged += new EventHandler(cheyq_CheckedChanged);
        }

        /// <summary>
        /// Toggling the checkbox re-runs both calculations, and the dates decide which one applies.
        /// </summary>
        private void cheyq_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheyq.Checked)
            {
                // Clearing txtyqlx fires txtyqlx_TextChanged, which reads 0. That sets grid1 to
                // null and copies txtlx into the total. Both calculations below then skip, because
                // the box is unticked.
                txtyqlx.Text = "";
                txtyqday.Text = "";
            }
            getYqlx();
            getTqlx();
            getZy();

        }


        private void txtyqll_TextChanged(object sender, EventArgs e)
        {
            // Only the overdue calculation reads txtyqll, so only that one is rerun. When the
            // payment date is before the due date, this call does nothing.
            getYqlx();
        }

        private void txtll_TextChanged(object sender, EventArgs e)
        {
            // Only the early-repayment calculation reads txtll. When the payment date is on or
            // after the due date, this call does nothing.
            getTqlx();
        }



        /// <summary>
        /// A changed repayment amount refreshes the total and the summary text.
        /// </summary>
        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            // The total is refreshed before the summary. getZy reads txtlx directly and does not
            // read the total.
            gethdhj();
            getZy();

        }

        /// <summary>
        /// The table is rebuilt before the total, and both read the same txtyqlx text.
        /// </summary>
        private void txtyqlx_TextChanged(object sender, EventArgs e)
        {
            // getTqLxTable also reads txtll, txtje and datrq, so its table reflects the current
            // values of those fields and not just the new adjustment.
            getTqLxTable();
            
            gethdhj();


        }

        /// <summary>
        /// getZy runs last so the summary reads the txtyqlx value the two calculations just wrote.
        /// </summary>
        private void datrq_TextChanged(object sender, EventArgs e)
        {
            getYqlx();
            getTqlx();
            getZy();
        }

        //获取延迟利息
        void getYqlx()
        {
            // Overdue interest applies only when the payment date is on or after the due date and
            // the checkbox is ticked. getTqlx takes the opposite date range, so exactly one of the
            // two writes txtyqlx. With the box unticked, neither runs and the checkbox handler
            // clears txtyqlx.
            if (DateTime.Parse(datrq.Text) >= DateTime.Parse(datjs.Text) && cheyq.Checked)
            {
                // A parse failure inside this block is swallowed, and txtyqlx and txtyqday keep
                // their previous text.
                try
                {
                    OverdueInterest jsyq = new OverdueInterest();
                    // The overdue period runs from the due date (datjs) to the payment date
                    // (datrq). An empty rate or amount is treated as 0.
                    jsyq.StartDate = DateTime.Parse(datjs.Text);
                    jsyq.EndDate = DateTime.Parse(datrq.Text);
                    jsyq.OverdueRate = txtyqll.Text == "" ? 0 : decimal.Parse(txtyqll.Text);
                    jsyq.LoanAmount = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    // Writing txtyqlx fires txtyqlx_TextChanged, which rebuilds the adjustment
                    // table and the total right away.
                    txtyqlx.Text = jsyq.getYqlx();
                    txtyqday.Text = jsyq.getYqlxDay().ToString();
                }
                catch
                { }
                
                
            }

        }

        //获取提前还贷利息
        void getTqlx()
        {

            // Early repayment is any payment date before the due date. The adjustment it writes to
            // txtyqlx is expected to be negative.
            if (DateTime.Parse(datrq.Text) < DateTime.Parse(datjs.Text) && cheyq.Checked)
            {
                try
                {
                    // Receives the rate, the payment date, the amount, the interest method flag dc
                    // and inhy.hxtab. getlx returns the signed adjustment as text.
                    HdUpdatelx upyqlx = new HdUpdatelx();
                    upyqlx.Dc = dc;
                    upyqlx.Jtjw = jtjw;
                    upyqlx.Dkll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                    upyqlx.Rq = DateTime.Parse(datrq.Text);
                    upyqlx.Hkje = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    upyqlx.Tab = inhy.hxtab;
                    // This write fires txtyqlx_TextChanged. That handler builds a second
                    // HdUpdatelx from the same inputs to produce the detail table.
                    txtyqlx.Text = upyqlx.getlx();
                    // A day count only has meaning for overdue interest, so it is cleared here.
                    txtyqday.Text = ""; ;
                }
                catch
                { }
                
            }
        }

        //获取提前还贷利息表
        void getTqLxTable()
        {
            try
            {
                // Empty text counts as 0 and clears the grid. Text that cannot be parsed leaves
                // both the grid and tqhdtab as they were.
                decimal yq = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);
                // Only a negative value, an early-repayment reduction, gets a detail table. Zero
                // or positive clears the grid, and tqhdtab keeps whatever it last held.
                if (yq < 0)
                {
                    HdUpdatelx upyqlx = new HdUpdatelx();
                    upyqlx.Dc = dc;
                    upyqlx.Jtjw = jtjw;
                    upyqlx.Dkll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                    upyqlx.Rq = DateTime.Parse(datrq.Text);
                    upyqlx.Hkje = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    upyqlx.Tab = inhy.hxtab;
                    // The second instance is also given the adjustment already computed, as hjlx,
                    // so getlxTable can build the detail rows around that total.
                    upyqlx.hjlx = yq;
                    tqhdtab = upyqlx.getlxTable();
                    grid1.DataSource = tqhdtab;
                }
                else
                {
                    grid1.DataSource = null;
                }
            }
            catch
            { }
            
        }

        //获取贷款合计金额
        void gethdhj()
        {
            try
            {
                // Empty fields count as 0. With txtlx empty and an adjustment of 150, the total
                // becomes 150.
                decimal lx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                decimal yq = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);
                // The total adds the extra interest only when it is positive. For example, 10000 +
                // 150 gives 10150, while 10000 with -200 stays 10000.
                if (yq > 0)
                {
                    txtlxhj.Text = (lx + yq).ToString();
                }
                else
                {
                    // The text is copied as it stands rather than the parsed value. An empty txtlx
                    // with a zero or negative adjustment therefore leaves the total empty.
                    txtlxhj.Text = txtlx.Text;
                }
            }
            catch
            { }


        }



        //添加信息
        private void myButton2_Click(object sender, EventArgs e)
        {
            // The customer name is the only required field. Everything else is checked by parsing
            // inside the try.
            if (txtmc.Text != "")
            {
                // A total that is empty or zero is rejected before any serial number is drawn.
                decimal lxx = txtlxhj.Text==""?0:decimal.Parse(txtlxhj.Text);

                if (lxx == 0)
                {
                    MessageBox.Show("请填金额");
                    return;
                }

                try
                {
                    // If this text cannot be parsed, the catch below shows the input-error message
                    // before any serial number is drawn.
                    decimal 延期利息 = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);


                    #region 利息流水号

                        mySql exphs = new mySql();
                        // Stored procedure name used to draw the next serial number. Both serials
                        // use the same procedure.
                        string sqlstr = "gld_insert_getdkhxph";
                        // jd "setdk" selects the other serial-number procedure. The "Hd" prefix is
                        // the same in both modes.
                        if (jd == "setdk")
                        {
                            sqlstr = "gld_insert_setdkhxph";
                        }

                        exphs.sqlstr = sqlstr;
                        // The serial is shown before the insert. If the save fails, the box still
                        // holds a number that was never saved.
                        txthxph.Text = "Hd"+exphs.getPh();
                        string hxphyq = "";
                        // The second serial is drawn only when there is positive overdue interest.
                        // Otherwise @hxph2 is saved as an empty string.
                        if (延期利息 > 0)
                        {
                            // A fresh mySql instance draws the second serial, so the
                            // overdue-interest entry gets its own number.
                            exphs = new mySql();
                            exphs.sqlstr = sqlstr;
                            hxphyq = "Hd" + exphs.getPh();
                        }

                    #endregion

                        // A new insert object is created for each save. jd is passed in, and the
                        // parameters below are added to its command before insertList runs it.
                        insert_Dkhy ins = new insert_DkHd(jd);
                        // The company id comes from the logged-in operator and not from this form.
                        ins.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                        // An empty customer id is stored as NULL instead of failing int.Parse.
                        if (inhy.id == "")
                        {
                            ins.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                        }
                        else
                        {
                            ins.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(inhy.id);
                        }
                        ins.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                        ins.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;
                        ins.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                        ins.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;
                        // @je stores the base repayment amount from txtlx and not the total in
                        // txtlxhj.
                        ins.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                        ins.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datrq.Text);
                        ins.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;

                        ins.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                        ins.sq.cmd.Parameters.Add("@hxph2", SqlDbType.Char, 50).Value = hxphyq;

                        ins.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                        // The operator id is whatever value cmbyg currently has selected.
                        ins.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                        ins.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = cmbyg.Text;
                        ins.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;

                        ins.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                        // With no account chosen, zhid is stored as NULL and not the combo's
                        // SelectedValue.
                        ins.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = cmbzh.Text == "" ? DBNull.Value : cmbzh.SelectedValue;
                        ins.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = cmbzh.Text;
                        // Fixed type codes are written for the repayment and the interest part of
                        // this record.
                        ins.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "还贷";
                        ins.sq.cmd.Parameters.Add("@dm2", SqlDbType.Char, 50).Value = "付利息";

                        // The one signed value is split by sign into two columns. 150 gives
                        // yqlx=150 and lx=0; -200 gives yqlx=0 and lx=-200; zero puts 0 in both.
                        ins.sq.cmd.Parameters.Add("@yqlx", SqlDbType.Decimal).Value = 延期利息 >= 0 ? 延期利息 : 0;
                        ins.sq.cmd.Parameters.Add("@lx", SqlDbType.Decimal).Value = 延期利息 <= 0 ? 延期利息 : 0;
                        // @yqrq stores the due date, the start of any overdue period.
                        ins.sq.cmd.Parameters.Add("@yqrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);
                        // tqhdtab is the table last built by getTqLxTable.
                        ins.insertList(延期利息, tqhdtab);
                        // The records grid is refreshed from the database only after insertList
                        // returns without throwing.
                        grid2.DataSource = ins.selecthxhdxx();
                        MessageBox.Show("成功");
                    }

                catch
                {
                    // Any exception, from parsing or from the insert, ends here. The serial number
                    // may already be shown in txthxph.
                    MessageBox.Show("输入信息有误");
                }


            }
            else
            {
                MessageBox.Show("名称不能空");
            }
        }







        //插入字符串
        private void butzy_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click and given the current summary. ShowDialog blocks
            // until the dialog closes, and SummaryChanged can fire while it is open.
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_SummaryChanged);
            zyf.ShowDialog();
        }

        /// <summary>
        /// Called back by zyForm when its summary changes, to copy the edited text back.
        /// </summary>
        void zyf_SummaryChanged()
        {
            // Copies the dialog's text over the summary. A later getZy call replaces it again.
            txtzy.Text = zyf.StrZy;
        }

        //获取摘要字符
        void getZy()
        {
            try
            {
                // A txtyqlx value that cannot be parsed leaves the previous summary untouched.
                decimal yq = txtyqlx.Text == "" ? 0 : decimal.Parse(txtyqlx.Text);

                string strzyyq = "";
                // The summary mentions extra interest only when it is positive. A negative
                // adjustment leaves no trace in the text.
                if (yq > 0)
                {
                    strzyyq = strzyyq + "，延期利息" + yq.ToString();
                }

                    string jchd = "付";
                    // The direction word follows jd: "收" in setdk mode, "付" otherwise.
                    if (jd == "setdk")
                    {
                        jchd = "收";
                    }
                    // txtlx is used as typed. For example, name 甲, txtlx 10000 and an adjustment
                    // of 150 give "付甲贷款10000，延期利息150元".
                    txtzy.Text = jchd + txtmc.Text + "贷款" + txtlx.Text + strzyyq + "元";


            }
            catch
            { }
        }





        #region 打印付款凭条
        //打印
        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Getstu parses txtlxhj, so an unparsable total also ends in the printer message
                // below.
                Getstu();
                // Getstu must run first, because hysjExcel is given the filled stu.
                sk = new hysjExcel(stu);
                sk.ShowExcel();
            }
            catch
            {
                // Any failure shows this message, including a parse error in Getstu or an error
                // raised while showing the sheet.
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        //获取打印信息
        void Getstu()
        {
            // The receipt prints the total, not the base repayment amount.
            decimal je = txtlxhj.Text == "" ? 0 : decimal.Parse(txtlxhj.Text);
            // The same amount feeds both the figures and the amount in words that ConvertMoney
            // produces below.
            AmountInWords sbjedx = new AmountInWords(je);
            // Default titles, replaced below in setdk mode.
            stu.bt = "付   款   凭    条";
            stu.hymc = "还贷款";
            stu.rq = datrq.Text;
            // The serial prefix on the receipt depends on the mode, "Rz" by default and "Hd" for
            // setdk.
            string ph = "№：Rz";
            if (jd == "setdk")
            {
                ph = "№：Hd";
                stu.bt = "收   款   凭    条";
                stu.hymc = "收贷款";
            }
            // Trim removes any padding from the serial text before it is added after the prefix.
            stu.ph = ph + txthxph.Text.Trim();
            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.hkhs = cmbhkhs.Text;
            stu.khh = txtkhh.Text;
            stu.zh = txtzh.Text;
            // A cash payment prints no bank or account, even if the fields hold values.
            if (cmbhkhs.Text == "现金")
            {
                stu.khh = "";
                stu.zh = "";
            }
            // "{0:F}" uses the current culture's default decimals. With two, 10150 prints as
            // "10150.00".
            stu.hjjeXx = string.Format("{0:F}", je); 

            // The printed rate is the loan rate from txtll. The overdue rate is not printed.
            stu.llmc = "利率";
            stu.ll = txtll.Text;

            stu.hjjeDx = sbjedx.ConvertMoney();
            stu.zy = txtzy.Text;
        }
        #endregion


        /// <summary>
        /// Designer-created controls. groupBox1 holds the customer fields, groupBox3 the repayment
        /// entry, groupBox2 the early-repayment grid1 and groupBox4 the records grid2.
        /// </summary>
        private GroupBox groupBox1;
        private mytexbox txtmc;
        private mytexbox txtkhh;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel13;
        private mylabel mylabel28;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private mynosortgrid grid2;
        private mynosortgrid grid1;
        private mytexbox txtphone;
        private mylabel mylabel10;
        private mytexbox txtshz;
        private mylabel mylabel22;
        private CustomAmountTextBox txtll;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private CustomAmountTextBox txtyqll;
        private mylabel mylabel3;
        private CustomAmountTextBox txtje;
        private mylabel mylabel2;
        private CustomAmountTextBox txtjkhs;
        private myButton myButton2;
        private mylabel mylabel14;
        private mydatetimepick datks;
        private mylabel mylabel15;
        private CustomAmountTextBox txtph;
        private mycombox cmbhkhs;
        private mylabel mylabel20;
        private mylabel mylabel18;
        private mycombox cmbkhh;
        private mycombox cmbzh;
        private mylabel mylabel12;
        private mycombox cmbyg;
        private mylabel mylabel25;
        private mytexbox txtzy;
        private myButton butzy;
        private mylabel mylabel17;
        private mylabel mylabel1;
        private CustomAmountTextBox txthxph;
        private mylabel mylabel8;
        private mydatetimepick datjs;
        private mycheckbox cheyq;
        private mylabel mylabel9;
        private CustomAmountTextBox txtlx;
        private mylabel mylabel11;
        private CustomAmountTextBox txtyqlx;
        private CustomAmountTextBox txtyqday;
        private mylabel mylabel16;
        private mylabel mylabel19;
        private CustomAmountTextBox txtlxhj;
        private mylabel mylabel21;
        private mydatetimepick datrq;
        private GroupBox groupBox3;
        private myButton myButton1;
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when disposing is true and it exists, then lets the base
        /// form dispose the controls.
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
        /// Builds the layout. cheyq starts ticked, so adjustments apply by default. cmbhkhs offers
        /// 现金, 转账 and 其他, where 现金 hides the bank details on the receipt. The date pickers show
        /// "yyyy年M月d日". txtjkhs, txtph and txthxph are read-only. The Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.grid2 = new mynosortgrid();
            this.grid1 = new mynosortgrid();
            this.txtphone = new mytexbox();
            this.mylabel10 = new mylabel();
            this.txtshz = new mytexbox();
            this.mylabel22 = new mylabel();
            this.txtmc = new mytexbox();
            this.txtkhh = new mytexbox();
            this.txtzh = new mytexbox();
            this.txtzhm = new mytexbox();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel13 = new mylabel();
            this.mylabel28 = new mylabel();
            this.txtll = new CustomAmountTextBox();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.txtyqll = new CustomAmountTextBox();
            this.mylabel3 = new mylabel();
            this.txtje = new CustomAmountTextBox();
            this.mylabel2 = new mylabel();
            this.txtjkhs = new CustomAmountTextBox();
            this.myButton2 = new myButton();
            this.mylabel14 = new mylabel();
            this.datks = new mydatetimepick();
            this.mylabel15 = new mylabel();
            this.txtph = new CustomAmountTextBox();
            this.cmbhkhs = new mycombox();
            this.mylabel20 = new mylabel();
            this.mylabel18 = new mylabel();
            this.cmbkhh = new mycombox();
            this.cmbzh = new mycombox();
            this.mylabel12 = new mylabel();
            this.cmbyg = new mycombox();
            this.mylabel25 = new mylabel();
            this.txtzy = new mytexbox();
            this.butzy = new myButton();
            this.mylabel17 = new mylabel();
            this.mylabel1 = new mylabel();
            this.txthxph = new CustomAmountTextBox();
            this.mylabel8 = new mylabel();
            this.datjs = new mydatetimepick();
            this.cheyq = new mycheckbox();
            this.mylabel9 = new mylabel();
            this.txtlx = new CustomAmountTextBox();
            this.mylabel11 = new mylabel();
            this.txtyqlx = new CustomAmountTextBox();
            this.txtyqday = new CustomAmountTextBox();
            this.mylabel16 = new mylabel();
            this.mylabel19 = new mylabel();
            this.txtlxhj = new CustomAmountTextBox();
            this.mylabel21 = new mylabel();
            this.datrq = new mydatetimepick();
            this.groupBox3 = new GroupBox();
            this.myButton1 = new myButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtphone);
            this.groupBox1.Controls.Add(this.mylabel10);
            this.groupBox1.Controls.Add(this.txtshz);
            this.groupBox1.Controls.Add(this.mylabel22);
            this.groupBox1.Controls.Add(this.txtmc);
            this.groupBox1.Controls.Add(this.txtkhh);
            this.groupBox1.Controls.Add(this.txtzh);
            this.groupBox1.Controls.Add(this.txtzhm);
            this.groupBox1.Controls.Add(this.mylabel7);
            this.groupBox1.Controls.Add(this.mylabel6);
            this.groupBox1.Controls.Add(this.mylabel13);
            this.groupBox1.Controls.Add(this.mylabel28);
            this.groupBox1.Location = new Point(21, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(554, 108);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid1);
            this.groupBox2.Location = new Point(581, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(372, 204);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "提前还贷调整利息";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grid2);
            this.groupBox4.Location = new Point(584, 232);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(366, 204);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "还贷信息";
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid2.BackgroundColor = Color.White;
            this.grid2.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Dock = DockStyle.Fill;
            this.grid2.Location = new Point(3, 17);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grid2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new Size(360, 184);
            this.grid2.TabIndex = 0;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point(3, 17);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new Size(366, 184);
            this.grid1.TabIndex = 0;
            // 
            // txtphone
            // 
            this.txtphone.Location = new Point(90, 76);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new Size(166, 21);
            this.txtphone.TabIndex = 94;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = Color.Transparent;
            this.mylabel10.Location = new Point(19, 82);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new Size(65, 12);
            this.mylabel10.TabIndex = 97;
            this.mylabel10.Text = "联系方式：";
            // 
            // txtshz
            // 
            this.txtshz.Location = new Point(338, 76);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new Size(179, 21);
            this.txtshz.TabIndex = 95;
            // 
            // mylabel22
            // 
            this.mylabel22.AutoSize = true;
            this.mylabel22.BackColor = Color.Transparent;
            this.mylabel22.Location = new Point(267, 82);
            this.mylabel22.Name = "mylabel22";
            this.mylabel22.Size = new Size(65, 12);
            this.mylabel22.TabIndex = 96;
            this.mylabel22.Text = "证 件 号：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new Point(90, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new Size(166, 21);
            this.txtmc.TabIndex = 87;
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new Point(338, 14);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.Size = new Size(179, 21);
            this.txtkhh.TabIndex = 81;
            // 
            // txtzh
            // 
            this.txtzh.Location = new Point(338, 45);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new Size(179, 21);
            this.txtzh.TabIndex = 83;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new Point(90, 45);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new Size(166, 21);
            this.txtzhm.TabIndex = 82;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = Color.Transparent;
            this.mylabel7.Location = new Point(267, 50);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new Size(65, 12);
            this.mylabel7.TabIndex = 86;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = Color.Transparent;
            this.mylabel6.Location = new Point(19, 50);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new Size(65, 12);
            this.mylabel6.TabIndex = 85;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = Color.Transparent;
            this.mylabel13.Location = new Point(267, 19);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new Size(65, 12);
            this.mylabel13.TabIndex = 84;
            this.mylabel13.Text = "开户银行：";
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = Color.Transparent;
            this.mylabel28.ForeColor = Color.Black;
            this.mylabel28.Location = new Point(19, 19);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new Size(65, 12);
            this.mylabel28.TabIndex = 75;
            this.mylabel28.Text = "客户名称：";
            // 
            // txtll
            // 
            this.txtll.Location = new Point(90, 20);
            this.txtll.Name = "txtll";
            this.txtll.Size = new Size(166, 21);
            this.txtll.TabIndex = 125;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = Color.Transparent;
            this.mylabel5.ForeColor = Color.Black;
            this.mylabel5.Location = new Point(19, 25);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new Size(65, 12);
            this.mylabel5.TabIndex = 128;
            this.mylabel5.Text = "利    率：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = Color.Transparent;
            this.mylabel4.ForeColor = Color.Black;
            this.mylabel4.Location = new Point(267, 25);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new Size(65, 12);
            this.mylabel4.TabIndex = 129;
            this.mylabel4.Text = "延期利率：";
            // 
            // txtyqll
            // 
            this.txtyqll.Location = new Point(338, 20);
            this.txtyqll.Name = "txtyqll";
            this.txtyqll.Size = new Size(179, 21);
            this.txtyqll.TabIndex = 126;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = Color.Transparent;
            this.mylabel3.ForeColor = Color.Black;
            this.mylabel3.Location = new Point(19, 56);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new Size(65, 12);
            this.mylabel3.TabIndex = 130;
            this.mylabel3.Text = "计息金额：";
            // 
            // txtje
            // 
            this.txtje.Location = new Point(90, 51);
            this.txtje.Name = "txtje";
            this.txtje.Size = new Size(166, 21);
            this.txtje.TabIndex = 127;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = Color.Transparent;
            this.mylabel2.ForeColor = Color.Black;
            this.mylabel2.Location = new Point(267, 56);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new Size(65, 12);
            this.mylabel2.TabIndex = 131;
            this.mylabel2.Text = "计息方式：";
            // 
            // txtjkhs
            // 
            this.txtjkhs.Location = new Point(338, 51);
            this.txtjkhs.Name = "txtjkhs";
            this.txtjkhs.ReadOnly = true;
            this.txtjkhs.Size = new Size(179, 21);
            this.txtjkhs.TabIndex = 132;
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.BringForwardHS;
            this.myButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton2.Location = new Point(463, 255);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new Size(54, 30);
            this.myButton2.TabIndex = 133;
            this.myButton2.Text = "添加";
            this.myButton2.TextAlign = ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new EventHandler(this.myButton2_Click);
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = Color.Transparent;
            this.mylabel14.ForeColor = Color.Black;
            this.mylabel14.Location = new Point(19, 86);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new Size(65, 12);
            this.mylabel14.TabIndex = 134;
            this.mylabel14.Text = "贷款日期：";
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = DateTimePickerFormat.Custom;
            this.datks.Location = new Point(90, 81);
            this.datks.Name = "datks";
            this.datks.Size = new Size(166, 21);
            this.datks.TabIndex = 135;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = Color.Transparent;
            this.mylabel15.ForeColor = Color.Black;
            this.mylabel15.Location = new Point(16, 233);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new Size(65, 12);
            this.mylabel15.TabIndex = 136;
            this.mylabel15.Text = "贷款单号：";
            // 
            // txtph
            // 
            this.txtph.Location = new Point(90, 228);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new Size(166, 21);
            this.txtph.TabIndex = 137;
            // 
            // cmbhkhs
            // 
            this.cmbhkhs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbhkhs.FormattingEnabled = true;
            this.cmbhkhs.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs.Location = new Point(90, 172);
            this.cmbhkhs.Name = "cmbhkhs";
            this.cmbhkhs.Size = new Size(166, 20);
            this.cmbhkhs.TabIndex = 143;
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = Color.Transparent;
            this.mylabel20.Location = new Point(267, 176);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new Size(65, 12);
            this.mylabel20.TabIndex = 147;
            this.mylabel20.Text = "开 户 行：";
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = Color.Transparent;
            this.mylabel18.Location = new Point(19, 203);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new Size(65, 12);
            this.mylabel18.TabIndex = 148;
            this.mylabel18.Text = "账    号：";
            // 
            // cmbkhh
            // 
            this.cmbkhh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new Point(338, 172);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new Size(179, 20);
            this.cmbkhh.TabIndex = 145;
            // 
            // cmbzh
            // 
            this.cmbzh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new Point(90, 199);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new Size(168, 20);
            this.cmbzh.TabIndex = 146;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = Color.Transparent;
            this.mylabel12.Location = new Point(267, 203);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new Size(65, 12);
            this.mylabel12.TabIndex = 149;
            this.mylabel12.Text = "操 作 员：";
            // 
            // cmbyg
            // 
            this.cmbyg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new Point(338, 199);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new Size(179, 20);
            this.cmbyg.TabIndex = 150;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = Color.Transparent;
            this.mylabel25.Location = new Point(16, 262);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new Size(65, 12);
            this.mylabel25.TabIndex = 152;
            this.mylabel25.Text = "摘    要：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new Point(90, 256);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new Size(135, 21);
            this.txtzy.TabIndex = 151;
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = ContentAlignment.MiddleLeft;
            this.butzy.Location = new Point(231, 255);
            this.butzy.Name = "butzy";
            this.butzy.Size = new Size(25, 23);
            this.butzy.TabIndex = 153;
            this.butzy.TextAlign = ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.butzy.Click += new EventHandler(this.butzy_Click);
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = Color.Transparent;
            this.mylabel17.Location = new Point(16, 176);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new Size(65, 12);
            this.mylabel17.TabIndex = 144;
            this.mylabel17.Text = "付款方式：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = Color.Transparent;
            this.mylabel1.ForeColor = Color.Black;
            this.mylabel1.Location = new Point(267, 233);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new Size(65, 12);
            this.mylabel1.TabIndex = 154;
            this.mylabel1.Text = "流 水 号：";
            // 
            // txthxph
            // 
            this.txthxph.Location = new Point(338, 228);
            this.txthxph.Name = "txthxph";
            this.txthxph.ReadOnly = true;
            this.txthxph.Size = new Size(179, 21);
            this.txthxph.TabIndex = 155;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = Color.Transparent;
            this.mylabel8.ForeColor = Color.Black;
            this.mylabel8.Location = new Point(267, 86);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new Size(65, 12);
            this.mylabel8.TabIndex = 156;
            this.mylabel8.Text = "还款日期：";
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = DateTimePickerFormat.Custom;
            this.datjs.Location = new Point(338, 81);
            this.datjs.Name = "datjs";
            this.datjs.Size = new Size(179, 21);
            this.datjs.TabIndex = 157;
            // 
            // cheyq
            // 
            this.cheyq.AutoSize = true;
            this.cheyq.Checked = true;
            this.cheyq.CheckState = CheckState.Checked;
            this.cheyq.ForeColor = Color.FromArgb(255, 128, 128);
            this.cheyq.Location = new Point(268, 259);
            this.cheyq.Name = "cheyq";
            this.cheyq.Size = new Size(108, 16);
            this.cheyq.TabIndex = 158;
            this.cheyq.Text = "提前或逾期计息";
            this.cheyq.UseVisualStyleBackColor = true;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = Color.Transparent;
            this.mylabel9.ForeColor = Color.Black;
            this.mylabel9.Location = new Point(16, 116);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new Size(65, 12);
            this.mylabel9.TabIndex = 159;
            this.mylabel9.Text = "还贷金额：";
            // 
            // txtlx
            // 
            this.txtlx.Location = new Point(90, 112);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new Size(166, 21);
            this.txtlx.TabIndex = 160;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = Color.Transparent;
            this.mylabel11.ForeColor = Color.Black;
            this.mylabel11.Location = new Point(267, 116);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new Size(65, 12);
            this.mylabel11.TabIndex = 163;
            this.mylabel11.Text = "延期利息：";
            // 
            // txtyqlx
            // 
            this.txtyqlx.Location = new Point(338, 112);
            this.txtyqlx.Name = "txtyqlx";
            this.txtyqlx.Size = new Size(112, 21);
            this.txtyqlx.TabIndex = 164;
            // 
            // txtyqday
            // 
            this.txtyqday.Location = new Point(456, 112);
            this.txtyqday.Name = "txtyqday";
            this.txtyqday.Size = new Size(38, 21);
            this.txtyqday.TabIndex = 165;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = Color.Transparent;
            this.mylabel16.ForeColor = Color.Black;
            this.mylabel16.Location = new Point(500, 116);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new Size(17, 12);
            this.mylabel16.TabIndex = 166;
            this.mylabel16.Text = "天";
            // 
            // mylabel19
            // 
            this.mylabel19.AutoSize = true;
            this.mylabel19.BackColor = Color.Transparent;
            this.mylabel19.ForeColor = Color.Black;
            this.mylabel19.Location = new Point(16, 146);
            this.mylabel19.Name = "mylabel19";
            this.mylabel19.Size = new Size(65, 12);
            this.mylabel19.TabIndex = 167;
            this.mylabel19.Text = "合计金额：";
            // 
            // txtlxhj
            // 
            this.txtlxhj.Location = new Point(90, 142);
            this.txtlxhj.Name = "txtlxhj";
            this.txtlxhj.Size = new Size(166, 21);
            this.txtlxhj.TabIndex = 168;
            // 
            // mylabel21
            // 
            this.mylabel21.AutoSize = true;
            this.mylabel21.BackColor = Color.Transparent;
            this.mylabel21.ForeColor = Color.Black;
            this.mylabel21.Location = new Point(267, 146);
            this.mylabel21.Name = "mylabel21";
            this.mylabel21.Size = new Size(65, 12);
            this.mylabel21.TabIndex = 169;
            this.mylabel21.Text = "付款日期：";
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = DateTimePickerFormat.Custom;
            this.datrq.Location = new Point(338, 142);
            this.datrq.Name = "datrq";
            this.datrq.Size = new Size(179, 21);
            this.datrq.TabIndex = 170;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.myButton1);
            this.groupBox3.Controls.Add(this.datrq);
            this.groupBox3.Controls.Add(this.mylabel21);
            this.groupBox3.Controls.Add(this.txtlxhj);
            this.groupBox3.Controls.Add(this.mylabel19);
            this.groupBox3.Controls.Add(this.mylabel16);
            this.groupBox3.Controls.Add(this.txtyqday);
            this.groupBox3.Controls.Add(this.txtyqlx);
            this.groupBox3.Controls.Add(this.mylabel11);
            this.groupBox3.Controls.Add(this.txtlx);
            this.groupBox3.Controls.Add(this.mylabel9);
            this.groupBox3.Controls.Add(this.cheyq);
            this.groupBox3.Controls.Add(this.datjs);
            this.groupBox3.Controls.Add(this.mylabel8);
            this.groupBox3.Controls.Add(this.txthxph);
            this.groupBox3.Controls.Add(this.mylabel1);
            this.groupBox3.Controls.Add(this.mylabel17);
            this.groupBox3.Controls.Add(this.butzy);
            this.groupBox3.Controls.Add(this.txtzy);
            this.groupBox3.Controls.Add(this.mylabel25);
            this.groupBox3.Controls.Add(this.cmbyg);
            this.groupBox3.Controls.Add(this.mylabel12);
            this.groupBox3.Controls.Add(this.cmbzh);
            this.groupBox3.Controls.Add(this.cmbkhh);
            this.groupBox3.Controls.Add(this.mylabel18);
            this.groupBox3.Controls.Add(this.mylabel20);
            this.groupBox3.Controls.Add(this.cmbhkhs);
            this.groupBox3.Controls.Add(this.txtph);
            this.groupBox3.Controls.Add(this.mylabel15);
            this.groupBox3.Controls.Add(this.datks);
            this.groupBox3.Controls.Add(this.mylabel14);
            this.groupBox3.Controls.Add(this.myButton2);
            this.groupBox3.Controls.Add(this.txtjkhs);
            this.groupBox3.Controls.Add(this.mylabel2);
            this.groupBox3.Controls.Add(this.txtje);
            this.groupBox3.Controls.Add(this.mylabel3);
            this.groupBox3.Controls.Add(this.txtyqll);
            this.groupBox3.Controls.Add(this.mylabel4);
            this.groupBox3.Controls.Add(this.mylabel5);
            this.groupBox3.Controls.Add(this.txtll);
            this.groupBox3.Location = new Point(21, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(554, 299);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "还贷款";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.print16;
            this.myButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton1.Location = new Point(369, 255);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(88, 30);
            this.myButton1.TabIndex = 172;
            this.myButton1.Text = "导出付款单";
            this.myButton1.TextAlign = ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            // 
            // RepayLoanForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(965, 472);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "getdk_hd";
            this.Text = "还贷款";
            this.Load += new EventHandler(this.getdk_hd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
