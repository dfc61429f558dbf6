using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>The main window: every menu item, toolbar button and panel tile opens its screen.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void EveryMenuToolbarAndPanelEntryOpensItsScreen()
        {
            Db.Company("主窗口公司", "main");
            string office = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "main-window-office");
            System.Environment.SetEnvironmentVariable("OFFICE_OUT", office);
            System.IO.Directory.CreateDirectory(office);
            mdiForm m = new mdiForm();
            m.Show();
            TabControl tabs = Ui.Get<TabControl>(m, "mytabcontrol");
            SplitContainer split = Ui.Get<SplitContainer>(m, "mysplit2");
            List<string> opened = new List<string>(), none = new List<string>();
            Dictionary<Form, System.DateTime> seen = new Dictionary<Form, System.DateTime>();
            // a screen is closed once it has run a while (its loading threads report back to it after 1 s)
            Ui.Dialog = f =>
            {
                if (!seen.ContainsKey(f)) { seen[f] = System.DateTime.Now; opened.Add(f.GetType().Name); }
                if ((System.DateTime.Now - seen[f]).TotalSeconds > 1.5) { seen.Remove(f); f.Close(); }
            };
            System.Action<string, System.Action> open = (name, click) =>
            {
                int before = opened.Count, pages = tabs.TabPages.Count, files = System.IO.Directory.GetFiles(office).Length;
                List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
                int sel = tabs.SelectedIndex;
                click();
                Application.DoEvents();
                bool tab = tabs.TabPages.Count > pages || tabs.SelectedIndex != sel;
                if (tab && !tabs.TabPages[tabs.SelectedIndex].Controls.OfType<Form>().Any()) none.Add(name + " (empty tab)");
                // a tab screen fills its lists a second after it opens, while it is in view
                for (System.DateTime t = System.DateTime.Now; tab && (System.DateTime.Now - t).TotalSeconds < 1.5; ) Application.DoEvents();
                tabs.SelectedIndex = 0;
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(forms).Where(f => f.TopLevel).ToList()) { opened.Add(f.GetType().Name); f.Close(); }
                if (!tab && opened.Count == before && System.IO.Directory.GetFiles(office).Length == files) none.Add(name);
            };
            foreach (ToolStripMenuItem top in Ui.Get<MenuStrip>(m, "mymenuStrip1").Items)
                foreach (ToolStripMenuItem item in top.DropDownItems.OfType<ToolStripMenuItem>())
                    open(item.Text, item.PerformClick);
            foreach (ToolStrip bar in m.Controls.OfType<ToolStrip>().Where(b => !(b is MenuStrip) && !(b is StatusStrip)))
                foreach (ToolStripButton b in bar.Items.OfType<ToolStripButton>())
                    open(b.Text, b.PerformClick);
            for (int i = 1; i <= 5; i++)
            {
                Ui.Get<Button>(m, "mynothingButton" + i).PerformClick();
                Form panel = split.Panel1.Controls.OfType<Form>().Single();
                foreach (Button b in Descendants(panel).OfType<Button>())
                    open(panel.GetType().Name + ":" + b.Name, b.PerformClick);
            }
            Assert.True(none.Count == 0, string.Join(",", none));
            Assert.Contains("BackupRestoreForm", opened);
            Assert.Contains("LoanAlertSettingsForm", opened);
            Assert.Contains("GlobalSettingsForm", opened);
            Assert.Contains("InterestMethodForm", opened);
        }

        /// <summary>
        /// As on a desktop (tests/run.sh starts openbox): the screens are activated, a dialog closed
        /// with its own 退出 gives the main window back, and a tab closed with its 退出 after a window
        /// opened from it leaves the program running.
        /// </summary>
        [Fact]
        public void ScreensAreActivatedAndGiveTheMainWindowBackWhenTheyClose()
        {
            Db.Company("桌面公司", "desk");
            List<System.Exception> thrown = new List<System.Exception>();
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown.Add(e.Exception);
            Application.ThreadException += caught;
            mdiForm m = new mdiForm();
            m.Show();
            try
            {
                // 融资业务 › 借入资金, closed with its 退出 once the window manager has activated it
                // (and its loading thread has reported back, after 1 s)
                System.DateTime opened = System.DateTime.Now;
                Ui.Dialog = f =>
                {
                    double t = (System.DateTime.Now - opened).TotalSeconds;
                    if (t > 1.5 && (Form.ActiveForm == f || t > 5)) Ui.Get<ToolStripButton>(f, "toolStripButton3").PerformClick();
                };
                Ui.Get<ToolStripMenuItem>(m, "借入资金ToolStripMenuItem").PerformClick();
                Ui.Dialog = null;
                Assert.True(m.Enabled);

                // 费用收支 › 费用查询: 汇总 opens the summary window, then the tab's 退出
                TabControl tabs = Ui.Get<TabControl>(m, "mytabcontrol");
                Ui.Get<ToolStripMenuItem>(m, "费用查询ToolStripMenuItem").PerformClick();
                Form q = tabs.SelectedTab.Controls.OfType<Form>().Single();
                Ui.Pump(() => false, 1.5);
                Button sum = Ui.Get<Button>(q, "myButton2");
                sum.Focus();
                sum.PerformClick();
                Ui.Pump(() => false, 1);
                m.Activate();                                    // back to the main window, to its 退出
                Ui.Pump(() => false, 1);
                Ui.Get<ToolStripButton>(q, "toolStripButton11").PerformClick();
                Ui.Pump(() => false, 1);
                Assert.Single(tabs.TabPages);
                Assert.Empty(thrown);
            }
            finally
            {
                Application.ThreadException -= caught;
                m.Close();
            }
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }
    }
}
