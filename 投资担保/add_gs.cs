/*
 * Takes a company name, a user name and a password, checks them in that order, and passes them as
 * three fixed-size Char parameters, with the name "gld_insertusxx_ht", to getxx.insertxxcs on the
 * form's one connection. A result above zero shows a success message and ends the application; any
 * other result reports the name as taken. Any exception shows one generic error, and the finally
 * block closes the connection on every path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;
using userXx;
using System.Security.Cryptography;
using System.Security;

namespace 投资担保
{
    public partial class add_gs : BaseForm
    {

        /// <summary>
        /// Starts null; handlers attached through SupplierChanged are combined into this delegate
        /// and detached from it.
        /// </summary>
        private SupplierChangedHandler bg=null;
        public event SupplierChangedHandler SupplierChanged
        {
            add
            {
                bg += value;
            }
            remove
            {
                bg -= value;
            }
        }
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        public add_gs()
        {
            InitializeComponent();
        }

        private void add_gs_Load(object sender, EventArgs e)
        {
            
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtgs.Text=="")
            {
                MessageBox.Show("公司名称不能空");
                txtgs.Focus();
                return;
            }
            if (txtmc.Text=="")
            {
                MessageBox.Show("用户名不能空");
                txtmc.Focus();
                return;
            }
            // Only the length is checked, and it must be exactly 6: "12345" and "1234567" both
            // fail, while any six characters pass.
            if (txtmm.Text.Length!=6)
            {
                MessageBox.Show("请输入6位密码");
                txtmm.Focus();
                return;
            }
            
           try
            {
                SqlParameter[] para ={
                                     new SqlParameter("@gsmc",SqlDbType.Char,100),
                                     new SqlParameter("@mc",SqlDbType.Char,50),
                                     new SqlParameter("@mm",SqlDbType.Char,30)
                                    };
                para[0].Value = txtgs.Text;
                para[1].Value = txtmc.Text;
                para[2].Value = txtmm.Text;
                // Opened on each click and closed in finally, so a later click can open it again.
                con.Open();
                if (getxx.insertxxcs("gld_insertusxx_ht", para, con) > 0)
                {
                    System.Windows.Forms.MessageBox.Show("设置成功,将退出程序，请用新用户登陆");
                    Application.Exit();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("名称已存在");
                    return;
                }
                
               
            }
            catch
            {
                // Both a failed Open and an exception from insertxxcs end up here.
                System.Windows.Forms.MessageBox.Show("输入信息有误");
                return;
            }
            finally
            {
                con.Close();
            }
           
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // The form has no control box, so this button is its way out, and it closes the whole
            // application.
            Application.Exit();
        }

       
    }
}
