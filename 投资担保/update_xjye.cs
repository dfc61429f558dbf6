/*
 * Edits one record's amount and date through a stored procedure. The constructor stores the id,
 * amount and date string. Load copies the amount and date into the controls and reads gsid, czyid
 * and czymc from CurrentOperator. The button click sends all six values to gld_update_zjqcye
 * through getxx.insertxxcs on the form's own connection. On a positive result it raises gysxg for
 * subscribers, then closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userXx;
using userCo;

namespace 投资担保
{
    public partial class update_xjye : BaseForm
    {

        /// <summary>
        /// Backing delegate for the gysxg event; it stays null until something subscribes, which is
        /// why Ongysxg checks it.
        /// </summary>
        private SupplierChangedHandler bo;
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        int? gsid=null;
        int? czyid=null;
        string czymc;
        int id;
        decimal je;
        string rq;
        /// <summary>
        /// The values are only stored here because the controls do not exist until
        /// InitializeComponent runs; Load copies them in.
        /// </summary>
        public update_xjye(int id, decimal je, string rq)
        {
            this.id = id;
            this.je = je;
            this.rq = rq;
            InitializeComponent();
        }
        private void Ongysxg()
        {
            if (bo != null)
                bo();
        }
        public event SupplierChangedHandler gysxg
        {
            // Synchronized add and remove lock on the instance, so concurrent subscribes or
            // unsubscribes cannot lose a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            { bo += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            { bo -= value; }
        }

        private void update_xjye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtje.Text = je.ToString();
            datrq.Text = rq;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only empty text is caught here; non-numeric text reaches decimal.Parse and lands in
            // the catch below.
            if (txtje.Text == "")
            {
                MessageBox.Show("金额不能空");
                txtje.Focus();
            }
            else
            {
                try
                {

                    SqlParameter[] canshu = { new SqlParameter("@gsid",SqlDbType.Int),
                                            new SqlParameter("@id", SqlDbType.Int),
                                            new SqlParameter("@je", SqlDbType.Decimal),
                                            new SqlParameter("@rq", SqlDbType.DateTime),
                                            new SqlParameter("@czyid", SqlDbType.Int),
                                            new SqlParameter("@czymc", SqlDbType.Char,30)};
                    canshu[0].Value = gsid;
                    canshu[1].Value = id;
                    canshu[2].Value = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
                    canshu[3].Value = DateTime.Parse(datrq.Text);
                    canshu[4].Value = czyid;
                    canshu[5].Value = czymc;
                    con.Open();
                    // A positive return counts as success; Ongysxg runs before Close so listeners
                    // fire while the form is still open.
                    if (getxx.insertxxcs("gld_update_zjqcye", canshu, con) > 0)
                    {
                        MessageBox.Show("成功");
                        Ongysxg();
                        Close();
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
                    // Runs on every path, including the returns inside try and catch, so the
                    // connection opened above is always closed.
                    con.Close();
                }
            }
        }

    }

}
