namespace JALVEVIABraleren.form {
    using System.Windows.Forms;

    /// <summary>
    /// Base of the tab window and of the HTML preview. The preview's commands are its public
    /// methods ERENDIA9fb120489d164d36a3e6ce982b3e48a90, ...1 and so on.
    /// </summary>
    public class SCW_07be7ed7945b4c9ba86be2aade322417_W : Form
    {
        /// <summary>
        /// Runs command n; a number without such a method does nothing.
        /// </summary>
        public void W_2883e9e4228b49b8bf701b4e461bbbd7_W(int n)
        {
            SCFrmBase.RunCommand(this, "ERENDIA9fb120489d164d36a3e6ce982b3e48a9", n);
        }
    }
}
