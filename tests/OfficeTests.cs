/*
 * Calls the Word and Excel jobs directly, with a two-row table and a fully filled Printstu. What
 * would be shown or printed is read from OFFICE_OUT, and saved documents from the folders beside
 * the program. Each test calls NewOut first: Out expects exactly one matching file, and a shared
 * folder would still hold files from earlier tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// The Word and Excel jobs, called as their screens call them. What Word or Excel would show or
    /// print is read back from OFFICE_OUT; saved documents from the folders beside the program.
    /// </summary>
    public class OfficeTests
    {
        // A fresh OFFICE_OUT; returns the rows of the one file written there as kind (shown/printed) of name.
        static string outDir;
        static void NewOut()
        {
            outDir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_OUT", outDir);
        }
        static string[] Out(string kind, string name)
        {
            // Single fails on no match or several, so each folder holds one job of each kind and
            // name.
            return Lines(Directory.GetFiles(outDir, "*-" + kind + "-" + name + ".txt").Single());
        }
        static string[] Lines(string file)
        {
            return File.ReadAllText(file).Replace("\r", "").Split('\n');
        }
        static DataTable Table()
        {
            DataTable t = new DataTable();
            t.Columns.Add("日期");
            t.Columns.Add("金额", typeof(decimal));
            // A text date and a decimal amount, so the output shows how decimals are written.
            t.Rows.Add("2026-01-10", 100m);
            t.Rows.Add("2026-02-10", 250.5m);
            return t;
        }
        static Printstu Stu()
        {
            Printstu stu = new Printstu();
            stu.bt = "收   款   凭    条"; stu.rq = "2026-12-14"; stu.ph = "№：Rz7"; stu.khmc = "李四"; stu.phone = "13800000000";
            stu.shz = "110101"; stu.jkhs = "转账"; stu.hkhs = "现金"; stu.ksrq = "2026-01-10"; stu.jsrq = "2026-12-10";
            stu.hjjeXx = "10000.00"; stu.hjjeDx = "壹万元整"; stu.ll = "1.5"; stu.yqll = "2"; stu.llmc = "费率"; stu.hymc = "担保费"; stu.zy = "首期";
            stu.mdmc = "总店"; stu.spmc = "借入资金";
            return stu;
        }

        [Fact]
        public void ExcelExportShowsTitleHeaderAndRows()
        {
            NewOut();
            new ExcelExporter(Table(), "借入资金查询", new ArrayList { "日期", "金额" }, new ArrayList { "120", "80" }, Stu()).GetExcel();
            string[] rows = Out("shown", "Book1.xlt");
            Assert.Equal("借入资金查询", rows[0].Split('\t')[0]);
            // The title is on row 0, the column header on row 3 and the data from row 4.
            Assert.Equal("日期\t金额", rows[3]);
            // Decimals are written without trailing zeros: 100 and 250.5.
            Assert.Equal("2026-01-10\t100", rows[4]);
            Assert.Equal("2026-02-10\t250.5", rows[5]);
        }

        [Fact]
        public void ContractIsFilledSavedAndOpened()
        {
            NewOut();
            // Ticks make the name new on every run, so the file read back is this run's.
            string ph = "HT" + DateTime.Now.Ticks;
            createHt ht = new createGetDkHt();
            ht.Ph = ph; ht.Lb = "getdkht"; ht.khmc = "李四"; ht.khh = "工商银行"; ht.zhm = "李四"; ht.zh = "6222000011112222";
            ht.je = 10000m; ht.yll = 1.5m; ht.ksrq = new DateTime(2026, 1, 10); ht.jsrq = new DateTime(2026, 12, 10);
            // The saved file and the shown copy are read only after openWord and then openNewWord.
            ht.openWord();
            ht.openNewWord();
            string saved = File.ReadAllText(Path.Combine(Application.StartupPath, "getdkht", ph + ".doc"));
            Assert.Contains("出借人（甲方）：李四", saved);
            Assert.Contains("壹万元整，（小写）￥10000.00元", saved);
            Assert.Contains("自2026年1月10日起至2026年12月10日止", saved);
            // 1.5% of 10000 is 150 a month; twelve months give 18.0% and 1800 a year.
            Assert.Contains("月利率1.5%，月利息150.00元；年利率18.0%，年利息1800.00元", saved);
            Assert.Contains("账号6222000011112222", saved);
            // No brace from the template's fields is left unfilled.
            Assert.DoesNotContain("{", saved);
            // The shown copy has the same lines as the saved file.
            Assert.Equal(Lines(Path.Combine(Application.StartupPath, "getdkht", ph + ".doc")), Out("shown", ph + ".doc"));
        }

        [Fact]
        public void RepaymentPlanIsSavedWithItsTable()
        {
            NewOut();
            string ph = "JH" + DateTime.Now.Ticks;
            getHkjhWord plan = new getHkjhWord(Table(), ph, "getdkjh");
            plan.deleteColum = 0;
            plan.khmc = "李四";
            plan.openWord();
            plan.inserttable();
            plan.openNewWord();
            string[] saved = Lines(Path.Combine(Application.StartupPath, "getdkjh", ph + ".doc"));
            // The plan opens with the customer's title line, then the header and the table's two
            // rows; the fifth line is an empty two-cell row.
            Assert.Equal(new[] { "李四利息计划", "日期\t金额", "2026-01-10\t100", "2026-02-10\t250.5", "\t" }, saved.Take(5));
            Assert.Equal(24 + 1, saved.Count(l => l.Contains("\t")));
            Assert.Equal(saved, Out("shown", ph + ".doc"));
        }

        [Fact]
        public void LoanReceiptIsPrinted()
        {
            NewOut();
            new sksjExcel(Stu()).PrintExcel();
            string[] rows = Out("printed", "skpt.xlt");
            // Trailing tabs from empty cells are trimmed before comparing.
            Assert.Equal("\t收   款   凭    条", rows[0].TrimEnd('\t'));
            Assert.Equal("日期：\t2026-12-14\t\t№：Rz7", rows[1]);
            Assert.Equal("贷款日期：\t2026-01-10\t至\t2026-12-10", rows[4]);
            Assert.Equal("金额：\t10000.00\t月利率：\t1.5", rows[5]);
            Assert.Equal("金额大写：\t壹万元整", rows[7].TrimEnd('\t'));
        }

        [Fact]
        public void PaymentSlipIsShown()
        {
            NewOut();
            new hysjExcel(Stu()).ShowExcel();
            string[] rows = Out("shown", "hypt.xlt");
            Assert.Equal("客户名称：\t李四\t联系方式：\t13800000000", rows[2]);
            Assert.Equal("项目：\t担保费\t金额：\t10000.00", rows[5]);
            Assert.Equal("费率\t1.5", rows[6].TrimEnd('\t'));
        }
    }
}
