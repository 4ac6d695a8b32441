namespace JALVEVIABraleren.form {
    using System.Windows.Forms;

    /// <summary>
    /// Base of the tab window and of the HTML preview. The preview's commands are its public
    /// methods ERENDIA9fb120489d164d36a3e6ce982b3e48a90, ...1 and so on.
    /// </summary>
    public class SCWindowBase : Form
    {
        /// <summary>
        /// Runs command n; a number without such a method does nothing.
        /// </summary>
        public void RunCommand(int n)
        {
            SCFrmBase.RunCommand(this, "ERENDIA9fb120489d164d36a3e6ce982b3e48a9", n);
        }
    }
}
