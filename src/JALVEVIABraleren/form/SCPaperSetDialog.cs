/*
 * Builds the dialog in code from a rate spinner, three radio buttons for the fit modes, and OK and
 * Cancel buttons. The controls start from the static Rate and PaperFitType, so each new dialog
 * shows the last confirmed settings. Only the OK click handler writes them back, and the statics
 * are shared by every instance.
 */
namespace JALVEVIABraleren.form {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the whole-page print settings: the rate in percent and how the page fits the paper.
    /// OK keeps them in the static Rate and PaperFitType for the next print; Cancel leaves them.
    /// </summary>
    public class SCPaperSetDialog : Form
    {
        public static int Rate = 100;
        public static PaperFitEnum PaperFitType = PaperFitEnum.WidthBase;

        private readonly NumericUpDown numRate = new NumericUpDown();
        private readonly RadioButton rdoOnePage = new RadioButton();
        private readonly RadioButton rdoOriginalRate = new RadioButton();
        private readonly RadioButton rdoWidthBase = new RadioButton();

        public SCPaperSetDialog()
        {
            Text = "印刷設定";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 170);

            Label lblRate = new Label { Text = "倍率(%)", Location = new Point(12, 14), AutoSize = true };
            numRate.Name = "numRate";
            numRate.Location = new Point(90, 10);
            numRate.Minimum = 10;
            numRate.Maximum = 400;
            // Clamps the stored rate to 10–400 before assigning it, because setting Value outside
            // Minimum and Maximum throws. A stored 500 shows as 400, and a stored 5 shows as 10.
            numRate.Value = Math.Max(numRate.Minimum, Math.Min(numRate.Maximum, Rate));
            // Each choice starts checked when it matches PaperFitType. All three are added
            // straight to the form and so share one radio group, where checking one clears the
            // others.
            AddFitChoice(rdoOnePage, "rdoOnePage", "1ページに収める", 40, PaperFitEnum.OnePage);
            AddFitChoice(rdoOriginalRate, "rdoOriginalRate", "原寸で用紙毎に分ける", 64, PaperFitEnum.OriginalRate);
            AddFitChoice(rdoWidthBase, "rdoWidthBase", "用紙幅に合わせる", 88, PaperFitEnum.WidthBase);

            // DialogResult OK also ends a modal ShowDialog once the Click handler has stored the
            // values. Enter reaches the same click through AcceptButton.
            Button btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(92, 130), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Name = "btnCancel", Text = "キャンセル", Location = new Point(172, 130), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblRate, numRate, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// True once the user has confirmed with OK.
        /// </summary>
        public bool IsOK { get; private set; }

        private void AddFitChoice(RadioButton choice, string name, string text, int top, PaperFitEnum fit)
        {
            choice.Name = name;
            choice.Text = text;
            choice.Location = new Point(12, top);
            choice.AutoSize = true;
            choice.Checked = PaperFitType == fit;
            Controls.Add(choice);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Rate = (int)numRate.Value;
            // The final else maps both the width-based button and the case where no button is
            // checked to WidthBase.
            if (rdoOnePage.Checked)
            {
                PaperFitType = PaperFitEnum.OnePage;
            }
            else if (rdoOriginalRate.Checked)
            {
                PaperFitType = PaperFitEnum.OriginalRate;
            }
            else
            {
                PaperFitType = PaperFitEnum.WidthBase;
            }
            // Cancel, Esc and the close box never reach this line, so IsOK stays false and the
            // statics keep their values.
            IsOK = true;
            Close();
        }
    }
}
