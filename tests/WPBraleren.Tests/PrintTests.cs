/*
 * Checks printing from the page form: the visible-area and capture-area commands, the paper
 * settings dialog, and the print page handlers drawn onto in-memory sheets. PrintPages plays the
 * printing loop by hand, calling a handler with a fresh white sheet until it clears HasMorePages.
 * Drawn finds where the solid blue test image landed, so placement, scaling and page splitting can
 * be checked in sheet coordinates. The paper dialog keeps its settings in statics, which the tests
 * that change them save and restore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVEVIABraleren.form;
using QuadrupleALSCDE;
using Xunit;

namespace WPBraleren.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// A letter sheet of 8.5 x 11 inches, in the hundredths of an inch that PrintPageEventArgs
        /// uses.
        /// </summary>
        static readonly Rectangle Paper = new Rectangle(0, 0, 850, 1100);
        /// <summary>
        /// The printable box inside one-inch margins: 850 - 2 x 100 = 650 wide and 1100 - 2 x 100 =
        /// 900 high.
        /// </summary>
        static readonly Rectangle Margins = new Rectangle(100, 100, 650, 900);

        static string MakeImage(int width, int height)
        {
            // Solid blue makes every drawn pixel easy for Drawn to find against the white sheet.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Blue);
                }
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Runs the page form's print page handler until it has no more pages; each page is drawn
        /// on a white sheet of 850 x 1100 hundredths of an inch with one-inch margins.
        /// </summary>
        static List<Bitmap> PrintPages(WPfrmWPBraleren page, string handler)
        {
            var sheets = new List<Bitmap>();
            PageSettings settings = new PageSettings { Margins = new Margins(100, 100, 100, 100) };
            bool more = true;
            // The cap of 20 sheets stops a handler that never clears HasMorePages from looping
            // forever.
            while (more && sheets.Count < 20)
            {
                Bitmap sheet = new Bitmap(Paper.Width, Paper.Height);
                using (Graphics graphics = Graphics.FromImage(sheet))
                {
                    graphics.Clear(Color.White);
                    var args = new PrintPageEventArgs(graphics, Margins, Paper, settings);
                    // The handler is called by name with a null sender, once per sheet, and
                    // HasMorePages decides whether another sheet follows.
                    Ui.Call(page, handler, null, args);
                    more = args.HasMorePages;
                }
                sheets.Add(sheet);
            }
            return sheets;
        }

        /// <summary>
        /// The blue rectangle drawn on a sheet.
        /// </summary>
        static Rectangle Drawn(Bitmap sheet)
        {
            int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
            for (int y = 0; y < sheet.Height; y += 1)
            {
                for (int x = 0; x < sheet.Width; x += 1)
                {
                    // Strong blue with little red picks out image pixels; white has full red and
                    // is skipped.
                    if (sheet.GetPixel(x, y).B > 200 && sheet.GetPixel(x, y).R < 50)
                    {
                        left = Math.Min(left, x); top = Math.Min(top, y); right = Math.Max(right, x); bottom = Math.Max(bottom, y);
                    }
                }
            }
            // right and bottom hold the last matching pixel, so one is added to make them
            // exclusive edges. A sheet with no match gives Rectangle.Empty.
            return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        [Fact]
        public void PrintVisibleContentOpensPageSetupAndThePreviewWithThePdfPrinter()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                PrintDocument previewed = null;
                // The command shows a page setup dialog, answered with OK, and then the preview,
                // which is closed after its document is taken.
                List<string> dialogs = Ui.AnswerDialogs(() => Ui.Call(page, "btnPrintPart_Click", null, null), dialog =>
                {
                    if (dialog is PrintPreviewDialog)
                    {
                        previewed = ((PrintPreviewDialog)dialog).Document;
                        dialog.Close();
                    }
                    else Ui.Click(dialog, "OK");
                });
                Assert.Equal(2, dialogs.Count);
                Assert.Equal("PDF", previewed.PrinterSettings.PrinterName);
                // The captured image's path is kept in a field, and the image's size must equal
                // the browser control's.
                using (Image captured = Image.FromFile(Ui.Get<string>(page, "mstrPrintImagePath")))
                {
                    Assert.Equal(page.GetWebBrowser().Size, captured.Size);
                }
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void PrintPageDrawsTheCapturedImageWithinTheMarginsAndPrintsToAPdf()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                // A 300 x 2000 image fits the 650-wide box but is taller than its 900 height.
                Ui.Set(page, "mstrPrintImagePath", MakeImage(300, 2000));
                List<Bitmap> sheets = PrintPages(page, "PrintDocument_PrintPage");
                Assert.Single(sheets);
                // The image is drawn at the margin corner with its width unchanged and is cut at
                // the bottom of the box, giving 300 x 900 on one sheet.
                Assert.Equal(new Rectangle(100, 100, 300, 900), Drawn(sheets[0]));

                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
                int before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Length : 0;
                PrintDocument document = new PrintDocument { DocumentName = "wpb-print-test" };
                // The page's private handler is bound directly, so the same drawing goes to a real
                // print.
                document.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), page, "PrintDocument_PrintPage");
                document.Print();
                // Success means a new PDF appears in the Personal PDF folder within 30000 ms,
                // compared with the count taken before printing.
                Ui.Pump(() => Directory.Exists(folder) && Directory.GetFiles(folder, "*.pdf").Length > before, 30000);
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void PrintWholePageTakesTheDialogSettingsAndStopsAtTheOleCapture()
        {
            // The dialog's settings are static and shared, so they are saved here and restored in
            // finally.
            int savedRate = SCPaperSetDialog.Rate;
            PaperFitEnum savedFit = SCPaperSetDialog.PaperFitType;
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                Exception stop = null;
                Ui.AnswerDialogs(() => stop = Record.Exception(() => Ui.Call(page, "btnPrintAll_Click", null, null)), dialog =>
                {
                    Ui.Get<NumericUpDown>(dialog, "numRate").Value = 150;
                    Ui.Get<RadioButton>(dialog, "rdoOnePage").Checked = true;
                    Ui.Click(dialog, "OK");
                });
                // Called through Ui.Call, the stop arrives wrapped, so its inner exception is
                // checked, and it must come from CaptureAllPage.
                Assert.IsType<NotSupportedException>(stop.InnerException);
                Assert.Contains("CaptureAllPage", stop.InnerException.StackTrace);
                // Rate 150 and the one-page fit reach the page's fields even though the capture
                // then failed.
                Assert.Equal(150, Ui.Get<int>(page, "mintRate"));
                Assert.Equal(PaperFitEnum.OnePage, Ui.Get<PaperFitEnum>(page, "mPaperFitType"));
            }
            finally
            {
                SCPaperSetDialog.Rate = savedRate;
                SCPaperSetDialog.PaperFitType = savedFit;
                window.Close();
            }
        }

        [Fact]
        public void PaperSettingsAreKeptOnlyOnOk()
        {
            int savedRate = SCPaperSetDialog.Rate;
            PaperFitEnum savedFit = SCPaperSetDialog.PaperFitType;
            try
            {
                SCPaperSetDialog.Rate = 80;
                SCPaperSetDialog.PaperFitType = PaperFitEnum.OriginalRate;
                var dialog = new SCPaperSetDialog();
                // The dialog must open showing the stored 80 and the original-rate choice; the
                // edits made next are dropped by the cancel button.
                Ui.AnswerDialogs(() => dialog.ShowDialog(), shown =>
                {
                    Assert.Equal(80, Ui.Get<NumericUpDown>(shown, "numRate").Value);
                    Assert.True(Ui.Get<RadioButton>(shown, "rdoOriginalRate").Checked);
                    Ui.Get<NumericUpDown>(shown, "numRate").Value = 200;
                    Ui.Get<RadioButton>(shown, "rdoWidthBase").Checked = true;
                    Ui.Click(shown, "キャンセル");
                });
                Assert.False(dialog.IsOK);
                // Cancelling leaves IsOK false and both statics at their earlier values.
                Assert.Equal(80, SCPaperSetDialog.Rate);
                Assert.Equal(PaperFitEnum.OriginalRate, SCPaperSetDialog.PaperFitType);
            }
            finally
            {
                SCPaperSetDialog.Rate = savedRate;
                SCPaperSetDialog.PaperFitType = savedFit;
            }
        }

        [Fact]
        public void WholePagePrintFitsOnePageSplitsAtOriginalRateAndScalesToThePaperWidth()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.Page(window);
                // At 1600 x 2500 the image is larger than the 650 x 900 box in both directions, so
                // each fit type gives a different layout.
                string image = MakeImage(1600, 2500);

                Ui.Set(page, "mstrPrintImagePath", image);
                Ui.Set(page, "mPaperFitType", PaperFitEnum.OnePage);
                List<Bitmap> sheets = PrintPages(page, "PrintDocument_PrintPageAllPage");
                // The one-page fit stretches the image to fill the whole box on a single sheet.
                Assert.Equal(new[] { new Rectangle(100, 100, 650, 900) }, sheets.Select(Drawn));

                Ui.Set(page, "mPaperFitType", PaperFitEnum.OriginalRate);
                sheets = PrintPages(page, "PrintDocument_PrintPageAllPage");
                // The original rate splits the image into tiles no larger than 650 x 900: widths
                // 650, 650 and 300 make 1600, and heights 900, 900 and 700 make 2500. The sheets
                // run down each column before moving right, giving nine.
                Assert.Equal(new[] { new Size(650, 900), new Size(650, 900), new Size(650, 700), new Size(650, 900), new Size(650, 900), new Size(650, 700), new Size(300, 900), new Size(300, 900), new Size(300, 700) }, sheets.Select(sheet => Drawn(sheet).Size));
                // Every tile starts at the margin corner.
                Assert.All(sheets, sheet => Assert.Equal(new Point(100, 100), Drawn(sheet).Location));

                Ui.Set(page, "mlstPrintImages", new List<string>());
                Ui.Set(page, "mPaperFitType", PaperFitEnum.WidthBase);
                sheets = PrintPages(page, "PrintDocument_PrintPageAllPage");
                // The width fit scales by 650 / 1600 = 0.40625, so 2500 becomes about 1015.6 high.
                // That is 900 on the first sheet and the remaining 115 on the second.
                Assert.Equal(new[] { new Rectangle(100, 100, 650, 900), new Rectangle(100, 100, 650, 115) }, sheets.Select(Drawn));
                // The page counter is back at 0 after the last sheet, so a later print starts from
                // the first page.
                Assert.Equal(0, Ui.Get<int>(page, "mintPrintPage"));
            }
            finally
            {
                window.Close();
            }
        }

        [Fact]
        public void PageCapturePrintFromCtrlShiftPPreviewsTheDraggedArea()
        {
            var window = Ui.StartMainWindow();
            try
            {
                var page = Ui.LoadedPage(window);
                // Ctrl+Shift+P on the form opens the capture area dialog, then page setup, then
                // the preview.
                List<string> dialogs = Ui.AnswerDialogs(() => Ui.Call(page, "WPfrmWPBraleren_KeyDown", page, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.P)), dialog =>
                {
                    if (dialog is SCCaptureAreaDialog)
                    {
                        Ui.Call(dialog, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                        // A press at (5, 5) and a release at (65, 45), with no move between them,
                        // still give a 60 x 40 area, as checked on the captured image.
                        Ui.Call(dialog, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 65, 45, 0));
                    }
                    else if (dialog is PrintPreviewDialog) dialog.Close();
                    else Ui.Click(dialog, "OK");
                });
                // Exactly the area dialog, page setup and the preview appear.
                Assert.Equal(3, dialogs.Count);
                using (Image captured = Image.FromFile(Ui.Get<string>(page, "mstrPrintImagePath")))
                {
                    Assert.Equal(new Size(60, 40), captured.Size);
                }
            }
            finally
            {
                window.Close();
            }
        }
    }
}
