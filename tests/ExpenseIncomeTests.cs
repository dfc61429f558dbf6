using System;
using System.Collections.Generic;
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
    /// 费用收支: expenses (费用) and other income (其他收入) recorded, queried, deleted,
    /// summed, put in the year's ledger, printed and exported, each screen opened from its tile
    /// of the 费用收支 panel (hy_mdiForm). Every case runs once for expenses and once for income.
    /// </summary>
    public class ExpenseIncomeTests
    {
        static readonly int Y = DateTime.Now.Year - 1;
        static int n;
        mdiForm mdi;
        hy_mdiForm panel;
        string kind;
        bool fy;

        /// <summary>A new company with two subjects of the kind (made in the subject dialog) and its 费用收支 panel.</summary>
        void Company(string kind)
        {
            this.kind = kind;
            fy = kind == "费用";
            string id = "fy" + DateTime.Now.Ticks % 100000000 + n++;
            Db.Company(id, id);
            foreach (string mc in Subjects())
            {
                Form a = fy ? (Form)new add_hyxx(new Lbxx_class(0, "费用科目")) : new add_qtsyxx(new Lbxx_class(0, "其他收入科目"));
                a.Show();
                Ui.Get<TextBox>(a, "txtmc").Text = mc;
                Ui.Click(a, "myButton1_Click");
                a.Close();
            }
            Ui.Start();
            mdi = new mdiForm();
            mdi.Show();
            // its warning box reads its counts a second after it opens
            for (int i = 0; i < 12; i++) { Thread.Sleep(100); Application.DoEvents(); }
            Ui.Click(mdi, "mynothingButton3_Click");
            panel = Ui.Get<hy_mdiForm>(mdi, "frm");
        }

        string[] Subjects()
        {
            return fy ? new[] { "办公费", "差旅费" } : new[] { "咨询收入", "租金收入" };
        }

        /// <summary>
        /// Opens the recording screen from its tile and saves the entries (subject index, amount,
        /// date), 新增 between them; returns the numbers the screen showed and the rows its grid showed.
        /// </summary>
        List<string> Record(List<DataRow> shown, params object[] e)
        {
            List<string> ph = new List<string>();
            Later(f =>
            {
                ComboBox jm = Ui.Get<ComboBox>(f, "cmbjm");
                for (int i = 0; i < e.Length; i += 3)
                {
                    jm.SelectedIndex = (int)e[i];
                    Ui.Get<TextBox>(f, "txtje").Text = e[i + 1].ToString();
                    Ui.Get<DateTimePicker>(f, "datrq").Value = (DateTime)e[i + 2];
                    Ui.Click(f, fy ? "toolStripButton2_Click" : "butsave_Click");
                    ph.Add(Ui.Get<TextBox>(f, "txtph").Text.Trim());
                    if (shown != null) shown.Add(((DataTable)Ui.Get<DataGridView>(f, "grid1").DataSource).Rows[0]);
                    Ui.Click(f, "toolStripButton1_Click");
                }
            }, fy ? "myBackButton1_Click" : "myBackButton4_Click");
            return ph;
        }

        /// <summary>
        /// Works the next dialog after the timer tick that found it (so the message boxes it shows
        /// are answered by later ticks; meanwhile the ticks leave the dialog open) and ends it with 退出
        /// (called as a click calls it: Ui.Click's DoEvents after it would swallow the dialog's end on mono).
        /// </summary>
        void Later(Action<Form> a, string opener)
        {
            Form d = null;
            Ui.Dialog = f => { if (d == null) { d = f; f.BeginInvoke((MethodInvoker)delegate { a(f); f.GetType().GetMethod("toolStripButton3_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }); }); } };
            Ui.Click(opener.EndsWith("Item_Click") ? mdi : (object)panel, opener);
            Ui.Dialog = null;
        }

        /// <summary>Subject 0: 100 on 3-05 and 50 on 4-10; subject 1: 30 on 3-20 and 20 on 4-02 (last year).</summary>
        void Four()
        {
            Record(null, 0, 100, new DateTime(Y, 3, 5), 1, 30, new DateTime(Y, 3, 20), 1, 20, new DateTime(Y, 4, 2), 0, 50, new DateTime(Y, 4, 10));
        }

        /// <summary>The screen a tile of the panel opens in a tab of the main window (查询 or 明细账).</summary>
        Form Open(string tile)
        {
            myBackButton b = panel.Controls.OfType<myBackButton>().First(x => x.Text == kind + tile);
            typeof(hy_mdiForm).GetMethod("myBackButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { b, EventArgs.Empty });
            return (Form)Ui.Get<myTableControl>(mdi, "mytabcontrol").SelectedTab.Controls[0];
        }

        /// <summary>The query screen searching March and April of last year.</summary>
        Form Query()
        {
            Form q = Open("查询");
            Ui.Get<DateTimePicker>(q, "datks").Value = new DateTime(Y, 3, 1);
            Ui.Get<DateTimePicker>(q, "datjs").Value = new DateTime(Y, 4, 30);
            Ui.Click(q, "myButton1_Click");
            return q;
        }

        /// <summary>The ledger screen showing last year.</summary>
        Form Ledger()
        {
            Form l = Open("明细账");
            Ui.Get<ComboBox>(l, "cmbld").SelectedIndex = 1;
            return l;
        }

        static DataTable Grid(Form f)
        {
            return (DataTable)Ui.Get<DataGridView>(f, "grid1").DataSource;
        }

        static string[] Col(DataTable t, string c)
        {
            return t.Rows.Cast<DataRow>().Select(r => r[c].ToString()).ToArray();
        }

        static decimal[] Amounts(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["金额"])).ToArray();
        }

        /// <summary>Runs a 打印 or 预览 handler; returns the table and title the print job was given.</summary>
        static DataTable Print(Form f, string handler, out string title, out string dialog)
        {
            string d = null;
            Ui.Dialog = x => { Ui.Dialog = null; d = x.GetType().Name; x.Close(); };
            Ui.Click(f, handler);
            object job = Ui.Get<object>(f, "print");
            title = Ui.Get<Printstu>(job, "stu").bt;
            dialog = d;
            return Ui.Get<DataTable>(job, "ptab");
        }

        /// <summary>Runs an Excel handler (it posts the export back from a thread); returns the rows Excel shows.</summary>
        static string[] Excel(Form f, string handler)
        {
            string dir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_OUT", dir);
            Ui.Click(f, handler);
            for (int i = 0; i < 100 && !Directory.Exists(dir); i++) { Thread.Sleep(50); Application.DoEvents(); }
            return File.ReadAllText(Directory.GetFiles(dir).Single()).Replace("\r", "").Split('\n');
        }

        [Theory]
        [InlineData("费用", "FY")]
        [InlineData("其他收入", "SR")]
        public void RecordSavesUnderTheNextNumberAndRefusesNoSubject(string kind, string prefix)
        {
            Company(kind);
            Later(f => { Ui.Get<TextBox>(f, "txtje").Text = "10"; Ui.Click(f, fy ? "toolStripButton2_Click" : "butsave_Click"); }, (fy ? "费用支出" : "其他收入") + "ToolStripMenuItem_Click");
            Assert.Equal(new[] { "请选择费用科目" }, Ui.Shown);
            List<DataRow> rows = new List<DataRow>();
            List<string> ph = Record(rows, 0, 100.5m, new DateTime(Y, 3, 5), 1, 30, new DateTime(Y, 3, 20));
            Assert.Equal(new[] { prefix + (DateTime.Now.Year * 100000 + 1), prefix + (DateTime.Now.Year * 100000 + 2) }, ph);
            Assert.Equal(new[] { Subjects()[0], Y + "-03-05", "100.50", "现金" }, new[] { "科目名称", "日期", "金额", "付款方式" }.Select(c => rows[0][c].ToString()));
            Assert.Equal(Subjects()[1], rows[1]["科目名称"]);
        }

        [Theory]
        [InlineData("费用")]
        [InlineData("其他收入")]
        public void QueryListsTheRangeAndSubjectAndDeletesTheChosenEntry(string kind)
        {
            Company(kind);
            Four();
            Form q = Query();
            Assert.Equal(new[] { Y + "-03-05", Y + "-03-20", Y + "-04-02", Y + "-04-10", "" }, Col(Grid(q), "日期"));
            Assert.Equal(new[] { 100m, 30m, 20m, 50m, 200m }, Amounts(Grid(q)));
            TreeView tree = Ui.Get<TreeView>(q, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal(new[] { Subjects()[1], Subjects()[1], "合计" }, Col(Grid(q), "科目名称"));
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            g.CurrentCell = g.Rows[0].Cells[1];
            Ui.Shown.Clear();
            Ui.Click(q, "toolStripButton1_Click");
            Assert.Equal("成功", Ui.Shown.Last());
            Assert.Equal(new[] { 20m, 20m }, Amounts(Grid(q)));
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(new[] { 100m, 20m, 50m, 170m }, Amounts(Grid(q)));
        }

        [Theory]
        [InlineData("费用", "SummaryForm", "费用汇总")]
        [InlineData("其他收入", "OtherIncomeSummaryForm", "其他收入汇总")]
        public void SummaryTotalsEachSubjectPreviewsAndExports(string kind, string form, string title)
        {
            Company(kind);
            Four();
            Form q = Query();
            Ui.Click(q, "myButton2_Click");
            Form h = Ui.Get<Form>(q, "mxfrm");
            Assert.Equal(form, h.GetType().Name);
            Assert.Equal(new[] { Subjects()[0], Subjects()[1], "合计" }, Col(Grid(h), "科目名称"));
            Assert.Equal(new[] { 150m, 50m, 200m }, Amounts(Grid(h)));
            string bt, dialog;
            Assert.Equal("合计", Col(Print(h, "toolStripButton2_Click", out bt, out dialog), "科目名称")[2]);
            Assert.Equal("PrintPreviewDialog", dialog);
            string[] x = Excel(h, "toolStripButton3_Click");
            Assert.Equal(bt, x[0].TrimEnd('\t'));
            Assert.Equal(Y + "年3月1日至" + Y + "年4月30日" + title, bt);
            Assert.Equal("合计\t200.00", x[6]);
        }

        [Theory]
        [InlineData("费用")]
        [InlineData("其他收入")]
        public void QueryPrintsPreviewsAndExportsWhatItShows(string kind)
        {
            Company(kind);
            Four();
            Form q = Query();
            string title, dialog;
            DataTable p = Print(q, "toolStripButton5_Click", out title, out dialog);
            Assert.Equal("PrintPreviewDialog", dialog);
            Assert.Equal(Y + "年3月1日至" + Y + "年4月30日" + kind + "明细表", title);
            Assert.Equal(new[] { "日期", "票号", "科目名称", "金额" }, p.Columns.Cast<DataColumn>().Take(4).Select(c => c.ColumnName));
            Assert.Equal(new[] { Subjects()[0], Subjects()[1], Subjects()[1], Subjects()[0], "合计" }, Col(p, "科目名称").Take(5));
            Print(q, "toolStripButton4_Click", out title, out dialog);
            string[] x = Excel(q, "toolStripButton6_Click");
            Assert.Equal(title, x[0].TrimEnd('\t'));
            Assert.StartsWith("日期\t票号\t科目名称\t金额", x[3]);
            Assert.StartsWith("\t\t合计\t200.00", x[8]);
        }

        [Theory]
        [InlineData("费用")]
        [InlineData("其他收入")]
        public void LedgerGivesEachMonthItsTotalAndTheYearToDate(string kind)
        {
            Company(kind);
            Four();
            Form l = Ledger();
            DataTable t = Grid(l);
            Assert.Equal(new[] { "3", "3", "", "", "4", "4", "", "" }, Col(t, "月"));
            Assert.Equal(new[] { "5", "20", "", "", "2", "10", "", "" }, Col(t, "日"));
            Assert.Equal(new[] { "", "", "本月合计", "本年累计", "", "", "本月合计", "本年累计" }, Col(t, "摘要"));
            Assert.Equal(new[] { 100m, 30m, 130m, 130m, 20m, 50m, 70m, 200m }, Amounts(t));
            TreeView tree = Ui.Get<TreeView>(l, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { 100m, 100m, 100m, 50m, 50m, 150m }, Amounts(Grid(l)));
        }

        [Theory]
        [InlineData("费用", " 年 费 用 明 细 账")]
        [InlineData("其他收入", " 年 其 他 收 入 明 细 账")]
        public void LedgerPrintsPreviewsAndExportsWhatItShows(string kind, string title)
        {
            Company(kind);
            Four();
            Form l = Ledger();
            string bt, dialog;
            DataTable p = Print(l, "toolStripButton5_Click", out bt, out dialog);
            Assert.Equal("PrintPreviewDialog", dialog);
            Assert.Equal(Y + title, bt);
            Assert.Equal(new[] { "", "", "本月合计", "本年累计", "", "", "本月合计", "本年累计" }, Col(p, "摘要").Take(8));
            Print(l, "toolStripButton4_Click", out bt, out dialog);
            string[] x = Excel(l, "toolStripButton6_Click");
            Assert.Equal(Y + title, x[0].TrimEnd('\t'));
            Assert.StartsWith("月\t日\t票号\t科目名称\t摘要\t金额", x[3]);
            Assert.StartsWith("\t\t\t\t本年累计\t200.00", x[11]);
        }
    }
}