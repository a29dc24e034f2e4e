using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using eMouse;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eMouse.Tests
{
    /// <summary>
    /// Runs each test on one UI thread that pumps messages between tests, as the program's own
    /// thread does, so Invoke from the program's threads reaches the forms.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Action action;
                    if (work.TryTake(out action, 10))
                    {
                        action();
                    }
                    Application.DoEvents();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            done.WaitOne();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// A new main window, shown, with the tool windows of an earlier test closed.
        /// </summary>
        public static FormM Start()
        {
            foreach (Form form in new Form[] { FormM.FE, FormM.FAu, FormM.FM })
            {
                if (form != null) { form.Dispose(); }
            }
            FormM.FE = null;
            FormM.FAu = null;
            FormM fm = new FormM();
            fm.Show();
            Pump(100);
            return fm;
        }

        public static FormEdit Editor()
        {
            Click(Start(), "scriptEditorToolStripMenuItem");
            Pump(100);
            return FormM.FE;
        }

        public static FormAuto Generator()
        {
            Click(Start(), "autoItGeneratorToolStripMenuItem");
            Pump(100);
            return FormM.FAu;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Clicks a form's button or menu item by its field name.
        /// </summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void WaitFor(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Pump(10);
            }
        }

        /// <summary>
        /// Sends real input through xdotool, e.g. "mousemove 300 400 click 1".
        /// </summary>
        public static void Xdo(string args)
        {
            Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false });
            p.WaitForExit();
        }

        public static string Script(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".esm");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// The grid's rows as "Action Value" texts.
        /// </summary>
        public static string[] Rows(FormEdit fe)
        {
            string[] rows = new string[fe.dgvScript.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = fe.dgvScript.Rows[i].Cells[1].Value + " " + fe.dgvScript.Rows[i].Cells[2].Value;
            }
            return rows;
        }
    }
}
