using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// The basic-data screens that had no class: parameters, borrowed- and lent-funds customers,
    /// expense and other-income subjects, guarantor edit.
    /// Each adds through the screen's own dialogs and picks in the screen that calls it.
    /// </summary>
    public class BasicDataScreensTests
    {
        /// <summary>
        /// The next dialog is handed to a, then closed if still open. A timer of its own does it,
        /// so that Ui's timer, which is not re-entered, can answer the message boxes a brings up.
        /// </summary>
        internal static void Answer(Action<Form> a)
        {
            Ui.Dialog = x => { };
            Timer t = new Timer { Interval = 30 };
            t.Tick += delegate
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name != "MessageBoxForm");
                if (d == null) return;
                t.Dispose();
                a(d);
                if (!d.IsDisposed && d.DialogResult == DialogResult.None) d.Close();
                Ui.Dialog = null;
            };
            t.Start();
        }

        /// <summary>
        /// A dialog's handler called as its click would be. Unlike Ui.Click there is no DoEvents
        /// after it: a dialog that closes itself would lose its modal loop's end to it.
        /// </summary>
        internal static void Press(Form d, string handler, object sender, EventArgs e)
        {
            d.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { sender, e });
        }

        /// <summary>The next dialog gets its name typed and its save clicked.</summary>
        internal static void Add(Form f, string button, string name, string save)
        {
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtmc").Text = name;
                Press(d, save, d, EventArgs.Empty);
            });
            Ui.Click(f, button);
        }

        /// <summary>A category under the root, then an entry in it, as the toolbar buttons add them.</summary>
        static void AddInTree(Form f, string lbSave, string lb, string save, string name)
        {
            f.Show();
            Add(f, "toolStripButton1_Click", lb, lbSave);
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Add(f, "toolStripButton5_Click", name, save);
            Assert.Equal(name, Ui.Get<DataGridView>(f, "grid1").Rows[0].Cells[1].Value);
            f.Close();
        }

        /// <summary>The caller's button opens the picker, whose first row is double-clicked.</summary>
        internal static void Pick(Form caller, string button)
        {
            Answer(d =>
            {
                DataGridView g = Ui.Get<DataGridView>(d, "grid1");
                g.CurrentCell = g.Rows[0].Cells[1];
                Press(d, "grid1_CellDoubleClick", g, new DataGridViewCellEventArgs(1, 0));
            });
            Ui.Click(caller, button);
        }

        /// <summary>The customer screen opened again on the first category, with a second customer added.</summary>
        static Form Reopen(Form f, string second)
        {
            f.Show();
            TreeView tree = Ui.Get<TreeView>(f, "tree1");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Add(f, "toolStripButton5_Click", second, "toolStripButton1_Click");
            return f;
        }

        /// <summary>The customer's row made current and 修改 pressed, its dialog handed to a.</summary>
        static DataGridView Edit(Form f, string name, Action<Form> a)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[1].Value == name).Cells[1];
            Answer(a);
            Ui.Click(f, "toolStripButton6_Click");
            return g;
        }

        [Fact]
        public void BorrowedFundsCustomerIsPickedInTheLoanRegistration()
        {
            Db.Company("借入客户公司", "jrkh");
            AddInTree(BorrowedFundsCustomerForm.createForm(), "myButton1_Click", "本地", "toolStripButton1_Click", "张三");
            LoanRegistrationForm loan = LoanRegistrationForm.createForm();
            Pick(loan, "mybutadd_Click");
            Assert.Equal("张三", Ui.Get<TextBox>(loan, "txtmc").Text);
            loan.Dispose();
            Form f = Reopen(BorrowedFundsCustomerForm.createForm(), "李四");
            DataGridView g = Edit(f, "张三", d =>                         // the short code alone changed
            {
                Ui.Get<TextBox>(d, "txtjm").Text = "zs1";
                Press(d, "toolStripButton1_Click", d, EventArgs.Empty);
            });
            Assert.Equal("zs1", g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[1].Value == "张三").Cells["简码"].Value);
            Edit(f, "张三", d =>                                          // renamed to 李四: refused, nothing written
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "李四";
                Ui.Get<TextBox>(d, "txtdz").Text = "新址";
                Press(d, "toolStripButton1_Click", d, EventArgs.Empty);
            });
            Assert.Equal("名称已存在", Ui.Shown.Last());
            Assert.Equal("", g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[1].Value == "张三").Cells["地址"].Value);
            f.Close();
        }

        [Fact]
        public void LentFundsCustomerIsPickedInTheLending()
        {
            Db.Company("借出客户公司", "jckh");
            AddInTree(setdkkhxx.createForm(), "myButton1_Click", "外地", "toolStripButton1_Click", "李四");
            LendingForm lend = LendingForm.createForm();
            Pick(lend, "mybutadd_Click");
            Assert.Equal("李四", Ui.Get<TextBox>(lend, "txtmc").Text);
            lend.Dispose();
            Form f = Reopen(setdkkhxx.createForm(), "王五");
            DataGridView g = Edit(f, "李四", d =>                         // renamed to 王五: refused, nothing written
            {
                Ui.Get<TextBox>(d, "txtmc").Text = "王五";
                Ui.Get<TextBox>(d, "txtdz").Text = "新址";
                Press(d, "toolStripButton1_Click", d, EventArgs.Empty);
            });
            Assert.Equal("名称已存在", Ui.Shown.Last());
            Assert.Equal("", g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[1].Value == "李四").Cells["地址"].Value);
            string photo = Path.Combine(Application.StartupPath, "setdkkhimage", "李四.png");
            new System.Drawing.Bitmap(2, 2).Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            try
            {
                Edit(f, "李四", d => Press(d, "myButton3_Click", d, EventArgs.Empty));   // the stored photo saved again, nothing imported
                Assert.Equal("修改成功", Ui.Shown.Last());
            }
            finally { File.Delete(photo); }
            f.Close();
        }

        [Fact]
        public void ExpenseSubjectIsPickedInTheExpensePayment()
        {
            Db.Company("费用科目公司", "fykm");
            AddInTree(ExpenseAccountForm.createForm(), "myButton1_Click", "办公", "myButton1_Click", "电话费");
            ExpensePaymentForm pay = ExpensePaymentForm.createForm();
            Pick(pay, "myButton1_Click");
            Assert.Equal("电话费", Ui.Get<TextBox>(pay, "txtmc").Text);
            pay.Dispose();
        }

        [Fact]
        public void OtherIncomeSubjectIsPickedInTheOtherIncome()
        {
            Db.Company("收入科目公司", "srkm");
            AddInTree(OtherIncomeForm2.createForm(), "myButton1_Click", "利息", "myButton1_Click", "存款利息");
            OtherIncomeForm income = OtherIncomeForm.createForm();
            Pick(income, "myButton1_Click");
            Assert.Equal("存款利息", Ui.Get<TextBox>(income, "txtmc").Text);
            income.Dispose();
        }

        [Fact]
        public void GuarantorEditSavesTheNewAddress()
        {
            Db.Company("担保人公司", "dbr");
            GuarantorForm f = GuarantorForm.createForm();
            f.Show();
            Add(f, "toolStripButton5_Click", "甲担保", "myButton1_Click");
            DataGridView g = Ui.Get<DataGridView>(f, "grid1");
            g.CurrentCell = g.Rows[0].Cells[1];
            Answer(d =>
            {
                Ui.Get<TextBox>(d, "txtdz").Text = "新地址";
                Press(d, "myButton1_Click", d, EventArgs.Empty);
            });
            Ui.Click(f, "butupdate_Click");
            Assert.Equal("新地址", g.Rows[0].Cells["地址"].Value);
            f.Dispose();
        }

        [Fact]
        public void ParametersAreSavedAsTheLoanDefaults()
        {
            Ui.Start();
            string getFile = Path.Combine(Application.StartupPath, "getdklxxx.xml"), setFile = Path.Combine(Application.StartupPath, "setdklxxx.xml");
            string get = File.ReadAllText(getFile), set = File.ReadAllText(setFile);
            try
            {
                ParameterSettingsForm f = ParameterSettingsForm.createForm();
                f.Show();
                Ui.Get<mytexbox[]>(f, "txtget")[0].Text = "0.6";
                Ui.Get<mycombox>(f, "cmbset").SelectedIndex = 1;
                Ui.Click(f, "myButton1_Click");
                Assert.Contains("修改成功", Ui.Shown);
                Assert.Equal("0.6", new getXml("getdklxxx.xml").getxmlItem()[1]);
                Assert.Equal("1", new getXml("setdklxxx.xml").getxmlItem()[0]);
                Assert.Equal("0.6", get_lxxx.get_getdkyll);
                f.Close();
            }
            finally
            {
                File.WriteAllText(getFile, get);
                File.WriteAllText(setFile, set);
            }
        }
    }
}
