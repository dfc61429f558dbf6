/*
 * Backs a company's database up to a temporary file, changes the operator's password, restores the
 * file and expects the old password to log in again. A second test goes through Child.Run with
 * "restore" and expects a zero first item, no "Exception" text in the second and the backup file
 * on disk.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>系统维护 › 备份还原.</summary>
    public class BackupRestoreTests
    {
        [Fact]
        public void BackupThenRestoreBringsTheDataBack()
        {
            Db.Company("备份公司", "bk");
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".bak");
            BackupRestoreForm f = new BackupRestoreForm();
            Ui.Get<TextBox>(f, "txtbh").Text = file;
            Ui.Click(f, "myButton2_Click");
            Assert.Contains("备份完成", Ui.Shown);
            Assert.True(File.Exists(file));

            PasswordChangeForm p = new PasswordChangeForm();
            Ui.Click(p, "PasswordChangeForm_Load");
            Ui.Get<TextBox>(p, "txtmm1").Text = "654321";
            Ui.Get<TextBox>(p, "txtmm2").Text = "654321";
            Ui.Click(p, "myButton1_Click");
            // The password change has to land before the restore, or the later login with 123456
            // would prove nothing about it.
            Assert.False(Db.Login("bk", "123456").Che);

            Ui.Get<TextBox>(f, "txthy").Text = file;
            Ui.Click(f, "myButton3_Click");
            Assert.Contains("还原成功,系统将自动退出，请重新登录", Ui.Shown);
            // Connections pooled before the restore are discarded, so the next login opens a fresh
            // one.
            SqlConnection.ClearAllPools();
            Assert.True(Db.Login("bk", "123456").Che);
        }

        [Fact]
        public void RestoreFromTheMenuEndsTheProgram()
        {
            Db.Company("还原退出公司", "rq");
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".bak");
            System.Tuple<int, string> end = Child.Run("restore", "rq", "123456", file);
            SqlConnection.ClearAllPools();
            Assert.NotNull(end);
            Assert.Equal(0, end.Item1);
            Assert.DoesNotContain("Exception", end.Item2);
            Assert.True(File.Exists(file));
        }
    }
}
