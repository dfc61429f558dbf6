/*
 * Records a fee payment against a loan record held by the passed insert_Dkhy object. On load, the
 * form gives that object its bank, account, operator and contact controls, copies in its fee,
 * rate, paid-to-date and loan number, and calls getAllxx. The add button checks the amount, takes
 * a new serial number from mySql, and hands a parameter set to a separate insert_ygDkHy for
 * insertHxData. The export button copies the same on-screen values into a Printstu and passes it
 * to hysjExcel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class PaymentFeeForm : Form
    {
        /// <summary>
        /// "getdk" selects the gld_insert_getdkhxph procedure and any other value selects
        /// gld_insert_setdkhxph; for the voucher prefix, "setdk" gives "Hd" and any other value
        /// gives "Rz".
        /// </summary>
        private string jd;
        private insert_Dkhy inhy;
        public PaymentFeeForm(string jd,insert_Dkhy inhy)
        {
            this.jd = jd;
            this.inhy = inhy;
            InitializeComponent();
        }

        private void PaymentFeeForm_Load(object sender, EventArgs e)
        {
            // The controls are assigned before getAllxx is called.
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
            txthy.Text = inhy.hy;
            txtll.Text =inhy.hyll;
            txtyhhy.Text = inhy.yhhy;
            txtph.Text = inhy.ph;
            inhy.getAllxx();
            // Empty text counts as 0: with a fee of 1000 and 300 already paid, the amount becomes
            // 700 and the summary ends in "手续费700".
            decimal ding = txthy.Text == "" ? 0 : decimal.Parse(txthy.Text);
            decimal yi = txtyhhy.Text == "" ? 0 : decimal.Parse(txtyhhy.Text);
            txtje.Text = (ding - yi).ToString();
            txtzy.Text ="付"+txtmc.Text+"手续费"+txtje.Text;
            // The handler is attached only after the first amount is set, so that first assignment
            // does not trigger it.
            txtje.TextChanged += new EventHandler(txthk_TextChanged);
        }
        /// <summary>
        /// Runs on every amount edit and replaces any summary picked through the dialog.
        /// </summary>
        private void txthk_TextChanged(object sender, EventArgs e)
        {
            txtzy.Text = "付" + txtmc.Text + "手续费" + txtje.Text;
        }
        private zyForm zyf;
        private void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }
        /// <summary>
        /// Each click opens a new dialog seeded with the current summary, and SummaryChanged writes
        /// StrZy back.
        /// </summary>
        private void butzy_Click(object sender, EventArgs e)
        {
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");return;
            }
            decimal je = 0;
            // Text that is present but not a number is rejected here; empty text leaves je at 0
            // and fails the next check, while negative amounts pass both checks.
            if (txtje.Text != "" && !decimal.TryParse(txtje.Text, out je))
            {
                MessageBox.Show("输入信息有误");return;
            }
            if (je == 0)
            {
                MessageBox.Show("请填金额");return;
            }
            try
            {
                mySql sq = new mySql();
                if (jd == "getdk")
                {
                    sq.sqlstr = "gld_insert_getdkhxph";
                }
                else
                {
                    sq.sqlstr = "gld_insert_setdkhxph";
                }
                // The serial is shown in txthxph and sent as @hxph, and it stays on screen even if
                // a later step throws.
                txthxph.Text = "Hsxh" + sq.getPh();
                // This local shadows the field; the customer id still comes from the field, and an
                // empty id is sent as DBNull.
                insert_Dkhy inhy = new insert_ygDkHy(jd);
                inhy.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                if (this.inhy.id == "")
                {
                    inhy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                }
                else
                {
                    inhy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(this.inhy.id);
                }
                inhy.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                inhy.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;
                inhy.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                inhy.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;
                inhy.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                inhy.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datrq.Text);
                inhy.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                inhy.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                inhy.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                inhy.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                inhy.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = cmbyg.Text;
                inhy.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                inhy.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                // An empty account selection is sent as DBNull, otherwise the selected value is
                // sent.
                inhy.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = cmbzh.Text==""?DBNull.Value:cmbzh.SelectedValue;
                inhy.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = cmbzh.Text;
                inhy.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "付手续费";

                inhy.insertHxData();
                MessageBox.Show("成功");
            }
            catch
            {
                // Any exception, including a date that fails to parse, ends here with the same
                // message.
                MessageBox.Show("输入信息有误");
            }
        }
        hysjExcel sk;
        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building or showing the export is reported as the
                // printer-check message.
                Getstu();
                sk = new hysjExcel(stu);
                sk.ShowExcel();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }
        /// <summary>
        /// Getstu rewrites every field of this value on each export, so no data carries over
        /// between clicks.
        /// </summary>
        Printstu stu;
        private void Getstu()
        {
            decimal bwj = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
            AmountInWords dx = new AmountInWords(bwj);
            stu.bt = "付   款   凭    条";
            stu.rq = datrq.Text;
            string no = "№：Rz";
            if (jd == "setdk")
            {
                no = "№：Hd";
            }
            stu.ph = no + this.txthxph.Text.Trim();
            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.hkhs = cmbhkhs.Text;
            stu.khh = txtkhh.Text;
            stu.zh = txtzh.Text;
            // Cash payments print with the bank and account blanked.
            if (cmbhkhs.Text == "现金")
            {
                stu.khh = "";
                stu.zh = "";
            }
            stu.hymc = "付手续费";
            // Two decimals, so 700 prints as "700.00".
            stu.hjjeXx = string.Format("{0:F}", bwj);
            stu.llmc = "费率";
            stu.ll = txtll.Text;
            stu.hjjeDx = dx.ConvertMoney();
            stu.zy = txtzy.Text;
        }
    }
}
