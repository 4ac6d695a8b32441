/*
 * Checks the browser window's screen capture commands from start to finish. Each test starts the
 * main window, loads a page and triggers a capture through a handler or a numbered mode event. It
 * answers the dialogs that appear by saving to a fresh temporary PNG or by closing them. It then
 * compares the saved image's size with the browser control or with the dragged rectangle. Drag
 * feeds the capture area dialog a press, one move and a release.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JALVEVIABraleren.form;
using Xunit;

namespace WPBraleren.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder from the GUID's 32 hex digits ("N" format) plus
        /// .png, so no test reuses or overwrites another's output file.
        /// </summary>
        static string NewPng()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        }

        /// <summary>
        /// Simulates a left-button drag by calling the dialog's protected mouse handlers by name: a
        /// press at from, one move to to, and a release at to. Only the two end points are sent, so
        /// the rectangle the dialog derives comes from these points alone.
        /// </summary>
        static void Drag(Form dialog, Point from, Point to)
        {
            Ui.Call(dialog, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Ui.Call(dialog, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Ui.Call(dialog, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        [Fact]
        public void SaveVisibleContentWritesAPngOfTheBrowserArea()
        {
            // The capture runs through Ui.RunAlone. The text it returns, null on success, is both
            // the pass condition and the failure message.
            string failure = Ui.RunAlone(SaveVisibleContent);
            Assert.True(failure == null, failure);
        }

        static void SaveVisibleContent()
        {
            string target = NewPng();
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                List<string> dialogs = Ui.AnswerDialogs(() => Ui.Call(page, "tbSaveView_Click", null, null), dialog =>
                {
                    if (dialog.Text == "Save As") Ui.SaveAs(dialog, target); else dialog.Close();
                });
                // The Save As dialog comes first and receives the target path. The completion
                // message that follows is simply closed, and no other dialog may appear.
                Assert.Equal(new[] { "Save As", "保存完成しました。" }, dialogs);
                using (Image saved = Image.FromFile(target))
                {
                    // A visible-area capture must match the browser control exactly, so a capture
                    // that included the toolbars or was clipped would fail here.
                    Assert.Equal(page.GetWebBrowser().Size, saved.Size);
                }
                // A Graphics finalized while it still holds the browser's HDC ends the process.
                GC.Collect();
                // Collecting and waiting makes a leftover Graphics get finalized while this run is
                // still going, so the crash described above shows up inside it.
                GC.WaitForPendingFinalizers();
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void SaveWholePageStopsAtTheOleDrawingAndPutsTheBodyStyleBack()
        {
            string target = NewPng();
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                Exception stop = null;
                // Mode 9 starts the whole-page save and the Save As dialog gets the target. The
                // exception is recorded rather than thrown, so the page's state can still be
                // inspected after the stop.
                Ui.AnswerDialogs(() => stop = Record.Exception(() => page.EDIS_EventSoftModeChange(9)), dialog => Ui.SaveAs(dialog, target));
                Assert.IsType<NotSupportedException>(stop);
                // The stack trace pins the stop to CaptureAllPage, so a NotSupportedException from
                // elsewhere in the command would not pass.
                Assert.Contains("CaptureAllPage", stop.StackTrace);
                // Even though the capture threw, the body style must read margin:3px again, so the
                // command has to restore it on the failure path too.
                Assert.Equal("margin:3px", page.GetWebBrowser().Document.Body.Style);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void PageCaptureSaveHidesTheToolBarsAndSavesTheDraggedArea()
        {
            string target = NewPng();
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                bool barsHidden = false;
                List<string> dialogs = Ui.AnswerDialogs(() => Ui.Call(page, "btnScreenCaptureSave_Click", null, null), dialog =>
                {
                    // While the area dialog is up, the top panel and the status strip must both be
                    // hidden. The flag is sampled here because by the end of the command they are
                    // shown again.
                    if (dialog is SCCaptureAreaDialog)
                    {
                        barsHidden = !Ui.Get<Panel>(page, "pnlTop").Visible && !Ui.Get<StatusStrip>(page, "stsBar").Visible;
                        // Dragging up and to the left, from (110, 70) to (10, 20), gives a 100 x
                        // 50 area, the size checked on the saved file below.
                        Drag(dialog, new Point(110, 70), new Point(10, 20));
                    }
                    else if (dialog.Text == "Save As") Ui.SaveAs(dialog, target);
                    else dialog.Close();
                });
                Assert.True(barsHidden);
                // The index is 2 because the area dialog and Save As come first; the third dialog
                // must be the completion message.
                Assert.Equal("保存完成しました。", dialogs[2]);
                // Once the file is saved the top panel is visible again, so hiding it is undone
                // after the capture.
                Assert.True(Ui.Get<Panel>(page, "pnlTop").Visible);
                using (Image saved = Image.FromFile(target))
                {
                    Assert.Equal(new Size(100, 50), saved.Size);
                }
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void CaptureAreaIsTheDraggedRectangleInAnyDirectionAndAnEmptyDragSavesNothing()
        {
            var area = new SCCaptureAreaDialog();
            area.Show();
            // From (300, 40) to (200, 240): left is the smaller x, 200, and top the smaller y, 40.
            // Width is 300 - 200 = 100 and height 240 - 40 = 200, the rectangle asserted next.
            Drag(area, new Point(300, 40), new Point(200, 240));
            Assert.True(area.IsOK);
            Assert.Equal(new Rectangle(200, 40, 100, 200), area.CaptureRect);

            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                // Mode 18 opens the area dialog, and a drag that starts and ends at (50, 50)
                // encloses nothing.
                List<string> dialogs = Ui.AnswerDialogs(() => page.EDIS_EventSoftModeChange(18), dialog =>
                {
                    if (dialog is SCCaptureAreaDialog) Drag(dialog, new Point(50, 50), new Point(50, 50)); else dialog.Close();
                });
                // Only the area dialog was seen, with no Save As or message after it, so an empty
                // area saves nothing.
                Assert.Single(dialogs);
            }
            finally
            {
                window.Close();
            }
        }
    }
}
