using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace 投资担保.Tests
{
    /// <summary>
    /// Points sjk.xml beside the runner at the SQL Server stand-in that tests/run.sh started on
    /// TZDB_PORT, through the program's own strEncryptDES.
    /// </summary>
    static class Db
    {
        static bool done;

        public static void Init()
        {
            if (done) return;
            done = true;
            string file = Path.Combine(Application.StartupPath, "sjk.xml");
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            doc.SelectSingleNode("root").ChildNodes[0].ChildNodes[1].InnerText =
                new strEncryptDES().Encrypt(Environment.GetEnvironmentVariable("TZDB_PORT"));
            doc.Save(file);
        }
    }
}
