using System;
using System.Drawing;
using System.Windows.Forms;

namespace BetterDesktopTool.EdgeAndCorner
{
    /// <summary>
    /// Draws the screens and, with ShowEdges, the action set for each corner.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        /// <summary>
        /// The overviews in the order of corner settings read in OnPaint.
        /// </summary>
        private static readonly string[] m_vOverviewNames = { "Show all Windows", "Show Foreground Windows", "Show Desktop", "Show Non-Minimized", "Show Minimized", "Show Virtual-Desktops" };

        public bool ShowEdges { get; set; }

        public DisplaySettings()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// All screens keep their layout, scaled to fit with a 10-pixel margin and centred; each
        /// corner lists the overviews set to it (corner index 1 top left, 2 top right, 3 bottom
        /// left, 4 bottom right).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Screen[] vScreens = Screen.AllScreens;
            Rectangle allBounds = vScreens[0].Bounds;
            foreach (Screen screen in vScreens)
            {
                allBounds = Rectangle.Union(allBounds, screen.Bounds);
            }
            float fScale = Math.Min((Width - 20f) / allBounds.Width, (Height - 20f) / allBounds.Height);
            float fLeft = (Width - allBounds.Width * fScale) / 2f;
            float fTop = (Height - allBounds.Height * fScale) / 2f;
            Properties.Settings settings = Properties.Settings.Default;
            int[] vCorners = { settings.EdgeExpose, settings.EdgeExposeApp, settings.EdgeExposeDesktop, settings.EdgeExposeNonMinimized, settings.EdgeExposeMinimized, settings.EdgeSpaces };

            using (StringFormat format = new StringFormat())
            {
                for (int i = 0; i < vScreens.Length; i++)
                {
                    Rectangle bounds = vScreens[i].Bounds;
                    RectangleF rect = new RectangleF(fLeft + (bounds.X - allBounds.X) * fScale, fTop + (bounds.Y - allBounds.Y) * fScale, bounds.Width * fScale, bounds.Height * fScale);
                    e.Graphics.FillRectangle(Brushes.SteelBlue, rect);
                    e.Graphics.DrawRectangle(Pens.White, rect.X, rect.Y, rect.Width, rect.Height);
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString((i + 1).ToString(), Font, Brushes.White, rect, format);
                    if (!ShowEdges)
                    {
                        continue;
                    }
                    rect.Inflate(-4f, -4f);
                    for (int iCorner = 1; iCorner <= 4; iCorner++)
                    {
                        string strText = "";
                        for (int j = 0; j < vCorners.Length; j++)
                        {
                            if (vCorners[j] == iCorner)
                            {
                                strText += m_vOverviewNames[j] + "\n";
                            }
                        }
                        format.Alignment = iCorner % 2 == 1 ? StringAlignment.Near : StringAlignment.Far;
                        format.LineAlignment = iCorner <= 2 ? StringAlignment.Near : StringAlignment.Far;
                        e.Graphics.DrawString(strText.TrimEnd(), Font, Brushes.White, rect, format);
                    }
                }
            }
        }
    }
}
