using System.Windows.Forms;
using System.Xml;
using 投资担保;

namespace userCo
{
    /// <summary>
    /// The SQL Server connection string on database tzdb, from sjk.xml beside the executable: the
    /// first child of root holds server, port, login name and password, each encrypted by
    /// strEncryptDES, as ServerSettingsForm reads and writes them.
    /// </summary>
    public static class Coon
    {
        public static string getcoon()
        {
            strEncryptDES endes = new strEncryptDES();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Application.StartupPath + @"\sjk.xml");
            XmlNodeList nodelist = xmlDoc.SelectSingleNode("root").ChildNodes[0].ChildNodes;
            string dk = endes.Decrypt(nodelist[1].InnerText);
            return "data source=" + endes.Decrypt(nodelist[0].InnerText) + (dk == "" ? "" : "," + dk)
                + ";initial catalog=tzdb;user id=" + endes.Decrypt(nodelist[2].InnerText)
                + ";password=" + endes.Decrypt(nodelist[3].InnerText);
        }
    }
}
