/*
 * Report menu: any button or link click hands the clicked control's Text and Tag, plus the host
 * page, tab control and image list from the constructor, to a new showForm and calls getForm. Each
 * button shares its Tag with one link, so both open the same report.
 */
using System;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class bb_mdiForm : Form
    {
        showForm showform;
        InterfaceDelePage frmmdi;
        myTableControl mytabcontrol;
        ImageList myImageList;

        public bb_mdiForm(InterfaceDelePage frmmdi, myTableControl mytabcontrol, ImageList myImageList)
        {
            InitializeComponent();
            this.frmmdi = frmmdi;
            this.mytabcontrol = mytabcontrol;
            this.myImageList = myImageList;
        }

        private void bb_mdiForm_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private qx_form getqx;
        private void myBackButton_Click(object sender, EventArgs e)
        {
            // Every control wired here needs a Tag, or ToString throws.
            myBackButton b = (myBackButton)sender;
            // Each click replaces the previous showForm in the field.
            showform = new showForm(frmmdi, mytabcontrol, b.Text, b.Tag.ToString(), myImageList);
            showform.getForm();
        }

        //连接
        private void myLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myLinkLabel b = (myLinkLabel)sender;
            showform = new showForm(frmmdi, mytabcontrol, b.Text, b.Tag.ToString(), myImageList);
            showform.getForm();
        }
    }
}
