using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JALVEVIABraleren.form;
using Xunit;

namespace WPBraleren.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithOneTabHoldingThePageForm()
        {
            var window = Ui.StartMainWindow();
            try
            {
                Assert.Equal("Web印刷ブラウザーWPBraleren", window.Text);
                var tabs = Ui.Get<Crownwood.Magic.Controls.TabControl>(window, "W_4ded5c833b8246059fe3dc8fd32f5983_W");
                Assert.Equal(1, tabs.TabPages.Count);
                var page = Ui.Page(window);
                Assert.Same(window, page.WebTabControlWindow);
                Assert.Same(window.SelectedTab, page.HostTabPage);
                Assert.True(Ui.Get<Panel>(page, "pnlToolButtons").Visible);
                Assert.True(Ui.Get<TextBox>(page, "txtWPURL").Visible);
                Assert.True(Ui.Get<StatusStrip>(page, "stsBar").Visible);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void UpdateCheckAsksTheServerWithTheLocalVersion()
        {
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/ver.php", "1.0" } }))
            {
                string saved = GSCConst.VersionCheckUrl;
                GSCConst.VersionCheckUrl = server.Root + "ver.php";
                try
                {
                    int forms = Application.OpenForms.Count;
                    new UpdateChecker().StartCheck();
                    Ui.Pump(() => server.WasAsked("/ver.php?ver=1.0"));
                    Thread.Sleep(1000);
                    Assert.Equal(forms, Application.OpenForms.Count);
                }
                finally
                {
                    GSCConst.VersionCheckUrl = saved;
                }
            }
        }
    }
}
