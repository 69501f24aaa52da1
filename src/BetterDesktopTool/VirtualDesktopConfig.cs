using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BetterDesktopTool
{
    /// <summary>
    /// Draws the grid of virtual desktops and sizes itself to it.
    /// </summary>
    public class VirtualDesktopConfig : Control
    {
        private const int DESKTOP_WIDTH = 32;
        private const int DESKTOP_HEIGHT = 24;
        private const int DESKTOP_GAP = 4;
        private int m_iVirtualDesktopHorizontal = 1;
        private int m_iVirtualDesktopVertical = 1;
        private BorderStyle m_borderStyle = BorderStyle.None;

        public VirtualDesktopConfig(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public BorderStyle BorderStyle
        {
            get
            {
                return m_borderStyle;
            }
            set
            {
                m_borderStyle = value;
                Invalidate();
            }
        }

        public int VirtualDesktopHorizontal
        {
            get
            {
                return m_iVirtualDesktopHorizontal;
            }
            set
            {
                m_iVirtualDesktopHorizontal = value;
                updateSize();
            }
        }

        public int VirtualDesktopVertical
        {
            get
            {
                return m_iVirtualDesktopVertical;
            }
            set
            {
                m_iVirtualDesktopVertical = value;
                updateSize();
            }
        }

        /// <summary>
        /// Each desktop takes a fixed cell, so the control grows with the grid; Left stays where it
        /// is, SizeChanged lets the owner re-centre what belongs to it.
        /// </summary>
        private void updateSize()
        {
            Size = new Size(m_iVirtualDesktopHorizontal * (DESKTOP_WIDTH + DESKTOP_GAP) + DESKTOP_GAP, m_iVirtualDesktopVertical * (DESKTOP_HEIGHT + DESKTOP_GAP) + DESKTOP_GAP);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            for (int iHorizontal = 0; iHorizontal < m_iVirtualDesktopHorizontal; iHorizontal++)
            {
                for (int iVertical = 0; iVertical < m_iVirtualDesktopVertical; iVertical++)
                {
                    Rectangle rect = new Rectangle(DESKTOP_GAP + iHorizontal * (DESKTOP_WIDTH + DESKTOP_GAP), DESKTOP_GAP + iVertical * (DESKTOP_HEIGHT + DESKTOP_GAP), DESKTOP_WIDTH, DESKTOP_HEIGHT);
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, rect);
                }
            }
            if (m_borderStyle != BorderStyle.None)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            base.OnPaint(e);
        }
    }
}
