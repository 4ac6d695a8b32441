/*
 * Drives the main window's menu commands: the navigator that stores pages, the buttons that open
 * fixed sites in new tabs, the about message, and the mail and desktop shortcut modes. The
 * navigator test first deletes NaviBraleren.txt so its store starts empty. It then saves one page
 * and opens it from the list in a second tab. Finally it builds a fresh navigator after the
 * windows close, to show the entry was read back.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NaviBraleren;
using Xunit;

namespace WPBraleren.Tests
{
    public class MenuTests
    {
        [Fact]
        public void NavigatorKeepsThePageOpensItInATabAndReadsItBackAfterARestart()
        {
            string kept = Ui.WritePage("kept.html", "<html><head><title>Kept</title></head><body></body></html>");
            // Starting with no store file makes the single item found at the end the one saved
            // here.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NaviBraleren.txt"));
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, kept));
                // F12 in the browser shows the navigator, filled with the current page's title and
                // address.
                Ui.Call(page, "wbMain_PreviewKeyDown", page.GetWebBrowser(), new PreviewKeyDownEventArgs(Keys.F12));
                frmNaviBraleren navigator = window.NaviBraleren;
                Assert.True(navigator.Visible);
                Assert.Equal("Kept", navigator.AddTitle);
                Assert.Equal(kept, navigator.AddPath);
                // The button adds the page to lstEntries and keeps it, as the read-back after the
                // windows close shows.
                Ui.Click(navigator, "保存");
                ListBox entries = Ui.Get<ListBox>(navigator, "lstEntries");
                entries.SelectedIndex = 0;
                // Double-clicking the first entry opens it in a new tab, so the tab count goes
                // from 1 to 2 and Ui.Page now returns a different form.
                Ui.Call(entries, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(2, Ui.Get<Crownwood.Magic.Controls.TabControl>(window, "tabControl").TabPages.Count);
                var opened = Ui.Page(window);
                Assert.NotSame(page, opened);
                // The new tab counts as done only once it has finished loading and its address box
                // shows the kept file.
                Ui.Pump(() => opened.GetWebBrowser().ReadyState == WebBrowserReadyState.Complete && opened.GetTextURL() == kept);
            }
            finally
            {
                window.Close();
                window.NaviBraleren.Close();
            }
            // A navigator created after both windows have closed must find the one saved entry by
            // itself.
            ListBox readBack = Ui.Get<ListBox>(new frmNaviBraleren(), "lstEntries");
            Assert.Single(readBack.Items);
        }

        [Fact]
        public void HomeKnowhowAndAmazonOpenInNewTabsAndAmazonLoadsTheAssociateAddress()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, Ui.WritePage("start.html", "<html><head><title>Start</title></head></html>")));
                string[] handlers = { "tbHomePage_Click", "btnKomaKnowhow_Click", "btnAmazon_Click" };
                // Each handler's expected address, matched by index with handlers.
                string[] loaded = { "http://www.vendor-site.example/", "http://knowhow-site.example/", "http://www.vendor-site.example/amazon.php?pageid=endiasoftamazon" };
                for (int i = 0; i < handlers.Length; i++)
                {
                    Ui.Call(page, handlers[i], null, null);
                    var opened = Ui.Page(window);
                    Assert.NotSame(page, opened);
                    // An opened page must finish loading before its final address is read, since
                    // the address is only compared once loading completes.
                    Ui.Pump(() => opened.GetWebBrowser().ReadyState == WebBrowserReadyState.Complete);
                    Assert.Equal(loaded[i], opened.GetWebBrowser().Url.AbsoluteUri);
                    window.ExecuteTabCommand(2 + i);
                }
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void AboutShowsItsMessageAndMailHandsTheProtectedAddressToTheShell()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                // The about command shows exactly one message box and nothing else.
                Assert.Equal(new[] { "BralerenSoft家族作品WPEndiaです。" }, Ui.AnswerDialogs(() => Ui.Call(page, "tbAbout_Click", null, null)));
                // No desktop program opens addresses on this machine, so the shell refuses the text.
                Assert.Throws<Win32Exception>(() => page.EDIS_EventSoftModeChange(20));
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void DesktopShortcutStopsAtCreatingTheShellLinkComObject()
        {
            var window = Ui.StartMainWindow();
            try
            {
                Exception stop = Record.Exception(() => Ui.Page(window).EDIS_EventSoftModeChange(26));
                // Mode 26 stops with a DllNotFoundException, and the stack trace ties it to
                // WPShellLink.
                Assert.IsType<DllNotFoundException>(stop);
                Assert.Contains("WPShellLink", stop.StackTrace);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
