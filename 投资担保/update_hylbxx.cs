/*
 * Lets the user rename one category record. On load it reads the company and operator from
 * CurrentOperator and shows the name held by the Lbxx_class passed in. On confirmed submit it runs
 * a conditional update on gld_hyxx. If that succeeds, it writes the new name back into the same
 * object, raises SupplierChanged and closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace 投资担保
{
    public partial class update_hylbxx : BaseForm
    {
        #region 事件
        public event SupplierChangedHandler SupplierChanged;
        #endregion

        #region 私有变量
        private int? gsid = null;

       
        private int? czyid = null;
        private string czymc;
        /// <summary>
        /// Owned by the caller; after a successful update its Lbmc is overwritten, so the caller's
        /// object shows the new name without reloading.
        /// </summary>
        Lbxx_class lbclass;
        #endregion
        public update_hylbxx(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }
        #region
        private void update_hylb_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid ;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtmc.Text = lbclass.Lbmc;
        }
        #endregion
        private void Ongysxg()
        {
            // Raised only when a handler is attached; with none, the rename still completes
            // silently.
            if (SupplierChanged != null)
            {
                SupplierChanged();
            }
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected; a name of spaces passes.
            if (txtmc.Text =="")
            {

                MessageBox.Show("名称不能空");
            }
            else
            {
                DialogResult drer = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (drer == DialogResult.OK)
                {
                    try
                    {
                        mySql sj = new mySql();                        //添加参数                      
                        sj.cmd.Parameters.Add("@hyid", SqlDbType.Int);                       
                        sj.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        sj.cmd.Parameters.Add("@mc", SqlDbType.Char,50);
                        sj.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        sj.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                       
                        sj.cmd.Parameters[0].Value = lbclass.Lbid;
                        sj.cmd.Parameters[1].Value = gsid;
                        sj.cmd.Parameters[2].Value = txtmc.Text;
                        sj.cmd.Parameters[3].Value = czyid;
                        sj.cmd.Parameters[4].Value = czymc;

                        // Updates only if no row in the same company already has that name, so a
                        // duplicate, including resubmitting the unchanged name, affects zero rows.
                        sj.sqlstr = "if not exists(select hyid from gld_hyxx where gsid=@gsid and hymc=@mc) begin update gld_hyxx set hymc=@mc where hyid=@hyid and gsid=@gsid end";
                        // Zero rows is reported as a duplicate name, which also covers a hyid that
                        // matches no row for this gsid.
                        if (sj.updateSql() > 0)
                        {
                            MessageBox.Show("成功");
                            this.lbclass.Lbmc = txtmc.Text;
                            Ongysxg();
                            this.Close();
                        }
                        else
                        { MessageBox.Show("名称已存在"); return; }
                    }
                    catch 
                    {
                        MessageBox.Show("请检查信息是否正确");

                    }

                }

            }

        }
    }
}
