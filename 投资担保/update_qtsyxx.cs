/*
 * Lets the user edit the name and short code of the record passed in as hyxx_class, then raises
 * ItemUpdated so a caller can react. On load the text boxes are filled from the record before the
 * TextChanged handler is attached. Each later change to the name rebuilds the read-only short
 * code. Saving runs one conditional SQL update, and the number of affected rows decides between
 * the success path and the name-exists message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    public partial class update_qtsyxx : BaseForm
    {
        public delegate void ItemUpdatedHandler();
        /// <summary>
        /// Raised only after a save reports at least one changed row, just before the form closes;
        /// handlers receive no arguments.
        /// </summary>
        public event ItemUpdatedHandler ItemUpdated;
        int? gsid = null, czyid = null;
        PinyinHelper hypy = new PinyinHelper();
        string czymc;
        hyxx_class hyxxclass;
        public update_qtsyxx(hyxx_class hyxxclass)
        {
            this.hyxxclass = hyxxclass;
            InitializeComponent();
        }

        private void update_qtsyxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtmc.Text = hyxxclass.Hyname;
            txtjm.Text = hyxxclass.Jm;
            // The handler is attached only after the boxes are filled, so loading shows the stored
            // code instead of one rebuilt from the name.
            txtmc.TextChanged += new EventHandler(txtmc_TextChanged);
     }
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the code instead of passing an empty string to IndexCode.
                if (txtmc.Text == "")
                {
                    txtjm.Text = "";
                }
                else
                {
                    string str = txtmc.Text;
                    // The result is lowercased; if IndexCode throws, the empty catch leaves the
                    // previous code in place.
                    txtjm.Text = hypy.IndexCode(str).ToLower();
                }
            }
            catch { }
        }

        void OnItemUpdated()
        {
            if (ItemUpdated != null)
            {
                ItemUpdated();
            }
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name of spaces passes.
            if (txtmc.Text == 
                "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        mySql mysql = new mySql();
                        // Parameters are added in this order and then filled by index 0 to 5, so
                        // the two lists must stay in step.
                        mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@qtsyid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                        mysql.cmd.Parameters.Add("@jm", SqlDbType.Char, 30);
                        mysql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                        mysql.cmd.Parameters[0].Value = CurrentOperator.gsid;
                        mysql.cmd.Parameters[1].Value = hyxxclass.Hyid;
                        mysql.cmd.Parameters[2].Value = txtmc.Text;
                        // All spaces are stripped from the code before saving, so "a b" is stored
                        // as "ab".
                        mysql.cmd.Parameters[3].Value = txtjm.Text.Replace(" ", "");
                        mysql.cmd.Parameters[4].Value = czyid;
                        mysql.cmd.Parameters[5].Value = czymc;
                        // The update runs only when no row of the same gsid already has the new
                        // name; otherwise no row changes, and only a count above zero is treated
                        // as success.
                        mysql.sqlstr =
                            "if not exists(select qtsyid from gld_qtsyxx where gsid=@gsid and qtsymc=@mc) begin update gld_qtsyxx set qtsymc=@mc,jm=@jm where qtsyid=@qtsyid and gsid=@gsid end";
                        if (mysql.updateSql() > 0)
                        {
                            MessageBox.Show("成功");
                            OnItemUpdated();
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("名称已存在"); return;
                        }

                    }
                    catch { MessageBox.Show("输入信息有误"); }


                }

            }
        }


    }
}
