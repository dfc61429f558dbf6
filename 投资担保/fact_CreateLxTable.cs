/*
 * Builds a DataTable of interest rows (start, end and amount as text) for a loan from the public
 * fields of a CreateLxTable subclass. The factory picks that subclass from a repayment-type
 * string. The caller fills the fields, then calls setrq to derive maxrq and month, then calls
 * createTable. dclxtable gives one row for the whole term. ptlxtable splits the term into monthly
 * rows, and its last row gets whatever interest is left so the rows add up to yhlx. Both tables
 * end with a summary row.
 */
using System;
using System.Data;


namespace 投资担保
{
    public class fact_CreateLxTable
    {
        /// <summary>
        /// Only "按天计息" gives dclxtable. "按月计息", "月头息" and any other value, null included, fall to a
        /// ptlxtable.
        /// </summary>
        public static CreateLxTable get_insertLxTableStr(string jkhs)
        {
            CreateLxTable table = null;
            switch (jkhs)
            {
                case "按月计息":
                    table = new ptlxtable();
                    break;
                case "按天计息":
                    table = new dclxtable();
                    break;
                case "月头息":
                    table = new ptlxtable();
                    break;
                default:
                    table = new ptlxtable();
                    break;
            }
            return table;
        }
    }
    public abstract class CreateLxTable
    {
        public DateTime ksrq;
        public DateTime jsrq;
        public string jtjw;
        public decimal dkll;
        public decimal jkje;
        public decimal yhlx;
        public int ytmonth;
        protected int month;
        protected DateTime maxrq;
        protected DataTable tab;
        public abstract DataTable createTable();
        /// <summary>
        /// Must run before ptlxtable.createTable, because here only this method sets maxrq and
        /// month. The month count ignores days: a start in month 1 and a maxrq in month 4 give 3,
        /// whatever the days are. When jtjw is "1", the end date counts one day later, so an end on
        /// the last day of month 3 moves maxrq into month 4 and raises the count.
        /// </summary>
        public virtual void setrq()
        {
            maxrq = jsrq;
            if (jtjw == "1")
            {
                maxrq = jsrq.AddDays(1);
            }
            month = maxrq.Year * 12 + maxrq.Month - ksrq.Year * 12 - ksrq.Month;
        }
    }
    public class dclxtable : CreateLxTable
    {
        /// <summary>
        /// Reads no value that setrq derives. It gives one row from ksrq to jsrq holding the whole
        /// yhlx, then the summary row. Dates are written year-month-day without zero padding, so
        /// day 5 of month 3 reads as "-3-5".
        /// </summary>
        public override DataTable createTable()
        {
            tab = new DataTable();
            tab.Columns.Add("利息日期", typeof(string));
            tab.Columns.Add("至", typeof(string));
            tab.Columns.Add("利息", typeof(string));
            DataRow row = tab.NewRow();
            row[0] = ksrq.Year.ToString() + "-" + ksrq.Month.ToString() + "-" + ksrq.Day.ToString();
            row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
            row[2] = yhlx;
            tab.Rows.Add(row);
            row = tab.NewRow();
            row[0] = "";
            row[1] = "";
            row[2] = yhlx;
            tab.Rows.Add(row);

            return tab;
        }
    }

    public class ptlxtable : CreateLxTable
    {
        public override DataTable createTable()
        {

            tab = new DataTable();
            tab.Columns.Add("利息日期", typeof(string));
            tab.Columns.Add("至", typeof(string));
            tab.Columns.Add("利息", typeof(string));
            // The day of ksrq against the day of maxrq picks the layout. Equal days give exactly
            // month full periods. A later end day adds one part-month row. An earlier end day
            // makes the last of the month rows short.
            int flag = ksrq.Day;//开始日期
            int flag1 = maxrq.Day;//结束日期
            if (flag1 == flag)
            {
                createLxTable1();
            }
            if (flag1 > flag)
            {
                createLxTable2();
            }
            if (flag1 < flag)
            {
                createLxTable3();
            }

            // The summary row has empty date cells and the total yhlx. The decimal goes into a
            // string column.
            DataRow row = tab.NewRow();
            row[0] = "";
            row[1] = "";
            row[2] = yhlx;
            tab.Rows.Add(row);
            return tab;
        }
        private void createLxTable1()
        {
            // The fixed monthly interest is jkje times dkll over 100, rounded to a whole number by
            // formatting with F0 and parsing back. For example, 100000 at 1.5 gives 1500.
            decimal x = decimal.Parse(((jkje * dkll) / 100).ToString("F0"));
            decimal xtx = 0;
            if (month == 0)
            {
                DataRow row = tab.NewRow();
                row[0] = ksrq.Year.ToString() + "-" + ksrq.Month.ToString() + "-" + ksrq.Day.ToString();
                row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                row[2] = yhlx;
                tab.Rows.Add(row);
            }
            else
            {
                for (int i = 0; i < month; i++)
                {
                    DataRow row = tab.NewRow();
                    if (i != month - 1)
                    {
                        row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                        row[1] = ksrq.AddMonths(i + 1).Year.ToString() + "-" + ksrq.AddMonths(i + 1).Month.ToString() + "-" + ksrq.AddMonths(i + 1).Day.ToString();
                        row[2] = x;
                        tab.Rows.Add(row);
                        xtx = xtx + x;
                    }
                    else
                    {
                        row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                        row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                        // The last row takes the rest, yhlx minus the rows before it. With yhlx
                        // 4600, month 3 and x 1500, the rows are 1500, 1500 and 1600.
                        row[2] = yhlx - xtx;
                        tab.Rows.Add(row);
                    }
                }
            }
        }
        private void createLxTable2()
        {
            decimal x = decimal.Parse(((jkje * dkll) / 100).ToString("F0"));
            decimal xtx = 0;//小计
            if (month == 0)
            {
                DataRow row = tab.NewRow();
                row[0] = ksrq.Year.ToString() + "-" + ksrq.Month.ToString() + "-" + ksrq.Day.ToString();
                row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                row[2] = yhlx;
                tab.Rows.Add(row);
            }
            else
            {
                // The loop runs month + 1 times. Start day 10 and maxrq three months later on day
                // 20 give three full months plus a row from ksrq+3 months to jsrq.
                for (int i = 0; i <= month; i++)
                {
                    DataRow row = tab.NewRow();
                    if (i != month)
                    {
                        row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                        row[1] = ksrq.AddMonths(i + 1).Year.ToString() + "-" + ksrq.AddMonths(i + 1).Month.ToString() + "-" + ksrq.AddMonths(i + 1).Day.ToString();
                        row[2] = x;
                        tab.Rows.Add(row);
                        xtx = xtx + x;
                    }
                    else
                    {
                        // This row ends at jsrq, not maxrq, even when jtjw moved maxrq a day
                        // later. It still takes the remainder, yhlx minus the rows before it.
                        row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                        row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                        row[2] = yhlx - xtx;
                        tab.Rows.Add(row);
                    }

                }
            }
        
        }
        private void createLxTable3()
        {
            decimal x = decimal.Parse(((jkje * dkll) / 100).ToString("F0"));
            decimal xtx = 0;//小计
            // When month is 0 the loop does not run, and the table holds only the summary row.
            // Start day 20 and maxrq three months later on day 10 give two full months, then a row
            // from ksrq+2 months to jsrq.
            for (int i = 0; i < month; i++)
            {
                DataRow row = tab.NewRow();
                if (i + 1 != month)
                {
                    // AddMonths clamps to the end of a shorter month. A ksrq on day 31 therefore
                    // shows day 30 or an earlier day in those rows.
                    row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                    row[1] = ksrq.AddMonths(i + 1).Year.ToString() + "-" + ksrq.AddMonths(i + 1).Month.ToString() + "-" + ksrq.AddMonths(i + 1).Day.ToString();
                    row[2] = x;
                    tab.Rows.Add(row);
                    xtx = xtx + x;
                }
                else
                {
                    row[0] = ksrq.AddMonths(i).Year.ToString() + "-" + ksrq.AddMonths(i).Month.ToString() + "-" + ksrq.AddMonths(i).Day.ToString();
                    row[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                    row[2] = yhlx - xtx;
                    tab.Rows.Add(row);
                }

            }
        }
    }
}
