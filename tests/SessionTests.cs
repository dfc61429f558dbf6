using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>Log in, first run, password change, server settings (J1-J3, J124).</summary>
    public class SessionTests
    {
        [Fact]
        public void LoginRefusesAWrongPasswordAndTakesTheFirstOperator()
        {
            Ui.Start();
            Assert.False(Db.Login("111111", "654321").Che);
            Assert.Contains("用户名或密码错误", Ui.Shown);
            login l = Db.Login("111111", "111111");
            Assert.True(l.Che);
            Assert.Equal("111111", l.Czymc);
        }

        [Fact]
        public void FirstRunCreatesTheCompanyWhoseOperatorHasEveryPermission()
        {
            login l = Db.Company("首次公司", "first");
            Assert.Contains("设置成功,将退出程序，请用新用户登陆", Ui.Shown);
            Assert.True(l.Che);
            Assert.Equal("首次公司", l.Gsmc);
            Assert.True(new qx_form("借出资金展期", l.Qx).che());
            Db.Company("首次公司", "first");
            Assert.Contains("名称已存在", Ui.Shown);
        }

        [Fact]
        public void PasswordChangeTakesTheNewPassword()
        {
            Db.Company("改密公司", "pw");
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
            Ui.Get<TextBox>(f, "txtmc").Text = "LOCALHOST";
            Ui.Click(f, "butdl_Click");
            Assert.Contains("成功", Ui.Shown);
            Assert.Contains("localhost,", userCo.Coon.getcoon());
            using (SqlConnection con = new SqlConnection(userCo.Coon.getcoon())) con.Open();
            Ui.Get<TextBox>(f, "txtmc").Text = "127.0.0.1";
            Ui.Click(f, "butdl_Click");
        }
    }
}
