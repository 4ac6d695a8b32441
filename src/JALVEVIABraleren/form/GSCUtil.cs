namespace JALVEVIABraleren.form {
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The wait cursor and pauses.
    /// </summary>
    public sealed class GSCUtil
    {
        /// <summary>
        /// Shows the wait cursor until W_1c2a5a72aa6041b48d795f9afd443165_W puts the default back.
        /// </summary>
        public static void Wait()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Pauses the calling thread for the given milliseconds.
        /// </summary>
        public static void Wait(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        public static void W_1c2a5a72aa6041b48d795f9afd443165_W()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
