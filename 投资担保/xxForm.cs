/*
 * Shows four warning counts in clickable labels. Clicking a count above zero opens the matching
 * warning form, but only if the operator passes a permission check. Loading starts a worker thread
 * that waits one second and then queues getbj on the UI thread with BeginInvoke, so the labels are
 * updated on the thread that owns them. getbj puts the first cell of tables 0 to 3 into labhd,
 * labhx, labsd and labsx in that order. The refresh picture box runs the same path again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userXx;
using userLx;

namespace 投资担保

{
    public partial class xxForm : Form
    {
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
        int? gsid =null, czyid = null;
        public xxForm()
        {
            InitializeComponent();
          
        }
      
        private void xxForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getds();
            
        }

        void getds()
        {
            try
            {
               
                // The one-second wait runs on its own thread so it does not block the form.
                System.Threading.Thread th = new System.Threading.Thread(getThred);
                th.Start();

            }
            catch { }
        }

        void getThred()
        {
            System.Threading.Thread.Sleep(1000);
            // On the worker thread this check is true; BeginInvoke queues getbj and returns
            // without waiting for it.
            if (this.InvokeRequired)
            {
                toForm BD = new toForm(getbj);
                this.BeginInvoke(BD);
            }
        }
        void getbj()
        {
            
            try
            {
                selectDksql dk = new selectGetDksql("getdk");
                ds = dk.getbj();
                // A null DataSet leaves the labels as they were ("0" at start); if a table or row
                // is missing, the catch stops the update, so labels set before the failure keep
                // their new counts.
                if (ds != null)
                {
                    labhd.Text = ds.Tables[0].Rows[0][0].ToString();
                    labhx.Text = ds.Tables[1].Rows[0][0].ToString();
                    labsd.Text = ds.Tables[2].Rows[0][0].ToString();
                    labsx.Text = ds.Tables[3].Rows[0][0].ToString();

                }
            }
            catch { return; }
            finally
            {
                // Runs whether the read succeeded or threw.
                con.Close();
        }

        }
        delegate void toForm();
        string czymc;
        DataSet ds;
        qx_form getqx;

        private void labhd_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a number makes int.Parse throw, and the empty catch turns the
                // click into a no-op; "3" goes on to the permission check.
                if (int.Parse(labhd.Text) > 0)
                {
                    // Each label uses its own permission key, and che() decides whether the form
                    // is shown.
                    getqx = new qx_form("融资还贷预警", CurrentOperator.qx);
                    if (getqx.che())
                    {

                        RepayWarningForm.createForm().Show();
                    }

                }
            }
            catch { }
           
        }

        private void labhx_Click(object sender, EventArgs e)
        {
              try
                {
            if (int.Parse(labhx.Text) > 0)
            {
                getqx = new qx_form("融资还息预警", CurrentOperator.qx);
                if (getqx.che())
                {
                   
                    InterestWarningForm.createForm().Show();
                }

            }
                }
              catch { }
        }

        private void labsd_Click(object sender, EventArgs e)
        {
              try
                {
            if (int.Parse(labsd.Text) > 0)
            {
                getqx = new qx_form("借出资金收贷预警", CurrentOperator.qx);
                if (getqx.che())
                {
                   
                    LoanRecoveryWarningForm.createForm().Show();
                }
            }
                }
              catch { }
        }

        private void labsx_Click(object sender, EventArgs e)
        {
              try
                {
            if (int.Parse(labsx.Text) > 0)
            {
                getqx = new qx_form("借出资金收息预警", CurrentOperator.qx);
                if (getqx.che())
                {
                    
                    LendInterestWarningForm.createForm().Show();
                }
            }
                }
              catch { }
        }
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            // Each click starts another worker thread and another delayed refresh.
            getds();
        }
    }
}
