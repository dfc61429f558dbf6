/*
 * Edits one operator record. The constructor stores the passed-in values. Load copies them into
 * the controls, splits the stored comma list of rights and ticks each tree node whose text matches
 * an entry. Only after that does it hook the parent-to-children cascade. The save button writes
 * the fields and the ticked node texts back in one conditional SQL batch. On success it raises
 * gysxg and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using userCo;
using userXx;

namespace 投资担保
{
    public partial class update_czyxx : BaseForm
    {
        int id;
        string mc,shz,dz,phone,khh,zhm,zh,dl,qx,czymc;
        string[] usqx;
        string str;
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        public event SupplierChangedHandler gysxg;
        /// <summary>
        /// Filled from CurrentOperator on load; gsid limits the update to rows of that company.
        /// </summary>
        int? gsid = null, czyid=null;
        public update_czyxx(int id, string mc, string shz, string dz, string phone, string khh, string zhm, string zh, string dl, string qx)
        {
            this.id = id;
            this.mc = mc;
            this.shz = shz;
            this.dz = dz;
            this.phone = phone;
            this.khh = khh;
            this.zhm = zhm;
            this.zh = zh;
            this.dl = dl;
            this.qx = qx;
            InitializeComponent();
        }
        private void tree1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode tn in e.Node.Nodes)
            {
                tn.Checked = e.Node.Checked; //子节点遵循父节点的选择状态
            }
        }
        private void Ongysxg()
        {
            if (gysxg != null)
                gysxg();//报告供应商修改
        }
        private void update_czyxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc=CurrentOperator.czymc;
            this.txtmc.Text = mc;
            this.txtshz.Text = shz;
            this.txtdz.Text = dz;
            this.txtphone.Text = phone;
            this.cmbkhh.Text = khh;
            this.txtzhm.Text = zhm;
            this.txtzh.Text = zh;
            // Only "0" leaves the box unticked; any other value, including null, ticks it.
            this.che.Checked = (dl == "0" ? false : true);
            // A stored list such as "权限,报表," splits into "权限", "报表" and a trailing empty entry.
            // The empty entry matches no node text.
            this.usqx = qx.Split(',');
            setqx();
            // Hooked only after setqx. Otherwise ticking a stored parent such as "权限" would
            // cascade and tick every child, whether listed or not.
            tree1.AfterCheck += new TreeViewEventHandler(tree1_AfterCheck);
        }
        private void setqx()
        {
            foreach (TreeNode tn in this.tree1.Nodes)
            {
                setnod(tn);
            }
        }
        /// <summary>
        /// Walks the whole subtree depth-first and compares each node's Text exactly. It only ever
        /// sets Checked to true and never clears a node.
        /// </summary>
        private void setnod(TreeNode nd)
        {
            for (int i = 0; i < usqx.Length; i++)
            {
                if (nd.Text == usqx[i].ToString())
                {
                    nd.Checked = true;
                }
            }
            foreach (TreeNode tn in nd.Nodes)
            {
                setnod(tn);
            }
        }
        private void getqx()
        {
            // Reset so a second save does not append to the first list; with nothing ticked the
            // rights are saved empty, as add_czy saves them.
            str = "";
            foreach (TreeNode tn in this.tree1.Nodes)
            {
                getnod(tn);
            }
        }
        private void getnod(TreeNode nd)
        {
            if (nd.Checked == true)
            {
                // Each checked text gets a trailing comma, e.g. "权限,报表,"; str stays empty when
                // nothing is ticked.
                str = str + nd.Text + ",";
            }
            foreach (TreeNode tn in nd.Nodes)
            {
                getnod(tn);
            }
        }
        private void myButton1_Click_1(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql sql = new mySql(); sql.cmd.Parameters.Add("@gsid", SqlDbType.Int); sql.cmd.Parameters.Add("@id", SqlDbType.Int); sql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50); sql.cmd.Parameters.Add("@shz", SqlDbType.Char, 30); sql.cmd.Parameters.Add("@dz", SqlDbType.Char, 100); sql.cmd.Parameters.Add("@phone", SqlDbType.Char, 50); sql.cmd.Parameters.Add("@khh", SqlDbType.Char, 100); sql.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50); sql.cmd.Parameters.Add("@zh", SqlDbType.Char, 50); sql.cmd.Parameters.Add("@dl", SqlDbType.Int); sql.cmd.Parameters.Add("@qx", SqlDbType.Char, 2000);
                // Parameter indexes 0 to 10 follow the order of the Add calls above. getqx runs
                // here so str is filled before index 10 reads it.
                sql.cmd.Parameters[0].Value = gsid; sql.cmd.Parameters[1].Value = id; sql.cmd.Parameters[2].Value = txtmc.Text; sql.cmd.Parameters[3].Value = txtshz.Text; sql.cmd.Parameters[4].Value = txtdz.Text; sql.cmd.Parameters[5].Value = txtphone.Text; sql.cmd.Parameters[6].Value = cmbkhh.Text; sql.cmd.Parameters[7].Value = txtzhm.Text; sql.cmd.Parameters[8].Value = txtzh.Text; sql.cmd.Parameters[9].Value = che.Checked ? 1 : 0; getqx();
                sql.cmd.Parameters[10].Value = str;
                // Nothing is written when another operator anywhere holds the name, so no row
                // changes and the name is reported as taken. An unchanged name leaves usmc as it
                // is while the other fields are still written.
                string a = "if not exists(select * from  gld_userdata where usmc=@mc and usid<>@id) begin update  gld_userdata set shz=@shz,usdz=@dz,usphone=@phone,khh=@khh,zhm=@zhm,zh=@zh,dl=@dl,qx=@qx where usid=@id and gsid=@gsid ";
                a += "if not exists(select * from  gld_userdata where usmc=@mc) begin  update  gld_userdata set usmc=@mc where usid=@id and gsid=@gsid end end";
                sql.sqlstr =a;
                // A zero result shows the "name exists" message. That also happens when no row
                // matches both @id and @gsid.
                if (sql.updateSql() > 0)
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
                // Any exception from building or running the command ends here. The form stays
                // open with the entered values.
                MessageBox.Show("输入信息有误");
            }
        }
    }
}
