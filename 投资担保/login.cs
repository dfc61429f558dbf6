/*
 * Login dialog that checks a user name and password against the database and, on success, keeps
 * the operator's identity for the caller to read. Enter in the name box moves focus to the
 * password box, Enter there moves to the login button, and Enter or a click on the button runs
 * getdl. getdl calls the stored procedure gld_showczy, and on a match it fills the ID, company and
 * permission fields, sets Che to true and closes the form. A caller shows the form and then reads
 * Che and the properties once it has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class login : Form
    {
        private int czyid;

        /// <summary>
        /// 操作员ID
        /// </summary>
        public int Czyid
        {
            get { return czyid; }
            set { czyid = value; }
        }

        private int gsid;

        /// <summary>
        /// 公司ID
        /// </summary>
        public int Gsid
        {
            get { return gsid; }
            set { gsid = value; }
        }

        private string gsmc;

        /// <summary>
        /// 公司名称
        /// </summary>
        public string Gsmc
        {
            get { return gsmc; }
            set { gsmc = value; }
        }

        private string czymc;

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string Czymc
        {
            get { return czymc; }
            set { czymc = value; }
        }

        /// <summary>
        /// Built from userCo.Coon.getcoon() when the form is constructed, then replaced in getdl,
        /// so each login attempt reads the connection string again.
        /// </summary>
        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());

        /// <summary>
        /// Becomes true only when gld_showczy returns a row, so a caller can tell a successful
        /// login from the window simply being closed.
        /// </summary>
        private bool che = false;

        public bool Che
        {
            get { return che; }
            set { che = value; }
        }

        /// <summary>
        /// Holds column 4 of the matched row as text.
        /// </summary>
        private string qx;

        public string Qx
        {
            get { return qx; }
            set { qx = value; }
        }

        public login()
        {
            InitializeComponent();
        }

        private void login_Load(object sender, EventArgs e)
        {
        }

        private void txtmc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtmm.Focus();
            }
        }

        private void txtmm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                butdl.Focus();
            }
        }

        private void butdl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                getdl();
            }
        }

        private void getdl()
        {
            // Either box empty stops the attempt before any database call; only the password box
            // is cleared and focused.
            if (txtmm.Text == "" || txtmc.Text == "")
            {
                MessageBox.Show("请输入用户名或密码");
                txtmm.Text = "";
                txtmm.Focus();
                return;
            }

            try
            {
                // A fresh connection per attempt, so a failed earlier attempt leaves nothing open.
                con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = con;
                cmd.CommandText = "gld_showczy";
                cmd.CommandType = CommandType.StoredProcedure;

                // Both values are lowercased before they are sent, so what is typed is matched
                // without regard to letter case; the sizes are 30 and 20 characters.
                System.Data.SqlClient.SqlParameter cw1 = new System.Data.SqlClient.SqlParameter("@mc", SqlDbType.Char, 30);
                cw1.Value = txtmc.Text.ToLower();

                System.Data.SqlClient.SqlParameter cw2 = new System.Data.SqlClient.SqlParameter("@mm", SqlDbType.Char, 20);
                cw2.Value = txtmm.Text.ToLower();

                cmd.Parameters.Add(cw1);
                cmd.Parameters.Add(cw2);

                con.Open();
                System.Data.SqlClient.SqlDataReader n1 = cmd.ExecuteReader();
                // Only the first returned row is used; columns 0 and 1 must be integers, and
                // columns 2 to 4 are read as text.
                if (n1.Read())
                {
                    che = true;

                    czyid = n1.GetInt32(0);
                    gsid = n1.GetInt32(1);
                    gsmc = n1.GetValue(2).ToString();
                    czymc = n1.GetValue(3).ToString();
                    qx = n1.GetValue(4).ToString();
                    // Close runs while the reader is still open; n1.Close and the finally block
                    // still run afterwards.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("用户名或密码错误");
                    txtmm.Text = "";
                    txtmm.Focus();
                }
                n1.Close();
            }
            catch
            {
                MessageBox.Show("错误");
            }
            finally
            {
                con.Close();
            }
        }

        private void butdl_Click(object sender, EventArgs e)
        {
            getdl();
        }

        /// <summary>
        /// Opens the server settings dialog modally; login waits until it is closed.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            投资担保.ServerSettingsForm t = new 投资担保.ServerSettingsForm();
            t.ShowDialog();
        }
    }
}
