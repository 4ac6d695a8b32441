using System;
using System.Drawing;
using System.Windows.Forms;

namespace W_92b6954021ca476288fbba108a62ba0c_W.progress
{
    /// <summary>
    /// Progress dialog: runs its job when shown and closes when the job finishes. The cancel button
    /// sets DialogResult.Cancel, which the job checks as it goes.
    /// </summary>
    public class ProgressDialog : Form
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblContent = new Label();
        private readonly ProgressBar prgValue = new ProgressBar();
        private readonly Button btnCancel = new Button();

        public ProgressDialog()
        {
            Text = "処理中";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            lblTitle.SetBounds(12, 10, 336, 18);
            lblContent.SetBounds(12, 30, 336, 18);
            prgValue.SetBounds(12, 52, 336, 20);
            prgValue.Maximum = 1000;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "キャンセル";
            btnCancel.SetBounds(268, 84, 80, 26);
            btnCancel.Click += delegate { DialogResult = DialogResult.Cancel; };
            Controls.AddRange(new Control[] { lblTitle, lblContent, prgValue, btnCancel });
            Shown += delegate { Job.Execute(); };
        }

        /// <summary>
        /// The job run when the dialog is shown.
        /// </summary>
        public IProgressJob Job { get; set; }

        /// <summary>
        /// Sets the bar's position; a value outside 0 to the maximum throws.
        /// </summary>
        public void SetValue(int val)
        {
            prgValue.Value = val;
        }

        /// <summary>
        /// The bar's maximum.
        /// </summary>
        public int GetMaximum()
        {
            return prgValue.Maximum;
        }

        public void SetTitle(string title)
        {
            lblTitle.Text = title;
        }

        /// <summary>
        /// Sets the content line under the title.
        /// </summary>
        public void SetContent(string content)
        {
            lblContent.Text = content;
        }

        /// <summary>
        /// Enables or disables the cancel button.
        /// </summary>
        public void SetCancelEnabled(bool enabled)
        {
            btnCancel.Enabled = enabled;
        }

        /// <summary>
        /// The job has finished: closes the dialog, keeping a cancel the user gave.
        /// </summary>
        public void Finish()
        {
            if (DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }
    }
}
