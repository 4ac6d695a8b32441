namespace JALVEVIABraleren.form {
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The wait cursor and pauses.
    /// </summary>
    public sealed class GSCUtil
    {
        /// <summary>
        /// Shows the wait cursor until EndWait puts the default back.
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

        public static void EndWait()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
