/*
 * Collects an item's name, number, unit, value and summary, and inserts it into gld_dywdata unless
 * that name already exists for the operator's company. The summary button opens zyForm above
 * itself and copies the summary it reports back into txtzy. A successful insert clears the inputs
 * and raises DataChanged so subscribers can refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public delegate void SupplierChangedHandler();
    public partial class add_dyw : BaseForm
    {
        /// <summary>
        /// Both accessors are synchronized on the form instance and combine handlers into bk, which
        /// Ongysxg invokes after each successful insert.
        /// </summary>
        public event SupplierChangedHandler DataChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                bk += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                bk -= value;
            }
        }
        private myButton myButton1;
        private mylabel mylabel4;
        private myButton myButton2;
        private mylabel mylabel13;
        private mylabel mylabel11;
        private mytexbox txtzy;
        private mytexbox txthm;
        private mytexbox txtje;
        private mytexbox txtmc;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mycombox cmbgg;
        private SupplierChangedHandler bk;
        private String czymc;
        private String str;
        private int? gsid = null;
        private int? czyid = null;
        private String zystr;
        private zyForm z;

        public add_dyw()
        {
            InitializeComponent();
        }

        private void add_dyw_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            z = new zyForm(zystr);
            // The button sits directly on the form, so its Location converts to screen coordinates
            // here; subtracting the dialog height puts the dialog's bottom edge at the button's
            // top.
            Point p1 = this.PointToScreen(myButton2.Location);
            p1.Y -= z.Height;
            z.StartPosition = FormStartPosition.Manual;
            z.Location = p1;
            // The handler must be attached before the modal ShowDialog call, since ShowDialog does
            // not return until the dialog closes.
            z.SummaryChanged += new getstr(z_g);
            z.ShowDialog();
        }

        void z_g()
        {
            txtzy.Text = z.StrZy;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql mysql = new mySql();
                // The value assignments below use positional indexes, so this add order (@gsid at
                // 0 through @zy at 5) must stay aligned with them.
                mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                mysql.cmd.Parameters.Add("@mc", SqlDbType.Char, 100);
                mysql.cmd.Parameters.Add("@hm", SqlDbType.Char, 50);
                mysql.cmd.Parameters.Add("@gg", SqlDbType.Char, 50);
                mysql.cmd.Parameters.Add("@je", SqlDbType.Char, 100);
                mysql.cmd.Parameters.Add("@zy", SqlDbType.Char, 300);

                mysql.cmd.Parameters[0].Value = CurrentOperator.gsid;
                mysql.cmd.Parameters[1].Value = txtmc.Text;
                mysql.cmd.Parameters[2].Value = txthm.Text;
                mysql.cmd.Parameters[3].Value = cmbgg.Text;
                mysql.cmd.Parameters[4].Value = txtje.Text;
                mysql.cmd.Parameters[5].Value = txtzy.Text;

                // The not-exists guard inserts nothing when a row with the same mc and gsid
                // exists; a non-positive result from insertSql is reported as a duplicate name.
                mysql.sqlstr = "if not exists(select * from  gld_dywdata where mc=@mc and gsid=@gsid) begin insert into gld_dywdata(gsid,mc,hm,gg,je,zy,che) values(@gsid,@mc,@hm,@gg,@je,@zy,1) end";
                int i = mysql.insertSql();
                if (i > 0)
                {
                    MessageBox.Show("成功");
                    txtmc.Text = "";
                    txthm.Text = "";
                    cmbgg.Text = "";
                    txtje.Text = "";
                    txtzy.Text = "";

                    Ongysxg();
                }
                else
                {
                    MessageBox.Show("名称已存在");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("输入信息有误");
            }
        }

        void Ongysxg()
        {
            // bk is null when no handler is subscribed.
            if (bk != null) bk();
        }
    }
}
