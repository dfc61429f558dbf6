/*
 * Edits a summary text: the constructor stores it, loading fills the textbox, and confirming
 * copies the edit into StrZy, raises SummaryChanged, then closes.
 */
using System;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class zyForm : Form
    {
        public zyForm(string strzy)
        {
            InitializeComponent();
            this.strzy = strzy;
        }

        private void zy_Load(object sender, EventArgs e)
        {
            this.txtzy.Text = strzy;
            button1.Click +=new EventHandler(button1_Click);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no subscribers the edit is dropped and StrZy keeps its initial value.
            if (SummaryChanged != null)
                onchage();
            this.Close();
        }
        private void onchage()
        {
            // Set before raising so handlers reading StrZy see the edited text.
            strzy = txtzy.Text;
            SummaryChanged();
        }

    }
}
