/*
 * Records a guarantee-fee payment against a loan and exports a printable slip for it. On load the
 * form hands its own payer and account controls to the shared insert_Dkhy object, copies the fee,
 * rate, amount already paid and loan number from it, and proposes the outstanding balance as the
 * amount. The add button allocates a voucher number and writes the payment through a new
 * insert_ygDkHy, with parameters read from the controls. The export button builds a Printstu from
 * the same controls and passes it to hysjExcel. The caller's jd string chooses the number command
 * and the slip's title and prefix.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    public partial class GuaranteeFeeForm : Form
    {
        private insert_Dkhy inhy;
        private zyForm zyf;
        private hysjExcel sk;
        private Printstu stu;
        /// <summary>
        /// Compared with "getdk" when allocating the voucher number and with "setdk" when building
        /// the slip; any other value gets the setdk command name and the payment-style slip.
        /// </summary>
        String jd = "";
        public GuaranteeFeeForm(string jd,insert_Dkhy inhy)
        {
            this.jd = jd;
            this.inhy = inhy;
            InitializeComponent();
        }

        private void getdk_hdb_Load(object sender, EventArgs e)
        {
            // These assignments must come before inhy.getAllxx() so that the call, working through
            // inhy's fields, reaches this form's controls; txtmc is read afterwards to build the
            // summary.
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
            txtll.Text = inhy.hyll;
            txtyhhy.Text = inhy.yhhy;
            txtph.Text = inhy.ph;
            inhy.getAllxx();

            // Outstanding fee is the fee minus the amount already paid, with empty text counting
            // as 0; e.g. 1000 and 300 give 700 and a summary of the payer name followed by
            // "担保费700". Non-numeric text throws here.
            decimal hy = (txthy.Text == "") ? 0 : decimal.Parse(txthy.Text);
            decimal yhhy = (txtyhhy.Text == "") ? 0 : decimal.Parse(txtyhhy.Text);
            txtje.Text = (hy - yhhy).ToString();
            txtzy.Text = txtmc.Text + "担保费" + txtje.Text ;
            // Attached only after the initial amount is set, so from here on every edit of the
            // amount rebuilds the summary and overwrites any manual change to txtzy.
            txtje.TextChanged += new EventHandler(txthk_TextChanged);
        }

        private void txthk_TextChanged(object sender, EventArgs e)
        {
            txtzy.Text = txtmc.Text + "担保费" + txtje.Text;
        }

        private void butzy_Click(object sender, EventArgs e)
        {
            // Kept in a field because zyf_g reads StrZy from it when the dialog raises
            // SummaryChanged.
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
        }

        private void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {

            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                return;
            }
            // je stays 0 when the box is empty, so an empty amount reaches the "请填金额" check rather
            // than the parse-error message; negative amounts pass both checks.
            decimal je = 0;
            if (txtje.Text != "" && !decimal.TryParse(txtje.Text, out je))
            {
                MessageBox.Show("输入信息有误");
                return;
            }
            if (je == 0)
            {
                MessageBox.Show("请填金额");
                return;
            }
            try
            {
                mySql id = new mySql();
                if (jd == "getdk")
                {
                    id.sqlstr = "gld_insert_getdkhxph";
                }
                else
                {
                    id.sqlstr = "gld_insert_setdkhxph";
                }
                // The voucher number is shown before the insert runs and stays in txthxph even if
                // the insert fails; the export button prints whatever is here.
                txthxph.Text = "Hdb" + id.getPh();


                insert_Dkhy ii = new insert_ygDkHy(jd);
                ii.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                // An empty inhy.id sends NULL for @khid; otherwise the id must parse as an int, or
                // the catch below reports it.
                if (inhy.id == "")
                {
                    ii.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                }
                else
                {
                    ii.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(inhy.id);
                }
                ii.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                ii.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value = txtkhh.Text;
                ii.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                ii.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;

                ii.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                ii.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datrq.Text);
                ii.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                ii.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                ii.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                ii.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                ii.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = cmbyg.Text;
                ii.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value = cmbhkhs.Text;
                ii.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                // An empty account selection sends NULL for @zhid instead of SelectedValue.
                ii.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = cmbzh.Text == "" ? DBNull.Value :  cmbzh.SelectedValue;
                ii.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = cmbzh.Text;

                ii.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "付担保费";
               
                
                ii.insertHxData();

                MessageBox.Show("成功");
                return;
                
            }
            catch
            {
                // Any exception from number allocation, from parsing the date or amount, or from
                // the insert ends here with the same message as bad input.
                MessageBox.Show("输入信息有误");
            }

        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while building the data or the Excel output is reported as a printer
                // problem.
                Getstu();
                sk = new hysjExcel(stu);
                sk.ShowExcel();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }
        private void Getstu()
        {
            decimal hjje = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
            AmountInWords hjje_dx = new AmountInWords(hjje);
            stu.bt = "付   款   凭    条";
            stu.rq = datrq.Text;
            // The slip's direction follows jd: "setdk" gives the receipt title and the "Hd"
            // prefix, and every other value keeps the payment title and "Rz"; e.g. voucher "Hdb12"
            // under setdk prints as "№：HdHdb12".
            string bt = "№：Rz";
            if (jd == "setdk")
            {
                bt = "№：Hd";
                stu.bt = "收   款   凭    条";
            }
            stu.ph = bt + txthxph.Text.Trim();
            stu.khmc = txtmc.Text;
            stu.phone = txtphone.Text;
            stu.shz = txtshz.Text;
            stu.hkhs = cmbhkhs.Text;
            stu.khh = txtkhh.Text;
            stu.zh = txtzh.Text;
            // For cash payments the bank and account lines are blanked, so the slip shows neither.
            if (cmbhkhs.Text == "现金")
            {
                stu.khh = "";
                stu.zh = "";
            }
            stu.hymc = "担保费";
            // "{0:F}" prints fixed-point with the culture's default decimals, e.g. 700 becomes
            // "700.00" under common cultures; hjjeDx carries the same amount in words from
            // AmountInWords.
            stu.hjjeXx = string.Format("{0:F}", hjje);
            stu.llmc = "费率";
            stu.ll = txtll.Text;

            stu.hjjeDx = hjje_dx.ConvertMoney();
            stu.zy = txtzy.Text;

        }
    }
}
