/*
 * Records one commission payment for a loan record held by the insert_Dkhy object the caller
 * passes in. On load the form hands its own combo boxes and text boxes to that object, copies the
 * commission rate, total, paid amount and loan number from it, calls getAllxx, and proposes the
 * unpaid remainder with a generated summary. The add button checks the amount, fetches a serial
 * number through a command chosen by jd, fills the parameters of a new insert_ygDkHy and calls
 * insertHxData. The export button copies the fields into the shared Printstu and passes it to
 * hysjExcel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class PayCommissionForm : Form
    {
        /// <summary>
        /// Caller's record object: it receives this form's controls on load and supplies the
        /// commission figures, loan number and id.
        /// </summary>
        private insert_Dkhy inhy;
        private zyForm zyf;
        private hysjExcel sk;
        private Printstu stu = new Printstu();
        /// <summary>
        /// Mode from the caller: "getdk" picks the serial command when adding, and "setdk" picks
        /// the printed number prefix.
        /// </summary>
        private string jd;
        public PayCommissionForm(string jd, insert_Dkhy inhy)
        {
            this.jd = jd;
            this.inhy = inhy;
            InitializeComponent();
        }

        private void PayCommissionForm_Load(object sender, EventArgs e)
        {
            // inhy gets these controls before getAllxx is called and before txtmc is read for the
            // summary.
            this.inhy.cmbhkhs = this.cmbhkhs;
            this.inhy.cmbkhh = this.cmbkhh;
            this.inhy.cmbzh = this.cmbzh;
            this.inhy.cmbyg = this.cmbyg;
            this.inhy.txtmc = this.txtmc;
            this.inhy.txtphone = this.txtphone;
            this.inhy.txtshz = this.txtshz;
            this.inhy.txtkhh = this.txtkhh;
            this.inhy.txtzhm = this.txtzhm;
            this.inhy.txtzh = this.txtzh;

            this.txthy.Text = inhy.hy;
            this.txtll.Text = inhy.hyll;
            this.txtyhhy.Text = inhy.yhhy;
            this.txtph.Text = inhy.ph;
             this.inhy.getAllxx();

             // Empty fields count as zero; for example, a total of 1000 with 300 already paid
             // proposes 700.
             decimal hy = this.txthy.Text == "" ? 0 : decimal.Parse(this.txthy.Text);
             decimal yhhy = this.txtyhhy.Text == "" ? 0 : decimal.Parse(this.txtyhhy.Text);
             this.txtje.Text = (hy - yhhy).ToString();

             this.txtzy.Text = "付" + this.txtmc.Text + "提成费" + this.txtje.Text;

             // Attached only after the first amount and summary are set, so the handler covers
             // later edits of the amount.
             this.txtje.TextChanged += new EventHandler(txthk_TextChanged);
             
        }

        void txthk_TextChanged(object sender, EventArgs e)
        {
            // Rebuilding here replaces any summary edited through zyForm whenever the amount
            // changes.
            this.txtzy.Text = "付" + this.txtmc.Text + "提成费" + this.txtje.Text ;
        }

        private void butzy_Click(object sender, EventArgs e)
        {
            // The editor starts from the current summary; its SummaryChanged event copies StrZy
            // back into txtzy.
            this.zyf = new zyForm(this.txtzy.Text);
            this.zyf.StartPosition = FormStartPosition.CenterScreen;
            this.zyf.SummaryChanged +=new getstr(zyf_g);
            this.zyf.ShowDialog();
        }

        void zyf_g()
        {
           this.txtzy.Text= this.zyf.StrZy;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空"); return;
            }
            // An empty amount leaves je at 0 and is rejected by the next check; a non-numeric one
            // gets the input error. Negative amounts pass both checks.
            decimal je = 0;
            if (this.txtje.Text != "" && !decimal.TryParse(this.txtje.Text, out je))
            {
                MessageBox.Show("输入信息有误"); return;
            }
           
            if (je == 0)
            {
                MessageBox.Show("请填金额"); return;
            }
           
            try
            {
                mySql m = new mySql();
               
                if (this.jd == "getdk")//合同获取方法中调用
                {
                    m.sqlstr = "gld_insert_getdkhxph";
                    
                }
                else//贷款放款中调用
                {
                    m.sqlstr = "gld_insert_setdkhxph";
                }
                // The "Htc" serial is fetched before the insert, so it stays shown even if the
                // insert fails. It is also sent as @hxph and printed on the slip.
                this.txthxph.Text = "Htc"+m.getPh();

                // A separate record object for this mode; inhy is read only for its id.
                insert_Dkhy rec = new insert_ygDkHy(jd);
                rec.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                // An empty id sends a NULL customer id.
                if (inhy.id == "") { rec.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value; }
                else
                {
                    rec.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(this.inhy.id);
                }

                rec.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = this.txtmc.Text;

                rec.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char,50).Value = this.txtkhh.Text;
                rec.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char,50).Value = this.txtzhm.Text;
                rec.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char,50).Value = this.txtzh.Text;

                rec.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = this.txtje.Text == "" ? 0 : decimal.Parse(this.txtje.Text);
                // Parses the picker text in its "yyyy年M月d日" format; a parse failure ends in the
                // catch below.
                rec.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(this.datrq.Text);

                rec.sq.cmd.Parameters.Add("@ph", SqlDbType.Char,50).Value = this.txtph.Text;
                rec.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = this.txthxph.Text;
                rec.sq.cmd.Parameters.Add("@zy", SqlDbType.Char,300).Value = this.txtzy.Text;
                rec.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = this.cmbyg.SelectedValue;
                rec.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char,30).Value = this.cmbyg.Text;
                rec.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char,30).Value = this.cmbhkhs.Text;

               
                rec.sq.cmd.Parameters.Add("@khh", SqlDbType.Char,50).Value = this.cmbkhh.Text;
                // With no account selected, NULL is sent instead of SelectedValue.
                rec.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value = this.cmbzh.Text ==""? DBNull.Value:this.cmbzh.SelectedValue;
                rec.sq.cmd.Parameters.Add("@zh", SqlDbType.Char,50).Value = this.cmbzh.Text;

                rec.sq.cmd.Parameters.Add("@dm", SqlDbType.Char,50).Value = "付提成费";
                rec.insertHxData();
                MessageBox.Show("成功");
                
            }
            catch
            {
                // Failures from the serial lookup, parsing or the insert all show this same input
                // message.
                MessageBox.Show("输入信息有误");
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Getstu must fill the shared stu before hysjExcel receives it; any exception,
                // parse errors included, shows the printer message.
                Getstu();
                sk = new hysjExcel(stu);
                sk.ShowExcel();
            }
            catch { MessageBox.Show("请检查打印机是否联机"); }
        }

        private void Getstu()
        {
            // AmountInWords takes the same amount to produce the written-out total for hjjeDx.
            decimal je = this.txtje.Text == "" ? 0 : decimal.Parse(this.txtje.Text);
            AmountInWords dx = new AmountInWords(je);

            stu.bt = "付   款   凭    条";
            stu.rq = this.datrq.Text;

            // "setdk" uses the Hd prefix and any other mode Rz, placed before the serial, giving
            // for example "№：Rz" followed by "Htc" and the number.
            string xs = "№：Rz";
            if (this.jd == "setdk")
            {
                xs = "№：Hd";
            }
           
            stu.ph = xs+this.txthxph.Text.Trim();
            stu.khmc = this.txtmc.Text;
            stu.phone = this.txtphone.Text;
            stu.shz = this.txtshz.Text;
            stu.hkhs = this.cmbhkhs.Text;
            stu.khh = this.txtkhh.Text;
            stu.zh = this.txtzh.Text;
            // Cash payments print with blank bank and account fields.
            if (cmbhkhs.Text == "现金") 
            {
                stu.khh = "";
                stu.zh = "";
            }
            stu.hymc = "付提成费";
            // Fixed-point format with the culture's default decimals, so 700 prints as "700.00".
            stu.hjjeXx = string.Format("{0:F}", je);

            stu.llmc = "费率";
            stu.ll = this.txtll.Text;
            stu.hjjeDx = dx.ConvertMoney();

            stu.zy = this.txtzy.Text;
        }
    }
}
