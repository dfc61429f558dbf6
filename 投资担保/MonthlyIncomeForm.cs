using userXx;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// Monthly drill-down of the profit report: SummaryForm running the procedure named in
    /// hy_stau.Mc for the year hy_stau.Ld and the month hy_stau.Yh, with its own 合计 row and title.
    /// </summary>
    public class MonthlyIncomeForm : SummaryForm
    {
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        string bt;
        static string[] mcs = { "gld_select_yh_hx", "gld_select_yh_hy", "gld_select_yh_sx", "gld_select_yh_sdbh", "gld_select_yh_qtsy", "gld_select_yh_tcssh" };
        static string[] mcbt = { "还息明细", "费用明细", "收息明细", "收担保费明细", "其他收入明细", "付手续费提成明细" };

        public MonthlyIncomeForm()
        {
            // 609 wide where SummaryForm is 309, both as the form scaled them to its font.
            this.ClientSize = new Size(this.ClientSize.Width * 609 / 309, this.ClientSize.Height);
            this.toolStripButton3.Text = "Excel";
            this.Name = "MonthlyIncomeForm";
            this.Text = "月明细";
        }

        /// <summary>
        /// Loads one month's detail: @gsid, @ld (year text) and @yh (month).
        /// </summary>
        public void LoadMonthlyData()
        {
            try
            {
                SqlParameter[] parm = {new SqlParameter("@gsid",SqlDbType.Int),
                                       new SqlParameter("@ld",SqlDbType.Char,10),
                                       new SqlParameter("@yh",SqlDbType.Int)};
                parm[0].Value = CurrentOperator.gsid;
                parm[1].Value = hy_stau.Ld;
                parm[2].Value = int.Parse(hy_stau.Yh);
                bt = hy_stau.Ld + "年" + hy_stau.Yh + "月" + mcbt[Array.IndexOf(mcs, hy_stau.Mc)];
                this.Text = bt;
                tab = getxx.getxxcs(hy_stau.Mc, parm, con).Tables[0];
                addhj();
                grid1.DataSource = tab;
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Builds the 合计 row: 合计 goes into the first string column, every decimal column gets its sum.
        /// </summary>
        protected override void addhj()
        {
            DataRow dr = tab.NewRow();
            bool hj = false;
            for (int i = 0; i < tab.Columns.Count; i++)
            {
                if (tab.Columns[i].DataType == typeof(string))
                {
                    dr[i] = hj ? "" : "合计";
                    hj = true;
                }
                else if (tab.Columns[i].DataType == typeof(decimal))
                {
                    decimal d = 0;
                    foreach (DataRow r in tab.Rows)
                    {
                        d = d + (r[i].ToString() == "" ? 0 : decimal.Parse(r[i].ToString()));
                    }
                    dr[i] = d;
                }
            }
            tab.Rows.Add(dr);
        }

        /// <summary>
        /// The month's title, and each visible column printed at its grid width plus 20.
        /// </summary>
        protected override void Getstu()
        {
            base.Getstu();
            stu.bt = bt;
            clumwithlist.Clear();
            foreach (DataGridViewColumn c in grid1.Columns)
            {
                if (c.Visible) clumwithlist.Add(c.Width + 20f);
            }
        }
    }
}
