/*
 * Drives the cash bank screens through their event handlers and checks what the query grid,
 * printing and export then show. The constructor gives each test a new company with two banks and
 * one account each, made in khhxx, then shows the main window and builds a CashBankForm over its
 * tab control and image list. Save sets up the reply to the entry dialog before the click that
 * opens it, and reads the number back after saving. Query opens the query tab from its tile, and
 * Grid and Cols read its bound DataTable, whose last row holds the total.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static 投资担保.Tests.BasicDataScreensTests;

namespace 投资担保.Tests
{
    /// <summary>
    /// 现金银行: cash deposited, withdrawn and moved between accounts from the main menu and
    /// the 现金银行 panel's tiles, then read back, deleted, printed and exported in 缴存款查询.
    /// Each test has a new company with two banks of one account each, made in 开户行信息.
    /// </summary>
    public class CashBankTests : IDisposable
    {
        /// <summary>
        /// Counter added to the company id, so two tests starting in the same tick still get
        /// different companies.
        /// </summary>
        static int n;
        readonly mdiForm mdi = new mdiForm();
        readonly CashBankForm panel;

        public CashBankTests()
        {
            // Ticks % 100000000 keeps at most eight digits, and the counter is added after them: a
            // remainder of 12345678 with n at 0 gives "xj123456780".
            string id = "xj" + DateTime.Now.Ticks % 100000000 + n++;
            Db.Company(id, id);
            khhxx f = khhxx.createForm();
            f.Show();
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            // Pass 0 adds 工商银行 with 6222001 and pass 1 adds 建设银行 with 6227001, so bank index 0 and
            // 1 in the entry combos follow this order.
            for (int i = 0; i < 2; i++)
            {
                Add(f, "toolStripButton1_Click", i == 0 ? "工商银行" : "建设银行", "myButton1_Click");
                // The bank node must be selected before the account is added, so the account goes
                // under the bank just made.
                tree.SelectedNode = tree.Nodes[0].Nodes[i];
                Add(f, "toolStripButton5_Click", i == 0 ? "6222001" : "6227001", "myButton1_Click");
            }
            f.Close();
            mdi.Show();
            // the main window's warning box reports back a second after it opens
            for (DateTime t = DateTime.Now; (DateTime.Now - t).TotalSeconds < 1.2; ) Application.DoEvents();
            panel = new CashBankForm(mdi, Ui.Get<myTableControl>(mdi, "mytabcontrol"), Ui.Get<ImageList>(mdi, "myImageList"));
            // Messages from setup are dropped so that assertions only see what the test itself
            // caused.
            Ui.Shown.Clear();
        }

        public void Dispose()
        {
            mdi.Dispose();
        }

        /// <summary>
        /// The entry handler of host opens the screen, whose paying (or only) bank, receiving bank
        /// (transfers), amount and date are set before 保存 and 退出; returns the number it showed.
        /// </summary>
        static string Save(object host, string entry, int bank, int bank2, decimal je, DateTime rq)
        {
            // Set inside the dialog handler, so it stays null if the entry click opens no dialog.
            string ph = null;
            Answer(d =>
            {
                Ui.Get<ComboBox>(d, "cmbkhh").SelectedIndex = bank;
                if (bank2 >= 0) Ui.Get<ComboBox>(d, "cmbkhh2").SelectedIndex = bank2;
                Ui.Get<TextBox>(d, "txtje").Text = je.ToString();
                Ui.Get<DateTimePicker>(d, "datrq").Value = rq;
                // The number is read only after saving, and then the screen is left with 退出.
                Press(d, "butsave_Click", d, EventArgs.Empty);
                ph = Ui.Get<TextBox>(d, "txtph").Text.Trim();
                Press(d, "toolStripButton3_Click", d, EventArgs.Empty);
            });
            // The reply is set up before this click because the entry screen opens and closes
            // during it.
            Ui.Click(host, entry);
            return ph;
        }

        /// <summary>缴存款查询 opened from its tile, showing kind (0 all, 1 缴款, 2 提现, 3 转款) from the month start on.</summary>
        CashDepositQuery Query(int kind)
        {
            Press(panel, "myBackButton_Click", panel.Controls.OfType<myBackButton>().First(b => b.Text == "缴存款查询"), EventArgs.Empty);
            CashDepositQuery q = (CashDepositQuery)Ui.Get<myTableControl>(mdi, "mytabcontrol").SelectedTab.Controls[0];
            Ui.Get<ComboBox>(q, "cmbsx").SelectedIndex = kind;
            return q;
        }

        static DataTable Grid(Form q)
        {
            return (DataTable)Ui.Get<DataGridView>(q, "grid1").DataSource;
        }

        static string[] Cols(DataRow r, params string[] c)
        {
            return c.Select(x => r[x].ToString()).ToArray();
        }

        [Fact]
        public void DepositFromTheTileIsListedUnderItsNumber()
        {
            string ph = Save(panel, "myBackButton2_Click", 1, -1, 1000, DateTime.Today);
            // The company is new, so this is the year's first number: the year times 100000 plus 1
            // puts the year before the serial 00001.
            Assert.Equal("XJ" + (DateTime.Now.Year * 100000 + 1), ph);
            DataTable t = Grid(Query(1));
            Assert.Equal(new[] { ph, "缴款", "建设银行", "6227001", "", "1000.00" }, Cols(t.Rows[0], "票号", "方式", "收款银行", "收款账号", "付款银行", "金额"));
            // One deposit row plus the total row.
            Assert.Equal(2, t.Rows.Count);
        }

        [Fact]
        public void WithdrawalFromTheMenuIsListedAsPaidFromTheAccount()
        {
            string ph = Save(mdi, "提ToolStripMenuItem_Click", 0, -1, 300, DateTime.Today);
            DataTable t = Grid(Query(2));
            // A withdrawal has no receiving bank and names the paying bank and account.
            Assert.Equal(new[] { ph, "提现", "", "工商银行", "6222001", "300.00" }, Cols(t.Rows[0], "票号", "方式", "收款银行", "付款银行", "付款账号", "金额"));
        }

        [Fact]
        public void TransferFromTheTileIsListedWithBothAccounts()
        {
            string ph = Save(panel, "myBackButton4_Click", 0, 1, 250.5m, DateTime.Today);
            DataTable t = Grid(Query(3));
            Assert.Equal(new[] { ph, "转款", "建设银行", "6227001", "工商银行", "6222001", "250.50" }, Cols(t.Rows[0], "票号", "方式", "收款银行", "收款账号", "付款银行", "付款账号", "金额"));
        }

        [Fact]
        public void QueryTakesTheDatesAndKindAndTotalsTheAmounts()
        {
            Save(mdi, "现金缴存ToolStripMenuItem_Click", 0, -1, 1000, DateTime.Today);
            // Dated last month, so the default range from the month start leaves it out.
            Save(mdi, "提ToolStripMenuItem_Click", 0, -1, 300, DateTime.Today.AddMonths(-1));
            CashDepositQuery q = Query(0);
            // The deposit row and the total row both show 1000.
            Assert.Equal(new[] { 1000m, 1000m }, Grid(q).Rows.Cast<DataRow>().Select(r => (decimal)r["金额"]));
            Ui.Get<DateTimePicker>(q, "datks").Value = DateTime.Today.AddMonths(-1);
            Ui.Click(q, "myButton1_Click");
            // After the start date moves back a month, the older withdrawal comes before the
            // deposit, and the empty 方式 marks the total row.
            Assert.Equal(new[] { "提现", "缴款", "" }, Grid(q).Rows.Cast<DataRow>().Select(r => r["方式"].ToString()));
            Assert.Equal("合计", Grid(q).Rows[2]["摘要"]);
            // 1000 deposited plus 300 withdrawn gives 1300, so the total adds the amounts whatever
            // their kind.
            Assert.Equal(1300m, Grid(q).Rows[2]["金额"]);
            // Changing the kind refilters the grid without pressing the query button again.
            Ui.Get<ComboBox>(q, "cmbsx").SelectedIndex = 1;
            Assert.Equal(new[] { "缴款", "" }, Grid(q).Rows.Cast<DataRow>().Select(r => r["方式"].ToString()));
        }

        [Fact]
        public void DeleteRemovesTheChosenMovement()
        {
            string a = Save(panel, "myBackButton2_Click", 0, -1, 100, DateTime.Today);
            string b = Save(panel, "myBackButton2_Click", 0, -1, 200, DateTime.Today);
            CashDepositQuery q = Query(0);
            DataGridView g = Ui.Get<DataGridView>(q, "grid1");
            g.CurrentCell = g.Rows[0].Cells["票号"];
            // The cell click picks the row that delete then acts on, here the first saved movement
            // a.
            Press(q, "grid1_CellClick", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0));
            Ui.Shown.Clear();
            Ui.Click(q, "toolStripButton1_Click");
            // The confirmation names the chosen number, and the success message follows it.
            Assert.Equal(new[] { "确定删除" + a, "成功" }, Ui.Shown);
            Assert.Equal(new[] { b, "" }, Grid(q).Rows.Cast<DataRow>().Select(r => r["票号"].ToString()));
        }

        [Fact]
        public void PrintAndExcelTakeTheListedMovements()
        {
            string ph = Save(panel, "myBackButton2_Click", 0, -1, 1000, DateTime.Today);
            CashDepositQuery q = Query(0);
            string opened = null;
            Ui.Shown.Clear();
            // Records which dialog opened and closes it, so the preview returns at once.
            Ui.Dialog = d => { opened = d.GetType().Name; d.Close(); };
            Ui.Click(q, "toolStripButton5_Click");
            Assert.Equal("PrintPreviewDialog", opened);
            Assert.Empty(Ui.Shown);
            // The print job is read from the query's field; its title and table are what preview
            // and printing use.
            object job = Ui.Get<object>(q, "print");
            Assert.EndsWith("资金存取明细表", Ui.Get<Printstu>(job, "stu").bt);
            DataTable p = Ui.Get<DataTable>(job, "ptab");
            Assert.Equal(ph, p.Rows[0]["票号"]);
            // The id column is left out of the printed table.
            Assert.False(p.Columns.Contains("id"));
            Assert.NotNull(Ui.Printed(() => Ui.Click(q, "toolStripButton4_Click")));   // 打印
            Assert.Empty(Ui.Shown);
            string dir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));
            // The export writes into this new directory, so the file it makes can be found.
            Environment.SetEnvironmentVariable("OFFICE_OUT", dir);
            Ui.Click(q, "toolStripButton6_Click");
            // Waits at most 100 rounds of 50 ms, about five seconds, for the export directory to
            // appear.
            for (int i = 0; i < 100 && !Directory.Exists(dir); i++) { Thread.Sleep(50); Application.DoEvents(); }
            // The directory must hold exactly one file, which is read as tab-separated lines whose
            // first cell is the title.
            string[] rows = File.ReadAllText(Directory.GetFiles(dir).Single()).Replace("\r", "").Split('\n');
            Assert.EndsWith("资金存取明细表", rows[0].Split('\t')[0]);
            Assert.Contains(rows, r => r.Contains(ph) && r.Contains("1000"));
        }
    }
}
