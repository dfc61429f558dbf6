/*
 * Loads the table-print row count and top and left margins into three boxes when the form opens,
 * and saves edited values when the button is clicked. Each path makes a new getBbPrintxx: loading
 * calls getWidth before reading its properties, and saving sets the properties and then passes
 * them to setWidth.
 */
using System;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class bb_Printxx :BaseForm
    {
        private getBbPrintxx getPrintxx;
        public bb_Printxx()
        {
            InitializeComponent();
        }

        private void bb_Printxx_Load(object sender, EventArgs e)
        {
            getallxx();
        }

        //得到表格打印的行数及边距　
        private void getallxx()
        {
            // If anything fails here, the error is swallowed and the boxes stay empty.
            try
            {
                getPrintxx = new getBbPrintxx();
                getPrintxx.getWidth();
                txths.Text = getPrintxx.PrintHs.ToString();   //行数
                txtsbj.Text = getPrintxx.TopHeight.ToString();  //上边距
                txtzbj.Text = getPrintxx.LeftWidth.ToString(); //左边距
            }
            catch
            {
            }
            
        }

        //修改
        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                getPrintxx = new getBbPrintxx();
                // An empty box falls back to 9 rows, a top margin of 10 or a left margin of 60.
                // Text that cannot be parsed throws; the empty catch then skips setWidth and the
                // success message.
                getPrintxx.PrintHs = txths.Text == "" ? 9 : int.Parse(txths.Text);                   //行数
                getPrintxx.TopHeight =txtsbj.Text == ""?10.0f : float.Parse(txtsbj.Text);      //上边距
                getPrintxx.LeftWidth = txtzbj.Text == ""?60.0f : float.Parse(txtzbj.Text);     //左边距
                getPrintxx.setWidth(getPrintxx.PrintHs, getPrintxx.TopHeight, getPrintxx.LeftWidth);
                MessageBox.Show("成功");
            }
            catch
            { 
            
            }
        }
    }
}
