using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace 投资担保.Tests
{
    /// <summary>
    /// The program started as a user starts it, in a process of its own (the test assembly run as
    /// `mono 投资担保.Tests.exe`): the program's own Program.Main, its dialogs answered as a user
    /// answers them, so that the way the process ends can be seen.
    /// </summary>
    static class Child
    {
        /// <summary>Runs the program in a child process; its exit code and output, or null when it did not end within a minute.</summary>
        public static Tuple<int, string> Run(params string[] args)
        {
            Db.Init();
            ProcessStartInfo p = new ProcessStartInfo("mono", "投资担保.Tests.exe " + string.Join(" ", args))
            {
                WorkingDirectory = Application.StartupPath,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process c = Process.Start(p))
            {
                System.Threading.Tasks.Task<string> output = c.StandardOutput.ReadToEndAsync(), errors = c.StandardError.ReadToEndAsync();
                if (!c.WaitForExit(60000))
                {
                    c.Kill();
                    return null;
                }
                return Tuple.Create(c.ExitCode, output.Result + errors.Result);
            }
        }

        /// <summary>
        /// first-run COMPANY NAME: the first login (111111) and its company dialog.
        /// restore NAME PASSWORD FILE: a login, then 系统维护 › 备份还原: backup to FILE, restore from it.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Db.Init();
            Ui.Start();
            HashSet<Form> done = new HashSet<Form>();
            // posted, so that the message boxes a click raises are answered by Ui's timer
            Ui.Dialog = f => { if (done.Add(f)) f.BeginInvoke((Action)(() => Answer(f, args))); };
            // restore: the main window's menu, once it is shown and its loading threads have reported back (after 1 s)
            Timer menu = new Timer { Interval = 2000 };
            menu.Tick += delegate
            {
                mdiForm m = Application.OpenForms.OfType<mdiForm>().FirstOrDefault(x => x.Visible);
                if (m == null) return;
                menu.Stop();
                m.BeginInvoke((Action)(() => Ui.Get<ToolStripMenuItem>(m, "备份还原ToolStripMenuItem").PerformClick()));
            };
            if (args[0] == "restore") menu.Start();
            typeof(login).Assembly.GetType("投资担保.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Console.WriteLine("Program.Main returned");
            return 2;
        }

        static void Answer(Form f, string[] args)
        {
            if (f is login)
            {
                Ui.Get<TextBox>(f, "txtmc").Text = args[0] == "first-run" ? "111111" : args[1];
                Ui.Get<TextBox>(f, "txtmm").Text = args[0] == "first-run" ? "111111" : args[2];
                Ui.Get<Button>(f, "butdl").PerformClick();
            }
            else if (f is add_gs)
            {
                Ui.Get<TextBox>(f, "txtgs").Text = args[1];
                Ui.Get<TextBox>(f, "txtmc").Text = args[2];
                Ui.Get<TextBox>(f, "txtmm").Text = "123456";
                Ui.Get<Button>(f, "myButton1").PerformClick();
            }
            else if (f is BackupRestoreForm)
            {
                Ui.Get<TextBox>(f, "txtbh").Text = args[3];
                Ui.Get<Button>(f, "myButton2").PerformClick();
                Ui.Get<TextBox>(f, "txthy").Text = args[3];
                Ui.Get<Button>(f, "myButton3").PerformClick();
            }
        }
    }
}
