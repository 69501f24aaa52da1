/*
 * Shows a 48-pixel red window, clipped to an arrow shape, at one edge of the screen under the
 * pointer. The arrow is turned to point off that edge.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BetterDesktopTool.Shortcuts;

namespace BetterDesktopTool.EdgeAndCorner
{
    /// <summary>
    /// A borderless topmost red arrow at the screen edge where a desktop switch is prepared,
    /// pointing over that edge.
    /// </summary>
    public class EdgeIndicatorArrow : Form
    {
        private const int ARROW_SIZE = 48;

        public EdgeIndicatorArrow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets Show display the arrow without activating it, so the focus stays where it was.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Shows the arrow at the edge of the pointer's screen, level with the pointer.
        /// </summary>
        public void showAt(VirtualKeys.Edge edge)
        {
            Win32.POINT point;
            Win32.GetCursorPos(out point);
            Rectangle bounds = Screen.FromPoint(new Point(point.X, point.Y)).Bounds;
            // The arrow is centred on the pointer and clamped to stay on its screen. For example,
            // a pointer at x = 10 on a screen starting at 0 gives max(10 - 24, 0) = 0.
            int iX = Math.Min(Math.Max(point.X - ARROW_SIZE / 2, bounds.Left), bounds.Right - ARROW_SIZE);
            int iY = Math.Min(Math.Max(point.Y - ARROW_SIZE / 2, bounds.Top), bounds.Bottom - ARROW_SIZE);
            // An arrow pointing right, turned to the edge.
            float fAngle = 0f;
            // Each edge pins one coordinate to that edge and keeps the other level with the
            // pointer.
            switch (edge)
            {
                case VirtualKeys.Edge.Left:
                    iX = bounds.Left;
                    fAngle = 180f;
                    break;
                case VirtualKeys.Edge.Right:
                    iX = bounds.Right - ARROW_SIZE;
                    break;
                case VirtualKeys.Edge.Top:
                    iY = bounds.Top;
                    fAngle = 270f;
                    break;
                case VirtualKeys.Edge.Bottom:
                    iY = bounds.Bottom - ARROW_SIZE;
                    fAngle = 90f;
                    break;
            }
            GraphicsPath path = new GraphicsPath();
            // The shaft runs from x 0 to 24 and the tip is at (48, 24), so the arrow points right
            // before rotation.
            path.AddPolygon(new Point[] { new Point(0, 16), new Point(24, 16), new Point(24, 4), new Point(48, 24), new Point(24, 44), new Point(24, 32), new Point(0, 32) });
            using (Matrix matrix = new Matrix())
            {
                // Rotating about the centre keeps the shape inside the 48x48 client area. Because
                // y grows downward, 90 degrees points it down and 270 points it up.
                matrix.RotateAt(fAngle, new PointF(ARROW_SIZE / 2f, ARROW_SIZE / 2f));
                path.Transform(matrix);
            }
            // The region clips the red form to the arrow, so only the arrow shape is visible.
            Region = new Region(path);
            Location = new Point(iX, iY);
            Show();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(ARROW_SIZE, ARROW_SIZE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EdgeIndicatorArrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
