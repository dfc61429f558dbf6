/*
 * Drives sign-in, first-run company setup, the server settings, the password change, and the
 * interest and print settings through their forms. Each outcome is checked by the message text in
 * Ui.Shown and then by logging in again or reading the saved value back. Tests that change
 * settings which later tests rely on (the server connection, the interest method files and the
 * print sizes) put the earlier values back before they end, either in finally or by saving the
 * default again.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>Log in, first run, server settings, password change and the other settings.</summary>
    public class SessionTests
    {
        [Fact]
        public void LoginRefusesAWrongPasswordAndTakesTheFirstOperator()
        {
            Ui.Start();
            // A wrong password must give Che false and the 用户名或密码错误 message. The same operator
            // then succeeds with 111111, and its Czymc must equal the login name.
            Assert.False(Db.Login("111111", "654321").Che);
            Assert.Contains("用户名或密码错误", Ui.Shown);
            login l = Db.Login("111111", "111111");
            Assert.True(l.Che);
            Assert.Equal("111111", l.Czymc);
        }

        [Fact]
        public void FirstRunCreatesTheCompanyWhoseOperatorHasEveryPermission()
        {
            // The returned session is used at once, although the message tells the user to quit.
            // Its Qx must pass the qx_form check for 借出资金展期, one sampled permission standing for
            // all of them.
            login l = Db.Company("首次公司", "first");
            Assert.Contains("设置成功,将退出程序，请用新用户登陆", Ui.Shown);
            Assert.True(l.Che);
            Assert.Equal("首次公司", l.Gsmc);
            Assert.True(new qx_form("借出资金展期", l.Qx).che());
            // Creating the same company name a second time must be refused with 名称已存在.
            Db.Company("首次公司", "first");
            Assert.Contains("名称已存在", Ui.Shown);
        }

        [Fact]
        public void FirstRunEndsTheProgramQuietlyOnceTheCompanyIsSet()
        {
            // Item1 must be 0 and Item2 must carry no Exception text. The operator quit must then
            // sign in with 123456, the initial password the password-change test also starts from.
            Tuple<int, string> end = Child.Run("first-run", "退出公司", "quit");
            Assert.NotNull(end);
            Assert.Equal(0, end.Item1);
            Assert.DoesNotContain("Exception", end.Item2);
            Assert.True(Db.Login("quit", "123456").Che);
        }

        [Fact]
        public void PasswordChangeTakesTheNewPassword()
        {
            Db.Company("改密公司", "pw");
            // The two logins afterwards check that pw's password really changed: 123456 must fail
            // and 654321 succeed, so a success message alone would not pass.
            PasswordChangeForm f = new PasswordChangeForm();
            Ui.Click(f, "PasswordChangeForm_Load");
            Ui.Get<TextBox>(f, "txtmm1").Text = "654321";
            Ui.Get<TextBox>(f, "txtmm2").Text = "654321";
            Ui.Click(f, "myButton1_Click");
            Assert.Contains("成功", Ui.Shown);
            Assert.False(Db.Login("pw", "123456").Che);
            Assert.True(Db.Login("pw", "654321").Che);
        }

        [Fact]
        public void ServerSettingsAreSavedAndCoonConnectsWithThem()
        {
            Db.Init();
            Ui.Start();
            ServerSettingsForm f = new ServerSettingsForm();
            Ui.Click(f, "hwqxx_Load");
            Assert.Equal(Environment.GetEnvironmentVariable("TZDB_PORT"), Ui.Get<TextBox>(f, "txtdk").Text);
            // The current password is kept so that finally can save the original settings back
            // even when an assertion fails.
            string mm = Ui.Get<TextBox>(f, "txtmm").Text;
            try
            {
                // LOCALHOST is typed, but the saved string must contain localhost followed by a
                // comma. So the server name is stored in lower case, with the port after it in
                // server,port form.
                Ui.Get<TextBox>(f, "txtmc").Text = "LOCALHOST";
                Ui.Click(f, "butdl_Click");
                Assert.Contains("成功", Ui.Shown);
                Assert.Contains("localhost,", userCo.Coon.getcoon());
                // Opening a real connection proves the saved string works, not only that it was
                // written.
                using (SqlConnection con = new SqlConnection(userCo.Coon.getcoon())) con.Open();
                Ui.Get<TextBox>(f, "txtmm").Text = "Tzdb" + mm;
                Ui.Click(f, "butdl_Click");
                Assert.EndsWith(";password=Tzdb" + mm, userCo.Coon.getcoon());           // a password keeps its case
            }
            finally
            {
                Ui.Get<TextBox>(f, "txtmm").Text = mm;                                   // the settings the other tests connect with
                Ui.Get<TextBox>(f, "txtmc").Text = "127.0.0.1";
                Ui.Click(f, "butdl_Click");
            }
        }

        [Fact]
        public void SettingsScreensSaveWhatTheyShow()
        {
            Ui.Start();
            BorrowInterestForm b = new BorrowInterestForm();
            // Index 1 must reach get_lxxx.get_getdklxxx as the text 1. InterestTypeForm saves its
            // list the same way into get_setdklxxx.
            Ui.Get<ComboBox>(b, "cmblx").SelectedIndex = 1;
            Ui.Click(b, "myButton1_Click");
            Assert.Equal("1", get_lxxx.get_getdklxxx);
            InterestTypeForm t = new InterestTypeForm();
            Ui.Get<ComboBox>(t, "cmblx").SelectedIndex = 1;
            Ui.Click(t, "myButton1_Click");
            // A new BorrowInterestForm must show index 1 after Load, so the choice is read back
            // from storage and not carried over by the earlier form.
            b = new BorrowInterestForm();
            Ui.Click(b, "getdk_lx_Load");
            Assert.Equal(1, Ui.Get<ComboBox>(b, "cmblx").SelectedIndex);
            Ui.Get<ComboBox>(b, "cmblx").SelectedIndex = 0;
            Ui.Click(b, "myButton1_Click");
            Ui.Get<ComboBox>(t, "cmblx").SelectedIndex = 0;
            Ui.Click(t, "myButton1_Click");
            Assert.Equal("0", get_lxxx.get_setdklxxx);

            prant_yhs p = new prant_yhs();
            Ui.Click(p, "prant_yhs_Load");
            // The line-count box loads 20. Saving 15 must reach prant_hs.yhs as the number 15, and
            // 20 is saved back afterwards.
            Assert.Equal("20", Ui.Get<TextBox>(p, "txtyhs").Text);
            Ui.Get<TextBox>(p, "txtyhs").Text = "15";
            Ui.Click(p, "myButton1_Click");
            Assert.Equal(15, prant_hs.yhs);
            Ui.Get<TextBox>(p, "txtyhs").Text = "20";
            Ui.Click(p, "myButton1_Click");

            bb_Printxx r = new bb_Printxx();
            Ui.Click(r, "bb_Printxx_Load");
            Ui.Get<TextBox>(r, "txths").Text = "12";
            Ui.Click(r, "myButton1_Click");
            // getWidth reads the saved report settings: PrintHs must become 12 while TopHeight
            // stays 10.
            getBbPrintxx bp = new getBbPrintxx();
            bp.getWidth();
            Assert.Equal(12, bp.PrintHs);
            Assert.Equal(10f, bp.TopHeight);
            Ui.Get<TextBox>(r, "txths").Text = "9";
            Ui.Click(r, "myButton1_Click");

            dj_printxx d = dj_printxx.createForm();
            Ui.Click(d, "dj_printxx_Load");
            Ui.Get<TextBox>(d, "txtwidth").Text = "900";
            Ui.Click(d, "myButton1_Click");
            // A dj_printxx width of 900 must come back as BoundWidth while BoundHeight stays 350.
            getDjPrintxx dp = new getDjPrintxx();
            dp.getWidth();
            Assert.Equal(900, dp.BoundWidth);
            Assert.Equal(350, dp.BoundHeight);
            Ui.Get<TextBox>(d, "txtwidth").Text = "830";
            Ui.Click(d, "myButton1_Click");
        }

        [Fact]
        public void InterestMethodChosenIsTheOneReadAtTheNextStart()
        {
            Ui.Start();
            // Both xml files and both static values are captured before any save, and all four are
            // restored in finally, because the next start and other tests read them.
            string getFile = System.IO.Path.Combine(Application.StartupPath, "getdklxxx.xml"), setFile = System.IO.Path.Combine(Application.StartupPath, "setdklxxx.xml");
            string get = System.IO.File.ReadAllText(getFile), set = System.IO.File.ReadAllText(setFile);
            string getLx = get_lxxx.get_getdklxxx, setLx = get_lxxx.get_setdklxxx;
            try
            {
                BorrowInterestForm b = new BorrowInterestForm();
                Ui.Get<ComboBox>(b, "cmblx").SelectedIndex = 1;                     // 计头计尾
                Ui.Click(b, "myButton1_Click");
                InterestTypeForm t = new InterestTypeForm();
                Ui.Get<ComboBox>(t, "cmblx").SelectedIndex = 1;
                Ui.Click(t, "myButton1_Click");
                get_lxxx.get_getdklxxx = get_lxxx.get_setdklxxx = null;            // a restart: mdiForm reads them again
                // Reflection calls get_get_lxxx on an mdiForm made without running its
                // constructor, so no window is built. The call must set both values to 1 from what
                // the two forms saved.
                typeof(mdiForm).GetMethod("get_get_lxxx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(mdiForm)), new object[] { null });
                Assert.Equal("1", get_lxxx.get_getdklxxx);
                Assert.Equal("1", get_lxxx.get_setdklxxx);
            }
            finally
            {
                System.IO.File.WriteAllText(getFile, get);
                System.IO.File.WriteAllText(setFile, set);
                get_lxxx.get_getdklxxx = getLx; get_lxxx.get_setdklxxx = setLx;
            }
        }

        [Fact]
        public void ContractTemplatesOpenInWord()
        {
            Db.Company("模板公司", "mb");
            // OFFICE_OUT points to a temp folder that is then searched for *-shown-* files. The
            // 融资合同书 file must contain the {客户名称} placeholder.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "templates-office");
            Environment.SetEnvironmentVariable("OFFICE_OUT", dir);
            mdiForm m = new mdiForm();
            Ui.Click(m, "借入资金合同模板设置ToolStripMenuItem_Click");
            Ui.Click(m, "借出资金合同模板设置ToolStripMenuItem_Click");
            string[] shown = System.IO.Directory.GetFiles(dir, "*-shown-*");
            Assert.Contains(shown, f => f.EndsWith("融资合同书.doc.txt") && System.IO.File.ReadAllText(f).Contains("{客户名称}"));
            Assert.Contains(shown, f => f.EndsWith("借款合同书.doc.txt"));
        }
    }
}
