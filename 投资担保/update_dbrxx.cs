/*
 * Edits one guarantor record. The constructor keeps the current values and Load copies them into
 * the controls. The summary button opens zyForm above itself and takes its text back through
 * SummaryChanged. Saving runs one guarded UPDATE on gld_dbrdata, limited to this id and the
 * operator's company. After a successful save the form shows a message, raises SupplierChanged and
 * closes; on any other outcome it stays open with the user's input.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Dialog that edits one guarantor of the operator's company (担保人修改). It raises
    /// SupplierChanged after a successful save.
    /// </summary>
    public partial class update_dbrxx : BaseForm
    {
        /// <summary>
        /// Row key; together with CurrentOperator.gsid it limits the UPDATE to one row of this
        /// company.
        /// </summary>
        private int id;
        /// <summary>
        /// Only Load reads these; the save reads the controls instead.
        /// </summary>
        private string mc, frdb, dz, lxr, lxfs, zzhm, khh, zhm, zh, zy;
        /// <summary>
        /// Held as a field so z_g can read StrZy from the popup that raised the event.
        /// </summary>
        private zyForm z;

        public event SupplierChangedHandler SupplierChanged;

        /// <summary>
        /// Values are kept here and copied into the controls on Load, after InitializeComponent
        /// has created them.
        /// </summary>
        public update_dbrxx(int id, string mc, string frdb, string dz, string lxr, string lxfs, string zzhm, string khh, string zhm, string zh, string zy)
        {
            this.id = id;
            this.mc = mc;
            this.frdb = frdb;
            this.dz = dz;
            this.lxr = lxr;
            this.lxfs = lxfs;
            this.zzhm = zzhm;
            this.khh = khh;
            this.zhm = zhm;
            this.zh = zh;
            this.zy = zy;
            InitializeComponent();
        }

        private void update_dbrxx_Load(object sender, EventArgs e)
        {
            txtmc.Text = mc;
            txthrdb.Text = frdb;
            txtdz.Text = dz;
            txtlxr.Text = lxr;
            txtlxhs.Text = lxfs;
            txtzjhm.Text = zzhm;
            cmbkhh.Text = khh;
            txtzhm.Text = zhm;
            txtzh.Text = zh;
            txtzy.Text = zy;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // A new popup on each click, seeded with the current summary so it is edited rather
            // than retyped.
            z = new zyForm(txtzy.Text);
            // The summary popup sits just above the button, as in add_dbr.
            Point pt = this.PointToScreen(myButton2.Location);
            // Moving up by the popup's height puts its bottom edge at the button's top: a button
            // at screen Y 500 and a 200-high popup give Y 300.
            pt.Y = pt.Y - z.Height;
            // Without Manual, ShowDialog ignores the Location set next.
            z.StartPosition = FormStartPosition.Manual;
            z.Location = pt;
            // Attached before the modal ShowDialog, so the summary is copied back while the popup
            // is still open.
            z.SummaryChanged += new getstr(z_g);
            z.ShowDialog();
        }

        void z_g()
        {
            txtzy.Text = z.StrZy;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // The name is the only required field; all the others may be empty.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql sq = new mySql();
                // @gsid scopes both the duplicate-name check and the update to the operator's
                // company.
                sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                sq.cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                // The given sizes cap how much of each text is sent.
                sq.cmd.Parameters.Add("@mc", SqlDbType.Char, 100).Value = txtmc.Text;
                sq.cmd.Parameters.Add("@ryzj", SqlDbType.Char, 50).Value = txtzjhm.Text;
                sq.cmd.Parameters.Add("@hrdb", SqlDbType.Char, 50).Value = txthrdb.Text;
                sq.cmd.Parameters.Add("@dz", SqlDbType.Char, 100).Value = txtdz.Text;
                sq.cmd.Parameters.Add("@lxr", SqlDbType.Char, 50).Value = txtlxr.Text;
                sq.cmd.Parameters.Add("@dhhm", SqlDbType.Char, 50).Value = txtlxhs.Text;
                sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                sq.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value = txtzh.Text;
                sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                // Nothing is written when another guarantor of the company has the name; that
                // zero result is reported as an existing name.
                sq.sqlstr = "if not exists(select * from gld_dbrdata where mc=@mc and gsid=@gsid and id<>@id) begin update gld_dbrdata set mc=@mc,ryzj=@ryzj,hrdb=@hrdb,dz=@dz,lxr=@lxr,dhhm=@dhhm,khh=@khh,zhm=@zhm,zh=@zh,zy=@zy where id=@id and gsid=@gsid end";
                // A zero result also follows when no row has this id and gsid, and that case shows
                // 名称已存在 too.
                if (sq.updateSql() > 0)
                {
                    MessageBox.Show("成功");
                    if (SupplierChanged != null)
                        SupplierChanged();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("名称已存在");
                }
            }
            catch
            {
                // Every exception gets this one message, and the dialog stays open with its input.
                MessageBox.Show("输入信息有误");
            }
        }
    }
}
