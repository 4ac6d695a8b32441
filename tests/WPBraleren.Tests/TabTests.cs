/*
 * Tests of the tabbed main window: opening, closing and switching tabs through buttons, keys and
 * menus, Ctrl+click on a link, and the two popup modes. Handlers are invoked by name through
 * Ui.Call, and each test closes its window in finally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using Xunit;

namespace WPBraleren.Tests
{
    public class TabTests
    {
        static Crownwood.Magic.Controls.TabControl Tabs(Form window)
        {
            return Ui.Get<Crownwood.Magic.Controls.TabControl>(window, "tabControl");
        }

        /// <summary>
        /// Sends keys as if they were pressed in the page's browser.
        /// </summary>
        static void Key(QuadrupleALSCDE.WPfrmWPBraleren page, Keys keys)
        {
            Ui.Call(page, "wbMain_PreviewKeyDown", page.GetWebBrowser(), new PreviewKeyDownEventArgs(keys));
        }

        [Fact]
        public void ButtonsKeysAndMenusOpenAndCloseTabsAndTheLastTabStays()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var tabs = Tabs(window);
                // The window starts with one tab. The button, F1 and Ctrl+T each add one tab,
                // giving 4 tabs with the newest, at index 3, selected. F4, a double-click on the
                // tab and the close button each remove one, which brings the count back to 1.
                Ui.Call(Ui.Page(window), "btnNewWindow_Click", null, null);
                Key(Ui.Page(window), Keys.F1);
                Ui.Call(Ui.Page(window), "WPfrmWPBraleren_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.T));
                Assert.Equal(4, tabs.TabPages.Count);
                Assert.Equal(3, tabs.SelectedIndex);
                Key(Ui.Page(window), Keys.F4);
                Ui.Call(window, "WPfrmWPBralerenTab_DoubleClickTab", tabs, tabs.SelectedTab);
                Ui.Call(window, "tabControl_ClosePressed", tabs, EventArgs.Empty);
                Assert.Equal(1, tabs.TabPages.Count);
                // Closing the last tab is refused: the count stays at 1 and its page is not
                // disposed.
                Ui.Call(window, "mnuClose_Click", null, null);
                Assert.Equal(1, tabs.TabPages.Count);
                Assert.False(Ui.Page(window).IsDisposed);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void SwitchingLeftAndRightWrapsAround()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var tabs = Tabs(window);
                // Two new tabs make three, and the last one, at index 2, is selected. F3 and the
                // right menu item move right, while mnuToLeft and F2 move left. Both directions
                // wrap at the ends, from 2 to 0 and from 0 to 2.
                window.ExecuteTabCommand(1);
                window.ExecuteTabCommand(1);
                Ui.Call(window, "f3ToolStripMenuItem_Click", null, null);
                Assert.Equal(0, tabs.SelectedIndex);
                Ui.Call(window, "mnuToLeft_Click", null, null);
                Assert.Equal(2, tabs.SelectedIndex);
                Key(Ui.Page(window), Keys.F2);
                Assert.Equal(1, tabs.SelectedIndex);
                Ui.Call(window, "mnuToRight_Click", null, null);
                Assert.Equal(2, tabs.SelectedIndex);
                // Ctrl+Tab moves right and Ctrl+Shift+Tab left, from the tab window, the URL box and the browser.
                Ui.Call(window, "WPfrmWPBralerenTab_KeyDown", window, new KeyEventArgs(Keys.Control | Keys.Tab));
                Assert.Equal(0, tabs.SelectedIndex);
                Ui.Call(Ui.Page(window), "txtWPURL_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Tab));
                Assert.Equal(2, tabs.SelectedIndex);
                Ui.Call(Ui.Page(window), "txtWPURL_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Tab));
                Assert.Equal(0, tabs.SelectedIndex);
                Key(Ui.Page(window), Keys.Control | Keys.Shift | Keys.Tab);
                Assert.Equal(2, tabs.SelectedIndex);
                Key(Ui.Page(window), Keys.Control | Keys.Tab);
                Assert.Equal(0, tabs.SelectedIndex);
                // Switching tabs never opens or closes one.
                Assert.Equal(3, tabs.TabPages.Count);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void CtrlClickOnALinkOpensItInANewTab()
        {
            string first = Ui.WritePage("first.html", "<html><head><title>First</title></head><body></body></html>");
            string linked = Ui.WritePage("linked.html", "<html><head><title>Linked</title></head><body></body></html>");
            var window = Ui.StartMainWindow();
            var page = Ui.Page(window);
            try
            {
                Ui.Load(page, () => Ui.Enter(page, first));
                window.Activate();
                TextBox box = Ui.Get<TextBox>(page, "txtWPURL");
                Point inBox = box.PointToScreen(new Point(10, 5));
                // xdotool gives the URL box a real click and holds down a real Ctrl key, because
                // Control.ModifierKeys reads the keyboard's state rather than any event argument.
                // The pump waits until Ctrl is seen as down.
                Process.Start("xdotool", "mousemove " + inBox.X + " " + inBox.Y + " click 1").WaitForExit();
                Process.Start("xdotool", "keydown ctrl").WaitForExit();
                Ui.Pump(() => Control.ModifierKeys == Keys.Control);
                var link = new WebBrowserNavigatingEventArgs(new Uri(linked), "");
                Ui.Call(page, "wbMain_Navigating", page.GetWebBrowser(), link);
                // With Ctrl held, the navigation is cancelled in this tab and the link opens in a
                // new, selected tab, while the first page keeps its address.
                Assert.True(link.Cancel);
                Assert.Equal(2, Tabs(window).TabPages.Count);
                var opened = Ui.Page(window);
                Ui.Pump(() => opened.GetWebBrowser().ReadyState == WebBrowserReadyState.Complete && opened.GetTextURL() == linked);
                Assert.Equal(first, page.GetTextURL());
            }
            finally
            {
                // Ctrl is released before the window closes, so later tests do not run with it
                // held.
                Process.Start("xdotool", "keyup ctrl").WaitForExit();
                Ui.Pump(() => Control.ModifierKeys == Keys.None);
                window.Close();
            }
        }

        [Fact]
        public void PopupBlockAndConvertExcludeEachOtherAndABlockedPopupWarns()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                var block = Ui.Get<ToolStripMenuItem>(page, "tbPopUpBlock");
                var convert = Ui.Get<ToolStripMenuItem>(page, "tbPopUpConvert");
                // Clicking convert and then block shows that turning one mode on turns the other
                // off.
                Ui.Call(page, "tbPopUpConvert_Click", null, null);
                Ui.Call(page, "tbPopUpBlock_Click", null, null);
                Assert.True(block.Checked);
                Assert.False(convert.Checked);
                var popup = new CancelEventArgs();
                // A blocked popup is cancelled and a warning is shown.
                Assert.Equal(new[] { "ポップアップ画面が禁止されました。" }, Ui.AnswerDialogs(() => Ui.Call(page, "wbMain_NewWindow", page.GetWebBrowser(), popup)));
                Assert.True(popup.Cancel);
                Ui.Call(page, "tbPopUpConvert_Click", null, null);
                Assert.True(convert.Checked);
                Assert.False(block.Checked);
                popup = new CancelEventArgs();
                // In convert mode the popup is also cancelled, but with no message. One more
                // convert click turns that mode off, leaving neither mode on.
                Assert.Empty(Ui.AnswerDialogs(() => Ui.Call(page, "wbMain_NewWindow", page.GetWebBrowser(), popup)));
                Assert.True(popup.Cancel);
                Ui.Call(page, "tbPopUpConvert_Click", null, null);
                Assert.False(convert.Checked);
                Assert.False(block.Checked);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
