/*
 * Lets the user pick a rectangle of the screen by dragging over a still copy of the primary
 * screen. The constructor sizes the form to the screen's bounds and draws the capture unscaled, so
 * each picture pixel lies over the real pixel. A press records the start point, and each move
 * rebuilds the selection and repaints its red outline. Release stores the final rectangle and
 * closes the form, and closing disposes the capture.
 */
namespace JALVEVIABraleren.form {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Covers the screen with a picture of it; the user drags a rectangle in any direction.
    /// Releasing the mouse gives IsOK and CaptureRect in screen pixels (empty for a drag of no
    /// size); Esc cancels.
    /// </summary>
    public class SCCaptureAreaDialog : Form
    {
        private Point dragStart;
        private bool dragging;
        private Rectangle selection = Rectangle.Empty;

        public SCCaptureAreaDialog()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            DoubleBuffered = true;
            Cursor = Cursors.Cross;
            BackgroundImage = GSCScreen.CaptureScreen();
            BackgroundImageLayout = ImageLayout.None;
        }

        public bool IsOK { get; private set; }

        /// <summary>
        /// The dragged area in screen pixels.
        /// </summary>
        public Rectangle CaptureRect { get; private set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                // Points are kept in screen coordinates, so CaptureRect needs no conversion, and
                // OnPaint maps the selection back with RectangleToClient.
                dragStart = PointToScreen(e.Location);
                selection = Rectangle.Empty;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                selection = Span(dragStart, PointToScreen(e.Location));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                CaptureRect = Span(dragStart, PointToScreen(e.Location));
                // Only a finished drag sets IsOK. Closing by Esc leaves it false and leaves
                // CaptureRect at its default.
                IsOK = true;
                Close();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The press resets the selection to Rectangle.Empty, so no outline is drawn until the
            // mouse moves.
            if (!selection.IsEmpty)
            {
                e.Graphics.DrawRectangle(Pens.Red, RectangleToClient(selection));
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The background is cleared before the dispose, so the form no longer holds a disposed
            // image.
            Image screen = BackgroundImage;
            BackgroundImage = null;
            screen.Dispose();
        }

        /// <summary>
        /// Puts two corners in any order into a rectangle. From (300,200) to (100,50) gives left
        /// 100, top 50, width 200 and height 150. FromLTRB takes right and bottom as exclusive, so
        /// a click without movement gives width and height 0.
        /// </summary>
        private static Rectangle Span(Point from, Point to)
        {
            return Rectangle.FromLTRB(Math.Min(from.X, to.X), Math.Min(from.Y, to.Y), Math.Max(from.X, to.X), Math.Max(from.Y, to.Y));
        }
    }
}
