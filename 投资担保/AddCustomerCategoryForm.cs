/*
 * Adds a child category under the category passed to the constructor. On load it copies the
 * operator's ids and name from CurrentOperator and shows the parent's name in the label. The Add
 * button then inserts a row tied to that parent and raises DataChanged on success so listeners can
 * refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class AddCustomerCategoryForm : BaseForm
    {
        private System.Int32? gsid = null;
        private System.Int32? czyid = null;
        private string czymc;
        public event SupplierChangedHandler DataChanged;//委托字段，用委托定义保存更新后事件

        private Lbxx_class lbclass;

        #region 刷新供应商事件
        /// <summary>
        /// Raises DataChanged only when a handler is attached, because invoking a null delegate
        /// would throw.
        /// </summary>
        private void OnDataChanged()
        {
            if (this.DataChanged != null)
                DataChanged();
        }
        #endregion

        public AddCustomerCategoryForm(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            this.InitializeComponent();
        }

        private void AddCustomerCategoryForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            this.czymc = CurrentOperator.czymc;
            // The label shows the parent category's name instead of the designer's fixed text.
            this.labmc.Text = lbclass.Lbmc;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected, so a name made only of spaces still goes
            // through.
            if (txtmc.Text == "")
            {
                MessageBox.Show("类别或区域名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql ex = new mySql();
                ex.cmd.Parameters.Add("@gsid", System.Data.SqlDbType.Int);
                ex.cmd.Parameters.Add("@pranid", System.Data.SqlDbType.Int);
                ex.cmd.Parameters.Add("@mc", System.Data.SqlDbType.Char, 50);
                ex.cmd.Parameters.Add("@czyid", System.Data.SqlDbType.Int);
                ex.cmd.Parameters.Add("@czymc", System.Data.SqlDbType.Char, 30);

                ex.cmd.Parameters[0].Value = gsid;
                ex.cmd.Parameters[1].Value = lbclass.Lbid;
                ex.cmd.Parameters[2].Value = txtmc.Text;
                ex.cmd.Parameters[3].Value = czyid;
                ex.cmd.Parameters[4].Value = czymc;

                // The insert runs only when no row with the same gsid and mc exists, so a repeated
                // name within one company inserts nothing.
                ex.sqlstr = "if not exists(select khid from gld_getdkkhdata where gsid=@gsid and mc=@mc) " +
                                "begin " +
                                "insert into gld_getdkkhdata(pranid,gsid,mc,jm,lb,czyid,czymc,che) " +
                                "values(@pranid,@gsid,@mc,'','hl',@czyid,@czymc,1) " +
                                "end";


                // A result above zero is treated as success, and anything else is reported as an
                // existing name.
                int r = ex.insertSql();
                if (r > 0)
                {
                    MessageBox.Show("成功");
                    // Clearing the box readies the form for the next entry while it stays open.
                    txtmc.Text = "";
                    OnDataChanged();
                }
                else
                {
                    MessageBox.Show("名称已存在");
                    return;
                }
            }
            catch
            {
                // Any exception, including a database failure, is reported as bad input.
                MessageBox.Show("输入信息有误");
            }
        }
    }
}
