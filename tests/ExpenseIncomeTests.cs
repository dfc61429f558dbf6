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
    /// 费用收支 (J87-J104): expenses (费用) and other income (其他收入) recorded, queried, deleted,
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
            Ui.Shown.Clear();
            mdi = new mdiForm();
            panel = new hy_mdiForm(mdi, Ui.Get<myTableControl>(mdi, "mytabcontrol"), Ui.Get<ImageList>(mdi, "myImageList"));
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
                Quit(f);
            });
            Ui.Click(panel, fy ? "myBackButton1_Click" : "myBackButton4_Click");
            return ph;
        }

        /// <summary>
        /// Works the next dialog after the timer tick that found it, so the message boxes it
        /// shows are answered by later ticks.
        /// </summary>
        static void Later(Action<Form> a)
        {
            Ui.Dialog = f => { Ui.Dialog = null; f.BeginInvoke(a, f); };
        }

        /// <summary>退出, as its click runs it (no message pumping after: the dialog ends with it).</summary>
        static void Quit(Form f)
        {
            f.GetType().GetMethod("toolStripButton3_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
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
        public void J87_J96_RecordSavesUnderTheNextNumberAndRefusesNoSubject(string kind, string prefix)
        {
            Company(kind);
            Later(f => { Ui.Get<TextBox>(f, "txtje").Text = "10"; Ui.Click(f, fy ? "toolStripButton2_Click" : "butsave_Click"); Quit(f); });
            Ui.Click(mdi, (fy ? "费用支出" : "其他收入") + "ToolStripMenuItem_Click");
            Assert.Equal(new[] { "请选择费用科目" }, Ui.Shown);
            List<DataRow> rows = new List<DataRow>();
            List<string> ph = Record(rows, 0, 100.5m, new DateTime(Y, 3, 5), 1, 30, new DateTime(Y, 3, 20));
            Assert.Equal(new[] { prefix + (DateTime.Now.Year * 100000 + 1), prefix + (DateTime.Now.Year * 100000 + 2) }, ph);
            Assert.Equal(new[] { Subjects()[0], Y + "-03-05", "100.50", "现金" }, new[] { "科目名称", "日期", "金额", "付款方式" }.Select(c => rows[0][c].ToString()));
            Assert.Equal(Subjects()[1], rows[1]["科目名称"]);
        }
    }
}
