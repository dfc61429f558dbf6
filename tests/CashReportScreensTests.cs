using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>
    /// The cash and bank screens that had no class: opening balances, fund balances and the cash
    /// and bank ledgers.
    /// </summary>
    public class CashReportScreensTests
    {
        /// <summary>Rows put straight into the company's tables (@gsid, @czyid) to have something to show.</summary>
        static void Sql(string s)
        {
            mySql q = new mySql();
            q.cmd.Parameters.AddWithValue("@gsid", czy.gsid);
            q.cmd.Parameters.AddWithValue("@czyid", czy.czyid);
            q.sqlstr = s;
            q.insertSql();
        }

        /// <summary>A bank with one account; returns the account's id.</summary>
        static int Account()
        {
            Sql("insert into gld_khhxx(pranid,gsid,khhmc,lb,che) values(0,@gsid,'工商银行','hl',1) " +
                "insert into gld_khhxx(pranid,gsid,khhmc,lb,che) select khhid,@gsid,'6222001','khh',1 from gld_khhxx where gsid=@gsid and lb='hl'");
            mySql q = new mySql();
            q.cmd.Parameters.AddWithValue("@gsid", czy.gsid);
            q.sqlstr = "select khhid from gld_khhxx where gsid=@gsid and lb='khh'";
            return (int)q.getDatable().Rows[0][0];
        }

        static T Find<T>(Control c) where T : Control
        {
            return c.Controls.OfType<T>().FirstOrDefault() ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(x => x != null);
        }

        static DataTable Grid(Form f)
        {
            return (DataTable)Find<DataGridView>(f).DataSource;
        }

        /// <summary>Makes row i of the screen's grid the current row, as a click on it does.</summary>
        static void Pick(Form f, int i)
        {
            DataGridView g = Find<DataGridView>(f);
            g.CurrentCell = g.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>A handler of the screen or of the screen it is built on.</summary>
        static void Click(Form f, Type t, string handler)
        {
            t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// The next dialog the screen opens gets the amount and is saved, then closed if it stays
        /// open (a refusal). Its message boxes come while Ui's timer is busy with the dialog, so a
        /// timer of its own answers them as Ui does.
        /// </summary>
        static void Save(string je)
        {
            Ui.Dialog = d =>
            {
                Ui.Dialog = null;
                Ui.Get<TextBox>(d, "txtje").Text = je;
                Timer t = new Timer { Interval = 30 };
                t.Tick += delegate
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Ui.Shown.Add(Ui.Get<string>(m, "msgbox_text"));
                        Ui.Get<Button[]>(m, "buttons")[0].PerformClick();
                    }
                };
                t.Start();
                // Not Ui.Click: its DoEvents would take the message that ends the dialog's loop.
                d.GetType().GetMethod("myButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { d, EventArgs.Empty });
                t.Dispose();
                if (d.Visible) d.Close();
            };
        }

        [Fact]
        public void OpeningBalancesAreSetOncePerFundAndEdited()
        {
            Db.Company("期初公司", "qc");
            int zhid = Account();
            zj_qcye f = zj_qcye.createForm();
            f.Show();
            Save("1000");
            Click(f, typeof(zj_qcye), "butxj_Click");
            Save("2000");
            Click(f, typeof(zj_qcye), "butzh_Click");
            Save("3000");
            Click(f, typeof(zj_qcye), "butxj_Click");
            Assert.Contains("名称已存在", Ui.Shown);
            Assert.Equal(new[] { "现金:1000.00", "6222001:2000.00" }, Grid(f).Rows.Cast<DataRow>().Select(r => r["账号"] + ":" + r["金额"]).ToArray());
            Pick(f, 0);
            Save("1500");
            Click(f, typeof(zj_qcye), "butupdate_Click");
            Assert.Equal(1500m, Convert.ToDecimal(Grid(f).Rows[0]["金额"]));
            f.Close();
        }

        [Fact]
        public void FundBalancesListEachFundAndTakeAnAdjustment()
        {
            Db.Company("余额公司", "ye");
            int zhid = Account();
            Sql("insert into gld_zjqcye(gsid,hkhs,zhid,zh,je,rq) values(@gsid,'现金',0,'',1000,getdate())");
            FundBalanceForm f = FundBalanceForm.createForm();
            f.Show();
            Assert.Equal(new[] { "现金:1000.00", "工商银行 6222001:0.00" }, Grid(f).Rows.Cast<DataRow>().Select(r => r["账号"] + ":" + Convert.ToDecimal(r["金额"]).ToString("0.00")).ToArray());
            Pick(f, 0);
            Save("800");
            Click(f, typeof(FundBalanceForm), "butupdate_Click");
            Assert.Equal(800m, Convert.ToDecimal(Grid(f).Rows[0]["金额"]));
            f.Close();
        }

        /// <summary>Cash 1000 opening, 300 paid into the account: the two ledgers of this year.</summary>
        static Form Ledger(Form f)
        {
            int zhid = Account();
            Sql("insert into gld_zjqcye(gsid,hkhs,zhid,zh,je,rq) values(@gsid,'现金',0,'',1000,getdate()) " +
                "insert into gld_xjck(gsid,ph,szhid,qzhid,je,rq,zy,dm) select @gsid,'XJ1',khhid,0,300,getdate(),'缴存','缴款' from gld_khhxx where gsid=@gsid and lb='khh'");
            f.Show();
            return f;
        }

        static string[] Lines(Form f)
        {
            return Grid(f).Rows.Cast<DataRow>().Select(r => r["摘要"] + string.Concat(new[] { "收入", "支出", "余额" }.Select(c => ":" + (r[c] is DBNull ? "" : Convert.ToDecimal(r[c]).ToString("0.##"))))).ToArray();
        }

        [Fact]
        public void CashLedgerRunsTheCashBalance()
        {
            Db.Company("现金账公司", "xj");
            Form f = Ledger(new xj_mxz());
            Assert.Equal(new[] { "上年结转:::0", "期初余额:1000:0:1000", "缴存:0:300:700", "本月合计:1000:300:700", "本年累计:1000:300:700" }, Lines(f));
            f.Close();
        }

        [Fact]
        public void BankLedgerRunsTheChosenAccount()
        {
            Db.Company("存款账公司", "ck");
            Form f = Ledger(new yhck_mxz());
            Assert.Equal(new[] { "上年结转:::0", "缴存:300:0:300", "本月合计:300:0:300", "本年累计:300:0:300" }, Lines(f));
            f.Close();
        }
    }
}
