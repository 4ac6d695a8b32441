/*
 * Tests of the SEO analysis on one fixed page loaded in a real main window: through the analysis
 * button and the HTML report it opens in a new tab, through WPSeoAnalyzer run directly on the
 * page's browser, and through the report of a hand-built WPSeoResult. The last test cancels a long
 * run and checks the message shown for an empty tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using W_92b6954021ca476288fbba108a62ba0c_W;
using W_92b6954021ca476288fbba108a62ba0c_W.progress;
using Xunit;

namespace WPBraleren.Tests
{
    public class SeoTests
    {
        /// <summary>
        /// Each tag is here for an expected value below: the empty h2 and the empty b.html anchor
        /// must be skipped, the c.html anchor holds only an image, big.png is used twice, the param
        /// and the embed give the two objects, and the inline script must not be listed.
        /// </summary>
        const string Site = "<html><head><title>Shop &lt;Best&gt;</title>"
            + "<meta name=\"keywords\" content=\"tea, cups\"><meta name=\"description\" content=\"Tea &amp; cups\">"
            + "<link rel=\"stylesheet\" href=\"/css/site.css\"><script src=\"js/app.js\"></script><script>var x;</script></head>"
            + "<body><h1>Green tea</h1><h2></h2><b>Sale</b><a href=\"http://127.0.0.1:1/a\">Teapots</a><a href=\"b.html\"></a>"
            + "<a href=\"c.html\"><img src=\"c.png\" alt=\"Cup\"></a><img src=\"big.png\" width=\"350\" height=\"10\"><img src=\"big.png\">"
            + "<object><param name=\"movie\" value=\"show.swf\"></object><embed src=\"clip.swf\"></body></html>";

        /// <summary>
        /// Only message boxes are closed; the progress dialog is left open so the run can finish.
        /// </summary>
        static bool IsProgress(Form dialog)
        {
            return dialog is ProgressDialog;
        }

        [Fact]
        public void AnalysisWritesTheReportAndHandsItsPathToANewTab()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, Ui.WritePage("shop.html", Site)));
                List<string> dialogs = Ui.AnswerDialogs(() => Ui.Call(page, "btnAnalysis_Click", null, null), dialog => { if (!IsProgress(dialog)) dialog.Close(); });
                Assert.Equal("Invalid URI: The hostname could not be parsed.", dialogs.Last());
                var report = Ui.Page(window);
                Assert.NotSame(page, report);
                Assert.StartsWith("http://" + Path.GetTempPath(), report.GetTextURL());
                string html = File.ReadAllText(report.GetTextURL().Substring("http://".Length), Encoding.UTF8);
                // The title keeps its entity encoding and gains the 【SEO分析】 suffix, and the
                // keywords are bolded in brackets and joined by 、.
                foreach (string part in new[] { "<title>Shop &lt;Best&gt;【SEO分析】</title>", "<td class=\"content\">tea, cups</td>", "Tea &amp; cups",
                    "<b>【Green tea】</b>、<b>【Sale】</b>、<b>【Teapots】</b>、", "http://127.0.0.1:1/a", "[IMG]Cup", "show.swf", "clip.swf",
                    "/css/site.css", "js/app.js", "</body></html>" })
                {
                    Assert.Contains(part, html);
                }
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void AnalysisCountsAndListsThePageParts()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Ui.Load(page, () => Ui.Enter(page, Ui.WritePage("shop.html", Site)));
                var analyzer = new WPSeoAnalyzer { WebBrowser = page.GetWebBrowser() };
                analyzer.Run();
                Assert.True(analyzer.IsOK);
                var result = analyzer.Result;
                Assert.Equal("Shop <Best>", result.SEO_Title);
                Assert.Equal("tea, cups", result.SEO_MetaKeywords);
                Assert.Equal("Tea & cups", result.SEO_MetaDescription);
                // The h1, the b and the text anchor make three keywords; the empty h2 adds none.
                Assert.Equal(3, result.SEO_KeywordCount);
                Assert.Equal(3, result.SEO_AnchorCount);
                Assert.Equal(1, result.SEO_TextAnchorCount);
                // Both anchors without text count as empty, so the image-only c.html anchor is
                // counted both as empty and as an image anchor.
                Assert.Equal(2, result.SEO_EmptyAnchorCount);
                Assert.Equal(1, result.SEO_ImageAnchorCount);
                Assert.Equal(3, result.SEO_ImageCount);
                // big.png is listed once though it is used twice, and the image without alt gets
                // Altなし. Size index 1 is the first big.png, which is 350 wide.
                Assert.Equal(new[] { "c.png", "big.png" }, result.SEO_ImageList);
                Assert.Equal(new[] { "Cup", "Altなし" }, result.SEO_ImageAltList);
                Assert.Equal(350, result.SEO_ImageSizeList[1].Width);
                // The empty anchor is left out of both lists, and the image anchor is named by its
                // alt after [IMG], yet the href count keeps all three.
                Assert.Equal(new[] { "Teapots", "[IMG]Cup" }, result.SEO_AnchorList);
                Assert.Equal(new[] { "http://127.0.0.1:1/a", "c.html" }, result.SEO_AnchorHrefList);
                Assert.Equal(3, result.SEO_HrefCount);
                Assert.Equal(2, result.SEO_ObjectCount);
                Assert.Equal(new[] { "show.swf", "clip.swf" }, result.SEO_ObjectList);
                // On a file: page, the root-relative stylesheet resolves to the file root and the
                // relative script to the page's folder; the inline script is not listed.
                Assert.Equal(new[] { "file:///css/site.css" }, result.SEO_LinkList);
                Assert.Equal(new[] { new Uri(page.GetTextURL().Replace("shop.html", "js/app.js")).AbsoluteUri }, result.SEO_ScriptList);

                // At the site root, references resolve against the host alone; a scheme-relative one keeps its own host.
                using (PageServer server = new PageServer(new Dictionary<string, string> { { "/", Site.Replace("<script>var x;</script>", "<script src=\"//cdn.example/lib.js\"></script>") } }))
                {
                    // The address is typed without a scheme and with a query, and the query must
                    // not show up in the resolved paths.
                    Ui.Load(page, () => Ui.Enter(page, server.Root.Substring("http://".Length) + "?a=1"));
                    analyzer = new WPSeoAnalyzer { WebBrowser = page.GetWebBrowser() };
                    analyzer.Run();
                    Assert.Equal(new[] { server.Root + "css/site.css" }, analyzer.Result.SEO_LinkList);
                    Assert.Equal(new[] { server.Root + "js/app.js", "http://cdn.example/lib.js" }, analyzer.Result.SEO_ScriptList);
                }
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void ReportEncodesPageTextAndScrollsListsOfMoreThanAHundred()
        {
            var result = new WPSeoResult { SEO_Title = "<script>x</script>" };
            // Exactly 100 anchors stay under the scroll-box limit; the 101st, added below, turns
            // the box on.
            for (int i = 0; i < 100; i++)
            {
                result.SEO_AnchorList.Add("link <" + i + ">");
                result.SEO_AnchorHrefList.Add("p" + i + ".html?a=1&b=2");
            }
            string html = result.ToString();
            Assert.DoesNotContain("<script>x", html);
            Assert.Contains("&lt;script&gt;x&lt;/script&gt;", html);
            Assert.Contains("link &lt;99&gt;", html);
            // Page text is HTML-encoded in the report, including the & in each href.
            Assert.Contains("p0.html?a=1&amp;b=2", html);
            Assert.DoesNotContain("overflow:auto", html);

            result.SEO_AnchorList.Add("one more");
            result.SEO_AnchorHrefList.Add("more.html");
            html = result.ToString();
            int box = html.IndexOf("overflow:auto", StringComparison.Ordinal);
            Assert.True(box > html.IndexOf("リンク分析", StringComparison.Ordinal));
            // The box opens after the リンク分析 heading and its div closes after the last href, so the
            // whole link list sits inside the scrolling area.
            Assert.True(html.IndexOf("</div>", box, StringComparison.Ordinal) > html.IndexOf("more.html", StringComparison.Ordinal));
            Assert.StartsWith("<!DOCTYPE html>", html);
        }

        [Fact]
        public void CancelStopsTheAnalysisAndAnEmptyTabHasNoPageToAnalyse()
        {
            var links = new StringBuilder("<html><head><title>Many</title></head><body>");
            // 3000 links make the run long enough for the dialog timer to press キャンセル before the
            // run ends.
            for (int i = 0; i < 3000; i++)
            {
                links.Append("<a href=\"p" + i + ".html\">Page " + i + "</a>");
            }
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                Assert.Equal(new[] { "解析ページ内は容ありません。" }, Ui.AnswerDialogs(() => page.EDIS_EventSoftModeChange(23)));
                Ui.Load(page, () => Ui.Enter(page, Ui.WritePage("many.html", links.ToString())));
                var analyzer = new WPSeoAnalyzer { WebBrowser = page.GetWebBrowser() };
                Ui.AnswerDialogs(() => analyzer.Run(), dialog => Ui.Click(dialog, "キャンセル"));
                Assert.False(analyzer.IsOK);
                // A cancelled run reports IsOK false and counts only part of the hrefs.
                Assert.True(analyzer.Result.SEO_HrefCount < 3000);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
