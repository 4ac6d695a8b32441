using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuadrupleALSCDE;
using W_92b6954021ca476288fbba108a62ba0c_W;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WPBraleren.Tests
{
    /// <summary>
    /// Drives the program's windows the way the user does: the main window, its tabs and the
    /// dialogs they open.
    /// </summary>
    static class Ui
    {
        public static void Pump(Func<bool> done, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    throw new TimeoutException("the window did not get there in time");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs a test's body in a process of its own; returns what it wrote to stderr if it failed.
        /// The test host turns on the legacy unhandled-exception policy, under which Mono drops what
        /// a finalizer throws; in a process of its own that ends the run, as it ends the program.
        /// </summary>
        public static string RunAlone(Action body)
        {
            var start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                string.Format("\"{0}\" {1} {2}", new Uri(typeof(Ui).Assembly.CodeBase).LocalPath, body.Method.DeclaringType.FullName, body.Method.Name));
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            using (Process child = Process.Start(start))
            {
                string errors = child.StandardError.ReadToEnd();
                child.WaitForExit();
                return child.ExitCode == 0 ? null : "exit code " + child.ExitCode + ": " + errors;
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            typeof(Ui).Assembly.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Runs start, which makes the page's browser load, and waits until the page has loaded.
        /// </summary>
        public static void Load(WPfrmWPBraleren page, Action start)
        {
            bool done = false;
            WebBrowserDocumentCompletedEventHandler completed = delegate { done = true; };
            page.GetWebBrowser().DocumentCompleted += completed;
            try
            {
                start();
                Pump(() => done);
            }
            finally
            {
                page.GetWebBrowser().DocumentCompleted -= completed;
            }
        }

        /// <summary>
        /// The window's current page with a small page loaded into it.
        /// </summary>
        public static WPfrmWPBraleren LoadedPage(WPfrmWPBralerenTab window)
        {
            WPfrmWPBraleren page = Page(window);
            Load(page, () => Enter(page, WritePage("loaded.html", "<html><head><title>Loaded</title></head><body style=\"margin:3px\">text</body></html>")));
            return page;
        }

        /// <summary>
        /// Types text into the page's URL box and presses Enter.
        /// </summary>
        public static void Enter(WPfrmWPBraleren page, string text)
        {
            TextBox box = Get<TextBox>(page, "txtWPURL");
            box.Text = text;
            Call(page, "txtWPURL_KeyDown", box, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// A page file in a fresh folder, as a file: address.
        /// </summary>
        public static string WritePage(string name, string html)
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wpb-tests");
            System.IO.Directory.CreateDirectory(folder);
            string path = System.IO.Path.Combine(folder, name);
            System.IO.File.WriteAllText(path, html);
            return new Uri(path).AbsoluteUri;
        }

        public static void Click(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
                Click(control, text);
            }
        }

        /// <summary>
        /// Answers a save dialog with a file path.
        /// </summary>
        public static void SaveAs(Form dialog, string path)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    control.Text = path;
                }
            }
            Click(dialog, "Save");
        }

        /// <summary>
        /// The tabbed main window as Program.Main opens it, with its first tab loaded.
        /// </summary>
        public static WPfrmWPBralerenTab StartMainWindow()
        {
            WPfrmWPBralerenTab window = new WPfrmWPBralerenTab();
            window.Show();
            Pump(() => window.SelectedTab != null && window.SelectedTab.Control.Visible);
            return window;
        }

        public static WPfrmWPBraleren Page(WPfrmWPBralerenTab window)
        {
            return (WPfrmWPBraleren)window.SelectedTab.Control;
        }

        /// <summary>
        /// Runs action; each modal window it opens is answered by answer (which closes it) and its
        /// text, the message of a message box, is returned in order.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form form in Application.OpenForms)
            {
                before.Add(form);
            }
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!before.Contains(form) && form.Modal && form.Visible)
                    {
                        before.Add(form);
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        if (answer != null)
                        {
                            answer(form);
                        }
                        else
                        {
                            form.Close();
                        }
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}

namespace WPBraleren.Tests
{
    /// <summary>
    /// Serves fixed pages from 127.0.0.1 and records the paths and queries asked for.
    /// </summary>
    sealed class PageServer : IDisposable
    {
        private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        public readonly List<string> Requests = new List<string>();
        public readonly string Root;

        public PageServer(Dictionary<string, string> pages)
        {
            Root = "http://127.0.0.1:" + new Random().Next(20000, 40000) + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        System.Net.HttpListenerContext context = listener.GetContext();
                        lock (Requests)
                        {
                            Requests.Add(context.Request.Url.PathAndQuery);
                        }
                        string body;
                        if (pages.TryGetValue(context.Request.Url.AbsolutePath, out body))
                        {
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body);
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        }
                        else
                        {
                            context.Response.StatusCode = 404;
                        }
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public bool WasAsked(string pathAndQuery)
        {
            lock (Requests)
            {
                return Requests.Contains(pathAndQuery);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
