/*
 * Lets the user change how many rows a table shows, a number kept as the text of the root element
 * hs in prant_hs.xml in the startup folder. On load the current value is read into the box, and
 * any read error is ignored, which leaves the box empty. The button writes the box back into the
 * file and also sets the static prant_hs.yhs, so the new count applies without rereading the file.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace 投资担保
{
    public partial class prant_yhs : BaseForm
    {
        private string czymc;

        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();

        int? gsid = null;

        int? czyid = null;

        public prant_yhs()
        {
            InitializeComponent();
        }

        private void prant_yhs_Load(object sender, EventArgs e)
        {
            try
            {
                // Copies the logged-in operator's values from CurrentOperator.
                gsid = CurrentOperator.gsid;
                czyid = CurrentOperator.czyid;
                czymc = CurrentOperator.czymc;
                XmlReader xmlrd = XmlReader.Create(System.Windows.Forms.Application.StartupPath + "\\prant_hs.xml");
                // ReadStartElement skips the XML declaration and requires the root to be hs; any
                // other root throws into the empty catch.
                xmlrd.Read();
                xmlrd.ReadStartElement("hs");
                txtyhs.Text = xmlrd.ReadString();

                xmlrd.Close();
            }
            catch
            {
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.XmlResolver = null;

                xd.Load(System.Windows.Forms.Application.StartupPath + "\\prant_hs.xml");
                XmlNode xn;
                // If there is no hs root, xn is null and the next line throws, which shows the
                // write error.
                xn = xd.SelectSingleNode("hs");
                xn.InnerText = txtyhs.Text;

                // Parsed before saving, so a non-number such as "abc" throws and the file is left
                // unchanged.
                prant_hs.yhs = int.Parse(txtyhs.Text);
                xd.Save(System.Windows.Forms.Application.StartupPath + "\\prant_hs.xml");
                MessageBox.Show("修改成功");
            }
            catch
            {
                MessageBox.Show("写入错误");
                return;
            }
            finally
            {
            }
        }
    }
}
