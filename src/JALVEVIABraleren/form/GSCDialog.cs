namespace JALVEVIABraleren.form {
    using System.Windows.Forms;

    /// <summary>
    /// Common file dialogs.
    /// </summary>
    public sealed class GSCDialog
    {
        /// <summary>
        /// Asks where to save; returns "" when the user cancels.
        /// </summary>
        public static string GetSaveFilePath(string filter, string defaultName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.FileName = defaultName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return "";
            }
        }
    }
}
