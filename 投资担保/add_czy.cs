/*
 * Builds a form that adds an operator account for the current company. On load it fills the bank
 * combo from earlier user rows and mirrors the name into the account-name box. The add button
 * checks the name and password, collects the checked permission nodes into a comma-separated
 * string and inserts one row into gld_userdata. After a successful insert it clears the inputs and
 * raises InfoChanged so subscribers can refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class add_czy : BaseForm
    {
        private IContainer components = null;
        public add_czy()
        {
            InitializeComponent();
            // Checking or unchecking a node pushes its state to every descendant, since each
            // child's change raises AfterCheck again; a child unchecked later does not uncheck its
            // parent.
            tree1.AfterCheck += new TreeViewEventHandler(tree1_AfterCheck);
        }
        public event SupplierChangedHandler InfoChanged;
        /// <summary>
        /// Raised only after a successful insert, with no arguments.
        /// </summary>
        private void Ongysxg()
        {
            if (InfoChanged != null) InfoChanged();
        }
        /// <summary>
        /// Company id copied from CurrentOperator on load and used to filter the bank list.
        /// </summary>
        int? gsid = null;
         int? czyid=null;
        string czymc;
        private void tree1_AfterCheck(object sender, TreeViewEventArgs e)
        {

            foreach (TreeNode nd in e.Node.Nodes)
            {
                nd.Checked = e.Node.Checked;
            }
         
        }
        /// <summary>
        /// The ids must be copied before getallxx runs, because its query is filtered by gsid.
        /// </summary>
        private void add_czy_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtmc.TextChanged += new EventHandler(txtmc_TextChanged);
            getallxx();
        }
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name leaves the account name as it was, so the account name tracks the
            // name only while it is non-empty.
            if (txtmc.Text != "")
            {
                txtzhm.Text = txtmc.Text;
            }
        }
        /// <summary>
        /// Loads up to 10 distinct trimmed bank names already used in this company's rows; if
        /// anything fails, the combo is simply left empty.
        /// </summary>
        private void getallxx()
        {
            try
            {
                mySql sqlmy = new mySql();
                sqlmy.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sqlmy.cmd.Parameters[0].Value = gsid;
                sqlmy.sqlstr = @"select DISTINCT top 10  rtrim(khh) as khh  from gld_userdata where gsid=@gsid and khh!=''";
                cmbkhh.DataSource = sqlmy.getDatable();
                cmbkhh.DisplayMember = "khh";
            }
            catch { }
 
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }

            // The password must be exactly 6 characters; any content is accepted.
            if (txtmm.Text.Length != 6)
            {
                MessageBox.Show("请输入6位密码");
                txtmm.Focus();
                return;
            }
      
       

            try
            {
                mySql sqlmy = new mySql();
                sqlmy.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                 sqlmy.cmd.Parameters.Add("@gsmc", SqlDbType.Char, 100);
                sqlmy.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                sqlmy.cmd.Parameters.Add("@mm", SqlDbType.Char, 30);
                sqlmy.cmd.Parameters.Add("@shz", SqlDbType.Char, 30);
                sqlmy.cmd.Parameters.Add("@dz", SqlDbType.Char, 100);
                sqlmy.cmd.Parameters.Add("@phone", SqlDbType.Char, 50);
                sqlmy.cmd.Parameters.Add("@khh", SqlDbType.Char, 100);
                sqlmy.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50);
                sqlmy.cmd.Parameters.Add("@zh", SqlDbType.Char, 50);
                sqlmy.cmd.Parameters.Add("@dl", SqlDbType.Int);
                // Values below are set by position, so they must follow this order of Add calls.
                sqlmy.cmd.Parameters.Add("@qx", SqlDbType.Char, 2000);

                sqlmy.cmd.Parameters[0].Value = CurrentOperator.gsid;
                sqlmy.cmd.Parameters[1].Value = CurrentOperator.gsmc;
                sqlmy.cmd.Parameters[2].Value = txtmc.Text;
                sqlmy.cmd.Parameters[3].Value = txtmm.Text;
                sqlmy.cmd.Parameters[4].Value = txtshz.Text;
                sqlmy.cmd.Parameters[5].Value =txtdz.Text;
                sqlmy.cmd.Parameters[6].Value = txtphone.Text;
                sqlmy.cmd.Parameters[7].Value =cmbkhh.Text;
                sqlmy.cmd.Parameters[8].Value =txtzhm.Text;
                sqlmy.cmd.Parameters[9].Value =txtzh.Text;
                sqlmy.cmd.Parameters[10].Value =che.Checked ? 1 : 0;
                // str is a field that getnod appends to, so it has to be emptied before every
                // collection or earlier permissions would be repeated.
                str = "";
                getqx();
                sqlmy.cmd.Parameters[11].Value = str;
                string sql = @"insert into gld_userdata (gsid,gsmc,usmc,mm,shz,usdz,usphone,khh,zhm,zh,qx,che,dl,lb,rq)";
                sql += @"values(@gsid,@gsmc,@mc,@mm,@shz,@dz,@phone,@khh,@zhm,@zh,@qx,1,@dl,'czy',getdate())";
                sqlmy.sqlstr=sql;
                // A result of zero or less is reported as a duplicate name and the inputs are
                // kept.
                if (sqlmy.insertSql() > 0)
                {

                    MessageBox.Show("成功");
                    txtmc.Text = "";
                    txtmm.Text = "";
                    txtshz.Text = "";
                    txtdz.Text = "";
                    txtphone.Text = "";
                    cmbkhh.Text = "";
                    txtzhm.Text = "";
                    txtzh.Text = "";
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
        string str="";
        private void getqx()
        {
            foreach (TreeNode  nd in tree1.Nodes)
            {
                getnod(nd);
            }
        }
        /// <summary>
        /// Walks the tree depth-first, parents before children; with only the 报表 node checked, str
        /// becomes "报表,年度利润报表,年度利息平衡表," including the trailing comma.
        /// </summary>
        private void getnod(TreeNode nd)
        {
            if (nd.Checked)
            {
                str = str + nd.Text + ",";
            }
            foreach (TreeNode  nd1 in nd.Nodes)
            {
                getnod(nd1);
            }
        }
    }
}
