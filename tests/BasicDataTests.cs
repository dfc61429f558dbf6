/*
 * Runs the operator, bank and account, guarantor, collateral and alert-day screens through their
 * toolbar buttons and dialogs, as a user would. Each test gets a fresh company from Db.Company and
 * checks the screen's grid after each step. Answer must be armed before each Ui.Click, because the
 * click blocks in the dialog's modal loop until the dialog closes. Row, VoidAndEnable and
 * VoidTheCurrentRow share one rule: void, enable, edit and delete act on the grid's current row.
 * PickInLoan then confirms that a record left enabled is the one the loan registration's picker
 * hands back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 投资担保.Tests.BasicDataScreensTests;

namespace 投资担保.Tests
{
    /// <summary>
    /// The basic-data screens that came with the code: operators, banks and accounts, guarantors,
    /// collateral and alert days, each run
    /// through its toolbar buttons and dialogs as a user runs it.
    /// </summary>
    public class BasicDataTests
    {
        /// <summary>The grid row whose second column reads name, made current and clicked; null when there is none.</summary>
        static DataGridViewRow Row(Form f, string name)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            // The match is an exact string comparison on column 1, the name column in every grid
            // these tests use.
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => (string)x.Cells[1].Value == name);
            if (r == null) return null;
            g.CurrentCell = r.Cells[1];
            // Setting CurrentCell does not raise CellClick, so the screen's handler is invoked
            // directly with column 1 and the row's index, the same event a mouse click on that
            // cell raises.
            Press(f, "grid1_CellClick", g, new DataGridViewCellEventArgs(1, r.Index));
            return r;
        }

        /// <summary>Voids the current row, finds it under the voided view, enables it again and goes back to the enabled view.</summary>
        static void VoidAndEnable(Form f, string name, string voidButton, string enableButton)
        {
            // The caller must have made the row current before this call. Each Row call below also
            // makes the found row current, so the enable button acts on the row found in the
            // voided view.
            ComboBox che = Ui.Get<ToolStripComboBox>(f, "cmbche").ComboBox;
            Ui.Click(f, voidButton);
            Assert.Null(Row(f, name));
            // Index 1 lists voided rows and index 0 lists enabled ones, so the row should appear
            // in exactly one of the two views at each step.
            che.SelectedIndex = 1;
            Assert.NotNull(Row(f, name));
            Ui.Click(f, enableButton);
            Assert.Null(Row(f, name));
            che.SelectedIndex = 0;
            Assert.NotNull(Row(f, name));
        }

        /// <summary>clicked is clicked, then the current row moves to moved as the arrow keys move it: void takes moved.</summary>
        static void VoidTheCurrentRow(Form f, string clicked, string moved, string voidButton)
        {
            Row(f, clicked);
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            // Only CurrentCell moves here and no CellClick is raised, so any row the screen
            // recorded on click is still the clicked one.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[1].Value == moved).Cells[1];
            Ui.Click(f, voidButton);
            // Moved is gone while clicked stays, showing that void took the grid's current row
            // rather than the last clicked one.
            Assert.Null(Row(f, moved));
            Assert.NotNull(Row(f, clicked));
        }

        /// <summary>
        /// The loan registration opened and given the second in which it fills its lists (a blank
        /// guarantor and collateral first), then the first row of the picker behind button taken.
        /// </summary>
        static LoanRegistrationForm PickInLoan(string button)
        {
            LoanRegistrationForm loan = LoanRegistrationForm.createForm();
            loan.Show();
            // Messages are pumped rather than slept through, because a sleep would hold the UI
            // thread and nothing queued to it would run.
            for (DateTime t = DateTime.Now; (DateTime.Now - t).TotalSeconds < 1.5; ) Application.DoEvents();
            Pick(loan, button);
            return loan;
        }

        [Fact]
        public void OperatorIsAddedEditedDisabledAndEnabledAgain()
        {
            Db.Company("操作员公司", "czygl");
            OperatorManagementForm f = OperatorManagementForm.createForm();
            f.Show();
            // Answer is armed before the add button is clicked, since the click does not return
            // until the dialog closes.
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "王五";
                Ui.Get<TextBox>(d, "txtmm").Text = "654321";
                Ui.Get<CheckBox>(d, "che").Checked = true;
                // Ticking the first right under the first root shows up in the 权限 cell as that
                // right's name followed by a comma.
                Ui.Get<TreeView>(d, "tree1").Nodes[0].Nodes[0].Checked = true;
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Contains("担保人管理,", (string)Row(f, "王五").Cells["权限"].Value);
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtdz").Text = "南京路1号";
                // The second right is added beside the first, so after the edit the cell holds
                // both names, each ending in a comma.
                Ui.Get<TreeView>(d, "tree1").Nodes[0].Nodes[1].Checked = true;
                Press(d, "myButton1_Click_1", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            DataGridViewRow r = Row(f, "王五");
            Assert.Equal("南京路1号", r.Cells["地址"].Value);
            Assert.Contains("融资业务,", (string)r.Cells["权限"].Value);
            Answer(d =>                                                  // renamed to the company's own operator: refused, nothing written
            {
                // Db.Company's second argument names the company's own operator, so this name is
                // already taken.
                Ui.Get<TextBox>(d, "txtmc").Text = "czygl";
                Ui.Get<TextBox>(d, "txtdz").Text = "北京路2号";
                Press(d, "myButton1_Click_1", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            Assert.Equal("名称已存在", Ui.Shown.Last());
            // The address from the earlier edit is still there, so the refused rename wrote
            // nothing, not even the new address.
            Assert.Equal("南京路1号", Row(f, "王五").Cells["地址"].Value);
            Answer(d =>                                                  // every right unticked
            {
                // Each root is ticked before it is unticked, so the untick is a change from ticked
                // whatever the node's state was before.
                foreach (TreeNode n in Ui.Get<TreeView>(d, "tree1").Nodes) { n.Checked = true; n.Checked = false; }
                Press(d, "myButton1_Click_1", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            Assert.Equal("", Row(f, "王五").Cells["权限"].Value);
            VoidAndEnable(f, "王五", "butdt_Click", "butok_Click");
            // After the enable, logging in as the operator reports Che as true.
            Assert.True(Db.Login("王五", "654321").Che);
            f.Close();
        }

        [Fact]
        public void BankIsAddedRenamedAndDeletedOnlyWithoutAccounts()
        {
            Db.Company("开户行公司", "khh");
            khhxx f = khhxx.createForm();
            f.Show();
            Add(f, "toolStripButton1_Click", "工商银行", "myButton1_Click");
            Add(f, "toolStripButton1_Click", "工商银行", "myButton1_Click");
            // The second add of 工商银行 is refused with a message box, and the first entry stays.
            Assert.Contains("名称已存在", Ui.Shown);
            Add(f, "toolStripButton1_Click", "建设银行", "myButton1_Click");
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            // toolStripButton2 is the edit button for the selected bank, as the later test's 修改
            // comment shows, so this renames 工商银行.
            Add(f, "toolStripButton2_Click", "工商银行城南支行", "myButton1_Click");
            Add(f, "toolStripButton5_Click", "6222001", "myButton1_Click");
            // The delete of the renamed bank is expected to fail because it holds account 6222001,
            // while the delete of 建设银行, which has none, goes through.
            Ui.Click(f, "toolStripButton3_Click");
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Ui.Click(f, "toolStripButton3_Click");
            f.Close();
            f = khhxx.createForm();
            f.Show();
            tree = Ui.Get<TreeView>(f, "tree1");
            // The screen is reopened so the tree is read back from the store, where only the
            // renamed bank with its account remains.
            Assert.Equal(new[] { "工商银行城南支行" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.NotNull(Row(f, "6222001"));
            f.Close();
        }

        [Fact]
        public void BankAccountIsAddedEditedVoidedAndEnabledAgain()
        {
            Db.Company("账号公司", "zh");
            khhxx f = khhxx.createForm();
            f.Show();
            Add(f, "toolStripButton1_Click", "农业银行", "myButton1_Click");
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "6228001";
                // The category is set through the combo's text, and the same text comes back in
                // the grid's 类别 column.
                Ui.Get<ComboBox>(d, "cmblb").Text = "结算账户";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Equal("结算账户", Row(f, "6228001").Cells["类别"].Value);
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtdz").Text = "城北路2号";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "toolStripButton6_Click");
            Assert.Equal("城北路2号", Row(f, "6228001").Cells["地址"].Value);
            VoidAndEnable(f, "6228001", "toolStripButton7_Click", "toolStripButton8_Click");
            Add(f, "toolStripButton5_Click", "6228002", "myButton1_Click");
            // The second account gives VoidTheCurrentRow a row to move to, away from the one
            // clicked.
            VoidTheCurrentRow(f, "6228001", "6228002", "toolStripButton7_Click");
            f.Close();
        }

        [Fact]
        public void BankStaysSelectedAfterAddBankIsClosed()
        {
            Db.Company("开户行选中公司", "khhxz");
            khhxx f = khhxx.createForm();
            f.Show();
            Add(f, "toolStripButton1_Click", "建设银行长春支行", "myButton1_Click");
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Answer(d => { });                                                       // 添加开户行 opened and closed
            Ui.Click(f, "toolStripButton1_Click");
            string mc = null;
            // The edit dialog shows the selected bank's name, so a matching name proves the
            // selection survived the closed add dialog.
            Answer(d => mc = Ui.Get<TextBox>(d, "txtmc").Text);
            Ui.Click(f, "toolStripButton2_Click");                                  // 修改
            Assert.Equal("建设银行长春支行", mc);
            Add(f, "toolStripButton5_Click", "6227001", "myButton1_Click");         // 添加账号
            Assert.NotNull(Row(f, "6227001"));
            f.Close();
        }

        [Fact]
        public void GuarantorIsAddedVoidedEnabledAgainAndPickedInTheLoan()
        {
            Db.Company("担保管理公司", "dbgl");
            GuarantorForm f = GuarantorForm.createForm();
            f.Show();
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "乙担保";
                Ui.Get<TextBox>(d, "txtzjhm").Text = "91320000";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Equal("91320000", Row(f, "乙担保").Cells["执照号码"].Value);
            VoidAndEnable(f, "乙担保", "butdt_Click", "butok_Click");
            Add(f, "toolStripButton5_Click", "丙担保", "myButton1_Click");
            // 丙担保 is left voided, and the picker opened below is expected to return 乙担保 as its
            // first row.
            VoidTheCurrentRow(f, "乙担保", "丙担保", "butdt_Click");
            f.Close();
            LoanRegistrationForm loan = PickInLoan("butdbr_Click");
            Assert.Equal("乙担保", Ui.Get<ComboBox>(loan, "cmbdbr").Text);
            loan.Dispose();
        }

        [Fact]
        public void CollateralIsAddedEditedVoidedEnabledAgainAndPickedInTheLoan()
        {
            Db.Company("抵押物公司", "dyw");
            PledgeManagerForm f = PledgeManagerForm.createForm();
            f.Show();
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "厂房";
                Ui.Get<TextBox>(d, "txtje").Text = "500000";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "toolStripButton5_Click");
            Assert.Equal("500000", Row(f, "厂房").Cells["价值"].Value);
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtje").Text = "450000";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            Assert.Equal("450000", Row(f, "厂房").Cells["价值"].Value);
            VoidAndEnable(f, "厂房", "butdt_Click", "butok_Click");
            Add(f, "toolStripButton5_Click", "仓库", "myButton1_Click");
            // 厂房 is made the current, clicked row again, so the refused rename below is tried on
            // it rather than on the row the add left current.
            Row(f, "厂房");
            Answer(d =>                                                  // renamed to 仓库: refused, nothing written
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "仓库";
                Ui.Get<TextBox>(d, "txtje").Text = "1";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            Assert.Equal("名称已存在", Ui.Shown.Last());
            Assert.Equal("450000", Row(f, "厂房").Cells["价值"].Value);
            VoidTheCurrentRow(f, "厂房", "仓库", "butdt_Click");
            f.Close();
            LoanRegistrationForm loan = PickInLoan("butdyw_Click");
            Assert.Equal("厂房", Ui.Get<ComboBox>(loan, "cmbdyw").Text);
            loan.Dispose();
        }

        [Fact]
        public void AlertDaysAreAddedEditedAndDeletedOnEveryTab()
        {
            Db.Company("预警设置公司", "yjsz");
            LoanAlertSettingsForm f = LoanAlertSettingsForm.createForm();
            f.Show();
            // Each tab's edit handler has its own name, so they are held in order and found by i -
            // 1. For example, tab 2 uses rad2_Click_1.
            string[] edit = { "rad1_Click", "rad2_Click_1", "rad3_Click", "rad4_Click" };
            for (int i = 1; i <= 4; i++)
            {
                DataGridView g = Ui.Get<DataGridView>(f, "grid" + i);
                TextBox days = Ui.Get<TextBox>(f, "cmb" + i);
                days.Text = "5";
                // The same day count is added twice on each tab. The second add is refused with
                // 报警日期已存在, which is why the count after the loop is 4.
                Ui.Click(f, "myButton" + i + "_Click");
                Ui.Click(f, "myButton" + i + "_Click");
                // The cell holds an int, so the expected values 5 and 7 are compared as ints, not
                // strings.
                Assert.Equal(5, g.Rows[0].Cells["报警日期"].Value);
                days.Text = "7";
                Ui.Click(f, edit[i - 1]);
                Assert.Equal(7, g.Rows[0].Cells["报警日期"].Value);
                Ui.Click(f, "det" + i + "_Click");
                // Deleting the only row leaves the tab's grid empty before the next tab is tried.
                Assert.Equal(0, g.RowCount);
            }
            Assert.Equal(4, Ui.Shown.Count(s => s == "报警日期已存在"));
            f.Close();
        }
    }
}
