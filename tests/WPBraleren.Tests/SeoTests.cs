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
        const string Site = "<html><head><title>Shop &lt;Best&gt;</title>"
            + "<meta name=\"keywords\" content=\"tea, cups\"><meta name=\"description\" content=\"Tea &amp; cups\">"
            + "<link rel=\"stylesheet\" href=\"/css/site.css\"><script src=\"js/app.js\"></script><script>var x;</script></head>"
            + "<body><h1>Green tea</h1><h2></h2><b>Sale</b><a href=\"http://127.0.0.1:1/a\">Teapots</a><a href=\"b.html\"></a>"
            + "<a href=\"c.html\"><img src=\"c.png\" alt=\"Cup\"></a><img src=\"big.png\" width=\"350\" height=\"10\"><img src=\"big.png\">"
            + "<object><param name=\"movie\" value=\"show.swf\"></object><embed src=\"clip.swf\"></body></html>";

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
                var analyzer = new W_352141d3ad834b9f98bf3e2b971036de_W { W_2255f402b11548f2b5713f83a9a5123c_W = page.GetWebBrowser() };
                analyzer.Run();
                Assert.True(analyzer.IsOK);
                var result = analyzer.W_347ce674750744b9883670c372c472ba_W;
                Assert.Equal("Shop <Best>", result.W_d9e87ba29e1f48a3ba37b44776e6602b_W);
                Assert.Equal("tea, cups", result.W_5d9356eb27524e068844cf32a9dbd071_W);
                Assert.Equal("Tea & cups", result.W_811e0d7c89294d11ae00e6fbdd2a8c54_W);
                Assert.Equal(3, result.W_649e96bca80343fc9fb9204039f7ffb6_W);
                Assert.Equal(3, result.W_bd1a89f9748441c8badcc6d3605a9fe7_W);
                Assert.Equal(1, result.W_6ecb32d8ffaf4288b42fe803fe538eaa_W);
                Assert.Equal(2, result.W_a93d73a585b04046b07574065c20f06b_W);
                Assert.Equal(1, result.W_c0ef9d6f299446ff8b6857177b869439_W);
                Assert.Equal(3, result.W_d4796246a08f4047994a723c6564ceb1_W);
                Assert.Equal(new[] { "c.png", "big.png" }, result.W_70420ceeebe547c1890a4a0245ae6e0d_W);
                Assert.Equal(new[] { "Cup", "Altなし" }, result.W_91ce7d32c23543039a4a9b79bf8efdfb_W);
                Assert.Equal(350, result.W_dfd4325e17124bbcaba292b306267f1d_W[1].Width);
                Assert.Equal(new[] { "Teapots", "[IMG]Cup" }, result.W_7ed136d5b8a742df830c6c45626e9094_W);
                Assert.Equal(new[] { "http://127.0.0.1:1/a", "c.html" }, result.W_7ed136d5b8a742df830c6c45626e9094_WHref);
                Assert.Equal(3, result.W_a7f7ada01e094a24b57e8d1a6eed4365_WCount);
                Assert.Equal(2, result.W_6073967c264e442da0ae3d7d3f9d1d0b_W);
                Assert.Equal(new[] { "show.swf", "clip.swf" }, result.W_61fcee7401a84d45a9f973bd1ecbc7fb_W);
                Assert.Equal(new[] { "file:///css/site.css" }, result.SEO_LinkList);
                Assert.Equal(new[] { new Uri(page.GetTextURL().Replace("shop.html", "js/app.js")).AbsoluteUri }, result.SEO_ScriptList);

                // At the site root, references resolve against the host alone; a scheme-relative one keeps its own host.
                using (PageServer server = new PageServer(new Dictionary<string, string> { { "/", Site.Replace("<script>var x;</script>", "<script src=\"//cdn.example/lib.js\"></script>") } }))
                {
                    Ui.Load(page, () => Ui.Enter(page, server.Root.Substring("http://".Length) + "?a=1"));
                    analyzer = new W_352141d3ad834b9f98bf3e2b971036de_W { W_2255f402b11548f2b5713f83a9a5123c_W = page.GetWebBrowser() };
                    analyzer.Run();
                    Assert.Equal(new[] { server.Root + "css/site.css" }, analyzer.W_347ce674750744b9883670c372c472ba_W.SEO_LinkList);
                    Assert.Equal(new[] { server.Root + "js/app.js", "http://cdn.example/lib.js" }, analyzer.W_347ce674750744b9883670c372c472ba_W.SEO_ScriptList);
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
            var result = new W_5c1381b875664a5db499eb58dc7410f0_W { W_d9e87ba29e1f48a3ba37b44776e6602b_W = "<script>x</script>" };
            for (int i = 0; i < 100; i++)
            {
                result.W_7ed136d5b8a742df830c6c45626e9094_W.Add("link <" + i + ">");
                result.W_7ed136d5b8a742df830c6c45626e9094_WHref.Add("p" + i + ".html?a=1&b=2");
            }
            string html = result.ToString();
            Assert.DoesNotContain("<script>x", html);
            Assert.Contains("&lt;script&gt;x&lt;/script&gt;", html);
            Assert.Contains("link &lt;99&gt;", html);
            Assert.Contains("p0.html?a=1&amp;b=2", html);
            Assert.DoesNotContain("overflow:auto", html);

            result.W_7ed136d5b8a742df830c6c45626e9094_W.Add("one more");
            result.W_7ed136d5b8a742df830c6c45626e9094_WHref.Add("more.html");
            html = result.ToString();
            int box = html.IndexOf("overflow:auto", StringComparison.Ordinal);
            Assert.True(box > html.IndexOf("リンク分析", StringComparison.Ordinal));
            Assert.True(html.IndexOf("</div>", box, StringComparison.Ordinal) > html.IndexOf("more.html", StringComparison.Ordinal));
            Assert.StartsWith("<!DOCTYPE html>", html);
        }

        [Fact]
        public void CancelStopsTheAnalysisAndAnEmptyTabHasNoPageToAnalyse()
        {
            var links = new StringBuilder("<html><head><title>Many</title></head><body>");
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
                var analyzer = new W_352141d3ad834b9f98bf3e2b971036de_W { W_2255f402b11548f2b5713f83a9a5123c_W = page.GetWebBrowser() };
                Ui.AnswerDialogs(() => analyzer.Run(), dialog => Ui.Click(dialog, "キャンセル"));
                Assert.False(analyzer.IsOK);
                Assert.True(analyzer.W_347ce674750744b9883670c372c472ba_W.W_a7f7ada01e094a24b57e8d1a6eed4365_WCount < 3000);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
