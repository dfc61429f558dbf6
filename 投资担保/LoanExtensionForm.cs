/*
 * Shows an existing loan, loaded through the insert_Dkhy passed to the constructor, and lets the
 * user extend it to a new end date. Load fills the fields first and attaches the change handlers
 * afterwards, so filling them does not start any recalculation. After that, a change to the end
 * date, the interest method, the repayment method or the interest text rebuilds the interest, the
 * interest table, the repayment plan and the summary. Saving sends the form values and the two
 * rebuilt tables to insert_Dkzq. Excel export starts a worker thread that hands the work back to
 * the UI thread.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace 投资担保
{
    public partial class LoanExtensionForm : BaseForm
    {
        private string jtjw;
        private string czymc;
        private Printstu stu;
        private DataTable printtable;
        private ArrayList lastbt;
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        private userLx.InterestCalculator lxjs;
        private insert_Dkhy inhy;
        /// <summary>
        /// hxtab and hdtab are the loaded loan's existing interest and repayment tables. hxtab also
        /// supplies the column layout for the Excel export.
        /// </summary>
        private DataTable hxtab;
        private DataTable hdtab;
        /// <summary>
        /// hxtab2 and hdtab2 are the tables rebuilt for the extension, and they are what the save
        /// passes to insertList. hxtab2 is null when the extension interest is empty or zero.
        /// </summary>
        private DataTable hxtab2;
        private DataTable hdtab2;
        private zyForm zyf;
        private int? gsid = null;
        private int? czyid = null;
        private int? khid = null;

        private delegate void toExcel();

        /// <summary>
        /// The caller supplies the loan record, and Load later calls getAllxx on it. It must not be
        /// null.
        /// </summary>
        public LoanExtensionForm(insert_Dkhy inhy)
        {
            InitializeComponent();
            this.inhy = inhy;
        }

        /// <summary>
        /// The end-date handler is attached only after getallxx has set datjs.Text, so the initial
        /// assignment does not trigger a recalculation.
        /// </summary>
        private void LoanExtensionForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getallxx();
            datjs.ValueChanged += new EventHandler(datjs_ValueChanged);
        }

        /// <summary>
        /// Copies the loaded loan into the controls. Any exception is swallowed, and then the
        /// handlers at the end are never attached.
        /// </summary>
        private void getallxx()
        {
            try
            {
                inhy.getAllxx();
                khid = int.Parse(inhy.id);
                txtmc.Text = inhy.mc;
                txtph.Text = inhy.ph;
                txtje.Text = inhy.je.ToString();
                txtll.Text = inhy.hyll;
                datks.Text = inhy.jsrq.ToString();
                // Both pickers start at the original repayment date. The save button treats equal
                // dates as "no extension chosen yet".
                datjs.Text = inhy.jsrq.ToString();
                cmbjkhs.Text = inhy.jkhs;
                cmbhdhs.Text = inhy.hdhs;
                this.jtjw = inhy.jtjw;
                hxtab = inhy.hxtab;
                gridhx.DataSource = hxtab;
                hdtab = inhy.hdtab;
                gridhd.DataSource = hdtab;
                txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
                cmbjkhs.SelectedIndexChanged += new EventHandler(cmbjkhs_SelectedIndexChanged);
                cmbhdhs.SelectedIndexChanged += new EventHandler(cmbhdhs_SelectedIndexChanged);
            }
            catch
            {
            }
        }

        private void cmbhdhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            createHdTable();
            setZy();
        }

        private void cmbjkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            getlx();
        }

        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            createLxTable();
        }

        private void datjs_ValueChanged(object sender, EventArgs e)
        {
            getlx();
            // The schedule is rebuilt here too, since the interest may stay the same.
            createLxTable();
            getDay();
            createHdTable();
        }

        /// <summary>
        /// Builds the interest calculator for the jtjw day offset. Interest runs from the original
        /// repayment date shifted by jtjw days up to the new end date. For example, with jtjw = 1,
        /// interest starts one day after datks. Empty amount or rate fields count as 0.
        /// </summary>
        private void getlx()
        {
            try
            {
                lxjs = userLx.GetDkLx.createLxjs(int.Parse(this.jtjw));
                lxjs.Ksrq = DateTime.Parse(datks.Text);
                int offsetDays = int.Parse(this.jtjw);
                lxjs.Ksrq = lxjs.Ksrq.AddDays(offsetDays);
                lxjs.Jsrq = DateTime.Parse(datjs.Text);
                lxjs.Je = txtje.Text == "" ? 0m : decimal.Parse(txtje.Text);
                lxjs.Nn = txtll.Text == "" ? 0m : decimal.Parse(txtll.Text);
                lxjs.Dc = cmbjkhs.SelectedIndex;
                // Assigning the text raises txtlx_TextChanged, which rebuilds the interest table
                // through createLxTable.
                txtlx.Text = lxjs.getDklx();
                setZy();
            }
            catch
            {
                // Any parse or calculation failure clears the interest, and the summary is then
                // rewritten with an empty interest.
                txtlx.Text = "";
                setZy();
            }
        }

        /// <summary>
        /// The table builder is picked by the interest method's text and uses the same jtjw-shifted
        /// start date as getlx.
        /// </summary>
        private void createLxTable()
        {
            try
            {
                decimal amount = txtje.Text == "" ? 0m : decimal.Parse(txtje.Text);
                decimal interest = txtlx.Text == "" ? 0m : decimal.Parse(txtlx.Text);
                decimal rate = txtll.Text == "" ? 0m : decimal.Parse(txtll.Text);
                CreateLxTable creator = fact_CreateLxTable.get_insertLxTableStr(cmbjkhs.Text);
                creator.jkje = amount;
                creator.dkll = rate;
                creator.ksrq = DateTime.Parse(datks.Text);
                int offsetDays = int.Parse(this.jtjw);
                creator.ksrq = creator.ksrq.AddDays(offsetDays);
                creator.jsrq = DateTime.Parse(datjs.Text);
                creator.yhlx = interest;
                creator.jtjw = this.jtjw;
                creator.setrq();
                hxtab2 = creator.createTable();
                // The table is still built, but it is dropped when there is no interest. The grid
                // then shows nothing and null is what gets saved.
                if (txtlx.Text == "0" || txtlx.Text == "")
                {
                    hxtab2 = null;
                }
                gridzqlx.DataSource = hxtab2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the interest calculation, the repayment plan starts at datks without the jtjw
        /// shift. It is built from the amount and the repayment method text.
        /// </summary>
        private void createHdTable()
        {
            try
            {
                decimal amount = txtje.Text == "" ? 0m : decimal.Parse(txtje.Text);
                CreateHdTable creator = new CreateHdTable(DateTime.Parse(datks.Text), DateTime.Parse(datjs.Text), amount, cmbhdhs.Text);
                hdtab2 = creator.createTable();
                gridhd.DataSource = hdtab2;
            }
            catch
            {
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Both pickers use the same custom format, so equal texts mean the same day and no new
            // end date was picked.
            if (datks.Text == datjs.Text)
            {
                MessageBox.Show("请选择展期日期");
                return;
            }
            DialogResult result = MessageBox.Show("确定展期 ", "确定展期 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result != DialogResult.OK)
            {
                return;
            }
            try
            {
                if (txtmc.Text == "")
                {
                    MessageBox.Show("名称不能空");
                    return;
                }
                decimal amount = txtje.Text == "" ? 0m : decimal.Parse(txtje.Text);
                if (amount == 0m)
                {
                    MessageBox.Show("请填金额");
                    return;
                }
                decimal interest = txtlx.Text == "" ? 0m : decimal.Parse(txtlx.Text);
                mySql sql = new mySql();
                sql.sqlstr = "gld_insert_getdkhxph";
                // The serial number is fetched and shown before the insert runs, so it stays
                // visible even if the insert later fails.
                txthxph.Text = "Zq" + sql.getPh();
                insert_Dkhy insert = new insert_Dkzq("getdk");
                insert.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                insert.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = khid;
                insert.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                insert.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = amount;
                insert.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                insert.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                insert.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                insert.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "展期";
                insert.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Int).Value = int.Parse(this.jtjw);
                // The extension's start is taken from the loaded record's repayment date, not from
                // the datks picker.
                insert.sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = inhy.jsrq;
                insert.sq.cmd.Parameters.Add("@lx", SqlDbType.Decimal).Value = interest;
                insert.sq.cmd.Parameters.Add("@yqrq", SqlDbType.DateTime).Value = DateTime.Parse(datjs.Text);
                insert.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;
                insert.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;
                insert.jtjw = this.jtjw;
                // Writes the extension together with the rebuilt interest and repayment tables.
                // The right-hand grid is then rebound to the refreshed records.
                insert.insertList(interest, hxtab2, hdtab2);
                gridhx.DataSource = insert.selecthxhdxx();
                MessageBox.Show("成功");
            }
            catch
            {
                // Any failure, whether from parsing, the serial number or the insert, ends up in
                // this single message.
                MessageBox.Show("输入信息有误");
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(getExcelTable));
            thread.Start();
        }

        /// <summary>
        /// This runs on the worker thread, where InvokeRequired is true, so getExce is queued onto
        /// the UI thread. The worker thread ends straight away.
        /// </summary>
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                toExcel export = new toExcel(getExce);
                this.BeginInvoke(export);
            }
        }

        private void getExce()
        {
            try
            {
                // The row check looks at hxtab, but the rows come from whatever gridhx is
                // currently bound to. After a save, that is the table returned by selecthxhdxx.
                if (hxtab.Rows.Count > 0)
                {
                    printtable = new DataTable();
                    printtable = hxtab.Clone();
                    int rowCount = gridhx.Rows.Count;
                    for (int index = 0; index < rowCount; index++)
                    {
                        printtable.ImportRow((gridhx.Rows[index].DataBoundItem as DataRowView).Row);
                    }
                    // Columns are removed from last to first, so the indexes still to be visited
                    // do not shift. This relies on printtable's columns lining up with the grid's
                    // columns.
                    for (int index = gridhx.ColumnCount - 1; index >= 0; index--)
                    {
                        if (!gridhx.Columns[index].Visible)
                        {
                            printtable.Columns.RemoveAt(index);
                        }
                    }
                    string title = "还     息      计       划";
                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, title, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        /// <summary>
        /// Fills the print header and collects the visible columns' widths (each widened by 20) and
        /// headers, in the same order as the columns kept in printtable.
        /// </summary>
        private void Getstu_excel()
        {
            stu.bt = "还     息      计       划";
            stu.rq = "";
            stu.spmc = "客户名称：" + txtmc.Text;
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            for (int count = gridhx.ColumnCount, index = 0; index < count; index++)
            {
                if (gridhx.Columns[index].Visible)
                {
                    clumwithlist.Add(gridhx.Columns[index].Width + 20f);
                    lastbt.Add(gridhx.Columns[index].HeaderText);
                }
            }
        }

        /// <summary>
        /// Opens a modal editor seeded with the current summary. SummaryChanged copies its result
        /// back into txtzy.
        /// </summary>
        private void butzy_Click(object sender, EventArgs e)
        {
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_SummaryChanged);
            zyf.ShowDialog();
        }

        /// <summary>
        /// Shows the day count for the same jtjw-shifted period and interest method that getlx
        /// uses.
        /// </summary>
        private void getDay()
        {
            try
            {
                int offsetDays = int.Parse(this.jtjw);
                DateTime endDate = DateTime.Parse(datjs.Text);
                getlxDay dayCounter = new getlxDay(DateTime.Parse(datks.Text).AddDays(offsetDays), endDate, this.jtjw, cmbjkhs.SelectedIndex);
                txtday.Text = dayCounter.getDay();
            }
            catch
            {
            }
        }

        private void zyf_SummaryChanged()
        {
            txtzy.Text = zyf.StrZy;
        }

        /// <summary>
        /// Overwrites the summary on every recalculation, so a manual edit is lost the next time
        /// the dates or methods change.
        /// </summary>
        private void setZy()
        {
            txtzy.Text = "原融资至" + datks.Text + "展期至" + datjs.Text + ",展期利息" + txtlx.Text;
        }
    }
}
