/*
 * Works out an interest amount for a repayment of Hkje on date Rq against the rows of Tab, each
 * row read as a period running from 利息日期 to 至. getlx returns the sum as a whole-number string.
 * getlxTable instead builds a three-column table with one row per affected period plus a 合计 row.
 * That table takes its total from the public hjlx field and gives the last period whatever hjlx
 * minus the earlier rows leaves. Both paths share the fields t and lx, and the table path also
 * sums into sumlx.
 */
using System;
using System.Data;

namespace 投资担保
{
    public class HdUpdatelx
    {
        /// <summary>
        /// A Dc of 1 takes the single-span formula in getlx and the single-row table in getlxTable;
        /// any other value walks every period row.
        /// </summary>
        private int dc;
        /// <summary>
        /// 类型：0.多次还款计息 ，1，一次还款计息
        /// </summary>
        public int Dc
        {
            get { return this.dc; }
            set { this.dc = value; }
        }
        /// <summary>
        /// Only the exact string "1" has an effect: it sets t to 1 in getlx and getlxTable.
        /// </summary>
        private string jtjw;
        /// <summary>
        /// 计提天数规定为：0.28 1,29
        /// </summary>
        public string Jtjw
        {
            get { return this.jtjw; }
            set { this.jtjw = value; }
        }
        /// <summary>
        /// Rate used in every formula as hkje * dkll / 3000 per day, so hkje * dkll / 100 equals 30
        /// such days.
        /// </summary>
        private decimal dkll;

        public decimal Dkll
        {
            get { return dkll; }
            set { dkll = value; }
        }
        private decimal hkje;
        /// <summary>
        /// 还款金额
        /// </summary>
        public decimal Hkje
        {
            get { return hkje; }
            set { hkje = value; }
        }
        private DateTime rq;
        /// <summary>
        /// 还款日期
        /// </summary>
        public DateTime Rq
        {
            get { return rq; }
            set { rq = value; }
        }
        /// <summary>
        /// Must hold at least two rows whose 利息日期 and 至 values DateTime.Parse accepts. The last row
        /// is never read, and with fewer than two rows Rows[Count - 2] throws.
        /// </summary>
        private DataTable tab;
        /// <summary>
        /// 利息表
        /// </summary>
        public DataTable Tab
        {
            get { return tab; }
            set { tab = value; }
        }
        /// <summary>
        /// Shifts period ends: rows before the last end t days earlier, and the last row's
        /// day-of-month test uses 至 plus t. Nothing in this class sets it back to 0.
        /// </summary>
        private int t = 0;//是否少1天
        /// <summary>
        /// Running total built by getlx; in the table path it holds only the current row's amount.
        /// </summary>
        private decimal lx = 0;//多加的利息

        /// <summary>
        /// Unrounded sum of the table rows before the last, used so the last row takes the
        /// remainder of hjlx.
        /// </summary>
        private decimal sumlx = 0;//已加的利息
        #region 获取利息合计值
        /// <summary>
        /// 获取利息合计值
        /// </summary>
        /// <returns></returns>
        public string getlx()
        {
            // Cleared so each call sums from zero.
            lx = 0;
            // Index of the second-to-last row, which is the last period processed and the one
            // whose 至 the single-span case uses.
            int num = tab.Rows.Count - 2;
            DateTime mindt = DateTime.Parse(tab.Rows[num]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[num]["至"].ToString());
            if (this.jtjw == "1")
            {
                t = 1;
            }
            if (this.dc == 1)
            {
                // Days from the period end to the repayment date, negative if Rq is earlier. For
                // example, 10 days on 100000 at rate 0.6 gives 10 * 100000 * 0.6 / 3000 = 200.
                TimeSpan dt = rq - maxdt;
                int tr = dt.Days;
                // Rounded to a whole number here, while the multi-period path rounds only the
                // final total.
                lx = decimal.Parse(((decimal)tr * hkje * dkll / 3000).ToString("F0"));



            }
            else
            {
                // Rows before num go through the general rule, and row num has its own rule for
                // the last period.
                for (int i = 0; i <= num; i++)
                {
                    if (i < num)
                    {
                        getminrqlx(i);
                    }
                    else
                    {
                        getmaxrqlx(i);
                    }
                }
            }
            // Formats with no decimals, so unrounded per-row amounts are summed first and rounded
            // once.
            return lx.ToString("F0");
        }
        /// <summary>
        /// When Rq lies strictly inside (利息日期, 至 minus t), adds (days elapsed - 30) days of
        /// interest, so Rq 10 days in gives -20 days' worth. When Rq is on or before the start,
        /// subtracts a full 30 days' worth; at or after the end it adds nothing.
        /// </summary>
        private void getminrqlx(int i)
        {
            DateTime mindt = DateTime.Parse(tab.Rows[i]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[i]["至"].ToString());
            maxdt = maxdt.AddDays(-t);
            if (rq > mindt && rq < maxdt)
            {
                TimeSpan dt = rq - mindt;
                // TimeSpan.Days drops partial days, so a time of day on either date never adds a
                // day.
                int tr = dt.Days;

                lx = lx + (tr - 30) * dkll * hkje / 3000;
            }
            if (rq <= mindt)
            {
                lx = lx + (-hkje) * dkll / 100;

            }

        }
        /// <summary>
        /// Handles the last period. When 利息日期 and 至 plus t fall on the same day of month (Jan 1 to
        /// Jan 31 with t = 1 gives Feb 1), it applies the 30-day rule against the unshifted 至.
        /// Otherwise it charges actual negative day counts: back to 至 when Rq is inside, or the
        /// whole period plus t when Rq is on or before its start.
        /// </summary>
        private void getmaxrqlx(int i)
        {
            DateTime mindt = DateTime.Parse(tab.Rows[i]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[i]["至"].ToString());
            maxdt = maxdt.AddDays(t);
            if (mindt.Day == maxdt.Day)//到结息日期
            {
                if (rq > mindt && rq < maxdt.AddDays(-t))
                {
                    TimeSpan dt = rq - mindt;
                    int tr = dt.Days;

                    lx = lx + (tr - 30) * dkll * hkje / 3000;

                }
                if (rq <= mindt)
                {
                    lx = lx + (-hkje) * dkll / 100;

                }
            }
            else
            {
                if (rq > mindt && rq < maxdt.AddDays(-t))
                {
                    maxdt = DateTime.Parse(tab.Rows[i]["至"].ToString());

                    // Counts back from the unshifted 至, so a Jan 1 to Jan 20 period with Rq on Jan
                    // 5 gives -15 days.
                    TimeSpan dt = rq - maxdt;
                    int tr = dt.Days;

                    lx = lx + (tr) * dkll * hkje / 3000;

                }
                if (rq <= mindt)
                {
                    // Uses the shifted end, so with t = 1 a Jan 1 to Jan 20 period gives -20 days.
                    TimeSpan dt = mindt - maxdt;
                    int tr = dt.Days;

                    lx = lx + (tr) * dkll * hkje / 3000;

                }

            }
        }
        #endregion
        #region 获取利息Table值
        /// <summary>
        /// 获取利息Table值
        /// </summary>
        /// <returns></returns>
        public DataTable getlxTable()
        {
            // Replaces any earlier table in the public createtab field; all three columns hold
            // strings.
            createtab = new DataTable();
            createtab.Columns.Add("利息日期", typeof(string));
            createtab.Columns.Add("至", typeof(string));
            createtab.Columns.Add("利息", typeof(string));
            int num = tab.Rows.Count - 2;
            DateTime mindt = DateTime.Parse(tab.Rows[num]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[num]["至"].ToString());
            if (this.jtjw == "1")
            {
                t = 1;
            }
            if (this.dc == 1)
            {
                DataRow dr = createtab.NewRow();
                // Dates are written as year-month-day without zero padding, e.g. 2021-3-5.
                dr[0] = rq.Year.ToString() + "-" + rq.Month.ToString() + "-" + rq.Day.ToString();
                dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                // hjlx is never assigned in this class, so the caller must set it first or the row
                // shows 0.
                dr[2] = hjlx.ToString();
                createtab.Rows.Add(dr);


            }
            else
            {
                for (int i = 0; i <= num; i++)
                {
                    if (i < num)
                    {
                        getminrqlxRow(i);
                    }
                    else
                    {
                        getmaxrqlxRow(i);
                    }
                }
            }
            // Appends the 合计 row after all period rows.
            gettabhj();
            return createtab;
        }
        /// <summary>
        /// Uses the same conditions and amounts as getminrqlx but writes a row per matching period
        /// instead of summing. A row starts at Rq when Rq falls inside the period, or at 利息日期 when
        /// Rq is on or before it, and ends at 至 minus t. It shows the rounded amount and adds the
        /// unrounded amount to sumlx.
        /// </summary>
        private void getminrqlxRow(int i)
        {
            DateTime mindt = DateTime.Parse(tab.Rows[i]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[i]["至"].ToString());
            maxdt = maxdt.AddDays(-t);

            if (rq > mindt && rq < maxdt)
            {
                TimeSpan dt = rq - mindt;
                int tr = dt.Days;
                lx = (tr - 30) * dkll * hkje / 3000;
                DataRow dr = createtab.NewRow();
                dr[0] = rq.Year.ToString() + "-" + rq.Month.ToString() + "-" + rq.Day.ToString();
                dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                dr[2] = lx.ToString("F0");
                createtab.Rows.Add(dr);
                sumlx = sumlx + lx;

            }
            if (rq <= mindt)
            {
                lx = (-hkje) * dkll / 100;
                DataRow dr = createtab.NewRow();
                dr[0] = mindt.Year.ToString() + "-" + mindt.Month.ToString() + "-" + mindt.Day.ToString();
                dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                dr[2] = lx.ToString("F0");
                createtab.Rows.Add(dr);
                sumlx = sumlx + lx;

            }

        }
        /// <summary>
        /// Gives the last period hjlx minus sumlx, so the shown rows add up to hjlx apart from
        /// rounding. The row is added before its cells are filled, so when Rq is at or after the
        /// period end it stays in the table empty. Both day-of-month branches fill the row the same
        /// way, ending at the unshifted 至.
        /// </summary>
        private void getmaxrqlxRow(int i)
        {
            DateTime mindt = DateTime.Parse(tab.Rows[i]["利息日期"].ToString());
            DateTime maxdt = DateTime.Parse(tab.Rows[i]["至"].ToString());
            maxdt = maxdt.AddDays(t);
            lx = hjlx - sumlx;
            DataRow dr = createtab.NewRow();
            createtab.Rows.Add(dr);
            if (mindt.Day == maxdt.Day)//相同日期
            {
                if (rq > mindt && rq < maxdt.AddDays(-t))
                {
                    maxdt = maxdt.AddDays(-t);
                    dr[0] = rq.Year.ToString() + "-" + rq.Month.ToString() + "-" + rq.Day.ToString();
                    dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                    dr[2] = lx.ToString("F0");

                }
                if (rq <= mindt)
                {
                    maxdt = maxdt.AddDays(-t);
                    dr[0] = mindt.Year.ToString() + "-" + mindt.Month.ToString() + "-" + mindt.Day.ToString();
                    dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                    dr[2] = lx.ToString("F0");

                }
            }
            else
            {
                if (rq > mindt && rq < maxdt.AddDays(-t))
                {
                    maxdt = maxdt.AddDays(-t);
                    dr[0] = rq.Year.ToString() + "-" + rq.Month.ToString() + "-" + rq.Day.ToString();
                    dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                    dr[2] = lx.ToString("F0");

                }
                if (rq <= mindt)
                {
                    maxdt = maxdt.AddDays(-t);
                    dr[0] = mindt.Year.ToString() + "-" + mindt.Month.ToString() + "-" + mindt.Day.ToString();
                    dr[1] = maxdt.Year.ToString() + "-" + maxdt.Month.ToString() + "-" + maxdt.Day.ToString();
                    dr[2] = lx.ToString("F0");

                }

            }

        }
        /// <summary>
        /// Adds the 合计 row only when createtab already has rows, which the single-row path and the
        /// last-period row always supply.
        /// </summary>
        private void gettabhj()
        {
            int num = createtab.Rows.Count;
            if (num > 0)
            {
                DataRow dr = createtab.NewRow();
                dr[0] = "";
                dr[1] = "合计";
                dr[2] = hjlx.ToString("F0");

                createtab.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Total shown in the table, read by the single-row path, the last period's remainder and
        /// the 合计 row, but assigned only from outside.
        /// </summary>
        public decimal hjlx = 0;
        /// <summary>
        /// Built by getlxTable and also returned from it.
        /// </summary>
        public DataTable createtab = null;
        #endregion
    }
}
