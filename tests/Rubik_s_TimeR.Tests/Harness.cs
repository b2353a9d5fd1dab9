using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace Rubik_s_TimeR.Tests
{
    /// <summary>
    /// Drives the program's forms from a test: a clean start folder, reflection on the private
    /// handlers the Designer wires, a message pump, and answers for the modal boxes they open.
    /// </summary>
    static class Harness
    {
        public static readonly string Start = Application.StartupPath + "/";

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Removes what earlier runs wrote beside the exe and resets the shared flags.</summary>
        public static void Clean()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Dispose(); }
            foreach (string dir in new[] { "data", "ao", "scramble", "out" })
            {
                if (Directory.Exists(Start + dir)) { Directory.Delete(Start + dir, true); }
            }
            foreach (string file in new[] { "custom.ini", "Error.log", "tmp.ica", "tmpch.ica", "tmpli.ica" })
            {
                File.Delete(Start + file);
            }
            foreach (PropertyInfo flag in typeof(Class_Var).GetProperties(Any)) { flag.SetValue(null, null); }
            // Sounds that find no sound card hold pool threads; the update check must not wait for one.
            System.Threading.ThreadPool.SetMinThreads(32, 32);
            // The update check's await resumes on this thread's message loop, as under Application.Run.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Nothing listens on port 1 here, so the update check fails at once and opens Users.
            Properties.Settings.Default["cnf_updtOnlineFile"] = "http://127.0.0.1:1/sft/updt/updt_rubikstimer.html";
        }

        /// <summary>A clean start, then the main window shown.</summary>
        public static Main_Frm NewMain()
        {
            Clean();
            return Shown(new Main_Frm());
        }

        /// <summary>
        /// Shows a main window and waits until its Load's update check has opened the Users
        /// window, so no check is left to finish in a later test.
        /// </summary>
        public static Main_Frm Shown(Main_Frm main)
        {
            System.Collections.Generic.List<Users_Frm> before = Application.OpenForms.OfType<Users_Frm>().ToList();
            main.Show();
            Pump(() => Application.OpenForms.OfType<Users_Frm>().Any(u => !u.IsDisposed && !before.Contains(u)));
            return main;
        }

        /// <summary>A new main window with the user added and picked in the Users window.</summary>
        public static Main_Frm Login(string user)
        {
            Main_Frm main = NewMain();
            Users_Frm users = Open<Users_Frm>();
            Get<TextBox>(users, "UsersAdd_Txt").Text = user;
            Call(users, "AddUsers_Btn_Click");
            ListBox list = Get<ListBox>(users, "Users_Lst");
            list.SelectedIndex = list.FindStringExact(user);
            Call(users, "SelectUsers_Btn_Click");
            return main;
        }

        public static string Text(Main_Frm main, string label) => Get<Label>(main, label).Text;

        public static void Press(Main_Frm main, char key) => Call(main, "Space_KeyPress", main, new KeyPressEventArgs(key));

        public static void Release(Main_Frm main, Keys key) => Call(main, key == Keys.P ? "Ptouch_KeyUp" : "Space_KeyUp", main, new KeyEventArgs(key));

        /// <summary>A solve as the keys make it: clear a stopped clock, arm, start, run, stop.</summary>
        public static void Solve(Main_Frm main, int milliseconds)
        {
            if (Get<int>(main, "VerifyCycle") == 3) { Press(main, ' '); }
            Press(main, ' ');
            Release(main, Keys.Space);
            System.Threading.Thread.Sleep(milliseconds);
            Pump(() => false, 100);
            Press(main, ' ');
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, Any);
            try { return info.Invoke(target, args.Length == 0 && info.GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, Any).GetValue(target);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => !f.IsDisposed);

        /// <summary>Runs the message loop until the condition holds, for at most ten seconds.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Each time a window opens that is none of the given forms, nor a main or Users window, its
        /// text is recorded and the button whose text is the answer is clicked, or the window
        /// closed. A folder dialog is given the folder first and then its OK. Dispose to stop.
        /// </summary>
        public static Answerer Answer(string answer, params Form[] keep) => new Answerer(answer, null, keep);

        public static Answerer Answer(string answer, string folder, params Form[] keep) => new Answerer(answer, folder, keep);

        public sealed class Answerer : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 100 };
            public readonly System.Collections.Generic.List<string> Seen = new System.Collections.Generic.List<string>();

            public Answerer(string answer, string folder, Form[] keep)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !keep.Contains(f) && !(f is Main_Frm || f is Users_Frm) && f.Visible).ToList())
                    {
                        Seen.Add(string.Join(" ", Texts(form)));
                        Control tree = Controls(form).FirstOrDefault(c => c.GetType().Name == "FolderBrowserTreeView");
                        if (tree != null)
                        {
                            object dialog = tree.GetType().GetField("parentDialog", Any).GetValue(tree);
                            dialog.GetType().GetField("selectedPath", Any).SetValue(dialog, folder);
                        }
                        string wanted = tree != null ? "OK" : answer;
                        Button button = Controls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == wanted);
                        if (button != null) { button.PerformClick(); } else { form.Close(); }
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        /// <summary>The window's title and labels; Mono's message box draws its text from a field.</summary>
        public static System.Collections.Generic.IEnumerable<string> Texts(Form form) =>
            new[] { form.Text, form.GetType().GetField("msgbox_text", Any)?.GetValue(form) as string }
                .Concat(Controls(form).Select(c => c.Text));
    }
}
