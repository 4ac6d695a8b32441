/*
 * Starts the program the way the user does and checks the update check, with the version URL
 * pointed at a local PageServer. GSCConst.VersionCheckUrl is static and shared, so each test saves
 * it and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using W_92b6954021ca476288fbba108a62ba0c_W;
using System.Threading;
using System.Windows.Forms;
using JALVEVIABraleren.form;
using Xunit;

namespace WPBraleren.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Main is private, so it is called through reflection. It runs on its own STA thread
        /// because it blocks in the message loop while the window is open.
        /// </summary>
        [Fact]
        public void ProgramMainStartsTheUpdateCheckAndOpensTheMainWindowWithOneTab()
        {
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/ver.php", "1.0" } }))
            {
                string saved = GSCConst.VersionCheckUrl;
                GSCConst.VersionCheckUrl = server.Root + "ver.php";
                Thread program = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
                program.SetApartmentState(ApartmentState.STA);
                program.Start();
                WPfrmWPBralerenTab window = null;
                try
                {
                    Ui.Pump(() => (window = Application.OpenForms.OfType<WPfrmWPBralerenTab>().FirstOrDefault()) != null
                        && window.SelectedTab != null && window.SelectedTab.Control.Visible);
                    // The check sends the program's own version as the ver query.
                    Ui.Pump(() => server.WasAsked("/ver.php?ver=1.0"));
                    Assert.Equal("Web印刷ブラウザーWPBraleren", window.Text);
                    Assert.Equal(1, Ui.Get<Crownwood.Magic.Controls.TabControl>(window, "tabControl").TabPages.Count);
                    var page = Ui.Page(window);
                    Assert.Same(window, page.WebTabControlWindow);
                    Assert.Same(window.SelectedTab, page.HostTabPage);
                    Assert.True(Ui.Get<Panel>(page, "pnlToolButtons").Visible);
                    Assert.True(Ui.Get<TextBox>(page, "txtWPURL").Visible);
                    Assert.True(Ui.Get<StatusStrip>(page, "stsBar").Visible);
                }
                finally
                {
                    GSCConst.VersionCheckUrl = saved;
                    if (window != null)
                    {
                        // The window belongs to the program thread, so Close is posted to that
                        // thread. Closing the window lets Main return, and the join then ends
                        // within 15 seconds.
                        window.BeginInvoke((Action)window.Close);
                    }
                    Assert.True(program.Join(15000));
                }
            }
        }

        [Fact]
        public void UpdateCheckAsksWithTheLocalVersionAndOnlyANewerVersionAsks()
        {
            var answers = new Dictionary<string, string> { { "/ver.php", "1.0" } };
            using (PageServer server = new PageServer(answers))
            {
                string saved = GSCConst.VersionCheckUrl;
                GSCConst.VersionCheckUrl = server.Root + "ver.php";
                try
                {
                    // The forms are counted before the check and again after a second of waiting,
                    // so an answer equal to the local version must open no window.
                    int forms = Application.OpenForms.Count;
                    new UpdateChecker().StartCheck();
                    Ui.Pump(() => server.WasAsked("/ver.php?ver=1.0"));
                    Thread.Sleep(1000);
                    Assert.Equal(forms, Application.OpenForms.Count);

                    // A newer version is offered whatever number format the user's culture has.
                    answers["/ver.php"] = "1.1";
                    // The finally block resets this to null, because it changes the culture of
                    // every later thread that does not set its own.
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("fr-FR");
                    bool asked = false;
                    // The dialog answer sets asked, and that ends the pump.
                    List<string> texts = Ui.AnswerDialogs(() => { new UpdateChecker().StartCheck(); Ui.Pump(() => asked); }, dialog => { asked = true; dialog.Close(); });
                    Assert.Equal(new[] { "SCEndia新しいバージョン1.1もうリリースされました、ご利用いただきますか？" }, texts);
                }
                finally
                {
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
                    GSCConst.VersionCheckUrl = saved;
                }
            }
        }
    }
}
