/*
 * Tests of the lent-funds screens, driven through their private handlers and fields by reflection.
 * Each test first makes its own company with customer 王五 and guarantor 赵六 (Company), then lends
 * 12000 through LendingForm (Filled, Lend, Lent) before opening the query, loan-edit,
 * monthly-interest or collection screens. Results are checked three ways: against the database
 * through the program's own SQL classes (Mx, Q), against the grids and text boxes, and against the
 * text files that appear under the directory named by OFFICE_OUT. NewOut picks that directory and
 * Out reads from it, so a test must call NewOut before anything that writes a file it later reads.
 * OnDialog handles modal dialogs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// 借贷业务 (lent funds, jd "setdk"): lending, 借出资金查询, the loan screen's tabs, the month's
    /// interest receivable and the collection records.
    /// </summary>
    public class LentFundsTests
    {
        /// <summary>
        /// Shared by every test and set only by NewOut; a test that reads files with Out without
        /// first calling NewOut reads a stale directory or a null path.
        /// </summary>
        static string outDir;
        // The rows of the last file Word or Excel showed or printed under that name.
        static string[] Out(string kind, string name)
        {
            // Max picks the matching path that sorts last, and it is taken as the newest file.
            // With no match, Max over the empty string sequence gives null and ReadAllText throws.
            // Removing \r before splitting on \n gives the same rows for CRLF and LF files.
            return File.ReadAllText(Directory.GetFiles(outDir, "*-" + kind + "-" + name + ".txt").Max()).Replace("\r", "").Split('\n');
        }
        static void NewOut()
        {
            // A fresh GUID directory per test keeps files from earlier tests out of the patterns
            // Out and the waits match. It is not created here; later waits check Directory.Exists
            // because it only appears once output is written.
            outDir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_OUT", outDir);
        }

        // Waits for what the screen loads on a worker thread.
        static void Until(Func<bool> done)
        {
            // Gives up after 300 rounds of 20 ms, about six seconds, without failing; the
            // assertion after the wait then reports the problem.
            for (int i = 0; i < 300 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // The next modal dialog gets a once, then is closed; a runs from the dialog's own loop, not
        // the timer's tick, so the message boxes it raises are answered.
        static void OnDialog(Action<Form> a)
        {
            Form seen = null;
            // The dialog is compared by reference, so a dialog reported again is not worked twice.
            // The handler is not cleared here, so it also catches the next new dialog until
            // another OnDialog replaces it. Close ends the modal loop, so the opener's call
            // returns.
            Ui.Dialog = d => { if (d == seen) return; seen = d; d.BeginInvoke((Action)(() => { a(d); d.Close(); })); };
        }

        /// <summary>借出资金查询 (Tag setdk_cx) as the menu opens it, searched.</summary>
        static setdk_cx Query()
        {
            setdk_cx q = new setdk_cx();
            q.Show();
            // The search is clicked only after the customer combo has filled; searching earlier
            // would run before the worker thread's load.
            Until(() => Get<ComboBox>(q, "cmbjm").Items.Count > 0);
            Click(q, "toolStripButton3_Click");
            return q;
        }
        // setdk_cx's handlers and controls are BorrowedFundsQuery's.
        static void Click(setdk_cx q, string handler)
        {
            // The lookup is made on BorrowedFundsQuery because GetMethod on the derived type does
            // not return a base class's private members. Invoking on q works because q is a
            // BorrowedFundsQuery. DoEvents then lets work the handler posted run.
            typeof(BorrowedFundsQuery).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(q, new object[] { q, EventArgs.Empty });
            Application.DoEvents();
        }
        static T Get<T>(setdk_cx q, string name)
        {
            // Reads a private field the same way as Click, declared on BorrowedFundsQuery and read
            // from the setdk_cx instance.
            return (T)typeof(BorrowedFundsQuery).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(q);
        }

        // The loan's history (单据明细) as setdk_mx reads it.
        static DataTable Mx(string ph)
        {
            // Both parameters are added before getMx because the detail query binds @gsid and @ph.
            // The number is passed as a 50-character Char.
            updateDkSql u = new updateGetDkSql("setdk", ph, CurrentOperator.gsid);
            u.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
            u.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = ph;
            return u.getMx();
        }

        // Rows of this company read back with the program's own mySql.
        static DataTable Q(string sql)
        {
            mySql m = new mySql();
            // Only @gsid is bound, so every statement given to Q filters on gsid=@gsid and sees
            // only this test's company. Each test uses a different company name, so rows never
            // mix.
            m.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
            m.sqlstr = sql;
            return m.getDatable();
        }

        // A payment tab of the loan screen as its header click builds it.
        static Form Tab(LoanEditForm e, string caption)
        {
            TabControl t = Ui.Get<TabControl>(e, "mytabPage");
            // Selecting the tab is what builds its form. Single throws if no tab, or more than
            // one, has the caption.
            t.SelectedTab = t.TabPages.Cast<TabPage>().Single(p => p.Text == caption);
            return (Form)t.SelectedTab.Controls[0];
        }

        /// <summary>Collects the loan's first month of interest (180) on the loan screen's 付利息 tab.</summary>
        static LoanEditForm Collect(string ph)
        {
            LoanEditForm e = new LoanEditForm("setdk", ph);
            e.Show();
            Form f = Tab(e, "付利息");
            DateTimePicker js = Ui.Get<DateTimePicker>(f, "datjs");
            // The end is set one month after the start, so the collection covers one month: 12000
            // at 1.5% is 180.
            js.Value = Ui.Get<DateTimePicker>(f, "datks").Value.AddMonths(1);
            Ui.Click(f, "myButton2_Click");
            return e;
        }

        /// <summary>A new company with one lent-funds customer 王五 (add_setdkkhxx) and a guarantor 赵六 (add_dbr).</summary>
        static void Company(string gs)
        {
            // The same string is used for the company and for its operator's name.
            Db.Company(gs, gs);
            add_setdkkhxx k = new add_setdkkhxx(new Lbxx_class(0, "客户类别"));
            // The Load handlers are run by hand because these dialogs are never shown, and they
            // have to run before the name is typed and saved.
            Ui.Click(k, "add_setdkkhxx_Load");
            Ui.Get<TextBox>(k, "txtmc").Text = "王五";
            Ui.Click(k, "toolStripButton1_Click");
            add_dbr d = new add_dbr();
            Ui.Click(d, "add_dbr_Load");
            Ui.Get<TextBox>(d, "txtmc").Text = "赵六";
            Ui.Click(d, "myButton1_Click");
        }

        /// <summary>借出资金 (LendingForm) filled in to lend 12000 to 王五 from a month ago for a year, not yet saved.</summary>
        static LendingForm Filled()
        {
            // Set before createForm so the form finds the value already in place.
            get_lxxx.get_setdklxxx = "0"; // as the main window reads it from setdklxxx.xml
            LendingForm f = LendingForm.createForm();
            f.Show();
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            Until(() => jm.Items.Count > 0);
            jm.SelectedIndex = 0;
            Ui.Get<ComboBox>(f, "cmbdbr").SelectedIndex = 1;
            // The start is a month back and the end 11 months ahead, a 12-month loan. One month
            // has already fallen due, which is why the monthly interest screen later finds 180
            // this month.
            Ui.Get<DateTimePicker>(f, "datks").Value = DateTime.Today.AddMonths(-1);
            Ui.Get<DateTimePicker>(f, "datjs").Value = DateTime.Today.AddMonths(11);
            // Monthly rate 1.5% on 12000 gives 180 a month and 2160 for twelve months. The fee
            // rates 2%, 1% and 0.5% give 240, 120 and 60, 420 in all.
            Ui.Get<TextBox>(f, "txtll").Text = "1.5";
            Ui.Get<TextBox>(f, "txtdbll").Text = "2";
            Ui.Get<TextBox>(f, "txttcll").Text = "1";
            Ui.Get<TextBox>(f, "txtsshll").Text = "0.5";
            Ui.Get<TextBox>(f, "txtje").Text = "12000";
            return f;
        }
        /// <summary>Lends as Filled, as a user saves it (保存).</summary>
        static LendingForm Lend()
        {
            LendingForm f = Filled();
            Ui.Click(f, "toolStripButton2_Click_1");
            return f;
        }

        // The number of a loan lent as above.
        static string Lent()
        {
            LendingForm l = Lend();
            // The form is disposed and only its number is returned to the caller.
            l.Dispose();
            return Ui.Get<TextBox>(l, "txtph").Text;
        }

        [Fact]
        public void LendingSavesTheLoanAndMakesItsDocuments()
        {
            Company("放贷登记");
            // Called before lending so the receipt, contract and plan files land in this test's
            // directory.
            NewOut();
            LendingForm f = Lend();
            Assert.Equal("成功", Ui.Shown.Last());
            string ph = Ui.Get<TextBox>(f, "txtph").Text;
            // The contract number is the loan's number.
            Assert.Equal(ph, Ui.Get<TextBox>(f, "txthth").Text);
            // 12000 × 1.5% × 12 = 2160 interest; 12000 × 2% = 240 guarantee fee.
            Assert.Equal("2160", Ui.Get<TextBox>(f, "txtlx").Text);
            Assert.Equal("240", Ui.Get<TextBox>(f, "txtdbh").Text);
            DataTable mx = Mx(ph);                                      // the loan and its three fees, as 单据明细 shows them
            Assert.Equal(new object[] { 12000m, 1.5m, 2160m, "放贷" }, new[] { "贷款金额", "利率", "应付利息", "方式" }.Select(c => mx.Rows[0][c]));
            // Rows 1–3 are the three fees and row 4 has no 方式. Its 贷款费用 of 420 is 240 + 120 + 60.
            Assert.Equal(new[] { "担保费", "提成费", "手续费", null }, mx.Rows.Cast<DataRow>().Skip(1).Select(r => r["方式"] as string));
            Assert.Equal(420m, mx.Rows[4]["贷款费用"]);
            // the schedule, by the system, cleared, and entered through HdTableForm
            DataGridView g1 = Ui.Get<DataGridView>(f, "grid1");
            Ui.Click(f, "butclear_Click");
            // After clearing, the schedule grid has no data source at all, not an empty table.
            Assert.Null(g1.DataSource);
            Ui.Click(f, "butsystemcreatetable_Click");
            Assert.Equal(2, g1.Rows.Count);
            Ui.Click(f, "butclear_Click");
            // The dialog gets one repayment of the whole 12000, which becomes the schedule's first
            // row.
            Ui.Dialog = d => { Ui.Get<TextBox>(d, "txtje").Text = "12000"; Ui.Click(d, "button1_Click"); d.Close(); };
            Ui.Click(f, "butusercreateTable_Click");
            Assert.Equal("12000", g1.Rows[0].Cells[0].Value);
            Ui.Click(f, "toolStripButton4_Click_1");
            // A 12-month loan gives 13 rows in the interest plan grid.
            Assert.Equal(13, Ui.Get<DataGridView>(f, "grid2").Rows.Count);
            // the receipt printed and previewed
            Ui.Click(f, "but5_Click");
            Ui.Click(f, "but6_Click");
            // The rows are tab-separated, so each label and value is its own cell. The shown copy
            // is trimmed of trailing tabs before the match.
            Assert.Contains("金额：\t12000.00\t月利率：\t1.5", Out("printed", "skpt.xlt"));
            Assert.Contains("金额大写：\t壹万贰仟元整", Out("shown", "skpt.xlt").Select(r => r.TrimEnd('\t')));
            // the contract from 借款合同书 and the plan, saved under the numbers and shown
            string ht = Path.Combine(Application.StartupPath, "setdkht", ph + ".doc"), jh = Path.Combine(Application.StartupPath, "setdkjh", ph + ".doc");
            // The old files are deleted so the checks below read documents made by this run.
            File.Delete(ht); File.Delete(jh);
            Ui.Click(f, "but3_Click");
            Assert.Contains("壹万贰仟元整", File.ReadAllText(ht));
            Ui.Click(f, "but4_Click_1");
            Assert.StartsWith("王五利息计划", File.ReadAllText(jh));
            // Both the contract and the plan were shown, one file each under the loan's number.
            Assert.Equal(2, Directory.GetFiles(outDir, "*-shown-" + ph + ".doc.txt").Length);
            // the interest plan in Excel
            Ui.Click(f, "toolStripButton6_Click_1");
            Assert.Equal("收王五利息计划", Out("shown", "Book1.xlt")[0].Split('\t')[0]);
            Assert.Equal(new[] { "设置成功,将退出程序，请用新用户登陆", "成功", "成功", "确定添加 ", "成功" }, Ui.Shown);
            // 1000 at 1 for a year is 120, and so is a day more: the interest plan still ends on the new day
            Ui.Get<DateTimePicker>(f, "datks").Value = new DateTime(2026, 1, 10);
            Ui.Get<DateTimePicker>(f, "datjs").Value = new DateTime(2027, 1, 10);
            Ui.Get<TextBox>(f, "txtll").Text = "1";
            Ui.Get<TextBox>(f, "txtje").Text = "1000";
            // Moving the end one day later keeps the interest at 120 but moves the plan's last
            // date to the new day.
            Ui.Get<DateTimePicker>(f, "datjs").Value = new DateTime(2027, 1, 11);
            Assert.Equal("120", Ui.Get<TextBox>(f, "txtlx").Text);
            DataGridView g2 = Ui.Get<DataGridView>(f, "grid2");
            Assert.Equal("2027-1-11", g2.Rows[g2.Rows.Count - 2].Cells["至"].Value);
            // 新增 clears the amount and drops the plan grid's data source.
            Ui.Click(f, "toolStripButton1_Click_1");                     // 新增: an empty form again
            Assert.Equal("", Ui.Get<TextBox>(f, "txtje").Text);
            Assert.Null(Ui.Get<DataGridView>(f, "grid2").DataSource);
            Ui.Click(f, "toolStripButton3_Click_2");
        }

        [Fact]
        public void AfterClearingTheLoanIsSavedWithNoScheduleRows()
        {
            Company("清除还款");
            LendingForm f = Filled();
            // Clearing before saving means the loan is stored without any repayment rows.
            Ui.Click(f, "butclear_Click");                                // 清  除
            Ui.Click(f, "toolStripButton2_Click_1");                      // 保存(F1)
            Assert.Equal("成功", Ui.Shown.Last());
            // Exactly one loan row and no schedule rows exist for this company.
            Assert.Equal(1, Q("select id from gld_setdkdata where gsid=@gsid").Rows.Count);
            Assert.Empty(Q("select id from gld_setdk_dk where gsid=@gsid").Rows);
            f.Dispose();
        }

        [Fact]
        public void TheScheduleEnteredWithCreateIsSaved()
        {
            Company("创建还款");
            LendingForm f = Filled();
            Ui.Click(f, "butclear_Click");
            // The same start date Filled sets, so the repayment dates below are 6 and 12 months
            // into the loan.
            DateTime ks = DateTime.Today.AddMonths(-1);
            OnDialog(d =>
            {
                Ui.Get<TextBox>(d, "txtje").Text = "5000";
                Ui.Get<DateTimePicker>(d, "datrq").Value = ks.AddMonths(6);
                Ui.Click(d, "button1_Click");                             // 添  加
            });
            Ui.Click(f, "butusercreateTable_Click");                      // 创  建
            string ye = null;
            OnDialog(d =>                                                 // a second 创建 adds to the first
            {
                // The balance is read as the second dialog opens: 12000 less the 5000 already
                // entered is 7000.
                ye = Ui.Get<Label>(d, "labdkye").Text;
                Ui.Get<TextBox>(d, "txtje").Text = "7000";
                Ui.Get<DateTimePicker>(d, "datrq").Value = ks.AddMonths(12);
                Ui.Click(d, "button1_Click");
            });
            Ui.Click(f, "butusercreateTable_Click");
            Assert.Equal("7000", ye);
            Ui.Click(f, "toolStripButton2_Click_1");
            // Ordering by px returns the repayments in the order they were entered.
            DataTable dk = Q("select yhrq,yhje from gld_setdk_dk where gsid=@gsid order by px");
            Assert.Equal(new[] { ks.AddMonths(6), ks.AddMonths(12) }, dk.Rows.Cast<DataRow>().Select(r => (DateTime)r["yhrq"]));
            Assert.Equal(new[] { 5000m, 7000m }, dk.Rows.Cast<DataRow>().Select(r => (decimal)r["yhje"]));
            f.Dispose();
        }

        [Fact]
        public void CreateAfterTheSystemScheduleOpensWithTheAmountNotYetScheduled()
        {
            Company("系统还款");
            LendingForm f = Filled();
            Ui.Click(f, "butsystemcreatetable_Click");                    // 系统生成: all 12000 scheduled
            string ye = null;
            OnDialog(d => ye = Ui.Get<Label>(d, "labdkye").Text);
            Ui.Click(f, "butusercreateTable_Click");
            // The system schedule already covers all 12000, so the amount left to schedule is 0.
            Assert.Equal("0", ye);
            f.Dispose();
        }

        [Fact]
        public void QueryFindsTheLentLoanInEveryModeAndOpensItsScreens()
        {
            Company("借出查询");
            NewOut();
            LendingForm l = Lend();
            string ph = Ui.Get<TextBox>(l, "txtph").Text;
            // The documents are remade so that 打开合同 and 还息计划书 below open this run's files.
            File.Delete(Path.Combine(Application.StartupPath, "setdkht", ph + ".doc"));
            File.Delete(Path.Combine(Application.StartupPath, "setdkjh", ph + ".doc"));
            Ui.Click(l, "but3_Click");
            Ui.Click(l, "but4_Click_1");
            l.Dispose();
            setdk_cx q = Query();
            Assert.Equal("借出资金查询", q.Text);
            DataGridView g = Get<DataGridView>(q, "grid1");
            ToolStripComboBox cx = Get<ToolStripComboBox>(q, "cmbcxhs");
            // Each mode but 1 lists two rows, and mode 1 lists one. Mode 1 runs last, and index 0
            // is set again afterwards so the two-row list can be read below.
            foreach (int mode in new[] { 0, 2, 3, 1 })
            {
                cx.SelectedIndex = mode;
                Assert.Equal(mode == 1 ? 1 : 2, g.Rows.Count);
            }
            cx.SelectedIndex = 0;
            Assert.Equal(ph, g.Rows[0].Cells["票号"].Value);
            // The second row of mode 0 carries the 12000 amount.
            Assert.Equal(12000m, Convert.ToDecimal(g.Rows[1].Cells["贷款金额"].Value));
            string caption = null;
            OnDialog(d => caption = d.Text);
            Click(q, "toolStripButton2_Click");
            Assert.Equal("借出资金修改", caption);
            foreach (string mx in new[] { "toolStripButton1_Click", "toolStripButton16_Click" })  // 单据明细, 同客户合并查询
            {
                DataTable t = null;
                OnDialog(d => t = (DataTable)Ui.Get<DataGridView>(d, "grid1").DataSource);
                Click(q, mx);
                // Both detail views put the loan first and the 420 fee total last.
                Assert.Equal(12000m, t.Rows[0]["贷款金额"]);
                Assert.Equal(420m, t.Rows[t.Rows.Count - 1]["贷款费用"]);
            }
            Click(q, "toolStripButton12_Click");                                  // 打开合同
            // The rows are joined because the amount in words may sit on any line of the contract.
            Assert.Contains("壹万贰仟元整", string.Join("\n", Out("shown", ph + ".doc")));
            Click(q, "toolStripButton13_Click");                                  // 还息计划书
            Assert.Equal("王五利息计划", Out("shown", ph + ".doc")[0]);
            q.Dispose();
        }

        [Fact]
        public void RateChangeFromTheQueryLowersTheInterestPlan()
        {
            Company("借出利率");
            string ph = Lent();
            setdk_cx q = Query();
            string caption = null, lx = null;
            OnDialog(d =>
            {
                caption = d.Text;
                // The new rate takes effect today, leaving 11 of the 12 months.
                Ui.Get<DateTimePicker>(d, "datks").Value = DateTime.Today;
                Ui.Get<TextBox>(d, "txtxll").Text = "1.2";
                lx = Ui.Get<TextBox>(d, "txtlx").Text;
                Ui.Click(d, "toolStripButton1_Click");
            });
            Click(q, "toolStripButton14_Click");
            Assert.Equal("借贷利率调整", caption);
            Assert.Equal("成功", Ui.Shown.Last());
            // 12000 × (1.5% − 1.2%) × 11 = 396 less interest, so 2160 − 396 = 1764.
            Assert.Equal("-396", lx);                                  // 0.3% less on 12000 for the 11 months left
            DataTable mx = Mx(ph);
            Assert.Equal(1764m, mx.Rows[0]["应付利息"]);
            // The rate adjustment is stored as its own detail row, whose number starts with LL.
            Assert.Equal("LL", mx.Select("方式='利率调整'").Single()["票号"].ToString().Substring(0, 2));
            q.Dispose();
        }

        [Fact]
        public void ExtensionFromTheQueryMovesTheDueDate()
        {
            Company("借出展期");
            string ph = Lent();
            setdk_cx q = Query();
            string caption = null, lx = null;
            OnDialog(d =>
            {
                caption = d.Text;
                DateTimePicker js = Ui.Get<DateTimePicker>(d, "datjs");
                // The due date moves from 11 to 13 months ahead: two more months at 180 is 360,
                // and 2160 + 360 = 2520.
                js.Value = js.Value.AddMonths(2);
                lx = Ui.Get<TextBox>(d, "txtlx").Text;
                Ui.Click(d, "toolStripButton1_Click");
            });
            Click(q, "toolStripButton15_Click");
            Assert.Equal("借出资金展期", caption);
            Assert.Equal("成功", Ui.Shown.Last());
            Assert.Equal("360", lx);                                   // two more months at 180
            DataTable mx = Mx(ph);
            Assert.Equal(2520m, mx.Rows[0]["应付利息"]);
            // Both dates are written as yyyy年M月d日 in the summary of the extension row.
            Assert.StartsWith("原借款至" + DateTime.Today.AddMonths(11).ToString("yyyy年M月d日") + "展期至" + DateTime.Today.AddMonths(13).ToString("yyyy年M月d日"), mx.Select("方式='展期'").Single()["摘要"].ToString());
            // The query is searched again so its grid shows the moved due date.
            Click(q, "toolStripButton3_Click");
            Assert.Equal(DateTime.Today.AddMonths(13), DateTime.Parse(Get<DataGridView>(q, "grid1").Rows[0].Cells["还贷日期"].Value.ToString()));
            q.Dispose();
        }

        [Fact]
        public void InterestReceivableThisMonthQueryPrintAndExcel()
        {
            Company("月应收息");
            NewOut();
            string ph = Lent();
            MonthlyLoanInterestForm f = new MonthlyLoanInterestForm();
            f.Show();
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            Until(() => jm.Items.Count > 0);
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            // The search lists the loan's 180 for this month followed by a 合计 row.
            Ui.Click(f, "myButton1_Click");
            Assert.Equal(ph, g.Rows[0].Cells["票号"].Value);
            Assert.Equal(180m, Convert.ToDecimal(g.Rows[0].Cells["本月应付利息"].Value));
            Assert.Equal("合计", g.Rows[1].Cells["客户名称"].Value);
            // Choosing the customer still gives the same two rows.
            jm.SelectedIndex = 0;
            Assert.Equal(2, g.Rows.Count);
            string opened = null;
            OnDialog(d => opened = d.Text);
            Ui.Click(f, "buthx_Click");
            Assert.Equal("借出资金修改", opened);
            OnDialog(d => opened = d.GetType().Name);
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Equal("PrintPreviewDialog", opened);
            Ui.Click(f, "toolStripButton4_Click");                 // 打印
            // The print title spaces out the year, the month and every character of the heading.
            string bt = DateTime.Today.Year + " 年 " + DateTime.Today.Month + " 月 收 息 收 贷 平 衡 表";
            Assert.Equal(bt, Ui.Get<Printstu>(Ui.Get<object>(f, "print"), "stu").bt);
            Ui.Click(f, "toolStripButton6_Click");
            // The Excel output is written after the handler returns, so the test waits until the
            // file exists.
            Until(() => Directory.Exists(outDir) && Directory.GetFiles(outDir, "*Book1.xlt*").Length > 0);
            Assert.Equal(bt, Out("shown", "Book1.xlt")[0].Split('\t')[0]);
            // No printer-offline message appeared during print or export.
            Assert.DoesNotContain("请检查打印机是否联机", Ui.Shown);
            f.Dispose();
        }

        [Fact]
        public void LoanScreenCollectsInterestPrincipalAndFeesOnItsSetdkTabs()
        {
            Company("收息收贷");
            NewOut();
            string ph = Lent();
            LoanEditForm e = Collect(ph);
            Assert.Equal("借出资金修改", e.Text);
            // After Collect, the selected tab is still 付利息; its summary starts with the customer's
            // name.
            Form hx = Ui.Get<TabControl>(e, "mytabPage").SelectedTab.Controls[0] as Form;
            Assert.StartsWith("收王五", Ui.Get<TextBox>(hx, "txtzy").Text);
            Ui.Click(hx, "myButton1_Click");                                  // the receipt slip
            Assert.Contains("项目：\t收利息\t金额：\t180.00", Out("shown", "hypt.xlt"));
            Form hd = Tab(e, "还贷款");
            // 2000 of the 12000 is repaid, so 10000 remains owing (checked below).
            Ui.Get<TextBox>(hd, "txtlx").Text = "2000";
            Ui.Click(hd, "myButton2_Click");
            foreach (string fee in new[] { "付担保费", "付提成费", "付手续费" })
                Ui.Click(Tab(e, fee), "myButton2_Click");
            // The interest, the repayment and the three fee payments each report 成功. The first
            // five messages, from the setup and the lending, are skipped.
            Assert.Equal(5, Ui.Shown.Skip(5).Count(m => m == "成功"));
            DataTable mx = Mx(ph);
            Assert.Equal(180m, mx.Select("方式='付利息'").Single()["还息"]);
            Assert.Equal(2000m, mx.Select("方式='还贷'").Single()["还贷"]);
            // The fees paid match those charged at lending: 240, 120 and 60.
            Assert.Equal(new[] { 240m, 120m, 60m }, new[] { "付担保费", "付提成费", "付手续费" }.Select(m => (decimal)mx.Select("方式='" + m + "'").Single()["付贷款费用"]));
            Assert.Equal(10000m, mx.Rows[mx.Rows.Count - 2]["应还贷款"]);
            // the repayment taken back on the 单据明细 tab
            Ui.Get<TabControl>(e, "mytabPage").SelectedIndex = 1;
            DataGridView g = Ui.Get<DataGridView>(e, "gridmx");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["方式"].Value.ToString() == "还贷").Cells["摘要"];
            Ui.Click(e, "butdelete_Click");
            Assert.Equal("成功", Ui.Shown.Last());
            Assert.Empty(Mx(ph).Select("方式='还贷'"));
            e.Dispose();
        }

        [Fact]
        public void CollectionRecordsQueryPrintExcelAndDelete()
        {
            Company("收息查询");
            NewOut();
            string ph = Lent();
            // One month of interest, 180, is collected so the records screen has one entry.
            Collect(ph).Dispose();
            setdk_hxhd_cx f = new setdk_hxhd_cx();
            f.Show();
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            Until(() => jm.Items.Count > 0);
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            Ui.Click(f, "myButton1_Click");
            Assert.Equal(ph, g.Rows[0].Cells["借款票号"].Value);
            Assert.Equal(180m, Convert.ToDecimal(g.Rows[0].Cells["金额"].Value));
            Assert.Equal("合计", g.Rows[1].Cells["客户名称"].Value);
            int khid = Convert.ToInt32(g.Rows[0].Cells["khid"].Value);
            // The customer is matched by khid from the grid, and filtering by it keeps the record
            // and the 合计 row.
            jm.SelectedItem = jm.Items.Cast<khxx_class>().Single(k => k.Khid == khid);
            Assert.Equal(2, g.Rows.Count);
            string opened = null;
            OnDialog(d => opened = d.GetType().Name);
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Equal("PrintPreviewDialog", opened);
            Ui.Click(f, "toolStripButton4_Click");
            Assert.Equal("借  资  收  息  收  贷  明  细  表", Ui.Get<Printstu>(Ui.Get<object>(f, "print"), "stu").bt);
            Ui.Click(f, "toolStripButton6_Click");
            Until(() => Directory.Exists(outDir) && Directory.GetFiles(outDir, "*Book1.xlt*").Length > 0);
            Assert.Equal("借  资  收  息  收  贷  明  细  表", Out("shown", "Book1.xlt")[0].Split('\t')[0]);
            Assert.DoesNotContain("请检查打印机是否联机", Ui.Shown);
            // the record deleted, the loan's interest unpaid again
            g.CurrentCell = g.Rows[0].Cells["金额"];
            Ui.Click(f, "toolStripButton1_Click");
            Assert.Equal("成功", Ui.Shown.Last());
            Assert.Equal(1, g.Rows.Count);
            Assert.Empty(Mx(ph).Select("方式='付利息'"));
            f.Dispose();
        }

        [Fact]
        public void TheCustomerFiltersGoByTheLoansCustomerNotThePayee()
        {
            Company("收息客户");
            LendingForm l = Lend();
            // The loan's customer is kept before the form is disposed, to filter by it below.
            khxx_class kh = (khxx_class)Ui.Get<ComboBox>(l, "cmbjm").SelectedItem;   // 王五
            string ph = Ui.Get<TextBox>(l, "txtph").Text;
            l.Dispose();
            LoanEditForm e = new LoanEditForm("setdk", ph);
            e.Show();
            Ui.Click(Tab(e, "付提成费"), "myButton2_Click");                               // paid to the operator, whose id is kept as khid
            e.Dispose();
            setdk_cx q = Query();
            DataTable mx = null;
            OnDialog(d => mx = (DataTable)Ui.Get<DataGridView>(d, "grid1").DataSource);
            Click(q, "toolStripButton16_Click");                                  // 同客户合并查询
            Assert.Contains("付提成费", mx.Rows.Cast<DataRow>().Select(r => r["方式"].ToString()));
            q.Dispose();
            setdk_hxhd_cx f = new setdk_hxhd_cx();
            f.Show();
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            Until(() => jm.Items.Count > 0);
            jm.SelectedItem = jm.Items.Cast<khxx_class>().Single(k => k.Khid == kh.Khid);   // 客户: the loan's
            // Filtering by the loan's customer shows the commission row and an empty-方式 total row.
            Assert.Equal(new[] { "付提成费", "" }, Ui.Get<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["方式"].Value.ToString()));
            f.Dispose();
        }

        [Fact]
        public void LoanScreenMakesTheLentLoansDocumentsSavesAndDeletesIt()
        {
            Company("借出修改");
            NewOut();
            string ph = Lent();
            // The existing files are deleted so the loan screen's generate buttons are seen to
            // remake them.
            string ht = Path.Combine(Application.StartupPath, "setdkht", ph + ".doc"), jh = Path.Combine(Application.StartupPath, "setdkjh", ph + ".doc");
            File.Delete(ht); File.Delete(jh);
            LoanEditForm e = new LoanEditForm("setdk", ph);
            e.Show();
            Ui.Click(e, "toolStripButton3_Click");                                // 生成合同
            Assert.Contains("壹万贰仟元整", File.ReadAllText(ht));
            Ui.Click(e, "toolStripButton4_Click");                                // 生成计划书
            Assert.StartsWith("王五利息计划", File.ReadAllText(jh));
            Ui.Click(e, "toolStripButton9_Click");                                // 重打收款单
            Assert.Equal("\t付   款   凭    条", Out("printed", "skpt.xlt")[0].TrimEnd('\t'));
            // The receipt number is the loan number prefixed with Hd.
            Assert.EndsWith("№：Hd" + ph, Out("printed", "skpt.xlt")[1]);
            Ui.Click(e, "toolStripButton6_Click");                                // Excel
            Assert.Equal("王五利息计划", Out("shown", "Book1.xlt")[0].Split('\t')[0]);
            Ui.Get<TextBox>(e, "txtzy").Text = "借给王五";
            Ui.Click(e, "toolStripButton1_Click");                                // 修改
            // 修改 saves the new summary into the loan's first detail row.
            Assert.Equal("借给王五", Mx(ph).Rows[0]["摘要"]);
            Ui.Click(e, "toolStripButton2_Click");                                // 删除
            Assert.Equal("成功", Ui.Shown.Last());
            // After 删除, the loan's detail reads back as a single row.
            Assert.Equal(1, Mx(ph).Rows.Count);
        }
    }
}
