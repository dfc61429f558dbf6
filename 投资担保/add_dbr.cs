/*
 * Adds a guarantor record for the current operator's company. Load copies the operator's ids,
 * fills the bank combo from earlier user data and only then hooks name syncing. The summary button
 * opens zyForm above itself and takes its text back through the SummaryChanged callback. The add
 * button inserts one row unless the name already exists for the company, clears most fields and
 * raises SupplierChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class add_dbr : BaseForm
    {
        public add_dbr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after a successful insert, through Ongysxg. Handlers take no arguments, so
        /// they must requery to see the new row.
        /// </summary>
        public event SupplierChangedHandler SupplierChanged;

        private void add_dbr_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getallxx();
            // Hooked after loading, so later edits to the name box copy into the legal
            // representative and contact boxes, overwriting anything typed there first.
            this.txtmc.TextChanged += new EventHandler(txtmc_TextChanged);
        }
        private void getallxx()
        {
            try
            {
                mySql s = new mySql();
                s.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                s.cmd.Parameters[0].Value = gsid;
                // Offers at most 10 distinct bank names already used in this company's
                // gld_userdata rows, with trailing spaces trimmed and empty ones skipped. Any
                // exception is swallowed and the combo stays unfilled.
                s.sqlstr = "select DISTINCT top 10  rtrim(khh) as khh  from" +
                    " gld_userdata where gsid=@gsid and khh!=''";
                cmbkhh.DataSource = s.getDatable();
                cmbkhh.DisplayMember = "khh";
            }
            catch
            { }
        }
        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            z = new zyForm(zystr);
            Point pt = this.PointToScreen(myButton2.Location);
            // The button's form-relative location becomes screen coordinates and is lifted by the
            // dialog height, so the dialog's bottom edge meets the button's top. For example, a
            // button at screen Y 500 and a 200-pixel dialog give a top of 300.
            pt.Y = pt.Y - z.Height;
            z.StartPosition = FormStartPosition.Manual;
            z.Location = pt;
            // z is kept in a field because z_g reads z.StrZy when the dialog raises
            // SummaryChanged.
            z.SummaryChanged += new getstr(z_g);
            z.ShowDialog();
        }

        void txtmc_TextChanged(object sender, EventArgs e)
        {
            txthrdb.Text = txtmc.Text;
            txtlxr.Text = txtmc.Text;
        }

        void z_g()
        {
            txtzy.Text = z.StrZy;
        }

        private Nullable<int> gsid = null;

        private Nullable<int> czyid = null;

        private string czymc;

        private string str;

        private string zystr;

        private zyForm z;

        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
            }
            else
            {
                try
                {
                    mySql sq = new mySql();
                    // The company id comes from CurrentOperator directly, not from the gsid field
                    // copied at load.
                    sq.cmd.Parameters.Add("@gsid", System.Data.SqlDbType.Int).Value = CurrentOperator.gsid;
                    sq.cmd.Parameters.Add("@mc", System.Data.SqlDbType.Char, 100).Value = this.txtmc.Text;
                    sq.cmd.Parameters.Add("@ryzj", System.Data.SqlDbType.Char, 50).Value = this.txtzjhm.Text;
                    sq.cmd.Parameters.Add("@hrdb", System.Data.SqlDbType.Char, 50).Value = this.txthrdb.Text;
                    sq.cmd.Parameters.Add("@dz", System.Data.SqlDbType.Char, 100).Value = this.txtdz.Text;
                    sq.cmd.Parameters.Add("@lxr", System.Data.SqlDbType.Char, 50).Value = this.txtlxr.Text;
                    sq.cmd.Parameters.Add("@dhhm", System.Data.SqlDbType.Char, 50).Value = this.txtlxhs.Text;
                    sq.cmd.Parameters.Add("@khh", System.Data.SqlDbType.Char, 50).Value = this.cmbkhh.Text;
                    sq.cmd.Parameters.Add("@zhm", System.Data.SqlDbType.Char, 50).Value = this.txtzhm.Text;
                    sq.cmd.Parameters.Add("@zh", System.Data.SqlDbType.Char, 50).Value = this.txtzh.Text;
                    sq.cmd.Parameters.Add("@zy", System.Data.SqlDbType.Char, 300).Value = this.txtzy.Text;
                    // The insert runs only if no row has this name for this company. An existing
                    // name leaves zero rows affected, which the else branch reports as a
                    // duplicate.
                    sq.sqlstr = "if not exists(select * from  gld_dbrdata where mc=@mc and gsid=@gsid) begin insert into gld_dbrdata (gsid,mc,ryzj,hrdb,dz,lxr,dhhm,khh,zhm,zh,zy,che) values(@gsid,@mc,@ryzj,@hrdb,@dz,@lxr,@dhhm,@khh,@zhm,@zh,@zy,1) end";
                    if (sq.insertSql() > 0)
                    {
                        MessageBox.Show("成功");
                        // The bank, account name and account number boxes are not cleared, so they
                        // carry over to the next entry.
                        this.txtmc.Text = "";
                        this.txtzjhm.Text = "";
                        this.txthrdb.Text = "";
                        this.txtdz.Text = "";
                        this.txtlxr.Text = "";
                        this.txtlxhs.Text = "";
                        this.txtzy.Text = "";
                        Ongysxg();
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
                }
            }
        }

        private void Ongysxg()
        {
            if (SupplierChanged != null)
                SupplierChanged();
        }
    }
}
