/*
 * Lets the current operator set a new password. On load, the form copies the operator's
 * identifiers from CurrentOperator. On click, it checks the two entries, asks for confirmation,
 * then sends both identifiers and the new text to the stored procedure gld_update_czymm through
 * getxx.
 */
using System;
using System.Data;
using System.Windows.Forms;
using userXx;
using userCo;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using userLx;
namespace 投资担保
{
    public partial class PasswordChangeForm : BaseForm
    {
        string czymc;
        /// <summary>
        /// The connection is opened only for the update and closed in finally, so it can be
        /// reopened on a later click.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        int? gsid = null;
        int? czyid = null;

        public PasswordChangeForm()
        {
            
            InitializeComponent();
        }

        private void PasswordChangeForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only the length is checked, so any six characters pass, for example "abc123".
            if (txtmm1.Text.Length != 6)
            {
                MessageBox.Show("请输入6位密码");
                txtmm1.Text="";txtmm1.Focus();
            }
            else if (txtmm1.Text!=txtmm2.Text)
            {
                MessageBox.Show("密码不一致");
                // Only the confirmation box is cleared, so the first entry stays for retyping.
                txtmm2.Text="";
                txtmm2.Focus();
            }
            else
            {
                DialogResult dr;
                dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        // The @mm parameter is declared as char with size 30.
                        SqlParameter[] sp ={ new SqlParameter("@gsid", SqlDbType.Int),new SqlParameter("@mm", SqlDbType.Char, 30), new SqlParameter("@czyid", SqlDbType.Int) };
                        sp[0].Value = gsid;
                        sp[1].Value = txtmm2.Text;
                        sp[2].Value = czyid;
                        con.Open();
                        // A result of zero or less leaves the form open without any message.
                        if (getxx.updatexx("gld_update_czymm", sp, con) > 0)
                        {
                            MessageBox.Show("成功");
                            Close();
                        }
                    }
                    catch
                    {
                        // Any exception, including a failed Open, shows this one message, and
                        // finally still closes the connection.
                        MessageBox.Show("请检查信息是否正确");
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
}
