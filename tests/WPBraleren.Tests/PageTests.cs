/*
 * Loads pages into the main window's tab and checks the address box, title, tab caption, status
 * text, history menu and icon. Pages come from temporary files or, for the icon case, from a local
 * PageServer that records which paths were requested. Each load goes through Ui.Load, so the
 * assertions read the state after the load. Page builds a document whose title and single
 * paragraph hold the same text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WPBraleren.Tests
{
    public class PageTests
    {
        static string Page(string title)
        {
            return "<html><head><title>" + title + "</title></head><body><p>" + title + "</p></body></html>";
        }

        [Fact]
        public void TypedAddressLoadsThePageWithTitleHistoryAndIcon()
        {
            // The served page links a shortcut icon, so a finished load should also request
            // /favicon.ico from the same server.
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/a.html", Page("Alpha page").Replace("</head>", "<link rel=\"shortcut icon\" href=\"/favicon.ico\"></head>") }, { "/favicon.ico", "icon" } }))
            {
                var window = Ui.StartMainWindow();
                try
                {
                    var page = Ui.Page(window);
                    Ui.Load(page, () => Ui.Enter(page, server.Root.Substring("http://".Length) + "a.html"));
                    Assert.Equal(server.Root + "a.html", page.GetTextURL());
                    Assert.Equal("Alpha page", Ui.Get<ToolStripStatusLabel>(page, "stsMsg").Text);
                    // The tab caption is the title plus a trailing space, while the status label
                    // shows the bare title.
                    Assert.Equal("Alpha page ", window.SelectedTab.Title);
                    // The newest history entry carries the title as its text and the full address
                    // as its Tag.
                    ToolStripItem entry = Ui.Get<ContextMenuStrip>(page, "cmsHistory").Items[0];
                    Assert.Equal("Alpha page", entry.Text);
                    Assert.Equal(server.Root + "a.html", entry.Tag);
                    Assert.True(server.WasAsked("/favicon.ico"));
                    // A non-empty icon file path shows the fetched icon was kept.
                    Assert.NotEqual("", page.ICOFilePath);
                }
                finally
                {
                    window.Close();
                }
            }
        }

        [Fact]
        public void AddressBoxCompletesTheSchemeAndWarnsOfAMalformedAddress()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                var cases = new Dictionary<string, string>
                {
                    { @"C:\web\a.html", @"file:///C:\web\a.html" },
                    { @"\\server\share\a.html", @"file://\\server\share\a.html" },
                    { "127.0.0.1:1/a.html", "http://127.0.0.1:1/a.html" },
                    { "https://127.0.0.1:1/", "https://127.0.0.1:1/" },
                };
                foreach (var typed in cases)
                {
                    string completed = null;
                    Ui.Load(page, () => { Ui.Enter(page, typed.Key); completed = page.GetTextURL(); });
                    Assert.Equal(typed.Value, completed);
                }
                // A space in the host makes the address fail to parse. Its message appears in a
                // single dialog, and the completed address stays in the box.
                Assert.Equal(new[] { "Invalid URI: The hostname could not be parsed." }, Ui.AnswerDialogs(() => Ui.Enter(page, "bad host")));
                Assert.Equal("http://bad host", page.GetTextURL());
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void LongTitlesAreCutForTheTabAndHttpsTurnsTheBoxYellow()
        {
            string longTitle = "A title that is longer than twenty";
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, Ui.WritePage("long.html", Page(longTitle))));
                // The 34-character title is longer than 20, so the tab keeps the first 20
                // characters followed by an ellipsis and a space.
                Assert.Equal(longTitle.Substring(0, 20) + "... ", window.SelectedTab.Title);
                TextBox box = Ui.Get<TextBox>(page, "txtWPURL");
                // A file page leaves the box at its normal colour; the https address below turns
                // it yellow.
                Assert.NotEqual(Color.Yellow, box.BackColor);
                Ui.Load(page, () => Ui.Enter(page, "https://127.0.0.1:1/"));
                Assert.Equal(Color.Yellow, box.BackColor);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void BackForwardAndRefreshMoveTheBrowserAndTheAddressFollows()
        {
            string first = Ui.WritePage("first.html", Page("First"));
            string second = Ui.WritePage("second.html", Page("Second"));
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                WebBrowser browser = page.GetWebBrowser();
                Ui.Load(page, () => Ui.Enter(page, first));
                Ui.Load(page, () => Ui.Enter(page, second));
                Ui.Load(page, () => Ui.Call(page, "btnBack_Click", null, null));
                Assert.Equal(first, page.GetTextURL());
                // Alt+Right in the browser moves forward and F5 reloads, both through the preview
                // key handler.
                Ui.Load(page, () => Ui.Call(page, "wbMain_PreviewKeyDown", browser, new PreviewKeyDownEventArgs(Keys.Right | Keys.Alt)));
                Assert.Equal(second, page.GetTextURL());
                Ui.Load(page, () => Ui.Call(page, "wbMain_PreviewKeyDown", browser, new PreviewKeyDownEventArgs(Keys.F5)));
                Assert.Equal(second, page.GetTextURL());
                // The document title after the reload shows the second page really loaded again.
                Assert.Equal("Second", browser.Document.Title);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void HistoryEntryLoadsItsPageAgainAndKeepsOneEntryPerAddressNewestOnTop()
        {
            string first = Ui.WritePage("first.html", Page("First"));
            string second = Ui.WritePage("second.html", Page("Second"));
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, first));
                Ui.Load(page, () => Ui.Enter(page, second));
                ToolStripItemCollection history = Ui.Get<ContextMenuStrip>(page, "cmsHistory").Items;
                // history[1] is the first page, because the newest entry is on top.
                Ui.Load(page, () => Ui.Call(page, "HistoryItem_Click", history[1], null));
                Assert.Equal(first, page.GetTextURL());
                // Reopening an address from the menu neither adds a duplicate nor moves it: the
                // order is still second, then first.
                Assert.Equal(2, history.Count);
                Assert.Equal(second, history[0].Tag);
                Assert.Equal(first, history[1].Tag);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
