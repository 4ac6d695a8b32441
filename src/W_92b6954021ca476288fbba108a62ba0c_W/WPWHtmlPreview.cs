/*
 * Form that shows a page in a docked WebBrowser and closes on Escape, pressed either on the form
 * or in the browser, or on losing focus when DeActiveCloseFlg is set. The two-argument constructor
 * stores the URL and the flag; ERENDIA9fb120489d164d36a3e6ce982b3e48a90 then navigates to that URL
 * or closes the form if it is blank. Load and DocumentCompleted call the base class's RunCommand
 * with 0 and 1.
 */
using System;
using System.Windows.Forms;
using JALVEVIABraleren.form;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    /// <summary>HTMLプレビュー</summary>
    public partial class WPWHtmlPreview : SCWindowBase
    {
        /// <summary>表示URL</summary>
        string previewUrl = "";

        #region 初期化

        /// <summary>初期化</summary>
        public WPWHtmlPreview()
        {
            InitializeComponent();
        }

        /// <summary>初期化</summary>
        /// <param name="url">表示URL</param>
        /// <param name="pblnDeActiveCloseFlg">非アクティブになったら閉じるフラグ使用時は要フォームCLOSE対応</param>
        public WPWHtmlPreview(string url, bool pblnDeActiveCloseFlg)
        {

            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;


            previewUrl = url;

            DeActiveCloseFlg = pblnDeActiveCloseFlg;
        }




        #endregion

        #region Public Property
        /// <summary>非アクティブになったら閉じるフラグ</summary>
        public bool DeActiveCloseFlg { get; set; }

        /// <summary>スクロールバー使用可否切り替え</summary>
        public bool ScrollBarsEnabled
        {
            // Passes straight through to the browser control, which exists once
            // InitializeComponent has run.
            get { return webBrowser.ScrollBarsEnabled; }
            set { webBrowser.ScrollBarsEnabled = value; }
        }

        #endregion

        #region Publicメソッド
        /// <summary>GetPreview</summary>
        public void ERENDIA9fb120489d164d36a3e6ce982b3e48a90()
        {
            // Blank or whitespace-only URLs close the form instead of navigating; a non-blank
            // value that is not an absolute URI makes new Uri throw UriFormatException.
            if (!GWPString.IsNullOrEmpty(previewUrl))
            {
                webBrowser.Url = new Uri(previewUrl);
            }
            else
            {
                Close();
            }

        }
        #endregion

        #region Private Method

        #region フォームイベント
        private void WPWHtmlPreview_Load(object sender, EventArgs e)
        {
            RunCommand(0);
        }

        private void WPWHtmlPreview_Deactivate(object sender, EventArgs e)
        {
            // Closes on any deactivation, including a switch to another window of this
            // application.
            if (DeActiveCloseFlg)
            {
                Close();
            }
        }

        private void WPWHtmlPreview_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape is also caught on the browser control, so the form closes whichever of the
            // two has focus.
            switch (e.KeyCode)

            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #endregion

        #region WebBrowserイベント
        /// <summary>
        /// HTMLタイトル取得
        /// </summary>
        public void ERENDIA9fb120489d164d36a3e6ce982b3e48a91()
        {
            // The title is copied into the caption only when a document is loaded and its title is
            // not blank, so an untitled page keeps the previous caption.
            if (webBrowser.Document != null && !GWPString.IsNullOrEmpty(webBrowser.Document.Title))
            {
                this.Text = webBrowser.Document.Title;
            }
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RunCommand(1);
        }

        #endregion

        #endregion

    }
}
