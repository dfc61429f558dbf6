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

        /// <summary>A login as the login window signs in; the operator is kept as Program.Main keeps it.</summary>
        public static login Login(string name, string password)
        {
            Init();
            login l = new login();
            Ui.Get<TextBox>(l, "txtmc").Text = name;
            Ui.Get<TextBox>(l, "txtmm").Text = password;
            l.GetType().GetMethod("getdl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(l, null);
            if (l.Che)
            {
                czy.czyid = l.Czyid; czy.gsid = l.Gsid; czy.gsmc = l.Gsmc; czy.czymc = l.Czymc; czy.qx = l.Qx;
            }
            return l;
        }

        /// <summary>A new company made by the first run (add_gs), signed in as its operator.</summary>
        public static login Company(string gsmc, string name)
        {
            Init();
            Ui.Start();
            add_gs g = new add_gs();
            Ui.Get<TextBox>(g, "txtgs").Text = gsmc;
            Ui.Get<TextBox>(g, "txtmc").Text = name;
            Ui.Get<TextBox>(g, "txtmm").Text = "123456";
            Ui.Click(g, "myButton1_Click");
            return Login(name, "123456");
        }
    }
}
