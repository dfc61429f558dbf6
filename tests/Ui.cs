using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace 投资担保.Tests
{
    /// <summary>
    /// Answers what the screens show while a test runs: every message box is answered with its
    /// first button (OK or Yes) and its text kept in Shown; any other modal dialog is handed to Dialog (or closed).
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Shown = new List<string>();
        public static Action<Form> Dialog;
        [ThreadStatic] static Timer timer;

        public static void Start()
        {
            Shown.Clear();
            Dialog = null;
            if (timer != null) return;
            timer = new Timer { Interval = 30 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
                    }
                    else if (f.Modal)
                    {
                        if (Dialog != null) Dialog(f); else f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Calls a screen's private handler as a click would, then takes the quit that an
        /// Application.Exit in it leaves for the next message loop.
        /// </summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs a print and returns the PDF that the PDF printer (cups-pdf, set up by .ci/run) wrote
        /// for it into ~/PDF, or null when none came within 30 s.
        /// </summary>
        public static string Printed(Action print)
        {
            string dir = System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            System.IO.Directory.CreateDirectory(dir);
            string[] before = System.IO.Directory.GetFiles(dir);
            print();
            for (int i = 0; i < 300; i++)
            {
                string pdf = System.IO.Directory.GetFiles(dir).Except(before).FirstOrDefault();
                if (pdf != null) return pdf;
                System.Threading.Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>Runs the message loop (the screens' worker threads post back to it) until done, at most the seconds given.</summary>
        public static void Pump(Func<bool> done, double seconds = 10)
        {
            for (DateTime t = DateTime.Now; !done() && (DateTime.Now - t).TotalSeconds < seconds; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>A control or field of a screen by its name.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }
}
