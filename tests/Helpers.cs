using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyProject;
using Paway.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyProject.Tests
{
    /// <summary>
    /// Each test starts from a fresh info.exe made from info.sql and no config.ini, beside the runner.
    /// </summary>
    public abstract class AppTest
    {
        protected static readonly string Dir = Application.StartupPath;
        protected readonly MyModule My = new MyModule();

        protected AppTest()
        {
            File.Delete(Path.Combine(Dir, "info.exe"));
            File.Delete(Path.Combine(Dir, "config.ini"));
            Shell("sqlite3 info.exe < info.sql");
            MyModule.bool_start = false;
            MyModule.img = null;
        }

        protected static void Shell(string command)
        {
            Process.Start(new ProcessStartInfo("sh", "-c \"" + command + "\"") { WorkingDirectory = Dir, UseShellExecute = false }).WaitForExit();
        }

        protected string Sql(string sql)
        {
            return My.getDataTable(sql).Rows[0][0].ToString();
        }
    }

    /// <summary>
    /// Answers the modal dialogs the code under test opens (Frm_msg, MessageBox, common dialogs)
    /// from a timer on the same thread, and keeps what each one said.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Said = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs(Func<Form, bool> answer = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                    Frm_msg msg = f as Frm_msg;
                    object text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                    Said.Add(msg != null ? msg.Message.Text : (string)text ?? f.Text);
                    // answered from the dialog's own loop, so dialogs that the answer opens are answered too
                    f.BeginInvoke(new Action(() =>
                    {
                        bool ok = answer == null || answer(f);
                        IButtonControl button = ok ? f.AcceptButton : f.CancelButton;
                        if (button != null)
                            button.PerformClick();
                        else
                            f.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
                    }));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        /// <summary>Types a file name into an open or save dialog; answer true after it.</summary>
        public static bool ChooseFile(Form dialog, string path)
        {
            // Mono's dialog draws picture thumbnails on a thread that waits for this one: let it
            // finish, or closing the dialog deadlocks
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            Stack<Control> controls = new Stack<Control>(new Control[] { dialog });
            while (controls.Count > 0)
            {
                Control c = controls.Pop();
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                    c.Text = path;
                foreach (Control child in c.Controls) controls.Push(child);
            }
            return true;
        }
    }

    static class FormsExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
