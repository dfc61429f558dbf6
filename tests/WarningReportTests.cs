/*
 * Registers borrowed and lent loans through the real screens, then checks the warning box counts,
 * the four warning lists with their preview, print, export and open-loan actions, the annual
 * profit report with its monthly drill-downs, and the interest balance sheet. Shared builds one
 * reporting company the first time it runs; later calls only sign in as its operator again, so the
 * list and report tests reuse its tickets and payments. The count test builds its own company
 * because it pays and refreshes. Forms are never shown: Open creates their handles and Wait pumps
 * the message loop for their worker threads. Handlers set on Ui.Dialog read and close each window
 * a click opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using userXx;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// The warning box and the reports. Each company gets, borrowed (getdk) and
    /// lent (setdk), a one-month loan due in 3 days (3 days ago in the year's last days), its repayment
    /// and its one interest period inside the 7 warning days of yjxx.xml, and a three-month loan
    /// starting in 40 days (outside), registered through LoanRegistrationForm and LendingForm; then
    /// 120 interest paid, 200 received and 30 commission paid today on the later loans.
    /// </summary>
    public class WarningReportTests
    {
        /// <summary>
        /// In lies 3 days ahead unless that crosses into next year, in which case it lies 3 days
        /// back, so the due loans stay in this year's reports. For example, on 30 December, +3
        /// gives 2 January, so In becomes 27 December. Out, 40 days ahead, is past the 7 warning
        /// days.
        /// </summary>
        static readonly DateTime Today = DateTime.Today, Out = Today.AddDays(40),
            In = Today.AddDays(Today.AddDays(3).Year == Today.Year ? 3 : -3);
        static Dictionary<string, string> ph;   // "getdk in", "getdk out", "setdk in", "setdk out" -> ticket
        /// <summary>
        /// Maps each ticket to the khid the saving form held, so that Pay can fill the record's id.
        /// It is static and collects tickets from every company built in the run.
        /// </summary>
        static Dictionary<string, int> khid = new Dictionary<string, int>();

        static Dictionary<string, string> Company(string name)
        {
            // The Ticks suffix makes the company, operator and customer names unique, so repeated
            // runs never hit 名称已存在 and Loan can pick a customer by name.
            string t = DateTime.Now.Ticks.ToString();
            Db.Company(name + t, "yj" + t);
            // the loan defaults as mdiForm reads them at sign-in
            typeof(mdiForm).GetMethod("get_get_lxxx", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(FormatterServices.GetUninitializedObject(typeof(mdiForm)), new object[] { null });
            // The customers are added before any loan, because Loan picks its customer from cmbjm
            // by name.
            Form c = new AddCustomerForm(new Lbxx_class(0, "客户"));
            Ui.Click(c, "add_getdkkhxx_Load");
            Ui.Get<TextBox>(c, "txtmc").Text = "借入方" + t;
            Ui.Click(c, "toolStripButton1_Click");
            c = new add_setdkkhxx(new Lbxx_class(0, "客户"));
            Ui.Click(c, "add_setdkkhxx_Load");
            Ui.Get<TextBox>(c, "txtmc").Text = "借出方" + t;
            Ui.Click(c, "toolStripButton1_Click");
            var p = new Dictionary<string, string>();
            p["getdk in"] = Loan(LoanRegistrationForm.createForm(), "LoanRegistrationForm_Load", "toolStripButton2_Click", "借入方" + t, In.AddMonths(-1), In);
            p["getdk out"] = Loan(LoanRegistrationForm.createForm(), "LoanRegistrationForm_Load", "toolStripButton2_Click", "借入方" + t, Out, Out.AddMonths(3));
            p["setdk in"] = Loan(LendingForm.createForm(), "setdk1_Load", "toolStripButton2_Click_1", "借出方" + t, In.AddMonths(-1), In);
            p["setdk out"] = Loan(LendingForm.createForm(), "setdk1_Load", "toolStripButton2_Click_1", "借出方" + t, Out, Out.AddMonths(3));
            return p;
        }

        /// <summary>A loan of 10000 at 1.5% a month saved as the screen saves it; returns its ticket.</summary>
        static string Loan(Form f, string load, string save, string kh, DateTime ks, DateTime js)
        {
            // The screen is loaded before cmbjm is read, and Wait runs until the list has items,
            // because the list fills after Load returns.
            Open(f, load);
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            Wait(() => jm.Items.Count > 0);
            // Single throws unless exactly one customer has that name, which the Ticks suffix
            // guarantees.
            jm.SelectedItem = jm.Items.Cast<khxx_class>().Single(k => k.Mc == kh);
            Ui.Get<DateTimePicker>(f, "datks").Value = ks;
            Ui.Get<DateTimePicker>(f, "datjs").Value = js;
            Ui.Get<TextBox>(f, "txtje").Text = "10000";
            Ui.Get<TextBox>(f, "txtll").Text = "1.5";
            Ui.Click(f, save);
            // The ticket is read from txtph after saving and trimmed before it becomes a key of
            // khid and ph.
            string s = Ui.Get<TextBox>(f, "txtph").Text.Trim();
            khid[s] = Ui.Get<int?>(f, "khid").Value;
            // Checking the last message here makes a refused save fail at this point, not later as
            // a missing ticket.
            Assert.Equal("成功", Ui.Shown.Last());
            f.Dispose();
            return s;
        }

        /// <summary>Interest paid (getdk) or received (setdk) today on a loan, as LoanEditForm's 付利息 tab does.</summary>
        static void Pay(string jd, string ticket, string lx)
        {
            insert_Dkhy c = new insert_DkHx(jd);
            // Fills the record as LoanEditForm would, with rate 1.5, overdue rate 0, amount 10000
            // and the period of the in loans, ending on In.
            c.ph = ticket; c.hyll = "1.5"; c.yqll = "0"; c.je = 10000; c.id = khid[ticket].ToString();
            c.ksrq = In.AddMonths(-1); c.jsrq = In;
            Pay(new PayInterestForm(jd, c), "getdk_hx_Load", "txtlx", lx);
        }

        /// <summary>A payment screen of LoanEditForm's tabs: loaded, the amount typed, saved.</summary>
        static void Pay(Form f, string load, string amount, string je)
        {
            Open(f, load);
            Ui.Get<TextBox>(f, amount).Text = je;
            Ui.Click(f, "myButton2_Click");
            Assert.Equal("成功", Ui.Shown.Last());
            f.Dispose();
        }

        /// <summary>Loads a screen with the window handles made (a date picker has no text without one) but not shown.</summary>
        static void Open(Control f, string load)
        {
            // Children are visited first, so every date picker nested in a panel also gets its
            // handle. Reading Handle is what creates it.
            foreach (Control c in f.Controls) Open(c, null);
            if (f is DateTimePicker || f is Form) { IntPtr h = f.Handle; }
            if (load != null) Ui.Click(f, load);
        }

        /// <summary>Runs the message loop (the screens' worker threads post back to it) until done, at most 3 s.</summary>
        static void Wait(Func<bool> done)
        {
            // 100 rounds of 30 ms give about 3 s. On timeout it returns without failing, so the
            // assertion that follows reports the problem.
            for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
        }

        static void Shared()
        {
            // ph stays null until the first build and serves as the built-once flag. Later calls
            // only repeat Db.Login with the stored name and 123456.
            if (ph != null) { Db.Login(name, "123456"); return; }
            ph = Company("报表公司");
            name = czy.czymc;
            // All three payments go on the out loans, so the warning counts for the in loans stay
            // as registered. The profit report later expects 200 − 120 − 30 = 50 for this month.
            Pay("getdk", ph["getdk out"], "120");
            Pay("setdk", ph["setdk out"], "200");
            insert_Dkhy tc = new insert_ygDkHy("getdk");
            // A commission record with zero rates whose id is the operator's czyid, not a customer
            // id.
            tc.ph = ph["getdk out"]; tc.hyll = "0"; tc.hy = "0"; tc.yhhy = "0"; tc.id = czy.czyid.ToString();
            Pay(new PayCommissionForm("getdk", tc), "PayCommissionForm_Load", "txtje", "30");
        }
        static string name;

        static string[] Labels(xxForm f)
        {
            // The order is labhd, labhx, labsd, labsx: borrowed repayment, borrowed interest, lent
            // repayment, lent interest. These are the labels whose clicks open RepayWarningForm,
            // InterestWarningForm, LoanRecoveryWarningForm and LendInterestWarningForm.
            return new[] { "labhd", "labhx", "labsd", "labsx" }.Select(l => Ui.Get<Label>(f, l).Text).ToArray();
        }

        [Fact]
        public void CountsLoansDueWithinTheWarningDaysAndRefreshes()
        {
            var p = Company("预警公司");
            xxForm f = new xxForm();
            Open(f, "xxForm_Load");
            // The counts fill in after Load returns, so the test waits until labhx leaves 0. Each
            // of the four counts is 1, from the in loans.
            Wait(() => Ui.Get<Label>(f, "labhx").Text != "0");
            Assert.Equal(new[] { "1", "1", "1", "1" }, Labels(f));
            // 150 is one month's interest on 10000 at 1.5%. Paying it must clear only the borrowed
            // interest count after the refresh, while the other three stay 1.
            Pay("getdk", p["getdk in"], "150");
            Ui.Click(f, "myPictureBox2_Click");
            Wait(() => Ui.Get<Label>(f, "labhx").Text == "0");
            Assert.Equal(new[] { "1", "0", "1", "1" }, Labels(f));
        }

        /// <summary>The warning box of the shared company, loaded; a click on one of its counts opens that list.</summary>
        static T List<T>(string count, Func<T> form) where T : Form
        {
            Shared();
            xxForm x = new xxForm();
            Open(x, "xxForm_Load");
            Wait(() => Ui.Get<Label>(x, "labhx").Text != "0");
            // form is called only after the click, so it returns the list that the click opened.
            Ui.Click(x, count);
            x.Dispose();
            return form();
        }

        static DataTable Grid(Form f)
        {
            // Only direct children are searched for grid1, and its DataSource must be a DataTable.
            return (DataTable)((DataGridView)f.Controls.Find("grid1", false)[0]).DataSource;
        }

        static string[] Column(Form f, string c)
        {
            // Cells come back as text. The last row of every warning list is the total row with a
            // blank ticket, which is why the expected arrays end in an empty string.
            return Grid(f).Rows.Cast<DataRow>().Select(r => r[c].ToString()).ToArray();
        }

        /// <summary>Selects a row of the list and clicks 单号明细: the loan opens in LoanEditForm, whose title and ticket come back.</summary>
        static string OpenLoan(Form f)
        {
            DataGridView g = (DataGridView)f.Controls.Find("grid1", false)[0];
            // Setting CurrentCell selects the first row. Invoke requires f to be an
            // InterestWarningForm or a type derived from it, and the recovery list relies on this.
            g.CurrentCell = g.Rows[0].Cells["客户名称"];
            string opened = null;
            Ui.Dialog = d => { opened = d.Text + ":" + Ui.Get<TextBox>(d, "txtph").Text.Trim(); d.Close(); };
            typeof(InterestWarningForm).GetMethod("toolStripButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            return opened;
        }

        [Fact]
        public void RepayWarningListsTheBorrowedLoanDueInside()
        {
            RepayWarningForm f = List("labhd_Click", RepayWarningForm.createForm);
            Assert.Equal(new[] { ph["getdk in"], "" }, Column(f, "票号"));
            // Amounts are parsed and written without decimals, because the table stores them with
            // decimal places. The second value is the total row.
            Assert.Equal(new[] { "10000", "10000" }, Column(f, "贷款金额").Select(v => decimal.Parse(v).ToString("0")));
            f.Dispose();
        }

        [Fact]
        public void InterestWarningListsTheBorrowedInterestDueInsideAndOpensTheLoan()
        {
            InterestWarningForm f = List("labhx_Click", InterestWarningForm.createForm);
            Assert.Equal(new[] { ph["getdk in"], "" }, Column(f, "票号"));
            // Both rows show 150, one month's interest on the 10000 loan at 1.5%.
            Assert.Equal(new[] { "150", "150" }, Column(f, "本月应付利息").Select(v => decimal.Parse(v).ToString("0")));
            Assert.Equal("借入资金修改:" + ph["getdk in"], OpenLoan(f));
            f.Dispose();
        }

        [Fact]
        public void LoanRecoveryWarningListsTheLentLoanDueInsideAndOpensIt()
        {
            LoanRecoveryWarningForm f = List("labsd_Click", LoanRecoveryWarningForm.createForm);
            Assert.Equal(new[] { ph["setdk in"], "" }, Column(f, "票号"));
            Assert.Equal("借出资金修改:" + ph["setdk in"], OpenLoan(f));
            f.Dispose();
        }

        [Fact]
        public void LendInterestWarningListsTheLentInterestDueInside()
        {
            LendInterestWarningForm f = List("labsx_Click", LendInterestWarningForm.createForm);
            Assert.Equal(new[] { ph["setdk in"], "" }, Column(f, "票号"));
            // The total row carries 合计 in the customer column rather than in the ticket column.
            Assert.Equal("合计", Column(f, "客户名称")[1]);
            f.Dispose();
        }

        /// <summary>Clicks 预览: the preview window that opens, with the landscape document it previews.</summary>
        static string Preview(Form f, string handler)
        {
            string shown = null;
            // The dialog's type and its document's Landscape flag are recorded before it is
            // closed, so nothing stays open.
            Ui.Dialog = d => { shown = d.GetType().Name + ":" + ((PrintPreviewDialog)d).Document.DefaultPageSettings.Landscape; d.Close(); };
            Ui.Click(f, handler);
            return shown;
        }

        /// <summary>Clicks Excel (a worker thread posts the export back to the screen) and returns the rows Excel shows.</summary>
        static string[] Excel(Form f, string handler)
        {
            // A fresh GUID folder per call lets Single find this export's file alone. Wait runs
            // until the Book1.xlt file appears, because the export is posted back by a worker
            // thread.
            string dir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_OUT", dir);
            Ui.Click(f, handler);
            Wait(() => Directory.Exists(dir) && Directory.GetFiles(dir, "*-shown-Book1.xlt.txt").Length > 0);
            // Rows are split on the newline after removing carriage returns. Cells within a row
            // are separated by tabs.
            return File.ReadAllText(Directory.GetFiles(dir).Single()).Replace("\r", "").Split('\n');
        }

        [Fact]
        public void InterestWarningListIsPreviewedAndPrinted()
        {
            InterestWarningForm f = List("labhx_Click", InterestWarningForm.createForm);
            Assert.Equal("PrintPreviewDialog:True", Preview(f, "toolStripButton5_Click"));
            Assert.NotNull(Ui.Printed(() => Ui.Click(f, "toolStripButton4_Click")));
            Assert.DoesNotContain("请检查打印机是否联机", Ui.Shown);
            f.Dispose();
        }

        [Fact]
        public void InterestWarningListIsExportedToExcel()
        {
            InterestWarningForm f = List("labhx_Click", InterestWarningForm.createForm);
            string[] rows = Excel(f, "toolStripButton6_Click");
            // Row 0 is the title and row 3 the headings. Row 4 is the single loan and row 5 the
            // total row.
            Assert.Equal("融  资 还 息 预  警  信  息", rows[0].Split('\t')[0]);
            Assert.StartsWith("客户名称\t票号\t贷款日期", rows[3]);
            Assert.StartsWith("借入方", rows[4]);
            Assert.Contains("\t" + ph["getdk in"] + "\t", rows[4]);
            Assert.StartsWith("合计", rows[5]);
            f.Dispose();
        }

        /// <summary>The annual profit report of this year, refreshed, with the row of this month selected.</summary>
        static ProfitReportForm Profit()
        {
            Shared();
            ProfitReportForm f = new ProfitReportForm();
            Open(f, "ProfitReportForm_Load");
            Ui.Click(f, "toolStripButton1_Click");
            Pick(f, Today.Month, "本月业务");
            return f;
        }

        static DataRow Pick(Form f, int month, string zy)
        {
            DataGridView g = (DataGridView)f.Controls.Find("grid1", false)[0];
            // Each month has two rows, so there are 24 in all. A row is matched on 月份 and 摘要, and
            // Single throws unless exactly one matches. Its DataTable index is used as the grid
            // row index, which holds only while the grid is unsorted.
            DataRow r = Grid(f).Rows.Cast<DataRow>().Single(x => x["月份"].ToString() == month.ToString() && x["摘要"].ToString() == zy);
            g.CurrentCell = g.Rows[Grid(f).Rows.IndexOf(r)].Cells["摘要"];
            return r;
        }

        static string[] Values(DataRow r, params string[] c)
        {
            // DBNull becomes an empty string so a blank cell differs from a zero. The 0.## format
            // drops trailing zeros, so 120.00 becomes 120.
            return c.Select(n => r[n] is DBNull ? "" : Convert.ToDecimal(r[n]).ToString("0.##")).ToArray();
        }

        [Fact]
        public void ProfitReportShowsThisMonthsMovementsForTheChosenYear()
        {
            ProfitReportForm f = Profit();
            Assert.Equal(12 * 2, Grid(f).Rows.Count);
            Assert.Equal(new[] { "120", "", "30", "200", "", "50" }, Values(Pick(f, Today.Month, "本月业务"), "还息", "费用", "提成手续费", "收息", "其他收入", "利润"));
            Ui.Get<ToolStripComboBox>(f, "cmbld").SelectedIndex = 1;
            // Index 1 of cmbld selects the previous year. It still has 24 rows, but no 还息 values,
            // so the concatenation is empty.
            Assert.Equal((Today.Year - 1) + ":24:", Ui.Get<ToolStripComboBox>(f, "cmbld").Text + ":" + Grid(f).Rows.Count + ":" + string.Concat(Column(f, "还息")));
            f.Dispose();
        }

        [Fact]
        public void MonthlyDrillDownListsTheMonthsMovements()
        {
            ProfitReportForm f = Profit();
            var shown = new List<string>();
            // Each drill-down refills mxfrm with the month's entries. Zip pairs dates with amounts
            // and keeps only the 合计 label, so a month with no entries shows just the total of 0.
            foreach (string b in new[] { "buthx_Click", "buthy_Click", "butsx_Click", "butsdbh_Click", "butqtsy_Click", "月收担保费明细ToolStripMenuItem_Click" })
            {
                Ui.Click(f, b);
                MonthlyIncomeForm m = Ui.Get<MonthlyIncomeForm>(f, "mxfrm");
                shown.Add(m.Text + ":" + string.Join(",", Column(m, "日期").Zip(Column(m, "金额"), (t, j) => (t == "合计" ? t : "") + decimal.Parse(j).ToString("0"))));
            }
            string y = Today.Year + "年" + Today.Month + "月";
            Assert.Equal(new[] { y + "还息明细:120,合计120", y + "费用明细:合计0", y + "收息明细:200,合计200",
                y + "收担保费明细:合计0", y + "其他收入明细:合计0", y + "付手续费提成明细:30,合计30" }, shown);
            f.Dispose();
        }

        [Fact]
        public void ProfitReportIsPreviewedAndPrinted()
        {
            ProfitReportForm f = Profit();
            Assert.Equal("PrintPreviewDialog:True", Preview(f, "toolStripButton3_Click"));
            Assert.NotNull(Ui.Printed(() => Ui.Click(f, "toolStripButton2_Click")));
            Assert.DoesNotContain("请检查打印机是否联机", Ui.Shown);
            f.Dispose();
        }

        [Fact]
        public void ProfitReportIsExportedToExcel()
        {
            ProfitReportForm f = Profit();
            string[] rows = Excel(f, "toolStripButton4_Click");
            Assert.Equal(Today.Year + " 年  年 度 利 润 表", rows[0].Split('\t')[0]);
            Assert.Equal("月份\t摘要\t还息\t费用\t提成手续费\t收息\t其他收入\t利润", rows[3]);
            // Four heading rows come before the two rows per month, so March falls on row 4 + 2 ×
            // 2 = 8. Exported amounts keep two decimals and blanks stay empty. Row 28, after all
            // 24 month rows, starts with 主管.
            Assert.Equal(Today.Month + "\t本月业务\t120.00\t\t30.00\t200.00\t\t50.00", rows[4 + 2 * (Today.Month - 1)]);
            Assert.StartsWith("主管", rows[4 + 24]);
            f.Dispose();
        }

        [Fact]
        public void InterestBalanceSheetShowsDueAndPaidByMonthAndOpensTheMonth()
        {
            Shared();
            ld_ysyh f = new ld_ysyh();
            Open(f, "ld_ysyh_Load");
            // The index of cmbld counts years back. When In is 3 January, a month earlier is last
            // year's December, giving index 1. That month shows 150 due on each side and no
            // interest difference.
            Ui.Get<ToolStripComboBox>(f, "cmbld").SelectedIndex = Today.Year - In.AddMonths(-1).Year;
            Assert.Equal(new[] { "150", "150", "" }, Values(Pick(f, In.AddMonths(-1).Month, "本月业务"), "月应还利息", "月应收利息", "利息差额"));
            Ui.Get<ToolStripComboBox>(f, "cmbld").SelectedIndex = 0;
            // In's month of this year shows the 10000 principal due on both the borrowed and the
            // lent side, with no interest due.
            Assert.Equal(new[] { "10000", "", "", "", "10000", "", "", "" },
                Values(Pick(f, In.Month, "本月业务"), "月应还借款", "实还借款", "月应还利息", "实还利息", "月应收借款", "实收借款", "月应收利息", "实收利息"));
            string[] loans = null;
            Ui.Dialog = d => { loans = Column(d, "票号").Select(t => t.Trim()).ToArray(); d.Close(); };
            // butsx opens a window whose 票号 column, trimmed, must list the lent in loan and then
            // the total row.
            Ui.Click(f, "butsx_Click");
            Assert.Equal(new[] { ph["setdk in"], "" }, loans);
            f.Dispose();
        }
    }
}
