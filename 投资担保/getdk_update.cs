/*
 * A loan interest-rate adjustment form: it loads one loan record through the insert_Dkhy object
 * passed to its constructor, shows the record's fields and its repayment table, and recomputes the
 * adjustment interest whenever the start date, amount, new rate or interest text changes. The
 * HdUpdatelx object turns the rate difference into a total interest figure and a per-row table,
 * which are kept in txtlx and tqhdtab. Saving issues a serial number, passes the form values and
 * tqhdtab to insert_Dkll.insertList, and rebinds the grid to the result. The export button builds
 * a table from gridhx's visible columns and hands it to ExcelExporter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userLx;
using System.Threading;


namespace 投资担保
{
    public partial class getdk_update : BaseForm
    {
        private DataSet ds;
        private DataView dv;
        private DataTable tab;
        /// <summary>
        /// Copied from inhy on load and passed unchanged to every HdUpdatelx calculation.
        /// </summary>
        private string jtjw;
        private string czymc;
        Printstu stu;
        /// <summary>
        /// Export-only state: printtable, lastbt and clumwithlist are rebuilt on every export so
        /// they match the grid's current visible columns.
        /// </summary>
        DataTable printtable;
        ArrayList lastbt;
        ArrayList clumwithlist;

        ExcelExporter dbtexcel;
        insert_Dkhy inhy;
        /// <summary>
        /// The repayment table from inhy; it is bound to gridhx and its schema is cloned for
        /// export.
        /// </summary>
        DataTable hxtab;

        /// <summary>
        /// inhy must be able to load the loan record, because the load handler calls its getAllxx
        /// and reads id, mc, ph, je and the other fields from it.
        /// </summary>
        public getdk_update(insert_Dkhy inhy)
        {
            InitializeComponent();
            this.inhy = inhy;
        }

        private void getdk_update_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getallxx();
            // The handlers are attached only after getallxx has filled the fields, so loading the
            // record does not start a recalculation.
            datks.TextChanged += new EventHandler(datks_TextChanged);
            txtje.TextChanged += new EventHandler(txtje_TextChanged);
            txtxll.TextChanged += new EventHandler(txtxll_TextChanged);
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
        }

        /// <summary>
        /// This is the end of the chain: getTqlx writes txtlx, which fires this handler, which
        /// rebuilds the per-row table from the new total and refreshes the summary.
        /// </summary>
        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            getTqLxTable();
            getzy();
        }

        private void txtxll_TextChanged(object sender, EventArgs e)
        {
            getTqlx();
        }

        private void txtje_TextChanged(object sender, EventArgs e)
        {

            getTqlx();
        }

        private void datks_TextChanged(object sender, EventArgs e)
        {
            getTqlx();
        }

        private void getzy()
        {
            // For example, an old rate of 6 and a new rate of 5 give "原贷款利率6%,从<date text>调整为5%".
            txtzy.Text = "原贷款利率" + txtll.Text + "%,从" + datks.Text + "调整为" + txtxll.Text + "%";
        }

        //计算提前利息
        DataTable tqhdtab;
        /// <summary>
        /// HdUpdatelx gets the old rate minus the new rate: old 6 and new 5 give Dkll = 1, and new
        /// 7 gives -1. Any parse or calculation error leaves txtlx and the table as they were.
        /// </summary>
        void getTqlx()
        {
            // This only recalculates when the old and new rate texts differ. When they match,
            // txtlx is set to zero.
            if (txtll.Text != txtxll.Text)
            {
                try
                {
                    HdUpdatelx hu = new HdUpdatelx();
                    // SelectedIndex follows the item order of cmbjkhs, and it is -1 when the combo
                    // text matches no item.
                    hu.Dc = cmbjkhs.SelectedIndex;
                    hu.Jtjw = jtjw;
                    decimal dkll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                    decimal xll = txtxll.Text == "" ? 0 : decimal.Parse(txtxll.Text);
                    hu.Dkll = dkll - xll;
                    hu.Rq = DateTime.Parse(datks.Text);
                    hu.Hkje = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    hu.Tab = inhy.hxtab;
                    txtlx.Text = hu.getlx();
                }
                catch
                {
                    return;
                }
            }
            else
            {
                txtlx.Text = "0";
                // Setting txtlx to "0" raises TextChanged only when the text actually changes, so
                // getzy is called here so the summary is refreshed even if txtlx was already "0".
                getzy();
            }
        }

        /// <summary>
        /// This uses the same inputs as getTqlx, plus the total in txtlx as hjlx. A zero or empty
        /// total clears tqhdtab, so saving then passes null to insertList.
        /// </summary>
        void getTqLxTable()
        {
            try
            {
                decimal rll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                decimal xll = txtxll.Text == "" ? 0 : decimal.Parse(txtxll.Text);
                decimal tqlx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                if (tqlx != 0)
                {
                    HdUpdatelx hu = new HdUpdatelx();
                    hu.Dc = cmbjkhs.SelectedIndex;
                    hu.Jtjw = jtjw;
                    hu.Dkll = rll - xll;
                    hu.Rq = DateTime.Parse(datks.Text);
                    hu.Hkje = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    hu.Tab = inhy.hxtab;
                    hu.hjlx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                    tqhdtab = hu.getlxTable();
                    gridtqlx.DataSource = tqhdtab;

                }
                else
                {
                    tqhdtab = null;
                    gridtqlx.DataSource = null;
                }

            }
            catch
            {
                return;
            }

        }


        //获得所有信息
        void getallxx()
        {
            try
            {
                // getAllxx has to run before the fields are read. If anything here throws, khid
                // stays null, which later blocks saving.
                inhy.getAllxx();
                khid = int.Parse(inhy.id);
                txtmc.Text = inhy.mc;
                txtph.Text = inhy.ph;
                txtje.Text = inhy.je.ToString();
                txtll.Text = inhy.hyll;
                datks.Text = inhy.jsrq.ToString();
                cmbjkhs.Text = inhy.jkhs;
                cmbhdhs.Text = inhy.hdhs;
                jtjw = inhy.jtjw;
                hxtab = inhy.hxtab;
                gridhx.DataSource = hxtab;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saving needs a loaded customer and both rates. After confirmation it draws a serial
        /// number, fills the command parameters, and calls insertList with the current total and
        /// tqhdtab.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (khid == null)
            {
                MessageBox.Show("请选择客户");
                return;
            }
            if (txtll.Text == "" || txtxll.Text == "")
            {
                MessageBox.Show("请填利率");
                return;
            }
            DialogResult b = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (b == DialogResult.OK)
            {
                try
                {
                    decimal lx = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                    mySql ms = new mySql();
                    ms.sqlstr = "gld_insert_getdkhxph";
                    // The serial number comes from the gld_insert_getdkhxph procedure through
                    // mySql.getPh and is prefixed with "LL". It is shown in txthxph and also sent
                    // as @hxph.
                    txthxph.Text = "LL" + ms.getPh();
                    insert_Dkhy hy = new insert_Dkll("getdk");
                    hy.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                    // An empty inhy.id is sent as a database NULL instead of being parsed.
                    if (inhy.id == "")
                    {
                        hy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                    }
                    else
                    {
                        hy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(inhy.id);
                    }
                    hy.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                    hy.sq.cmd.Parameters.Add("@lx", SqlDbType.Decimal).Value = txtlx.Text == "" ? 0 : decimal.Parse(txtlx.Text);
                    hy.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datks.Text);
                    hy.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                    hy.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                    hy.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                    hy.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;
                    hy.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;
                    hy.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "利率调整";
                    hy.insertList(lx, tqhdtab);
                    // After the insert, the grid is rebound to the repayment data returned by
                    // selecthxhdxx.
                    gridhx.DataSource = hy.selecthxhdxx();//加载还贷相关信息
                    MessageBox.Show("成功");
                }
                catch
                {
                    MessageBox.Show("输入信息有误");
                    return;
                }
                finally
                {
                    con.Close();
                }
                
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridhx.Rows.Count > 0)
            {
                DialogResult b = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (b == DialogResult.OK)
                {
                    try
                    {
                        gridhx.EndEdit();
                        update_lx ul = new getdk_update_lx(gridhx,khid,txtph.Text.Trim());
                        tab = ul.updatelx().Tables[0];
                        gridhx.DataSource = tab;
                        gridhx.Columns[0].Visible = false;
                        gridhx.Columns[1].ReadOnly = true;
                        gridhx.Columns[2].ReadOnly = true;
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("信息错误");
                        return;                            
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The worker thread does no export work itself. It only posts getExce back to the
            // form's thread with BeginInvoke.
            Thread tha = new Thread(getExcelTable);
            tha.Start();
        }

        void getExcelTable()
        {
            // InvokeRequired is true here because the method runs on the thread started above, so
            // getExce always runs through BeginInvoke on the UI thread.
            if (this.InvokeRequired)
            {
                toExcel ta = new toExcel(getExce);
                this.BeginInvoke(ta);
            }
        }
        private delegate void toExcel();

        void getExce()
        {
            try
            {
                if (hxtab.Rows.Count > 0)
                {
                    // Clone copies only hxtab's schema. The rows are then imported in the grid's
                    // display order through each row's bound DataRowView.
                    printtable = hxtab.Clone();
                    int rowcount = gridhx.Rows.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        printtable.ImportRow((gridhx.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    int clumncount = gridhx.ColumnCount - 1;
                    // Hidden columns are removed from last to first so the indexes still to be
                    // checked stay valid. For example, with columns 0–4 and 1 and 3 hidden, column
                    // 3 is removed before column 1. This relies on grid column i matching table
                    // column i.
                    for (int i = clumncount; i >= 0; i--)
                    {
                        if (!gridhx.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string bt = "还     息      计       划";
                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        private void Getstu_excel()
        {
            stu.bt = "还     息      计       划";
            stu.rq = "";
            stu.rq = "";
            stu.spmc = "客户名称：" + txtmc.Text;
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            // Widths and headers are collected only for visible columns, in the same order as the
            // columns left in printtable. Each width is padded by 20.
            int clumncount = gridhx.ColumnCount;
            for (int i = 0; i < clumncount; i++)
            {
                if (gridhx.Columns[i].Visible)
                {
                    clumwithlist.Add(gridhx.Columns[i].Width + 20f);
                    lastbt.Add(gridhx.Columns[i].HeaderText);
                }
            }
        }

        zyForm zyf;

        /// <summary>
        /// The dialog opens with the current summary, and its SummaryChanged event copies the
        /// edited text back through zyf_g.
        /// </summary>
        private void butzy_Click(object sender, EventArgs e)
        {
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
        }

        void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }
    }
}
