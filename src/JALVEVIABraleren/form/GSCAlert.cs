/*
 * Wraps MessageBox.Show in three static calls that differ only in icon and caption, each with a
 * single OK button. The error variant shows only the exception's Message, not its type or stack
 * trace.
 */
namespace JALVEVIABraleren.form {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Message boxes for information, warnings and errors.
    /// </summary>
    public sealed class GSCAlert
    {
        public static void ShowInfo(string message)
        {
            MessageBox.Show(message, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
