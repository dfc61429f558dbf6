/*
 * Records the opening balance of one bank account. The constructor receives the account id and
 * number, Load copies the company and operator values from CurrentOperator and shows the account
 * number, and the add button sends these with the entered amount and date as eight parameters to
 * "gld_insert_zjqcye" through getxx.insertxxcs. A positive result raises SupplierChanged and
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;
using userXx;

namespace 投资担保
{
    public partial class add_zhye : BaseForm
    {
        /// <summary>
        /// One connection per form, opened on each click and closed in the finally block.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        public add_zhye(int zhid, string zh)
        {
            this.zhid = zhid;
            this.zh = zh;
            InitializeComponent();
        }
        /// <summary>
        /// These stay null until Load runs, so the button depends on Load having happened first.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        private string czymc;
        private int zhid;
        private string zh;
        public event SupplierChangedHandler SupplierChanged;//声明事件 
        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        private void Ongysxg()//事件调用函数 由注册的函数响应
        {
            if (SupplierChanged != null)
                this.SupplierChanged();//触发事件                
        }

        private void add_zhye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labzh.Text = zh;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only empty text is stopped here; text that is not a number fails decimal.Parse below
            // and shows "输入信息有误".
            if (txtje.Text == "")
            {
                MessageBox.Show("金额不能空");
                txtje.Focus();
            }
            else
            {
                
                try
                {
                    SqlParameter[] param ={
                               new SqlParameter("@gsid", SqlDbType.Int),
                               new SqlParameter("@hkhs", SqlDbType.Char, 20),
                               new SqlParameter("@zhid", SqlDbType.Int),
                               new SqlParameter("@zh", SqlDbType.Char, 50),
                               new SqlParameter("@je", SqlDbType.Decimal),
                               new SqlParameter("@rq", SqlDbType.DateTime),
                               new SqlParameter("@czyid", SqlDbType.Int),
                               new SqlParameter("@czymc", SqlDbType.Char, 30),
                                };
                    param[0].Value = gsid;
                    // The fixed value "转账" is sent for every balance added.
                    param[1].Value = "转账";
                    param[2].Value = zhid;
                    param[3].Value = zh;
                    param[4].Value = this.txtje.Text == "" ? decimal.Parse("0") : decimal.Parse(this.txtje.Text);
                    param[5].Value = DateTime.Parse(datrq.Text);
                    param[6].Value = czyid;
                    param[7].Value = czymc;
                    // Opened only after every parameter is filled, so a parse error never reaches
                    // the database.
                    con.Open();
                    // A result of 0 or less keeps the form open for another try.
                    if (getxx.insertxxcs("gld_insert_zjqcye", param, con)> 0)
                    {
                        MessageBox.Show("成功");
                        Ongysxg();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("名称已存在");
                        return;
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
