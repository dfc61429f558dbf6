using System;
using System.Windows.Forms;

namespace 投资担保
{
    static class Program
    {
        /// <summary>
        /// Signs in through login, keeps the operator in the session state, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            login dl = new login();
            dl.ShowDialog();
            if (!dl.Che)
            {
                return;
            }
            czy.czyid = dl.Czyid;
            czy.gsid = dl.Gsid;
            czy.gsmc = dl.Gsmc;
            czy.czymc = dl.Czymc;
            czy.qx = dl.Qx;
            Application.Run(new mdiForm());
        }
    }
}
