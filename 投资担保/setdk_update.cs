/*
 * Opens on the record loaded by the passed insert_Dkhy, lets the user enter a new rate and start
 * date, and recalculates the interest adjustment whenever the new rate, amount or start date
 * changes. A change to the computed interest (txtlx) rebuilds the per-period adjustment table
 * (tqhdtab) and the summary text. The 修改 button saves the adjustment and the table through
 * insert_Dkll. The Excel button exports the plan grid on the UI thread. The interest text and
 * tqhdtab are the state shared between the recalculation and save paths, so the save uses whatever
 * the last recalculation left there.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel; 
using System.Threading;
using Microsoft.Office.Interop.Word;


namespace 投资担保
{
    public partial class setdk_update : BaseForm
    {
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        private DataSet ds;
        private DataView dv;
        private System.Data.DataTable tab;  
        private userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// Copied from inhy at load and passed unchanged to every HdUpdatelx calculation.
        /// </summary>
        private string jtjw;
        private string czymc; 
        private int? gsid = null;
        private int? czyid = null;
        private int? khid = null;
        private int? zhid = null;
        Printstu stu;
        System.Data.DataTable printtable;
        ArrayList lastbt,clumwithlist;
        ExcelExporter dbtexcel;
        private insert_Dkhy inhy;
        /// <summary>
        /// The plan table shown in gridhx; the Excel export clones its schema and reads its row
        /// count.
        /// </summary>
        System.Data.DataTable hxtab;
        zyForm zyf;
        /// <summary>
        /// Adjustment rows from the last successful getTqLxTable, or null when the computed
        /// interest is zero; handed to insertList on save.
        /// </summary>
        System.Data.DataTable tqhdtab;

        /// <summary>
        /// The caller supplies the record source; its data is only read in the Load handler, not
        /// here.
        /// </summary>
        public setdk_update(insert_Dkhy inhy)
        {
            InitializeComponent();
            this.inhy = inhy; 
        }

        private void setdk_update_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;

            getallxx();
            // The handlers are attached after getallxx fills the controls, so the initial fill
            // does not trigger a recalculation. The original rate box and the combos get no
            // handler, so editing them alone does not recompute.
            datks.TextChanged += new EventHandler(datks_TextChanged);
            txtje.TextChanged += new EventHandler(txtje_TextChanged);
            txtxll.TextChanged += new EventHandler(txtxll_TextChanged);
            txtlx.TextChanged += new EventHandler(txtlx_TextChanged);
        }
        /// <summary>
        /// Each new interest value drives both the table and the summary, including the empty value
        /// written when the rates are equal.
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


        /// <summary>
        /// Any exception is swallowed. If inhy.id is not an integer, khid stays null and the
        /// remaining fields stay unfilled, which later blocks saving with the 请选择客户 prompt.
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
                cmbjkhs.Text = inhy.jkhs;
                cmbhdhs.Text = inhy.hdhs;
                jtjw = inhy.jtjw;
                hxtab = inhy.hxtab;
                gridhx.DataSource = hxtab;
            }
            catch
            { }
        }
        /// <summary>
        /// Rebuilt only from txtlx changes, so a manual edit of txtzy survives until the interest
        /// is recalculated.
        /// </summary>
        private void getzy()
        {
            txtzy.Text = "原贷款利率" + txtll.Text + "%,从" + datks.Text + "调整为" + txtxll.Text + "%"; 
        }
        private void getTqlx()
        {
            // When both rate texts are equal, txtlx is cleared and nothing is recalculated.
            if (txtll.Text != txtxll.Text)
            {
                try
                {
                    HdUpdatelx hdupdatelx = new HdUpdatelx();                    
                    hdupdatelx.Dc = cmbjkhs.SelectedIndex; 
                    hdupdatelx.Jtjw = jtjw;
                    // Empty rate boxes count as 0, and the calculator gets the rate difference,
                    // old minus new. For example, 1.2 and 1.0 give Dkll 0.2, and lowering a rate
                    // gives a positive value.
                    decimal dkll = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text); 
                    decimal newll = (txtxll.Text == "") ? 0 : decimal.Parse(txtxll.Text); 
                    hdupdatelx.Dkll = dkll - newll;
                    // A date text that does not parse throws, the catch ignores it, and txtlx
                    // keeps its previous value.
                    hdupdatelx.Rq = DateTime.Parse(datks.Text); 
                    hdupdatelx.Hkje = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text); 
                    hdupdatelx.Tab = inhy.hxtab;
                    // Writing txtlx fires txtlx_TextChanged, which rebuilds the adjustment table
                    // and summary.
                    txtlx.Text = hdupdatelx.getlx();
                }
                catch { }
            }
            else
            {
                txtlx.Text = "";
            }
        }
        /// <summary>
        /// Uses the same inputs as getTqlx plus the total interest hjlx, so both calculators see
        /// identical parameters.
        /// </summary>
        private void getTqLxTable()
        {
            try
            {
                decimal oldll = (txtll.Text == "") ? 0 : decimal.Parse(txtll.Text);
                decimal newll = (txtxll.Text == "") ? 0 : decimal.Parse(txtxll.Text);
                decimal hdlx = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);
                // A zero or empty interest clears the table instead of computing a schedule.
                if (hdlx != 0)
                { 
                    HdUpdatelx hdupdatelx = new HdUpdatelx();
                    hdupdatelx.Dc = cmbjkhs.SelectedIndex; 
                    hdupdatelx.Jtjw = jtjw;
                    hdupdatelx.Dkll = oldll - newll;
                    hdupdatelx.Rq = DateTime.Parse(datks.Text);
                    hdupdatelx.Hkje = (txtje.Text == "") ? 0 : decimal.Parse(txtje.Text);
                    hdupdatelx.Tab = inhy.hxtab;
                    hdupdatelx.hjlx = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);
                     
                    tqhdtab = hdupdatelx.getlxTable(); 
                    gridtqlx.DataSource = tqhdtab; 
                }
                else
                {
                    // Clearing tqhdtab here means a later save passes null to insertList.
                    tqhdtab = null;
                    gridtqlx.DataSource = null; 
                }
            }
            catch { }
        }
         
        /// <summary>
        /// The summary dialog starts from the current text; its SummaryChanged event copies the
        /// edited text back through zyf_g.
        /// </summary>
        private void butzy_Click(object sender, EventArgs e)
        {
            zyf = new zyForm(txtzy.Text);
            zyf.StartPosition = FormStartPosition.CenterScreen;
            zyf.SummaryChanged += new getstr(zyf_g);
            zyf.ShowDialog();
        }
        /// <summary>
        /// Reads zyf, so it depends on the field being set before ShowDialog.
        /// </summary>
        void zyf_g()
        {
            txtzy.Text = zyf.StrZy;
        }   
        #region excel相关函数
        delegate void toExcel();
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back to the form with BeginInvoke, so the
            // export itself runs on the UI thread.
            Thread t = new Thread(new ThreadStart(getExcelTable));
            t.Start();
        }
        private void getExcelTable()
        {
            // Always true on the worker thread started above, so the call is marshalled every
            // time.
            if (this.InvokeRequired)
            {
                toExcel te = getExce;
                this.BeginInvoke(te); 

            }
        }
        private void getExce()
        {
            try
            {
                if (hxtab.Rows.Count > 0)
                {
                    // Clone copies only the schema, and the rows are then imported in the grid's
                    // displayed order.
                    printtable = hxtab.Clone();
                    int n = gridhx.Rows.Count;
                    for (int i = 0; i < n; i++)
                    {
                        printtable.ImportRow((DataRow)(gridhx.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    int columncount = gridhx.ColumnCount - 1;
                    // Hidden columns are removed from the highest index down so earlier indices
                    // stay valid. This assumes grid column i matches table column i.
                    for (int i = columncount; i >= 0; i--)
                    {
                        if (!gridhx.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string spmc = "收     息      计       划";

                    Getstu_excel();
                    dbtexcel = new ExcelExporter(printtable, spmc, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }

        }

       
      
        /// <summary>
        /// Fills the title fields and, for visible columns only, parallel lists of widths (grid
        /// width plus 20) and header texts, matching the columns left in printtable.
        /// </summary>
        private void Getstu_excel()
        {
            stu.bt = "收     息      计       划";
            stu.rq = "";

            stu.rq = "";
            stu.spmc = "客户名称：" + txtmc.Text;

            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int columns = gridhx.ColumnCount;
            for (int i = 0; i < columns; i++)
            {
                if (gridhx.Columns[i].Visible)
                {
                    clumwithlist.Add(gridhx.Columns[i].Width + 20f);
                    lastbt.Add(gridhx.Columns[i].HeaderText);
                }
            }
        }
        #endregion

        /// <summary>
        /// Validation runs before the confirmation prompt; any parse or database failure after OK
        /// shows 输入信息有误.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if(!khid.HasValue)
            {
                MessageBox.Show("请选择客户"); return;
            }
            if (txtll.Text == "" || txtxll.Text == "")
            {
                MessageBox.Show("请填利率"); return;
            }
            DialogResult err = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (err == DialogResult.OK)
            {
                try
                {
                    // An empty interest saves as 0, as it does for the @lx parameter.
                    decimal djzhi = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);
                  
                    mySql msql = new mySql();
                    msql.sqlstr = "gld_insert_setdkhxph";
                    // A new number is fetched and shown before the insert, so a failed insert
                    // still leaves it in txthxph.
                    txthxph.Text = "LL" + msql.getPh();

                    insert_Dkhy lihy = new insert_Dkll("setdk");
                    lihy.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                    // @khid comes from inhy.id rather than khid; an empty id is sent as DBNull.
                    if (inhy.id == "")
                    {
                        lihy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = DBNull.Value;
                    }
                    else
                    {
                        lihy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = int.Parse(inhy.id);
                    }

                    lihy.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                    lihy.sq.cmd.Parameters.Add("@lx", SqlDbType.Decimal).Value = (txtlx.Text == "") ? 0 : decimal.Parse(txtlx.Text);

                    lihy.sq.cmd.Parameters.Add("@hxrq", SqlDbType.DateTime).Value = DateTime.Parse(datks.Text);
                    lihy.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                    lihy.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = txthxph.Text;
                    lihy.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                    lihy.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;
                    lihy.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = czymc;
                    lihy.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "利率调整";
                      
                    // Sends the interest total and the last computed table, which is null when the
                    // interest was zero.
                    lihy.insertList(djzhi, tqhdtab);
                    // After a successful save the plan grid is rebound to the query result, so
                    // hxtab no longer backs it.
                    gridhx.DataSource = lihy.selecthxhdxx();
                    MessageBox.Show("成功");

                }
                catch
                {
                    MessageBox.Show("输入信息有误");
                }
                finally
                {
                    con.Close();
                }

            }

        }

    }
}
