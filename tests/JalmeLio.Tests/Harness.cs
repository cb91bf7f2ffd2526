using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using JalmeLio._View;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JalmeLio.Tests
{
    /// <summary>
    /// The stand-in cloud server (stubs/sensor_cloud.py) on a free port with this project's
    /// cloud.json, reached the way the program reaches it, as its proxy.
    /// </summary>
    public sealed class Cloud : IDisposable
    {
        private readonly Process server;

        public Cloud()
        {
            string here = Path.GetDirectoryName(new Uri(typeof(Cloud).Assembly.CodeBase).LocalPath);
            string root = here;
            while (!File.Exists(Path.Combine(root, "stubs", "sensor_cloud.py"))) root = Path.GetDirectoryName(root);
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" 0",
                Path.Combine(root, "stubs", "sensor_cloud.py"), Path.Combine(here, "cloud.json")));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            server = Process.Start(start);
            string line = server.StandardOutput.ReadLine();
            // Mono's HttpClient takes its proxy from http_proxy at each request, not from
            // WebRequest.DefaultWebProxy.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + line.Substring(line.LastIndexOf(':') + 1));
        }

        /// <summary>Stops the server from answering, or lets it go on.</summary>
        public void Hold(bool held)
        {
            Process.Start("kill", (held ? "-STOP " : "-CONT ") + server.Id).WaitForExit();
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            server.Dispose();
        }
    }

    /// <summary>
    /// Runs each test on one UI thread, which Windows Forms on Mono wants for all its windows, and
    /// pumps its messages while a test waits for an answer.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly List<Exception> errors = new List<Exception>();
        // Mono's WindowsFormsSynchronizationContext drops what an async void handler throws, so
        // a wait that runs out names the last exceptions thrown on this thread.
        private static readonly Queue<string> thrown = new Queue<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => errors.Add(e.Exception);
                Thread ui = Thread.CurrentThread;
                AppDomain.CurrentDomain.FirstChanceException += (s, e) =>
                {
                    if (Thread.CurrentThread != ui) return;
                    thrown.Enqueue(e.Exception.GetType().Name + ": " + e.Exception.Message);
                    if (thrown.Count > 5) thrown.Dequeue();
                };
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    errors.Clear();
                    try
                    {
                        body();
                        // What is still on its way is let in before the server stops.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                        Pump(0.5);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public static void Until(Func<bool> condition, string what, double seconds = 15)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (errors.Count > 0) ExceptionDispatchInfo.Capture(errors[0]).Throw();
                if (DateTime.Now > deadline) throw new TimeoutException("no " + what + "; last thrown: " + string.Join(" | ", thrown));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            Until(() => DateTime.Now > end, "end", seconds + 1);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static T WaitOpen<T>() where T : Form
        {
            Until(() => Open<T>() != null, typeof(T).Name);
            return Open<T>();
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Handles the next modal window that answer accepts, from a timer that runs inside its
        /// modal loop. A window is answered from the tick after the one that first sees it, as
        /// Mono may run a tick while ShowDialog still sets it up.
        /// </summary>
        public static void OnModal(Func<Form, bool> answer)
        {
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                if (open.Any(form => form.Modal && form.Visible && !seen.Add(form) && answer(form)))
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>Runs trigger, answers the message box it leads to with OK and returns its text.</summary>
        public static string Message(Action trigger)
        {
            string text = null;
            OnModal(form =>
            {
                FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (field == null) return false;
                text = (string)field.GetValue(form);
                Field<Button[]>(form, "buttons")[0].PerformClick();
                return true;
            });
            trigger();
            Until(() => text != null, "message box");
            return text;
        }

        /// <summary>Opens the login window and logs in the way a user does.</summary>
        public static Form1 LogIn(string account, string pwd)
        {
            Form1 login = new Form1();
            login.Show();
            Field<TextBox>(login, "textBox_Account").Text = account;
            Field<TextBox>(login, "textBox_Password").Text = pwd;
            return login;
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        public static MainDashBoard Dashboard(string account, string pwd)
        {
            Click(LogIn(account, pwd), "button_Login");
            MainDashBoard main = WaitOpen<MainDashBoard>();
            Until(() => Field<Panel>(main, "panel_SensorContent").Controls.Count > 0, "sensor buttons");
            return main;
        }

        public static Control SensorButton(MainDashBoard main, string sid)
        {
            return Field<Panel>(main, "panel_SensorContent").Controls[sid];
        }

        public static ChildDashBoard DevicePage(MainDashBoard main, string sid)
        {
            ((Button)SensorButton(main, sid)).PerformClick();
            ChildDashBoard page = Field<Panel>(main, "panel_Display").Controls.OfType<ChildDashBoard>().Single();
            TableLayoutPanel cells = Field<TableLayoutPanel>(page, "panel_Display");
            Until(() => cells.Controls.Count > 0 && ((DisplayItem)cells.Controls[0]).lbValue != "----", "filled cells");
            return page;
        }
    }
}
