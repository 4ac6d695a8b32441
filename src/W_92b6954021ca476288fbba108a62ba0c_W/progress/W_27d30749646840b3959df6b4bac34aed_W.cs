/*
 * Provides an abstract base for long-running jobs that report progress through a modal
 * ProgressDialog. Run creates the dialog, attaches the job to it, blocks while it is shown, and
 * then disposes it. Subclasses implement Execute and use the protected helpers to update the
 * value, title, content, cancel button and form caption. Each helper does nothing when no dialog
 * has been created, so the helpers are safe to call outside Run.
 */
using JALVEVIABraleren.form;



namespace W_92b6954021ca476288fbba108a62ba0c_W.progress
{
    /// <summary>
    /// プログレスを表示する場合の元クラス
    /// </summary>
    public abstract class ProgressJob : IProgressJob {
        /// <summary>
        /// Public status flag that starts false; no code here sets it.
        /// </summary>
        public bool IsOK = false;
        protected ProgressDialog progressDialog;
        
        /// <summary>
        /// プロセスを実行する
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// プログレスを表示する。
        /// </summary>
        public virtual void Run() {
            // The dialog receives this job through its Job property before ShowDialog, and
            // ShowDialog blocks until the dialog closes.
            progressDialog = new ProgressDialog();
            progressDialog.Job = this;
            progressDialog.ShowDialog();
            progressDialog.Dispose();
        }

        protected void SetProgress(int val, string title) {
            SetValue(val);
            SetTitle(title);
        }

        protected void SetValue(int val) {
            if (progressDialog != null) {
                progressDialog.SetValue(val);
            }    
        }
        protected void SetTitle(string title) {
            if (progressDialog != null) {
                progressDialog.SetTitle(title);
            }
        }
        protected void SetCancelEnabled(bool enabled) {
            if (progressDialog != null) {
                progressDialog.SetCancelEnabled(enabled);
            }
        }
        protected void SetContent(string content) {
            if (progressDialog != null) {
                progressDialog.SetContent(content);
            }
        }
        protected void Finish() {
            if (progressDialog != null){
                progressDialog.Finish();
            }
            // EndWait runs even when no dialog exists, so the wait state is ended either way.
            GSCUtil.EndWait();
        }
        
        protected int GetMaximum() {
            if (progressDialog != null){
                return progressDialog.GetMaximum();
            }
            // Without a dialog, callers get 1000 as the maximum so that progress arithmetic still
            // works.
            return 1000;
        }
        
        protected void SetFormTitle(string formtitle) {
            if (progressDialog != null){
                progressDialog.Text = formtitle;
            }
        }
        /// <summary>
        /// The running position is kept as a decimal so that fractional steps accumulate; only the
        /// displayed value is truncated. For example, a step of 2.5 from 10 returns 12.5 and shows
        /// 12.
        /// </summary>
        protected decimal StepProgress(decimal step, decimal current, string title)  {
            current += step;
            SetProgress((int)current, title);
            // DoEvents processes pending window messages so the dialog can repaint while the job
            // runs on the calling thread.
            System.Windows.Forms.Application.DoEvents();
            return current;
        }

    }

}
