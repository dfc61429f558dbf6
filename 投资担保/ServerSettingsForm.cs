/*
 * Shows and edits four encrypted connection settings kept in sjk.xml in the application's startup
 * folder. On load, the first child element under root is read, and its first four children are
 * decrypted with strEncryptDES into txtmc, txtdk, txtdl and txtmm, in that order. butdl_Click
 * writes the same four positions back encrypted, so both methods depend on that fixed child order.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace 投资担保
{
    public partial class ServerSettingsForm : BaseForm
    {
        public ServerSettingsForm()
        {
            InitializeComponent();
        }

        private void hwqxx_Load(object sender, EventArgs e)
        {
            strEncryptDES endes = new strEncryptDES();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\sjk.xml");
            XmlNodeList nodelist = xmlDoc.SelectSingleNode("root").ChildNodes;

            // The labels show child index 0 to 3 as server, port, login name and password.
            txtmc.Text = endes.Decrypt(nodelist[0].ChildNodes[0].InnerText.ToString());
            txtdk.Text = endes.Decrypt(nodelist[0].ChildNodes[1].InnerText.ToString());
            txtdl.Text = endes.Decrypt(nodelist[0].ChildNodes[2].InnerText.ToString());
            txtmm.Text = endes.Decrypt(nodelist[0].ChildNodes[3].InnerText.ToString());
        }

        private void butdl_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {
                    strEncryptDES endes = new strEncryptDES();


                    XmlDocument xmlDoc = new XmlDocument();
                    // The file is reloaded here rather than kept from load, so any other content
                    // in it is written back as it now stands.
                    xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\sjk.xml");
                    XmlNodeList nodelist = xmlDoc.SelectSingleNode("root").ChildNodes;

                    // The first three values are lowercased before encryption, while the password
                    // at index 3 keeps its case. A typed "MyServer" therefore comes back as
                    // "myserver" the next time the form opens.
                    nodelist[0].ChildNodes[0].InnerText = endes.Encrypt(txtmc.Text.ToLower());
                    nodelist[0].ChildNodes[1].InnerText = endes.Encrypt(txtdk.Text.ToLower());
                    nodelist[0].ChildNodes[2].InnerText = endes.Encrypt(txtdl.Text.ToLower());
                    nodelist[0].ChildNodes[3].InnerText = endes.Encrypt(txtmm.Text);



                    xmlDoc.Save(System.Windows.Forms.Application.StartupPath + @"\sjk.xml");

                    MessageBox.Show("成功");
                    this.Close();
                }
                catch
                {
                    // Any failure in loading, encrypting or saving lands here, and the form stays
                    // open with the typed values so the user can retry.
                    MessageBox.Show("错误");
                    return;
                }                
            }     
        }

    }
}
