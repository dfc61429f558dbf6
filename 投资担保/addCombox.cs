/*
 * Loads the rows of a SQL query into a combo box. A background thread waits one second, then hands
 * getallxx to the combo's thread, where mySql runs the query and each row becomes a khxx_class
 * item.
 */
using System.Data;
using System.Threading;

namespace 投资担保
{
    public class addCombox
    {
        private mycombox cmbjm;
        private string sqlstr;
        public mySql sq;
        private DataSet ds;
        private khxx_class khclass;
        private int? gsid = null;

        public addCombox(string sqlstr, mycombox cmbjm)
        {
            sq = new mySql();
            this.sqlstr = sqlstr;
            sq.sqlstr = sqlstr;
            this.cmbjm = cmbjm;
            gsid = czy.gsid;
        }

        public void getkhthred()
        {
            try
            {
                // Only a failure to create or start the thread is caught here.
                Thread thread = new Thread(new ThreadStart(tgetkh));
                thread.Start();
            }
            catch
            {
            }
        }

        private void tgetkh()
        {
            Thread.Sleep(1000);
            // When no invoke is required, nothing is loaded.
            if (cmbjm.InvokeRequired)
            {
                toCmb handler = new toCmb(getallxx);
                cmbjm.BeginInvoke(handler);
            }
        }

        private void getallxx()
        {
            try
            {
                // This runs on the combo's thread, so the query blocks it, and any exception,
                // including a bad id in addall, is swallowed.
                ds = sq.getDataset();
                addall();
            }
            catch
            {
            }
        }

        private void addall()
        {
            // An empty result leaves the current items in place instead of clearing them.
            if (ds.Tables[0].Rows.Count > 0)
            {
                int rowCount = ds.Tables[0].Rows.Count;
                cmbjm.Items.Clear();
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    // Column 0 must parse as an int, for example "42", while columns 1 and 2 are
                    // passed on as text.
                    khclass = new khxx_class(int.Parse(row[0].ToString()), row[1].ToString(), row[2].ToString());
                    cmbjm.Items.Add(khclass);
                }
            }
        }

        private delegate void toCmb();
    }
}
