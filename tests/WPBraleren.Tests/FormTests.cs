/*
 * Opens the HTML preview form and the test form directly, without the main window, and checks how
 * they react. The preview takes the page title as its caption. It closes on Esc, on deactivation
 * when built with true, or by itself when given an empty address. The test form shows its seven
 * buttons.
 */
using System.Windows.Forms;
using W_92b6954021ca476288fbba108a62ba0c_W;
using Xunit;

namespace WPBraleren.Tests
{
    public class FormTests
    {
        [Fact]
        public void HtmlPreviewShowsThePageTitleAndEscCloses()
        {
            string url = Ui.WritePage("preview.html", "<html><head><title>Preview title</title></head><body></body></html>");
            var preview = new WPWHtmlPreview(url, false);
            preview.Show();
            // The title only arrives after the document loads, so the test pumps messages until
            // the caption matches.
            Ui.Pump(() => preview.Text == "Preview title");
            Ui.Call(preview, "WPWHtmlPreview_KeyDown", preview, new KeyEventArgs(Keys.Escape));
            // IsDisposed shows the Esc handler closed the form rather than hiding it.
            Assert.True(preview.IsDisposed);
        }

        [Fact]
        public void HtmlPreviewClosesOnDeactivateWhenAskedAndWithoutAnAddress()
        {
            var empty = new WPWHtmlPreview("", false);
            empty.Show();
            // With an empty address the form disposes itself without any input, and pumping lets
            // that happen after Show returns.
            Ui.Pump(() => empty.IsDisposed);
            var closing = new WPWHtmlPreview(Ui.WritePage("preview.html", "<html></html>"), true);
            closing.Show();
            // The second constructor argument, true here, is what lets deactivation close the
            // form.
            Ui.Call(closing, "WPWHtmlPreview_Deactivate", closing, null);
            Assert.True(closing.IsDisposed);
        }

        [Fact]
        public void TestFormOpensWithItsButtonsAndIcon()
        {
            var form = new WPBraleren.WPFrmTest();
            form.Show();
            try
            {
                Assert.NotNull(form.Icon);
                Control group = form.Controls[0];
                Assert.Equal(7, group.Controls.Count);
                foreach (Control control in group.Controls)
                {
                    Assert.True(control.Visible);
                    // Each control is either the one whose text is button2 or a button carrying an
                    // image. The text check comes first, so the cast is only reached for the
                    // others.
                    Assert.True(control.Text == "button2" || ((Button)control).Image != null);
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
