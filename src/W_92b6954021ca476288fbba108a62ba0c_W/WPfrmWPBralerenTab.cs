/*
 * Hosts browser controls (WPfrmWPBraleren) as pages of one tab control and sends each menu click,
 * Ctrl+Tab key, tab double-click, close button, load and form closing through the numbered switch
 * in ExecuteTabCommand. A URL to open is parked in mpstrURL: FrmOpenURL stores it and command 5
 * loads it into the selected tab or a new one, then clears it. The navigator form is created
 * lazily and reports selections back, opening local items through the shell and URLs or bookmarks
 * through FrmOpenURL. When the tab selection changes, the selected tab's title, URL and icon path
 * are copied into the navigator, and DocumentTitleChanged keeps each tab title in step with its
 * page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Crownwood.Magic.Controls;
using System.Windows.Forms;
using NaviBraleren;
using System.Drawing;

using System.Windows.Forms.Design;
using System.ComponentModel.Design;

using TabPage = Crownwood.Magic.Controls.TabPage;
using WPfrmWPBraleren = QuadrupleALSCDE.WPfrmWPBraleren;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    public partial class WPfrmWPBralerenTab : JALVEVIABraleren.form.SCWindowBase
    {

        #region NaviBraleren Handler

        /// <summary>
        /// Backing field of the NaviBraleren property; FrmNaviSave reads it directly so that saving
        /// never creates a navigator form.
        /// </summary>
        private NaviBraleren.frmNaviBraleren mobjfrmNaviBraleren = null;
        /// <summary>
        /// Handles a selection in the navigator; NaviType values other than the three leaf cases
        /// fall through the switch and do nothing.
        /// </summary>
        private void frmNaviBraleren_NaviSelected(
            object sender,
            NaviBraleren.NaviSelected_EventArgs e)
        {
            switch (e.NaviType)
            {
                // A local leaf is started with the "open" verb on its path and no tab is touched.
                case NaviSelected_Enum.Leaf_Local:
                    // ダブルクリックしたのがLocalなら実行
                    Process.Start(new ProcessStartInfo()
                    {
                        FileName = e.SelectedPath,
                        Verb = "open"
                    });
                    return;
                // URL and bookmark leaves both go through FrmOpenURL, so they follow the
                // pending-URL rules of command 5.
                case NaviSelected_Enum.Leaf_URL:
                    // ダブルクリックしたのがURLならWebを開く
                    FrmOpenURL(e.SelectedPath);
                    break;
                case NaviSelected_Enum.Leaf_Book:
                    // ダブルクリックしたのがブックマークならWebを開く
                    FrmOpenURL(e.SelectedPath);
                    break;
            }
        }

        /// <summary>
        /// Getter builds a new navigator whenever none exists or the previous one was disposed, and
        /// attaches the selection handler once per new instance; it never returns null.
        /// </summary>
        public frmNaviBraleren NaviBraleren
        {
            get
            {
                if (mobjfrmNaviBraleren == null || mobjfrmNaviBraleren.IsDisposed)
                {
                    mobjfrmNaviBraleren = new frmNaviBraleren();
                    mobjfrmNaviBraleren.NaviSelected += new NaviBraleren.frmNaviBraleren.NaviSelectedEventHandler(frmNaviBraleren_NaviSelected);
                    return mobjfrmNaviBraleren;
                }
                else
                {
                    return mobjfrmNaviBraleren;
                }
            }
        }

        #endregion

        /// <summary>
        /// Pending URL, where "" means none; FrmOpenURL sets it, FrmOpenPendingURL consumes and
        /// resets it, and FrmWPBralerenWindowCreate reads the clipboard only while it is empty.
        /// </summary>
        private string mpstrURL = "";

        #region Load

        // Formフォームロード
        public WPfrmWPBralerenTab()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Command 0 at load gives the window its first tab.
        /// </summary>
        private void WPfrmWPBralerenTab_Load(object sender, EventArgs e)
        {

            ExecuteTabCommand(0);

        }

        /// <summary>
        /// The command table of the menus and keys: 0 and 1 new tab (0 at load), 2 left, 3 right,
        /// 4 close, 5 open the pending URL, 6 refresh the current tab, 7 save the navigator, 8 show
        /// the navigator. Other numbers do nothing.
        /// </summary>
        public void ExecuteTabCommand(int n)
        {
            switch (n)
            {
                case 0:
                case 1:
                    FrmWPBralerenWindowCreate();
                    break;
                case 2:
                    FrmLeft();
                    break;
                case 3:
                    FrmRight();
                    break;
                case 4:
                    FrmDispose();
                    break;
                case 5:
                    FrmOpenPendingURL();
                    break;
                case 6:
                    FrmRefresh();
                    break;
                case 7:
                    FrmNaviSave();
                    break;
                case 8:
                    FrmSelectShowNavi();
                    break;
            }
        }

        // タイトル変更時にタブのタイトルを更新
        private void DocumentTitleChanged(object sender, WPDocumentTitleChangeEventArgs e)
        {
            // Any exception while updating the title is discarded and the tab keeps its old title.
            try
            {
                if (sender != null)
                {
                    if (sender is WPfrmWPBraleren)
                    {
                        WPfrmWPBraleren _wtabwcty = sender as WPfrmWPBraleren;
                        // The tab hosting the sender is found by comparing ObjIDenty values, and
                        // the loop stops at the first match.
                        foreach (TabPage _tabpage in tabControl.TabPages)
                        {
                            if (_tabpage.Control is WPfrmWPBraleren)
                            {
                                WPfrmWPBraleren _wbasewcty = _tabpage.Control as WPfrmWPBraleren;
                                if (_wtabwcty.ObjIDenty == _wbasewcty.ObjIDenty)
                                {
                                    string _writestring = e.HtmlTitle;
                                    // Titles longer than 20 bytes, as GWPString counts them, are
                                    // cut to their first 20 bytes plus "..."; a 30-byte title
                                    // becomes 20 bytes followed by "...", and then a trailing
                                    // space is added to every title.
                                    if (GWPString.GetStringByteCount(_writestring) > 20)
                                    {
                                        _writestring = GWPString.SubstringByte(_writestring, 0, 20) + "...";
                                    }
                                    _tabpage.Title = _writestring + " ";
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Web Create Window

        /// <summary>
        /// Builds a browser control, gives it a back-reference to this window, optionally pre-fills
        /// its URL box, hooks its title event and adds it as a new tab.
        /// </summary>
        public void FrmWPBralerenWindowCreate()
        {
            WPfrmWPBraleren _wtabcty = new WPfrmWPBraleren();
            _wtabcty.WebTabControlWindow = this;

            // クリップボードにURLがあれば、テキストに設定するだけ。
            if (GWPString.IsNullOrEmpty(mpstrURL) == true)
            {
                IDataObject dataObj;
                string _str;
                dataObj = Clipboard.GetDataObject();
                // GetDataObject can return content without a text format, so the format is checked
                // before the cast to string; under Mono an empty clipboard gives null.
                if (dataObj != null && dataObj.GetDataPresent(DataFormats.Text))
                {
                    _str = ((string)dataObj.GetData(DataFormats.Text)).Trim();
                    if (_str.ToUpper().StartsWith("HTTP://") || _str.ToUpper().StartsWith("HTTPS://") || _str.ToUpper().StartsWith("FILE://"))
                    {
                        _wtabcty.SetTextURL(_str);
                    }
                }
            }
            // Subscribed before the tab is added, so the tab title follows every title change of
            // this page.
            _wtabcty.DocumentTitleChangeEvent += new WPfrmWPBraleren.WPDocumentTitleChangeEvent(DocumentTitleChanged);

            _wtabcty.ForeColor = tabControl.ForeColor;
            _wtabcty.BackColor = tabControl.BackColor;
            _wtabcty.Dock = DockStyle.Fill;

            // The tab starts with the placeholder title and image index 0 of WPImgLst.
            TabPage _tab = new TabPage("Blank Page ...", _wtabcty, WPImgLst, 0);
            // Marked selected before being added; FrmOpenPendingURL reads SelectedTab right after
            // this call to reach the page it then loads.
            _tab.Selected = true;
            _tab.Dock = DockStyle.Fill;
            // Lets the browser control reach the tab page that hosts it.
            _wtabcty.HostTabPage = _tab;

            tabControl.TabPages.Add(_tab);
        }

        #endregion

        #region 切り替え
        /// <summary>
        /// 左隣へ切り替え
        /// </summary>
        public void FrmLeft()
        {
            // Wraps around: with 3 tabs and index 0 selected, tab 2 becomes selected; a negative
            // index matches neither branch, so nothing changes.
            if (tabControl.SelectedIndex > 0)
            {
                tabControl.TabPages[tabControl.SelectedIndex - 1].Selected = true;
            }
            else if (tabControl.SelectedIndex == 0)
            {
                tabControl.TabPages[tabControl.TabPages.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// 右隣へ切り替え
        /// </summary>
        public void FrmRight()
        {
            // Wraps around: with 3 tabs and index 2 selected, tab 0 becomes selected; an index of
            // -1 with tabs present passes the first test and selects tab 0.
            if (tabControl.SelectedIndex < tabControl.TabPages.Count - 1)
            {
                tabControl.TabPages[tabControl.SelectedIndex + 1].Selected = true;
            }
            else if (tabControl.SelectedIndex == tabControl.TabPages.Count - 1)
            {
                tabControl.TabPages[0].Selected = true;
            }
        }

        /// <summary>
        /// タブのWEBを閉じる
        /// </summary>
        public void FrmDispose()
        {

            // Acts only on the selected tab; with no selection nothing happens.
            if (tabControl.SelectedTab != null)
            {
                tabControl.SelectedTab.Icon = null;

                Control _tabctl = tabControl.SelectedTab.Control;
                if (_tabctl is WPfrmWPBraleren)
                {
                    // Tabのユーザーコントロールをすべてディスポース
                    WPfrmWPBraleren _wtabctl = _tabctl as WPfrmWPBraleren;
                    // Command 25 is sent to the tab's control before anything is torn down, even
                    // when the tab is the last one.
                    _wtabctl.EDIS_EventSoftModeChange(25);

                    // The last remaining tab is never disposed or removed, so the window keeps at
                    // least one tab; closing it only sends command 25.
                    if (tabControl.TabPages.Count > 1)
                    {
                        // The browser control is disposed before its page is removed from the tab
                        // control.
                        _wtabctl.Dispose();
                        _wtabctl = null;

                        tabControl.TabPages.Remove(tabControl.SelectedTab);

                    }
                }

            }
        }

        #endregion

        #region Form On Event
        private void tabControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// タブのダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WPfrmWPBralerenTab_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes the selected tab through command 4, which acts on SelectedTab rather than on the
        /// page argument.
        /// </summary>
        private void WPfrmWPBralerenTab_DoubleClickTab(Crownwood.Magic.Controls.TabControl sender, TabPage page)
        {
            ExecuteTabCommand(4);

        }

        /// <summary>
        /// KeyPreview is false in InitializeComponent, so this runs only for key events raised on
        /// the form itself, not for those of a focused child control.
        /// </summary>
        private void WPfrmWPBralerenTab_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Ctrl+Tab is handled: with Shift it moves to the left tab (command 2), without it to the right tab (command 3).
            switch (e.KeyCode)
            {
                // CTRL押下時
                default:
                    {
                        if (e.Control)
                        {
                            switch (e.KeyCode)
                            {
                                case Keys.Tab:
                                    // Shiftも押下時
                                    if (e.Shift)
                                    {
                                        ExecuteTabCommand(2);

                                    }
                                    else
                                    {
                                        ExecuteTabCommand(3);
                                    }
                                    break;
                            }

                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Same as F1 in the hidden command menu: opens a new tab.
        /// </summary>
        private void mnuNewWindow_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(1);
        }

        private void mnuToLeft_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(2);
        }

        private void mnuToRight_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(3);
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(4);
        }

        /// <summary>
        /// 保留中のURLを開く。
        /// </summary>
        public void FrmOpenPendingURL()
        {
            // With no pending URL the call does nothing.
            if (GWPString.IsNullOrEmpty(mpstrURL) == false)
            {
                if (tabControl.SelectedTab != null)
                {
                    Control _ctl = tabControl.SelectedTab.Control;
                    if (_ctl is WPfrmWPBraleren)
                    {
                        WPfrmWPBraleren _wtabctl = _ctl as WPfrmWPBraleren;
                        WebBrowser _wbr = _wtabctl.GetWebBrowser();
                        // A new tab is opened only when the current tab's browser already holds a
                        // document; otherwise the pending URL is loaded into the current tab.
                        if (_wbr.Document != null)
                        {
                            // Because mpstrURL is still set during this call, the new tab skips
                            // the clipboard pre-fill.
                            ExecuteTabCommand(1);
                        }
                    }
                }
                else
                {
                    // With no tab selected, a new tab is always created for the URL.
                    ExecuteTabCommand(1);
                }

                // SelectedTab is read again because ExecuteTabCommand may have added and
                // selected a new tab.
                if (tabControl.SelectedTab != null)
                {
                    Control _ctl = tabControl.SelectedTab.Control;
                    if (_ctl is WPfrmWPBraleren)
                    {
                        WPfrmWPBraleren _wtabctl = _ctl as WPfrmWPBraleren;
                        // The URL is handed over through FromHistoryURL before command 24 is sent
                        // to the control.
                        _wtabctl.FromHistoryURL = mpstrURL;

                        _wtabctl.EDIS_EventSoftModeChange(24);

                    }
                }

                // Cleared so that a repeated call does nothing and later new tabs read the
                // clipboard again.
                mpstrURL = "";
            }
        }

        /// <summary>
        /// WEBDataに
        /// </summary>
        /// <param name="aPathName"></param>
        public void FrmOpenURL(
            string aPathName)
        {
            // Overwrites any pending URL and consumes it at once through command 5.
            mpstrURL = aPathName;
            ExecuteTabCommand(5);
        }

        #endregion

        #region Is WTab check
        /// <summary>
        /// Shows or hides the tab strip; ShowAlways is the mode set in InitializeComponent.
        /// </summary>
        public void SetTabShowHide(bool aIsShow)
        {
            if (aIsShow)
            {
                tabControl.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.ShowAlways;
            }
            else
            {
                tabControl.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.HideAlways;
            }
        }
        #endregion

        #region タグ配色

        /// <summary>
        /// Sends command 27 to the selected tab's browser control; F5 reaches this through command
        /// 6.
        /// </summary>
        public void FrmRefresh()
        {
            if (tabControl.SelectedTab != null)
            {
                Control _ctl = tabControl.SelectedTab.Control;
                if (_ctl is WPfrmWPBraleren)
                {
                    WPfrmWPBraleren _wtabctl = _ctl as WPfrmWPBraleren;
                    _wtabctl.EDIS_EventSoftModeChange(27);
                }
            }
        }


        #endregion

        #region SelectedEx


        /// <summary>
        /// Exposes the selected page of the inner tab control.
        /// </summary>
        public TabPage SelectedTab
        {
            get
            {
                return tabControl.SelectedTab;
            }
        }



        /// <summary>
        /// 検索バーの処理のため、WTabにはプロパティを作った
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_SelectionChanged(object sender, EventArgs e)
        {
            // The three values are cleared first, so with no selection or a tab that holds no
            // browser control they stay empty; reading NaviBraleren here creates the navigator
            // form if none exists.
            NaviBraleren.AddTitle = "";
            NaviBraleren.AddPath = "";
            NaviBraleren.AddIconPath = "";
            if (NaviBraleren != null && tabControl.SelectedTab != null)
            {

                Control _ctl = tabControl.SelectedTab.Control;
                if (_ctl is WPfrmWPBraleren)
                {
                    WPfrmWPBraleren _wtabctl = _ctl as WPfrmWPBraleren;
                    NaviBraleren.AddTitle = _wtabctl.GetDocumentTitle();
                    NaviBraleren.AddPath = _wtabctl.GetTextURL();
                    NaviBraleren.AddIconPath = _wtabctl.ICOFilePath;

                }
            }
        }



        /// <summary>
        /// The tab's close button uses command 4, so the last tab is kept as well.
        /// </summary>
        private void tabControl_ClosePressed(object sender, EventArgs e)
        {
            ExecuteTabCommand(4);

        }


        /// <summary>
        /// Saves only when the navigator exists, is not disposed and is visible; a hidden or
        /// never-created navigator is not saved.
        /// </summary>
        public void FrmNaviSave()
        {
            if (mobjfrmNaviBraleren != null && !mobjfrmNaviBraleren.IsDisposed && mobjfrmNaviBraleren.Visible)
            {
                mobjfrmNaviBraleren.SaveDatabase();
            }
        }
        #endregion

        #region Form Event

        /// <summary>
        /// Saves the navigator through command 7; the close itself is never cancelled here.
        /// </summary>
        private void WPfrmWPBralerenTab_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExecuteTabCommand(7);
        }

        #region メニュー追加分
        private void f1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(1);
        }

        private void f2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(2);
        }

        private void f3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(3);
        }

        private void f4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(4);
        }


        /// <summary>
        /// F5 maps to command 6 (refresh), not 5; command 5 is reached only through FrmOpenURL.
        /// </summary>
        private void f5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(6);
        }

        /// <summary>
        /// A hidden navigator is shown and activated, a minimized one is restored and activated,
        /// and a visible, non-minimized one is left as it is.
        /// </summary>
        public void FrmSelectShowNavi()
        {
            if (false == NaviBraleren.Visible)
            {
                NaviBraleren.Show();
                NaviBraleren.Activate();
            }
            else if (NaviBraleren.WindowState == FormWindowState.Minimized)
            {
                NaviBraleren.WindowState = FormWindowState.Normal;
                NaviBraleren.Activate();
            }
        }

        /// <summary>
        /// F12 maps to command 8, which shows the navigator.
        /// </summary>
        private void f12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteTabCommand(8);
        }


        #endregion
        #endregion

    }

}
