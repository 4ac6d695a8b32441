// Stand-in for a browser engine under Mono (MONO_BROWSER_ENGINE=webkit): it draws nothing, loads
// file: and http: pages and builds the DOM with HtmlAgilityPack, so that the code behind
// System.Windows.Forms.WebBrowser, HtmlDocument and HtmlElement runs. Only the members Mono's
// wrappers call for navigation, history and DOM reading are real; the rest throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;
using SWF = System.Windows.Forms;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        SWF.Control host;              // the WinForms WebBrowser we serve; events are raised on its thread
        readonly List<string> history = new List<string>();
        int index = -1, serial;        // serial drops results of loads that were superseded or stopped
        Document document;
        internal int ViewWidth, ViewHeight;

#pragma warning disable 67
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 67
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;

        // Called by WebBrowserBase's constructor with the control's handle; returning false would
        // leave the wrapper without any event subscriptions.
        public bool Load(IntPtr handle, int width, int height)
        {
            host = SWF.Control.FromHandle(handle);
            Resize(width, height);
            return true;
        }

        public void Shutdown() { serial++; host = null; }
        public void Resize(int width, int height) { ViewWidth = width; ViewHeight = height; }
        // Focus and visibility changes: nothing to draw, so nothing to do.
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }

        public bool Initialized => true;
        public IDocument Document => document;
        public INavigation Navigation => this;
        public bool Offline { get; set; }
        public IWindow Window => throw new NotSupportedException();
        public void Render(byte[] data) => throw new NotSupportedException();
        public void Render(string html) => throw new NotSupportedException();
        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();
        public void ExecuteScript(string script) => throw new NotSupportedException();

        // INavigation: the engine's own history list.
        public bool CanGoBack => index > 0;
        public bool CanGoForward => index >= 0 && index < history.Count - 1;
        public int HistoryCount => history.Count;
        public bool Back() => CanGoBack && Open(history[index - 1], index - 1);
        public bool Forward() => CanGoForward && Open(history[index + 1], index + 1);
        public void Reload() => Reload(ReloadOption.None);
        public void Reload(ReloadOption option)
        {
            if (FromRepaint()) {
                RestoreWrapper();
                return;
            }
            if (index >= 0)
                Open(history[index], index);
        }

        // Mono's Control calls Refresh() when it is enabled, disabled (every modal dialog disables
        // the windows behind it) or shown, and WebBrowser.Refresh() reloads the page; a browser
        // reloads only when asked, so those calls keep the page.
        static bool FromRepaint()
        {
            foreach (var frame in new System.Diagnostics.StackTrace().GetFrames()) {
                var method = frame.GetMethod();
                if (method.DeclaringType == typeof(SWF.Control) && (method.Name == "OnEnabledChanged" || method.Name == "SetVisibleCore"))
                    return true;
            }
            return false;
        }
        public void Stop() { serial++; RestoreWrapper(); }
        public void Go(string url) => Open(url, -1);
        public void Go(string url, LoadFlags flags) => Open(url, -1);
        public void Home() => throw new NotSupportedException();
        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();

        // Starts a load of url. target is the history index being revisited, or -1 for a new entry.
        // LoadStarted (the wrapper's Navigating) is raised at once on the caller's thread; the page is
        // read on a worker thread and the remaining events are raised back on the control's thread.
        bool Open(string url, int target)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (document == null || !Uri.TryCreate(new Uri(document.Url), url, out uri))) {
                RestoreWrapper();
                Status("Invalid address: " + url);
                return false;
            }
            string address = uri.AbsoluteUri;
            if (RaiseLoadStarted(address)) {
                RestoreWrapper();
                return false;
            }
            int mine = ++serial;
            SWF.Control control = host;
            if (control == null) {
                Finish(mine, address, target, Fetch(uri));
                return true;
            }
            ThreadPool.QueueUserWorkItem(_ => {
                string[] page = Fetch(uri);
                try {
                    control.BeginInvoke((Action)(() => Finish(mine, address, target, page)));
                } catch (System.Exception) {
                    // the control was disposed while the page was loading
                }
            });
            return true;
        }

        // Mono's wrapper builds its own WebBrowserNavigatingEventArgs and does not copy Cancel back,
        // so a handler is appended to the control's Navigating event for the duration of the raise:
        // it runs after the program's handlers and sees the Cancel they set.
        bool RaiseLoadStarted(string address)
        {
            var args = new LoadStartedEventArgs(address, "");
            bool cancel = false;
            var browser = host as SWF.WebBrowser;
            SWF.WebBrowserNavigatingEventHandler probe = (s, e) => cancel = e.Cancel;
            if (browser != null)
                browser.Navigating += probe;
            try {
                LoadStarted?.Invoke(this, args);
            } finally {
                if (browser != null)
                    browser.Navigating -= probe;
            }
            return cancel || args.Cancel;
        }

        // The wrapper forgets its document and sets ReadyState to Loading before a navigation starts;
        // when that navigation is cancelled or refused, the previous page stays, so its state is put
        // back (Complete with the old document, or Uninitialized when there was none).
        void RestoreWrapper()
        {
            if (!(host is SWF.WebBrowser))
                return;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            try {
                typeof(SWF.WebBrowserBase).GetField("documentReady", flags)?.SetValue(host, document != null);
                typeof(SWF.WebBrowser).GetField("readyState", flags)?.SetValue(host, document != null
                    ? SWF.WebBrowserReadyState.Complete : SWF.WebBrowserReadyState.Uninitialized);
            } catch (System.Exception) {
            }
        }

        // Returns { html, status }. A failed load gives the server's error page when there is one,
        // else a short page saying what failed; the status is then the error message.
        static string[] Fetch(Uri uri)
        {
            try {
                if (uri.Scheme == "about")
                    return new[] { "<html><head></head><body></body></html>", "Done" };
                if (uri.IsFile)
                    return new[] { File.ReadAllText(uri.LocalPath), "Done" };
                using (var client = new WebClient { Encoding = Encoding.UTF8 }) {
                    if (uri.IsLoopback)
                        client.Proxy = null;
                    return new[] { client.DownloadString(uri), "Done" };
                }
            } catch (WebException e) when (e.Response != null) {
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    return new[] { reader.ReadToEnd(), e.Message };
            } catch (System.Exception e) {
                return new[] { "<html><head><title>Navigation failed</title></head><body>" +
                    WebUtility.HtmlEncode(e.Message) + "</body></html>", e.Message };
            }
        }

        // History moves only when a page arrives (a failed load too, as in a browser), so a stopped or
        // superseded load leaves it as it was.
        void Finish(int mine, string address, int target, string[] page)
        {
            if (mine != serial)
                return;
            if (target < 0) {
                history.RemoveRange(index + 1, history.Count - index - 1);
                history.Add(address);
                index = history.Count - 1;
            } else {
                index = target;
            }
            document = new Document(this, address, page[0]);
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(address));        // -> Navigated
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(100, 100)); // -> ProgressChanged
            Status(page[1]);                                                       // -> StatusText
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(address));        // -> DocumentCompleted
        }

        void Status(string message) => StatusChanged?.Invoke(this, new StatusChangedEventArgs(message, 0));
    }
}
