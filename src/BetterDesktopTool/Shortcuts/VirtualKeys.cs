using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;

namespace BetterDesktopTool.Shortcuts
{
    public interface IVirtualKeys
    {
        /// <summary>
        /// Each modifier is its own flag, so one callback covers every modifier combination for
        /// iKey.
        /// </summary>
        void onVirtualKeyCombinationRaised(bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, bool bWindowsModifier, int iKey);
    }

    public interface ITouchGesture
    {
        void onGestureRaised(int iVirtualGestureCode);
        List<int> getVirtualKeyCodes();
        int getCurrentCounterGestureVirtualKeyCode();
        void resetCounterGesture();
        void assignCounterGesture();
    }

    public interface IEdge
    {
        VirtualKeys.EdgeAction onEdgePrepare(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge);
        void onEdgeRaised(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge);
    }
}

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// The shortcut engine: watches keyboard, mouse, screen corners and edges and touch gestures,
    /// and tells the registered selectors.
    /// </summary>
    public partial class VirtualKeys
    {
        /// <summary>
        /// None is told when the pointer leaves an edge.
        /// </summary>
        public enum Edge
        {
            None,
            Left,
            Top,
            Right,
            Bottom
        }

        /// <summary>
        /// Switch raises the edge at once, SwitchOnClick on a left click there.
        /// </summary>
        public enum EdgeAction
        {
            None,
            Switch,
            SwitchOnClick
        }

        /// <summary>
        /// Codes the corners are raised with, like keys, in the order of the corner lists.
        /// </summary>
        public const int VK_CORNER_TOPLEFT = 0x1001;
        public const int VK_CORNER_TOPRIGHT = 0x1002;
        public const int VK_CORNER_BOTTOMLEFT = 0x1003;
        public const int VK_CORNER_BOTTOMRIGHT = 0x1004;

        private static VirtualKeys m_instance = new VirtualKeys();

        public static VirtualKeys Instance
        {
            get
            {
                return m_instance;
            }
        }

        private List<IVirtualKeys> m_listeners = new List<IVirtualKeys>();
        private IEdge m_edgeListener;
        // Created on the UI thread; the hooks' raises run through it.
        private Control m_invoker;
        // The hook delegates live as long as the engine, so the hooks never call a collected one.
        private Win32.LowLevelHookProc m_keyboardProc;
        private Win32.LowLevelHookProc m_mouseProc;
        private IntPtr m_hKeyboardHook = IntPtr.Zero;
        private IntPtr m_hMouseHook = IntPtr.Zero;
        private bool m_bEnabled = false;
        private bool m_bAlt = false;
        private bool m_bCtrl = false;
        private bool m_bShift = false;
        private bool m_bWindows = false;
        private bool m_bLeftButton = false;
        private int m_iLastKey = 0;
        private int m_iCorner = 0;
        private System.Threading.Timer m_cornerTimer;
        private Edge m_edge = Edge.None;
        private EdgeAction m_edgeAction = EdgeAction.None;

        private VirtualKeys()
        {
            m_keyboardProc = new Win32.LowLevelHookProc(keyboardHookProc);
            m_mouseProc = new Win32.LowLevelHookProc(mouseHookProc);
            m_cornerTimer = new System.Threading.Timer(cornerTimer_Elapsed);
        }

        public void Register(IVirtualKeys virtualKeys)
        {
            lock (m_listeners)
            {
                m_listeners.Add(virtualKeys);
            }
        }

        public void Unregister(IVirtualKeys virtualKeys)
        {
            lock (m_listeners)
            {
                m_listeners.Remove(virtualKeys);
            }
        }

        public void RegisterEdge(IEdge edge)
        {
            m_edgeListener = edge;
        }

        /// <summary>
        /// Keyboard hook: tracks the modifiers and raises every other key press; a held key is
        /// raised once. A nonzero answer swallows the key.
        /// </summary>
        internal IntPtr keyboardHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                Win32.KBDLLHOOKSTRUCT data = (Win32.KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(Win32.KBDLLHOOKSTRUCT));
                int iKey = (int)data.vkCode;
                bool bDown = (int)wParam == Win32.WM_KEYDOWN || (int)wParam == Win32.WM_SYSKEYDOWN;
                switch ((Keys)iKey)
                {
                    case Keys.Menu:
                    case Keys.LMenu:
                    case Keys.RMenu:
                        m_bAlt = bDown;
                        break;
                    case Keys.ControlKey:
                    case Keys.LControlKey:
                    case Keys.RControlKey:
                        m_bCtrl = bDown;
                        break;
                    case Keys.ShiftKey:
                    case Keys.LShiftKey:
                    case Keys.RShiftKey:
                        m_bShift = bDown;
                        break;
                    case Keys.LWin:
                    case Keys.RWin:
                        m_bWindows = bDown;
                        break;
                    default:
                        if (!bDown)
                        {
                            m_iLastKey = 0;
                        }
                        else
                        {
                            bool bRepeat = iKey == m_iLastKey;
                            m_iLastKey = iKey;
                            if (raisePress(iKey, !bRepeat))
                            {
                                return (IntPtr)1;
                            }
                        }
                        break;
                }
            }
            return Win32.CallNextHookEx(m_hKeyboardHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Mouse hook: raises the button presses as their virtual-key codes, follows the pointer
        /// into corners and onto edges and raises an edge prepared for a click, then prepares it
        /// anew.
        /// </summary>
        internal IntPtr mouseHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                Win32.MSLLHOOKSTRUCT data = (Win32.MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(Win32.MSLLHOOKSTRUCT));
                Keys key = Keys.None;
                switch ((int)wParam)
                {
                    case Win32.WM_MOUSEMOVE:
                        onMouseMove(data.pt);
                        break;
                    case Win32.WM_LBUTTONDOWN:
                        m_bLeftButton = true;
                        if (m_edgeAction == EdgeAction.SwitchOnClick && m_edgeListener != null)
                        {
                            bool bAlt = m_bAlt, bCtrl = m_bCtrl, bShift = m_bShift;
                            Edge edge = m_edge;
                            m_edgeAction = EdgeAction.None;
                            post(delegate
                            {
                                m_edgeListener.onEdgeRaised(true, bAlt, bCtrl, bShift, edge);
                                prepareEdge(false, bAlt, bCtrl, bShift, edge);
                            });
                            if (SupressKeyAndMouse)
                            {
                                return (IntPtr)1;
                            }
                        }
                        key = Keys.LButton;
                        break;
                    case Win32.WM_LBUTTONUP:
                        m_bLeftButton = false;
                        break;
                    case Win32.WM_RBUTTONDOWN:
                        key = Keys.RButton;
                        break;
                    case Win32.WM_MBUTTONDOWN:
                        key = Keys.MButton;
                        break;
                    case Win32.WM_XBUTTONDOWN:
                        key = (data.mouseData >> 16) == 1 ? Keys.XButton1 : Keys.XButton2;
                        break;
                }
                if (key != Keys.None && raisePress((int)key, true))
                {
                    return (IntPtr)1;
                }
            }
            return Win32.CallNextHookEx(m_hMouseHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Raises a press with the current modifiers on the UI thread; true when a selector uses
        /// it while presses are to be swallowed.
        /// </summary>
        private bool raisePress(int iKey, bool bRaise)
        {
            bool bAlt = m_bAlt, bCtrl = m_bCtrl, bShift = m_bShift, bWindows = m_bWindows;
            if (bRaise)
            {
                post(delegate { raise(bAlt, bCtrl, bShift, bWindows, iKey); });
            }
            if (SupressKeyAndMouse)
            {
                lock (m_listeners)
                {
                    foreach (IVirtualKeys listener in m_listeners)
                    {
                        InputSelector selector = listener as InputSelector;
                        if (selector != null && selector.usesKeyCombination(bAlt, bCtrl, bShift, bWindows, iKey))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void raise(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            if (!mayRaise())
            {
                return;
            }
            IVirtualKeys[] vListeners;
            lock (m_listeners)
            {
                vListeners = m_listeners.ToArray();
            }
            foreach (IVirtualKeys listener in vListeners)
            {
                listener.onVirtualKeyCombinationRaised(bAlt, bCtrl, bShift, bWindows, iKey);
            }
            // A paused shortcut that left the last overview takes the hooks with it.
            mayRaise();
        }

        /// <summary>
        /// While shortcuts are paused, they act only while an overview is shown, so it can still
        /// be left; once none is, the hooks go until the pause ends.
        /// </summary>
        private bool mayRaise()
        {
            if (SupressKeyAndMouse || DesktopInterface.isActive())
            {
                return true;
            }
            Enabled = false;
            return false;
        }

        /// <summary>
        /// Runs on the UI thread: the hooks are called from another thread.
        /// </summary>
        private void post(Action action)
        {
            if (m_invoker != null)
            {
                m_invoker.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// A corner is the outermost pixel of a screen's corner and starts the corner delay; an
        /// edge is a side of a screen with no other screen beyond it, corners left out.
        /// </summary>
        private void onMouseMove(Win32.POINT pt)
        {
            int iCorner = 0;
            Edge edge = Edge.None;
            foreach (Screen screen in Screen.AllScreens)
            {
                Rectangle bounds = screen.Bounds;
                if (bounds.Contains(pt.X, pt.Y))
                {
                    bool bLeft = pt.X == bounds.Left;
                    bool bRight = pt.X == bounds.Right - 1;
                    bool bTop = pt.Y == bounds.Top;
                    bool bBottom = pt.Y == bounds.Bottom - 1;
                    if ((bLeft || bRight) && (bTop || bBottom))
                    {
                        iCorner = (bTop ? VK_CORNER_TOPLEFT : VK_CORNER_BOTTOMLEFT) + (bRight ? 1 : 0);
                    }
                    else if (bLeft && !isOnScreen(pt.X - 1, pt.Y))
                    {
                        edge = Edge.Left;
                    }
                    else if (bRight && !isOnScreen(pt.X + 1, pt.Y))
                    {
                        edge = Edge.Right;
                    }
                    else if (bTop && !isOnScreen(pt.X, pt.Y - 1))
                    {
                        edge = Edge.Top;
                    }
                    else if (bBottom && !isOnScreen(pt.X, pt.Y + 1))
                    {
                        edge = Edge.Bottom;
                    }
                }
            }

            if (iCorner != m_iCorner)
            {
                m_iCorner = iCorner;
                if (iCorner != 0)
                {
                    m_cornerTimer.Change(CornerDelay, Timeout.Infinite);
                }
            }

            if (edge != m_edge)
            {
                m_edge = edge;
                m_edgeAction = EdgeAction.None;
                bool bLeftButton = m_bLeftButton, bAlt = m_bAlt, bCtrl = m_bCtrl, bShift = m_bShift;
                post(delegate { prepareEdge(bLeftButton, bAlt, bCtrl, bShift, edge); });
            }
        }

        private static bool isOnScreen(int iX, int iY)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.Bounds.Contains(iX, iY))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the edge listener; Switch raises the edge at once, SwitchOnClick waits for a
        /// click. An edge the pointer has already left is not asked.
        /// </summary>
        private void prepareEdge(bool bLeftButton, bool bAlt, bool bCtrl, bool bShift, Edge edge)
        {
            if (m_edgeListener == null || edge != m_edge)
            {
                return;
            }
            EdgeAction action = m_edgeListener.onEdgePrepare(bLeftButton, bAlt, bCtrl, bShift, edge);
            if (action == EdgeAction.Switch)
            {
                m_edgeListener.onEdgeRaised(bLeftButton, bAlt, bCtrl, bShift, edge);
            }
            else
            {
                m_edgeAction = action;
            }
        }

        private void cornerTimer_Elapsed(object state)
        {
            int iCorner = m_iCorner;
            if (iCorner != 0)
            {
                post(delegate { raiseCorner(iCorner); });
            }
        }

        /// <summary>
        /// Raised only while the pointer still rests in that corner and, with
        /// DisableCornersOnMetro, no Metro app is in front.
        /// </summary>
        private void raiseCorner(int iCorner)
        {
            if (m_bEnabled && iCorner == m_iCorner && !(DisableCornersOnMetro && isMetroInFront()))
            {
                raise(false, false, false, false, iCorner);
            }
        }

        private static bool isMetroInFront()
        {
            StringBuilder strClassName = new StringBuilder(256);
            Win32.GetClassName(Win32.GetForegroundWindow(), strClassName, strClassName.Capacity);
            string strClass = strClassName.ToString();
            return strClass == "Windows.UI.Core.CoreWindow" || strClass == "ImmersiveLauncher" || strClass == "ImmersiveBackgroundWindow";
        }

        /// <summary>
        /// Installs or removes the hooks. Every raise runs on the thread that enables them, the
        /// UI thread.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_bEnabled;
            }
            set
            {
                if (value && (m_invoker == null || m_invoker.InvokeRequired))
                {
                    m_invoker = new Control();
                    m_invoker.CreateControl();
                }
                if (value && !m_bEnabled)
                {
                    // Keys released while unhooked were not seen: none counts as held.
                    m_bAlt = m_bCtrl = m_bShift = m_bWindows = false;
                    m_iLastKey = 0;
                    m_hKeyboardHook = Win32.SetWindowsHookEx(Win32.WH_KEYBOARD_LL, m_keyboardProc, IntPtr.Zero, 0);
                    m_hMouseHook = Win32.SetWindowsHookEx(Win32.WH_MOUSE_LL, m_mouseProc, IntPtr.Zero, 0);
                }
                else if (!value && m_bEnabled)
                {
                    Win32.UnhookWindowsHookEx(m_hKeyboardHook);
                    Win32.UnhookWindowsHookEx(m_hMouseHook);
                    m_hKeyboardHook = IntPtr.Zero;
                    m_hMouseHook = IntPtr.Zero;
                }
                m_bEnabled = value;
            }
        }
        public bool SupressKeyAndMouse { get; set; }
        public uint CornerDelay { get; set; }
        public bool DisableCornersOnMetro { get; set; }
    }
}
