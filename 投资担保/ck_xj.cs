/*
 * A cash-withdrawal entry form. On load it copies the current operator's ids, runs one stored
 * procedure that returns banks (table 0) and accounts (table 1), and binds the bank combo box;
 * each bank change re-filters the account list by that bank's id. Saving sends the bank, account,
 * amount, date and summary to the insert procedure, then shows the returned serial number and the
 * result rows. createForm keeps one live instance, and F1/F2 trigger save and new.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userCo;
using userXx;


namespace 投资担保
{
    public partial class ck_xj :BaseForm 
    {
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        DataSet ds;
        DataView dv;
        private int? gsid = null;
        private int? czyid = null;
        private string czymc;
        private int? hyid = null;
        DataTable tab;
        hyxx_class hyclass;
        
        /// <summary>
        /// 全部窗体的实例，为了用一个实例
        /// </summary>
        private static ck_xj frm;

        /// <summary>
        /// 创建唯一个实例
        /// </summary>
        /// <returns></returns>
        public static ck_xj createForm()
        {
            // Builds a new form only when none exists or the last one was disposed, so repeated
            // calls reuse one open window.
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new ck_xj();
                }
            }
            catch (System.Exception)
            {
            }
            frm.BringToFront();
            return frm;
        }
        

        public ck_xj()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg,Keys KeyData)
        {
            // F1 and F2 act as shortcuts for save and new. The base call still runs afterwards, so
            // other key handling is unchanged.
            switch(KeyData)
            {
                case Keys.F1:
                    this.butsave.PerformClick();
                    break;
                case Keys.F2:
                    this.toolStripButton1.PerformClick();
                    break;

            }
            return base.ProcessCmdKey(ref msg,KeyData);
        }
        private void ck_xj_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtzy.Text = "提现";
            // Loading depends on gsid being set on the line above, because it is the query
            // parameter.
            getallxx();
        }

        private void getallxx()
        {
            try
            {
                SqlParameter[] p = new SqlParameter[1] 
                
                { 
                
                    new SqlParameter("@gsid",SqlDbType.Int)
                
                };
                p[0].Value = this.gsid;
                // Table 0 holds banks with "mc"/"id" columns, and table 1 holds accounts linked to
                // a bank through "pranid". If the query fails, the catch leaves both combo boxes
                // empty.
                ds = getxx.getxxcs("gld_select_khhallxx", p, con);

                addall();
            }
            catch
            {
                return;
            }
            finally
            {
                con.Close();
            }
        }

        private void addall()
        {
            // Setting DataSource can raise SelectedIndexChanged. The handler is attached only
            // after dv exists and the first getzh has run, so that event cannot reach getzh while
            // dv is still null.
            cmbkhh.DataSource = ds.Tables[0];
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";

            dv = new DataView();
            dv.Table = ds.Tables[1];
            getzh();
            this.cmbkhh.SelectedIndexChanged += new System.EventHandler(this.cmbkhh_SelectedIndexChanged);
        }

        private void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }

        private void getzh()
        {
            cmbzh.DataSource = null;
            dv.AllowNew = true;
            // An empty bank box maps to 0. Otherwise the selected bank id is used, for example 3
            // gives the filter "pranid = '3'".
            int a = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
            dv.RowFilter = "pranid = '" + a + "'";
            // When no accounts match, cmbzh stays unbound (its DataSource was cleared above), so
            // the account box is empty.
            if (dv.Count > 0)
            {
                cmbzh.DataSource = dv;
                cmbzh.DisplayMember = "mc";
                cmbzh.ValueMember = "id";
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            txtdh.Text = "";
            txtje.Text = "";
            txtph.Text = "";
            // Re-enables save, which a successful save leaves disabled.
            butsave.Enabled = true;
            grid1.DataSource = null;
        }

        private void butsave_Click(object sender, EventArgs e)
        {
            if (txtje.Text == "")
            {
                MessageBox.Show("请填金额");
            }
            else
            {
                DialogResult r = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (r == DialogResult.OK)
                {
                    try
                    {
                        // Disabled before the call so a second click cannot insert the same
                        // withdrawal twice. It is re-enabled only on failure or through the new
                        // button.
                        butsave.Enabled = false;
                        SqlParameter[] p = new SqlParameter[14] 
                        
                        { 
                            new SqlParameter("@gsid",SqlDbType.Int),
                            new SqlParameter("@skhh",SqlDbType.Char,50),
                            new SqlParameter("@szhid",SqlDbType.Int),
                            new SqlParameter("@szh",SqlDbType.Char,50),
                            new SqlParameter("@qkhh",SqlDbType.Char,50),
                             new SqlParameter("@qzhid",SqlDbType.Int),
                            new SqlParameter("@qzh",SqlDbType.Char,50),
                            new SqlParameter("@dh",SqlDbType.Char,50),
                            new SqlParameter("@je",SqlDbType.Decimal),
                            new SqlParameter("@rq",SqlDbType.DateTime),
                            new SqlParameter("@zy",SqlDbType.Char,300),
                             new SqlParameter("@dm",SqlDbType.Char,20),
                             new SqlParameter("@czyid",SqlDbType.Int),
                             new SqlParameter("@czymc",SqlDbType.Char,30)
                            
                        };
                        p[0].Value = this.gsid;
                        // The first three source fields are sent empty or zero. Only the
                        // withdrawing bank and account (the q* parameters) carry values.
                        p[1].Value = "";
                        p[2].Value = 0;
                        p[3].Value = "";
                        p[4].Value = cmbkhh.Text;

                        p[5].Value = cmbzh.SelectedValue;
                        p[6].Value = cmbzh.Text;
                        p[7].Value = txtdh.Text;
                        // A non-numeric amount makes decimal.Parse throw, which lands in the catch
                        // and shows the input-error message.
                        p[8].Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                        p[9].Value = datrq.Text;
                        p[10].Value = txtzy.Text;
                        p[11].Value = "提现";
                        p[12].Value = this.czyid;
                        p[13].Value = this.czymc;
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = con;
                        cmd.CommandText = "gld_insert_xjck";
                        cmd.CommandType = CommandType.StoredProcedure;
                        foreach (SqlParameter pp in p)
                        {
                            cmd.Parameters.Add(pp);
                        }

                        // The procedure writes the serial number into @ph. It is read only after
                        // Fill has run the command.
                        SqlParameter pp1 = new SqlParameter("@ph", SqlDbType.Char, 20);
                        pp1.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(pp1);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // This local DataSet hides the field ds, so the bank and account data
                        // bound earlier are not replaced.
                        DataSet ds = new DataSet();
                        da.Fill(ds,"0");
                        txtph.Text = pp1.Value.ToString();
                        grid1.DataSource = ds.Tables[0];

                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        butsave.Enabled = true;
                        
                        
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }

                }
            }

        }

        

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // Closing disposes the form, so the next createForm call builds a fresh instance.
                this.Close();
            }
        }
    }
}
