/*
 * Exercises the borrowed-funds screens end to end. A loan is registered through the registration
 * form, then read back through the query screen, the loan screen with its payment tabs, the
 * month's interest query and the movement records, with results checked both on screen and in the
 * company's tables. Each test instance makes a fresh company and customer and points OFFICE_OUT at
 * a new folder, so Q's gsid filter and Out's file lookup see only that test's data. Modal dialogs
 * are answered by handlers set through Ui.Dialog before the click that opens them, and handlers
 * are invoked by name through reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// 融资业务 (borrowed funds, jd "getdk"): registering a loan, the query screen, the loan screen and
    /// its payments, the month's interest and the movement records, each through its screen's own handlers.
    /// </summary>
    public class BorrowedFundsTests
    {
        /// <summary>
        /// Static, so the static Out can read it; the constructor replaces it for every test
        /// instance before the test body runs.
        /// </summary>
        static string outDir;

        // A new company with one customer; the loan defaults as mdiForm reads them from getdklxxx.xml.
        public BorrowedFundsTests()
        {
            // Random suffixes keep company names and logins distinct across tests that share one
            // database.
            Db.Company("融资" + Guid.NewGuid().ToString("N").Substring(0, 8), "rz" + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The figures asserted below follow from these values: 1.5 gives 180 a month on 12000,
            // or 540 over three months, and 240, 60 and 120 are 2%, 0.5% and 1% of 12000.
            get_lxxx.get_getdklxxx = "0"; get_lxxx.get_getdkyll = "1.5"; get_lxxx.get_getdkdbll = "2";
            get_lxxx.get_getdkssh = "0.5"; get_lxxx.get_getdktc = "1"; get_lxxx.get_getdkyqll = "2";
            // The one customer every loan is registered to; Open takes it as the first entry of
            // cmbjm.
            AddCustomerForm c = new AddCustomerForm(new Lbxx_class(0, "客户"));
            Ui.Click(c, "add_getdkkhxx_Load");
            Ui.Get<TextBox>(c, "txtmc").Text = "张三";
            Ui.Click(c, "toolStripButton1_Click");
            // A new folder per test, so Out never finds files left behind by another test.
            outDir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_OUT", outDir);
        }

        static object Call(object o, string m, params object[] a)
        {
            // GetMethod returns null for a missing name, and Invoke on that null fails at once; a
            // name with overloads makes GetMethod throw.
            return o.GetType().GetMethod(m, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, a);
        }
        // A click without Ui.Click's DoEvents: a shown loan screen keeps the X queue from ever running empty.
        static void Press(object f, string handler)
        {
            Call(f, handler, f, EventArgs.Empty);
        }
        // Rows of this company read back with the program's own mySql.
        static DataTable Q(string sql)
        {
            // With @gsid bound to czy.gsid, every query passed in must filter on gsid=@gsid to
            // stay inside the test's company.
            mySql m = new mySql();
            m.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            m.sqlstr = sql;
            return m.getDatable();
        }
        static string[] Out(string kind, string name)
        {
            // Max takes the greatest matching file name, so when a template is written more than
            // once, the name that sorts last wins. Lines are split on the newline after dropping
            // carriage returns, so index 0 is the first line.
            return File.ReadAllText(Directory.GetFiles(outDir, "*-" + kind + "-" + name + ".txt").Max()).Replace("\r", "").Split('\n');
        }

        // 融资业务 › 借入资金: the registration dialog with its lists loaded and the customer chosen.
        static LoanRegistrationForm Open(decimal je, DateTime ks, DateTime js)
        {
            LoanRegistrationForm f = LoanRegistrationForm.createForm();
            f.Show();
            ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
            // The customer list fills only after Show, so the pump waits for it; setting
            // SelectedIndex to 0 on an empty list would throw.
            Ui.Pump(() => jm.Items.Count > 0);
            jm.SelectedIndex = 0;
            Ui.Get<DateTimePicker>(f, "datks").Value = ks;
            Ui.Get<DateTimePicker>(f, "datjs").Value = js;
            Ui.Get<TextBox>(f, "txtje").Text = je.ToString();
            return f;
        }
        // A loan saved through 保存(F1); its number.
        static string Register(decimal je, DateTime ks, DateTime js)
        {
            LoanRegistrationForm f = Open(je, ks, js);
            Ui.Click(f, "toolStripButton2_Click");
            // Loan numbers are trimmed wherever the tests compare them, since the stored value can
            // carry padding.
            string ph = Ui.Get<TextBox>(f, "txtph").Text.Trim();
            f.Close();
            return ph;
        }

        [Fact]
        public void RegisteringSavesTheLoanWithItsSchedulesInOneGo()
        {
            // A three-month loan of 12000. The default schedule is one row of 12000 due on the end
            // date. Clearing empties the grid, and a schedule typed by hand is then replaced again
            // by the system one before saving.
            LoanRegistrationForm f = Open(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            DataGridView g1 = Ui.Get<DataGridView>(f, "grid1");
            Assert.Equal("12000", g1.Rows[0].Cells["金额"].Value.ToString());     // 系统生成: 每月还息到期还本
            Assert.Equal("2026-4-10", g1.Rows[0].Cells["还贷日期"].Value.ToString());
            Ui.Click(f, "butclear_Click");
            Assert.Null(g1.DataSource);
            // This handler stays set for later dialogs; it types 5000, adds the row and closes the
            // dialog so the click below can return.
            Ui.Dialog = d => { Ui.Get<TextBox>(d, "txtje").Text = "5000"; Ui.Click(d, "button1_Click"); d.Close(); };
            Ui.Click(f, "butusercreateTable_Click");                                  // 创  建 via HdTableForm
            Assert.Equal("5000", g1.Rows[0].Cells["金额"].Value.ToString());
            // Regenerating brings back the single 12000 row, which is why the saved repayment
            // table holds one row of 12000.
            Ui.Click(f, "butsystemcreatetable_Click");
            Ui.Click(f, "toolStripButton4_Click");                                    // 刷新表格
            DataGridView g2 = Ui.Get<DataGridView>(f, "grid2");
            Assert.Equal(4, g2.Rows.Count);                                           // three months and the total
            Assert.Equal("540", Ui.Get<TextBox>(f, "txtlx").Text);                  // 12000 * 1.5% * 3
            Ui.Click(f, "toolStripButton2_Click");
            Assert.Contains("成功", Ui.Shown);
            string ph = Ui.Get<TextBox>(f, "txtph").Text.Trim();
            Assert.Equal(ph, Ui.Get<TextBox>(f, "txthth").Text.Trim());              // 自动生成合同号
            // After the save, each side table holds just this loan's rows: one repayment of 12000,
            // three interest periods of 180, and one fee row each of 240, 60 and 120.
            DataTable d1 = Q("select dkje,yhlx,hth from gld_getdkdata where gsid=@gsid");
            Assert.Equal(12000m, d1.Rows[0]["dkje"]);
            Assert.Equal(540m, d1.Rows[0]["yhlx"]);
            Assert.Equal(1, Q("select id from gld_getdk_dk where gsid=@gsid and yhje=12000").Rows.Count);
            Assert.Equal(3, Q("select id from gld_getdklx where gsid=@gsid and lx=180").Rows.Count);
            Assert.Equal(240m, Q("select je from gld_getdk_dbh where gsid=@gsid").Rows[0]["je"]);
            Assert.Equal(60m, Q("select je from gld_getdk_ssh where gsid=@gsid").Rows[0]["je"]);
            Assert.Equal(120m, Q("select je from gld_getdk_tc where gsid=@gsid").Rows[0]["je"]);
            Assert.Equal(1, Q("select id from gld_getdk_ll where gsid=@gsid").Rows.Count);
            Assert.Equal(1, Q("select id from gld_getdk_khh where gsid=@gsid").Rows.Count);
            Ui.Click(f, "toolStripButton1_Click");                                    // 新增(F2)
            Assert.Equal("", Ui.Get<TextBox>(f, "txtje").Text);
            // 新增 must clear the amount and enable saving again, ready for another loan.
            Assert.True(Ui.Get<ToolStripButton>(f, "toolStripButton2").Enabled);
            f.Close();
            // A second loan must get a number different from the first.
            Assert.NotEqual(ph, Register(1000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10)));
        }

        [Fact]
        public void AfterClearingTheLoanIsSavedWithNoScheduleRows()
        {
            LoanRegistrationForm f = Open(100000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            Ui.Click(f, "butclear_Click");                                            // 清  除
            Ui.Click(f, "toolStripButton2_Click");                                    // 保存(F1)
            // Last is used because the save must end on 成功 even with no schedule rows.
            Assert.Equal("成功", Ui.Shown.Last());
            Assert.Equal(1, Q("select id from gld_getdkdata where gsid=@gsid").Rows.Count);
            Assert.Empty(Q("select id from gld_getdk_dk where gsid=@gsid").Rows);
            f.Close();
        }

        [Fact]
        public void TheScheduleEnteredWithCreateIsSaved()
        {
            LoanRegistrationForm f = Open(100000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            Ui.Click(f, "butclear_Click");
            // OnDialog acts once per dialog form, so each 创建 click gets the handler set just
            // before it.
            OnDialog(d =>
            {
                Ui.Get<TextBox>(d, "txtje").Text = "40000";
                Ui.Get<DateTimePicker>(d, "datrq").Value = new DateTime(2026, 2, 10);
                Ui.Click(d, "button1_Click");                                         // 添  加
            });
            Ui.Click(f, "butusercreateTable_Click");                                  // 创  建
            string ye = null;
            OnDialog(d =>                                                             // a second 创建 adds to the first
            {
                // Read before anything is added: the label shows what is still unscheduled, 100000
                // less the 40000 from the first 创建.
                ye = Ui.Get<Label>(d, "labdkye").Text;
                Ui.Get<TextBox>(d, "txtje").Text = "60000";
                Ui.Get<DateTimePicker>(d, "datrq").Value = new DateTime(2026, 4, 10);
                Ui.Click(d, "button1_Click");
            });
            Ui.Click(f, "butusercreateTable_Click");
            Assert.Equal("60000", ye);
            Ui.Click(f, "toolStripButton2_Click");
            // Ordered by px, the rows must come back in the order they were entered.
            DataTable dk = Q("select yhrq,yhje from gld_getdk_dk where gsid=@gsid order by px");
            Assert.Equal(new[] { new DateTime(2026, 2, 10), new DateTime(2026, 4, 10) }, dk.Rows.Cast<DataRow>().Select(r => (DateTime)r["yhrq"]));
            Assert.Equal(new[] { 40000m, 60000m }, dk.Rows.Cast<DataRow>().Select(r => (decimal)r["yhje"]));
            f.Close();
        }

        [Fact]
        public void CreateAfterTheSystemScheduleOpensWithTheAmountNotYetScheduled()
        {
            LoanRegistrationForm f = Open(100000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            Ui.Click(f, "butsystemcreatetable_Click");                                // 系统生成: all 100000 scheduled
            string ye = null;
            // The label is read and the dialog closed without adding a row.
            OnDialog(d => ye = Ui.Get<Label>(d, "labdkye").Text);
            Ui.Click(f, "butusercreateTable_Click");
            Assert.Equal("0", ye);
            f.Close();
        }

        [Fact]
        public void ReceiptContractPlanAndInterestExcelOfANewLoan()
        {
            LoanRegistrationForm f = Open(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            Ui.Click(f, "toolStripButton2_Click");
            string ph = Ui.Get<TextBox>(f, "txtph").Text.Trim();
            // The preview runs before the print; only the files Out reads are asserted.
            Ui.Click(f, "toolStripButton8_Click");                                    // 预览
            Ui.Click(f, "toolStripButton7_Click");                                    // 打印收款单
            // The second line of the printed receipt carries today's long date and the loan number
            // prefixed with Rz; the eighth line of the shown copy carries the amount in words.
            Assert.Equal("日期：\t" + DateTime.Today.ToLongDateString() + "\t\t№：Rz" + ph, Out("printed", "skpt.xlt")[1].TrimEnd());
            Assert.Equal("金额大写：\t壹万贰仟元整", Out("shown", "skpt.xlt")[7].TrimEnd('\t'));
            Ui.Click(f, "toolStripButton3_Click");                                    // 生成合同
            // The contract is saved under getdkht beside the program, named by loan number, and
            // also shown, so both the saved file and the shown text are checked.
            Assert.Contains("壹万贰仟元整，（小写）￥12000.00元", File.ReadAllText(Path.Combine(Application.StartupPath, "getdkht", ph + ".doc")));
            Assert.Contains("（小写）￥12000.00元", string.Join("\n", Out("shown", ph + ".doc")));
            Ui.Click(f, "but4_Click");                                                // 生成还款计划书
            // The repayment plan goes to getdkjh, named by loan number, with the customer's name
            // starting its first line.
            Assert.Equal("张三利息计划", File.ReadAllLines(Path.Combine(Application.StartupPath, "getdkjh", ph + ".doc"))[0]);
            Ui.Click(f, "toolStripButton6_Click");                                    // Excel
            string[] x = Out("shown", "Book1.xlt");
            Assert.Equal("付张三利息计划", x[0].Split('\t')[0]);
            // Three rows of 180 must appear in the sheet, one for each month.
            Assert.Equal(3, x.Count(l => l.Contains("\t180")));
            f.Close();
        }

        // 融资业务 › 借入资金查询 (Tag getdk_cx): the query tab, searched in its first mode.
        static BorrowedFundsQuery Query()
        {
            // The type is resolved by its full name in the 投资担保 assembly and built with its
            // parameterless constructor.
            BorrowedFundsQuery q = (BorrowedFundsQuery)Activator.CreateInstance(Type.GetType("投资担保.BorrowedFundsQuery, 投资担保"));
            q.Show();
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            // As in Open, searching has to wait for the customer list to fill.
            Ui.Pump(() => jm.Items.Count > 0);
            Ui.Click(q, "toolStripButton3_Click");
            return q;
        }
        static DataGridView Row(BorrowedFundsQuery q, int i)
        {
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            // Making a row's 客户名称 cell current chooses the loan that the next toolbar button acts
            // on.
            g.CurrentCell = g.Rows[i].Cells["客户名称"];
            return g;
        }
        // Runs a on each modal dialog the screen opens, then closes it (posted, so message boxes it raises are answered).
        static void OnDialog(Action<Form> a)
        {
            // The set keeps the action from running twice for the same dialog. A later OnDialog
            // call replaces this Ui.Dialog handler entirely.
            System.Collections.Generic.HashSet<Form> seen = new System.Collections.Generic.HashSet<Form>();
            Ui.Dialog = d => { if (seen.Add(d)) d.BeginInvoke((Action)(() => { a(d); d.Close(); })); };
        }

        // A 打印 or 预览 handler run: the print job's title and the dialog it opened (none when printing).
        static string[] Print(Form f, string handler)
        {
            string d = null;
            // d stays null when no dialog opens. The title comes from the form's print field and
            // its Printstu named stu.
            OnDialog(x => d = x.GetType().Name);
            Ui.Click(f, handler);
            return new[] { Ui.Get<Printstu>(Ui.Get<object>(f, "print"), "stu").bt, d };
        }

        [Fact]
        public void QueryModesFiltersAndPages()
        {
            // Two loans in different years, so the yearly mode and the date-range mode each pick
            // out one of them.
            string ph1 = Register(10000m, new DateTime(2025, 3, 10), new DateTime(2026, 3, 10));
            string ph2 = Register(5000m, new DateTime(2026, 2, 1), new DateTime(2026, 8, 1));
            // prant_hs.yhs is static, so it stays at 1 for everything until set back to 20 before
            // the sort below. With 1, the navigation buttons move one row at a time.
            prant_hs.yhs = 1;
            BorrowedFundsQuery q = Query();
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            Assert.Equal("3", Ui.Get<ToolStripLabel>(q, "labzym").Text);                 // two loans and 合计, one a page
            Assert.Equal(ph1, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            // The last page holds only 合计, whose amount is 10000 plus 5000.
            Ui.Click(q, "toolStripButton10_Click");                                      // last page
            Assert.Equal("合计", g.Rows[0].Cells["客户名称"].Value);
            Assert.Equal(15000m, g.Rows[0].Cells["贷款金额"].Value);
            Ui.Click(q, "toolStripButton8_Click");                                       // previous
            Assert.Equal(ph2, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            Ui.Click(q, "toolStripButton7_Click");                                       // first
            Assert.Equal(ph1, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            Ui.Click(q, "toolStripButton9_Click");                                       // next
            Assert.Equal(ph2, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            prant_hs.yhs = 20;
            Ui.Get<ToolStripComboBox>(q, "cmbpx").SelectedIndex = 4;                     // 排序: 贷款金额
            // Sorted by amount, the 5000 loan now comes first.
            Assert.Equal(ph2, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            ToolStripComboBox yg = Ui.Get<ToolStripComboBox>(q, "cmbyg");
            Assert.Equal("--请选择经办人或默认--", yg.Text);                              // the operators by name
            yg.SelectedIndex = 1;                                                        // 经办人: the operator who registered both
            // Two loans plus 合计 remain when the operator is chosen, so both were registered by
            // that operator.
            Assert.Equal(3, g.Rows.Count);
            ToolStripComboBox mode = Ui.Get<ToolStripComboBox>(q, "cmbcxhs");
            mode.SelectedIndex = 1;                                                      // 已还贷
            // Neither loan is repaid, and the count drops to 1.
            Assert.Equal("1", Ui.Get<ToolStripLabel>(q, "labzym").Text);
            mode.SelectedIndex = 2;                                                      // 年度借入资金
            Ui.Get<ToolStripComboBox>(q, "cmbld").Text = "2025";
            Ui.Click(q, "toolStripButton3_Click");
            // Only the first loan falls in 2025, so the count becomes 2 with 合计 and that loan
            // leads.
            Assert.Equal("2", Ui.Get<ToolStripLabel>(q, "labzym").Text);
            Assert.Equal(ph1, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            Ui.Get<DateTimePicker>(q, "datks").Value = new DateTime(2026, 1, 1);
            Ui.Get<DateTimePicker>(q, "datjs").Value = new DateTime(2026, 12, 31);
            // The range set just before covers only the second loan; choosing mode 3 applies it at
            // once.
            mode.SelectedIndex = 3;                                                      // 融资日期查询
            Assert.Equal(ph2, g.Rows[0].Cells["票号"].Value.ToString().Trim());
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            // The last entry of cmbjm filters by the customer, so the first row must be 张三's loan.
            jm.SelectedIndex = jm.Items.Count - 1;                                       // 客户
            Assert.Equal("张三", g.Rows[0].Cells["客户名称"].Value.ToString().Trim());
            q.Close();
        }

        [Fact]
        public void ListPrintExcelHistoryAndSavedDocuments()
        {
            // One loan gets its contract and plan written and a second does not, so the merged
            // list below adds up to 15000 over two loans.
            LoanRegistrationForm f = Open(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            Ui.Click(f, "toolStripButton2_Click");
            Ui.Click(f, "toolStripButton3_Click");
            Ui.Click(f, "but4_Click");
            f.Close();
            Register(3000m, new DateTime(2026, 2, 10), new DateTime(2026, 5, 10));
            BorrowedFundsQuery q = Query();
            // ph is the first row's loan, the one with saved documents, used to find them once
            // they are shown.
            string ph = Row(q, 0).Rows[0].Cells["票号"].Value.ToString().Trim();
            Assert.Equal(new[] { "历年所有未还贷流水号明细表", "PrintPreviewDialog" }, Print(q, "toolStripButton5_Click"));   // 预览
            Assert.Equal("历年所有未还贷流水号明细表", Print(q, "toolStripButton4_Click")[0]);                        // 打印
            Ui.Click(q, "toolStripButton6_Click");                                       // Excel
            // The Excel output can appear after the click returns, so the pump waits for the Book1
            // file before reading it.
            Ui.Pump(() => Directory.Exists(outDir) && Directory.GetFiles(outDir, "*Book1.xlt*").Length > 0);
            Assert.Equal("历年所有未还贷流水号明细表", Out("shown", "Book1.xlt")[0].Split('\t')[0]);
            DataTable mx = null;
            OnDialog(d => mx = (DataTable)Ui.Get<DataGridView>(d, "grid1").DataSource);
            Ui.Click(q, "toolStripButton1_Click");                                       // 单据明细
            // 单据明细 lists the chosen loan's records with 合计 last.
            Assert.Equal(12000m, mx.Rows[0]["贷款金额"]);
            Assert.Equal("合计", mx.Rows[mx.Rows.Count - 1]["票号"]);
            mx = null;
            OnDialog(d => mx = (DataTable)Ui.Get<DataGridView>(d, "grid1").DataSource);
            Ui.Click(q, "toolStripButton16_Click");                                      // 同客户合并查询
            // 同客户合并查询 gathers both of 张三's loans, so the last row totals 15000 and two rows are of
            // 方式 贷款.
            Assert.Equal(15000m, mx.Rows[mx.Rows.Count - 1]["贷款金额"]);
            Assert.Equal(2, mx.Rows.Cast<DataRow>().Count(r => r["方式"].ToString() == "贷款"));
            // OFFICE_OUT moves to a new folder so that what is opened now does not mix with the
            // contract shown earlier under the same name.
            Environment.SetEnvironmentVariable("OFFICE_OUT", outDir = outDir + "-open");
            Ui.Click(q, "toolStripButton12_Click");                                      // 打开合同
            Assert.Contains("（小写）￥12000.00元", string.Join("\n", Out("shown", ph + ".doc")));
            // The folder is emptied between the two openings because both documents are named
            // after the same loan number, and Out would otherwise find either.
            Directory.Delete(outDir, true);
            Ui.Click(q, "toolStripButton13_Click");                                      // 还息计划书
            Assert.Equal("张三利息计划", Out("shown", ph + ".doc")[0]);
            q.Close();
        }

        [Fact]
        public void RateChangeExtensionOpeningALoanAndTheExtensionTakenBack()
        {
            // A three-month loan of 12000, with 180 of interest a month and 540 in all.
            string ph = Register(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            BorrowedFundsQuery q = Query();
            Row(q, 0);
            OnDialog(d =>
            {
                // The new rate of 1 starts at the third period, so only the last month is
                // recalculated.
                Ui.Get<DateTimePicker>(d, "datks").Value = new DateTime(2026, 3, 10);
                Ui.Get<TextBox>(d, "txtxll").Text = "1";
                Call(d, "toolStripButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(q, "toolStripButton14_Click");                                      // 利率调整
            Assert.Contains("成功", Ui.Shown);
            Assert.Equal(1, Q("select id from gld_getdkhxhd where gsid=@gsid and dm='利率调整'").Rows.Count);
            Assert.Equal(480m, Q("select yhlx from gld_getdkdata where gsid=@gsid").Rows[0]["yhlx"]);   // the last month at 1%: 540 - 60
            OnDialog(d =>
            {
                // The extension moves the end date two months on, adding two interest periods, and
                // the total due must equal the sum of all five.
                Ui.Get<DateTimePicker>(d, "datjs").Value = new DateTime(2026, 6, 10);
                Call(d, "toolStripButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(q, "toolStripButton15_Click");                                      // 展期
            Assert.Equal(new DateTime(2026, 6, 10), Q("select hkrq from gld_getdkdata where gsid=@gsid").Rows[0]["hkrq"]);
            DataTable lx = Q("select lx from gld_getdklx where gsid=@gsid order by id");
            Assert.Equal(5, lx.Rows.Count);                                              // two more periods
            Assert.Equal(lx.Rows.Cast<DataRow>().Sum(r => (decimal)r["lx"]), Q("select yhlx from gld_getdkdata where gsid=@gsid").Rows[0]["yhlx"]);
            Assert.Equal(1, Q("select id from gld_getdkhxhd where gsid=@gsid and dm='展期'").Rows.Count);
            string opened = null;
            OnDialog(d => opened = d.Text);
            Ui.Click(q, "toolStripButton2_Click");                                       // 还息还贷
            Assert.Equal("借入资金修改", opened);
            // Deleting the 展期 record in 单据明细 must restore the end date and the three periods with
            // the lowered last one, and bring the total due back to 480; the rate change stays in
            // force.
            LoanEditForm e = Edit(ph);                                                  // the extension taken back
            Tab(e, "单据明细");
            DataGridView mx = Ui.Get<DataGridView>(e, "gridmx");
            mx.CurrentCell = mx.Rows.Cast<DataGridViewRow>().First(r => r.Cells["方式"].Value.ToString() == "展期").Cells["票号"];
            Press(e, "butdelete_Click");
            Assert.Equal(new DateTime(2026, 4, 10), Q("select hkrq from gld_getdkdata where gsid=@gsid").Rows[0]["hkrq"]);
            Assert.Equal(new[] { 180m, 180m, 120m }, Q("select lx from gld_getdklx where gsid=@gsid order by id").Rows.Cast<DataRow>().Select(r => (decimal)r["lx"]));
            Assert.Equal(480m, Q("select yhlx from gld_getdkdata where gsid=@gsid").Rows[0]["yhlx"]);
            q.Close();
        }

        // The loan screen (借入资金修改) as 还息还贷 opens it.
        static LoanEditForm Edit(string ph)
        {
            LoanEditForm e = new LoanEditForm("getdk", ph);
            e.Show();
            return e;
        }
        // Selects a tab of the loan screen; the payment form it hosts, if any.
        static Form Tab(LoanEditForm e, string name)
        {
            TabControl t = Ui.Get<TabControl>(e, "mytabPage");
            t.SelectedTab = t.TabPages.Cast<TabPage>().First(p => p.Text == name);
            // Payment tabs host their form as a child control; tabs without one, such as 单据明细,
            // return null.
            return t.SelectedTab.Controls.OfType<Form>().FirstOrDefault();
        }
        static decimal Num(Form f, string box)
        {
            // decimal.Parse throws on an empty or non-numeric box, so an unfilled field fails the
            // test at once.
            return decimal.Parse(Ui.Get<TextBox>(f, box).Text);
        }

        [Fact]
        public void EditHistoryAndDeleteOfALoan()
        {
            string ph = Register(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            LoanEditForm e = Edit(ph);
            Assert.Equal(12000m, Num(e, "txtje"));
            Ui.Get<TextBox>(e, "txtzy").Text = "续借款";
            Press(e, "toolStripButton1_Click");                                      // 修改
            // rtrim strips the column's padding so the edited summary compares exactly.
            Assert.Equal("续借款", Q("select rtrim(zy) as zy from gld_getdkdata where gsid=@gsid").Rows[0]["zy"]);
            Tab(e, "单据明细");
            DataGridView mx = Ui.Get<DataGridView>(e, "gridmx");
            Assert.Equal("续借款", mx.Rows[0].Cells["摘要"].Value);
            Assert.Equal(12000m, mx.Rows[0].Cells["贷款金额"].Value);
            Press(e, "toolStripButton7_Click");                                      // 刷新
            Assert.Equal("合计", mx.Rows[mx.Rows.Count - 1].Cells["票号"].Value);
            Press(e, "toolStripButton2_Click");                                      // 删除
            Assert.Contains("确定删除 ", Ui.Shown);
            // After delete is confirmed, none of the eight tables may keep a row for the company.
            foreach (string t in new[] { "gld_getdkdata", "gld_getdklx", "gld_getdk_dk", "gld_getdk_ll", "gld_getdk_khh", "gld_getdk_dbh", "gld_getdk_tc", "gld_getdk_ssh" })
                Assert.Equal(0, Q("select id from " + t + " where gsid=@gsid").Rows.Count);
        }

        [Fact]
        public void InterestWithOverduePaidReducesWhatIsDueAndDeletingItUndoesIt()
        {
            mySql b = new mySql();
            b.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            // Two banks are inserted directly in one batch before the loan screen opens, so its
            // bank list holds them.
            b.sqlstr = "insert into gld_khhxx(pranid,gsid,khhmc,lb,che) values(0,@gsid,'工商银行','hl',1) insert into gld_khhxx(pranid,gsid,khhmc,lb,che) values(0,@gsid,'建设银行','hl',1)";
            b.insertSql();
            string ph = Register(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            LoanEditForm e = Edit(ph);
            Form p = Tab(e, "付利息");
            Assert.Equal("PayInterestForm", p.GetType().Name);
            ComboBox bank = Ui.Get<ComboBox>(p, "cmbkhh");
            bank.SelectedIndex = 2;
            Assert.Equal("建设银行", bank.Text);                                        // the second bank stays chosen
            Ui.Get<DateTimePicker>(p, "datjs").Value = new DateTime(2026, 2, 10);
            // Paying up to one month after the start covers the first period only.
            Assert.Equal(180m, Num(p, "txtlx"));                                       // one month at 1.5%
            Ui.Get<CheckBox>(p, "cheyq").Checked = true;
            Ui.Get<DateTimePicker>(p, "datrq").Value = new DateTime(2026, 2, 20);
            Assert.Equal(80m, Num(p, "txtyqlx"));                                      // OverdueInterest: 10 days * 12000 * 2% / 30
            // The total is the 180 of interest plus the 80 overdue.
            Assert.Equal(260m, Num(p, "txtlxhj"));
            Press(p, "myButton2_Click");                                             // 添加
            Assert.Equal(260m, Q("select dklx from gld_getdkhxhd where gsid=@gsid and dm='付利息'").Rows[0]["dklx"]);
            Assert.Equal("建设银行", Q("select rtrim(khh) as khh from gld_getdkhxhd where gsid=@gsid").Rows[0]["khh"]);
            Assert.Equal(80m, Q("select yqlx from gld_getdkdata where gsid=@gsid").Rows[0]["yqlx"]);
            // The whole 260, overdue part included, is booked against the first period.
            Assert.Equal(new[] { 260m, 0m, 0m }, Q("select hx from gld_getdklx where gsid=@gsid order by id").Rows.Cast<DataRow>().Select(r => (decimal)r["hx"]));
            Press(e, "toolStripButton8_Click");                                      // 刷新
            Assert.Equal(260m, Num(e, "txthx"));
            Assert.Equal(620m, Num(e, "txtlxhj"));                                     // 540 due plus 80 overdue
            Tab(e, "单据明细");
            DataGridView mx = Ui.Get<DataGridView>(e, "gridmx");
            // Deleting the payment in 单据明细 must remove its record and its overdue row, and return
            // yqlx and every period's hx and yqlx to zero.
            mx.CurrentCell = mx.Rows.Cast<DataGridViewRow>().First(r => r.Cells["方式"].Value.ToString() == "付利息").Cells["票号"];
            Press(e, "butdelete_Click");                                             // 删除选择行
            Assert.Empty(Q("select id from gld_getdkhxhd where gsid=@gsid").Rows);
            Assert.Empty(Q("select id from gld_getdkyqlx where gsid=@gsid").Rows);
            Assert.Equal(0m, Q("select yqlx from gld_getdkdata where gsid=@gsid").Rows[0]["yqlx"]);
            Assert.Equal(new[] { 0m, 0m, 0m }, Q("select hx+yqlx as h from gld_getdklx where gsid=@gsid order by id").Rows.Cast<DataRow>().Select(r => (decimal)r["h"]));
            Assert.DoesNotContain(mx.Rows.Cast<DataGridViewRow>(), x => x.Cells["方式"].Value.ToString() == "付利息");
        }

        [Fact]
        public void PrincipalRepaidFeesPaidAndTheirSlips()
        {
            add_dbr g = new add_dbr();                                                  // a guarantor, who is paid the guarantee fee
            Press(g, "add_dbr_Load");
            Ui.Get<TextBox>(g, "txtmc").Text = "李保";
            Press(g, "myButton1_Click");
            LoanRegistrationForm l = Open(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            // Index 1 picks 李保, the guarantor just added, so the guarantee fee has a payee.
            Ui.Get<ComboBox>(l, "cmbdbr").SelectedIndex = 1;
            Press(l, "toolStripButton2_Click");
            string ph = Ui.Get<TextBox>(l, "txtph").Text.Trim();
            l.Close();
            LoanEditForm e = Edit(ph);
            Form r = Tab(e, "还贷款");
            // The repayment tab offers the whole 12000 outstanding; 5000 is repaid.
            Assert.Equal(12000m, Num(r, "txtlx"));
            Ui.Get<TextBox>(r, "txtlx").Text = "5000";
            Press(r, "myButton2_Click");
            Assert.Equal(5000m, Q("select hdje from gld_getdk_dk where gsid=@gsid").Rows[0]["hdje"]);
            Press(r, "myButton1_Click");                                             // 导出付款单
            // The sixth line of the exported slip carries the item and the amount to two decimals.
            Assert.Equal("项目：\t还贷款\t金额：\t5000.00", Out("shown", "hypt.xlt")[5]);
            // Each entry holds a fee tab's name, the amount it should offer and the loan-screen
            // box that shows what has been paid. Each fee is paid in full and its slip exported.
            foreach (string[] fee in new[] { new[] { "付担保费", "240", "txthdbh" }, new[] { "付提成费", "120", "txthtc" }, new[] { "付手续费", "60", "txthssh" } })
            {
                Form f = Tab(e, fee[0]);
                Assert.Equal(decimal.Parse(fee[1]), Num(f, "txtje"));                   // the fee on the loan less what is paid
                Press(f, "myButton2_Click");
                Press(f, "myButton1_Click");
                Assert.Contains(fee[1] + ".00", Out("shown", "hypt.xlt")[5]);
            }
            Press(e, "toolStripButton8_Click");
            Assert.Equal(5000m, Num(e, "txthd"));
            // After refreshing, the loan screen shows every fee paid, the guarantee tab has
            // nothing left to offer, and 12000 less 5000 remains to repay.
            Assert.Equal(new[] { 240m, 120m, 60m }, new[] { "txthdbh", "txthtc", "txthssh" }.Select(b => Num(e, b)));
            Assert.Equal(0m, Num(Tab(e, "付担保费"), "txtje"));
            Assert.Equal(7000m, Num(Tab(e, "还贷款"), "txtlx"));
        }

        [Fact]
        public void ContractPlanReceiptAndExcelFromTheLoanScreen()
        {
            string ph = Register(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            LoanEditForm e = Edit(ph);
            Press(e, "toolStripButton3_Click");                                      // 生成合同
            Assert.Contains("壹万贰仟元整，（小写）￥12000.00元", File.ReadAllText(Path.Combine(Application.StartupPath, "getdkht", ph + ".doc")));
            Press(e, "toolStripButton4_Click");                                      // 生成计划书
            // Three lines of 180 in the saved plan, one for each period.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(Application.StartupPath, "getdkjh", ph + ".doc")).Count(l => l.Contains("\t180")));
            Press(e, "toolStripButton10_Click");                                     // 预览
            Press(e, "toolStripButton9_Click");                                      // 重打收款单
            // The rate prints with four decimals, so 1.5000 is shortened before comparing.
            Assert.Equal("金额：\t12000.00\t月利率：\t1.5", Out("printed", "skpt.xlt")[5].TrimEnd('\t').Replace("1.5000", "1.5"));
            Press(e, "toolStripButton6_Click");                                      // Excel
            string[] x = Out("shown", "Book1.xlt");
            Assert.Equal("张三利息计划", x[0].Split('\t')[0]);
            Assert.Equal(3, x.Count(l => l.Contains("\t180")));
        }

        // A loan from the 10th of last month to the 10th two months on, its first month's interest paid today
        // and 2000 of it repaid today (interest left as planned), through the loan screen.
        static string PaidLoan()
        {
            // Dates follow today, so the monthly query treats the second period, the one starting
            // on the 10th of this month, as this month's.
            DateTime m = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10);
            string ph = Register(12000m, m.AddMonths(-1), m.AddMonths(2));
            LoanEditForm e = Edit(ph);
            Form p = Tab(e, "付利息");
            // Interest is paid up to the first period's end, the 180 the later queries report as
            // paid.
            Ui.Get<DateTimePicker>(p, "datjs").Value = m;
            Press(p, "myButton2_Click");
            Form r = Tab(e, "还贷款");
            Ui.Get<CheckBox>(r, "cheyq").Checked = false;                                 // no interest adjusted for repaying early
            Ui.Get<DateTimePicker>(r, "datrq").Value = DateTime.Today;
            // 2000 of the principal is repaid today, the amount the queries report as this month's
            // repayment.
            Ui.Get<TextBox>(r, "txtlx").Text = "2000";
            Press(r, "myButton2_Click");
            e.Close();
            return ph;
        }

        [Fact]
        public void LoansWithInterestDueThisMonth()
        {
            string ph = PaidLoan();
            // Created by type name like the query screen; its customer list fills after Show.
            MonthlyLoanInterestQuery q = (MonthlyLoanInterestQuery)Activator.CreateInstance(Type.GetType("投资担保.MonthlyLoanInterestQuery, 投资担保"));
            q.Show();
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            Ui.Pump(() => jm.Items.Count > 0);
            Ui.Click(q, "myButton1_Click");                                               // 搜索
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            DataGridViewRow row = g.Rows[0];
            Assert.Equal(ph, row.Cells["票号"].Value.ToString().Trim());
            Assert.Equal(180m, row.Cells["本月应付利息"].Value);                          // the period starting this month
            Assert.Equal(2000m, row.Cells["本月还贷"].Value);
            Assert.Equal(180m, row.Cells["累计还息"].Value);
            Assert.Equal("合计", g.Rows[1].Cells["客户名称"].Value);
            // The month's figures must not change when the customer filter replaces the plain
            // search.
            object[] month = { row.Cells["本月应付利息"].Value, row.Cells["本月还息"].Value };
            jm.SelectedIndex = 0;                                                         // 客户
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal(month, new[] { g.Rows[0].Cells["本月应付利息"].Value, g.Rows[0].Cells["本月还息"].Value });   // the same periods
            string opened = null;
            OnDialog(d => opened = d.Text);
            g.CurrentCell = g.Rows[0].Cells["客户名称"];
            Ui.Click(q, "buthx_Click");                                                   // 还息还贷
            Assert.Equal("借入资金修改", opened);
            // The print title is built from today's year and month.
            Assert.Equal(DateTime.Today.Year + " 年 " + DateTime.Today.Month + " 月 还 息 还 贷 明 细 表", Print(q, "toolStripButton5_Click")[0]);
            Print(q, "toolStripButton4_Click");
            Ui.Click(q, "toolStripButton6_Click");                                        // Excel
            // Waits for the Excel output folder before reading from it.
            Ui.Pump(() => Directory.Exists(outDir));
            Assert.Contains(ph, string.Join("\n", Out("shown", "Book1.xlt")));
            q.Close();
        }

        [Fact]
        public void TheCustomersLoansShowTheInterestPaid()
        {
            PaidLoan();
            BorrowedFundsQuery q = Query();
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            jm.SelectedIndex = jm.Items.Count - 1;                                       // 客户
            Assert.Equal(180m, Ui.Get<DataGridView>(q, "grid1").Rows[0].Cells["累计还息"].Value);
            q.Close();
        }

        [Fact]
        public void MovementRecordsAndDeletingOne()
        {
            string ph = PaidLoan();
            getdk_hxhd_cx q = new getdk_hxhd_cx();
            q.Show();
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            Ui.Pump(() => jm.Items.Count > 0);
            Ui.Click(q, "myButton1_Click");                                               // 搜索
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            // Rows for the interest payment and the repayment, then an unnamed total of 180 plus
            // 2000.
            Assert.Equal(new[] { "付利息", "还贷", "" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["方式"].Value.ToString()));
            Assert.Equal(2180m, g.Rows[2].Cells["金额"].Value);
            jm.SelectedItem = jm.Items.Cast<khxx_class>().OrderBy(k => k.Khid).Last();    // 客户 (the list holds every company's)
            Assert.Equal(3, g.Rows.Count);
            g.CurrentCell = g.Rows[0].Cells["客户名称"];
            // Deleting the interest row must undo it in the period table, leaving no interest
            // paid, while the 2000 repayment stays.
            Ui.Click(q, "toolStripButton1_Click");                                        // 删除选中行
            Assert.Equal(new[] { "还贷", "" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["方式"].Value.ToString()));
            Assert.Equal(0m, Q("select sum(hx) as h from gld_getdklx where gsid=@gsid").Rows[0]["h"]);
            Assert.Equal(2000m, Q("select sum(hdje) as h from gld_getdk_dk where gsid=@gsid").Rows[0]["h"]);
            // The preview title stays the same after the delete; the print that follows is not
            // asserted.
            Assert.Equal("融  资  还  息  还  贷  明  细  表", Print(q, "toolStripButton5_Click")[0]);
            Print(q, "toolStripButton4_Click");
            Ui.Click(q, "toolStripButton6_Click");                                        // Excel
            Ui.Pump(() => Directory.Exists(outDir));
            Assert.Equal("融  资  还  息  还  贷  明  细  表", Out("shown", "Book1.xlt")[0].TrimEnd('\t'));
            q.Close();
        }

        [Fact]
        public void TheCustomerFiltersGoByTheLoansCustomerNotThePayee()
        {
            string ph = Register(12000m, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10));
            LoanEditForm e = Edit(ph);
            Press(Tab(e, "付提成费"), "myButton2_Click");                                 // paid to the operator, whose id is kept as khid
            e.Close();
            BorrowedFundsQuery bq = Query();
            // The first loan is chosen for the merged query below.
            Row(bq, 0);
            DataTable mx = null;
            OnDialog(d => mx = (DataTable)Ui.Get<DataGridView>(d, "grid1").DataSource);
            Ui.Click(bq, "toolStripButton16_Click");                                     // 同客户合并查询
            Assert.Contains("付提成费", mx.Rows.Cast<DataRow>().Select(r => r["方式"].ToString()));
            bq.Close();
            getdk_hxhd_cx q = new getdk_hxhd_cx();
            q.Show();
            ComboBox jm = Ui.Get<ComboBox>(q, "cmbjm");
            Ui.Pump(() => jm.Items.Count > 0);
            // The filter is set to the loan's own customer; the commission row must still show
            // under it, alongside the unnamed total.
            int khid = (int)Q("select khid from gld_getdkdata where gsid=@gsid").Rows[0]["khid"];
            jm.SelectedItem = jm.Items.Cast<khxx_class>().Single(k => k.Khid == khid);   // 客户: the loan's, 张三
            Assert.Equal(new[] { "付提成费", "" }, Ui.Get<DataGridView>(q, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["方式"].Value.ToString()));
            q.Close();
        }
    }
}
