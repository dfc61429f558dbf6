/*
 * Serves as a hub form for lending tasks. The first button and first link check the current
 * operator's rights for "借出资金" and, if allowed, open a LendingForm as a modal dialog. The other
 * buttons and links hand their Text and Tag to showForm, which opens the named target using the
 * host page, tab control and image list passed to the constructor.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace 投资担保
{
    public partial class setdk_mdiForm : Form
    {
        /// <summary>
        /// These are kept from the constructor so every navigation click can pass the same host
        /// objects on to showForm.
        /// </summary>
        InterfaceDelePage frmmdi;
        myTableControl mytabcontrol;
        showForm showform;
        ImageList myImageList;
        qx_form getqx;
        public setdk_mdiForm(InterfaceDelePage frmmdi, myTableControl mytabcontrol, ImageList myImageList)
        {
            InitializeComponent();
            this.frmmdi = frmmdi;
            this.mytabcontrol = mytabcontrol;
            this.myImageList = myImageList;
        }
        private void setdk_mdiForm_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        
        private void myBackButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The rights check runs again on each click. If che() is false, nothing opens, and
                // any exception is swallowed silently.
                getqx = new qx_form("借出资金", CurrentOperator.qx);
                if (getqx.che())
                {
                    LendingForm f = LendingForm.createForm();
                    f.ShowDialog();
                }
            }
            catch
            {
            }
        }
        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                getqx = new qx_form("借出资金", CurrentOperator.qx);
                if (getqx.che())
                {
                    LendingForm f = LendingForm.createForm();
                    f.ShowDialog();
                }
            }
            catch
            {
            }
        }

        private void myBackButton_Click(object sender, EventArgs e)
        {
            // The sender's Tag must be set, since Tag.ToString() throws on null. myBackButton1 has
            // no Tag and uses its own handler; buttons 2–4 carry tags such as "setdk_cx".
            myBackButton button = (myBackButton)sender;
            showform = new showForm(frmmdi, mytabcontrol, button.Text, button.Tag.ToString(), myImageList);
            showform.getForm();

        }

        private void myLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myLinkLabel linklabel = (myLinkLabel)sender;
            // Like the button handler, this needs a non-null Tag.
            showform = new showForm(frmmdi, mytabcontrol, linklabel.Text, linklabel.Tag.ToString(), myImageList);
            showform.getForm();
        }
    }
}
