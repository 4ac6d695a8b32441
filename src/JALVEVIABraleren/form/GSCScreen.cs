namespace JALVEVIABraleren.form {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Screen captures.
    /// </summary>
    public sealed class GSCScreen
    {
        /// <summary>
        /// An image of the whole primary screen, in screen pixels; the caller disposes it.
        /// </summary>
        public static Image CaptureScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap image = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            return image;
        }
    }
}
