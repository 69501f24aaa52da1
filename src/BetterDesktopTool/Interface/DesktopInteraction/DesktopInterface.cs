/*
 * Drives a separate server process through private window messages. It finds the server's message
 * window by class and title, launches the executable beside this assembly when no such window
 * exists, and keeps the handle in shared static state. Commands go out through postMessage, which
 * returns at once. Queries go through sendMessage, which waits up to two seconds and, on failure,
 * reconnects and retries once. start must run first on a thread with a message loop: it connects
 * and arms a five-second timer whose ticks probe the server and relaunch it when it stops
 * answering, and shutdownServer stops that timer before asking the server to quit.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Timers;

namespace BetterDesktopTool.Interface.DesktopInteraction
{
    public interface IDesktopInteraction
    {
        /// <summary>
        /// Called from connectInteractionServer and keepAlive whenever they end with a server
        /// window handle, including when an already running server was merely found; it runs on
        /// whatever thread made that connecting call.
        /// </summary>
        void onServerLoaded();
    }

    public static class DesktopInterface
    {
        /// <summary>
        /// Handle of the server's message window that every send and post targets; zero means not
        /// connected, and posts made while it is zero do not reach the server.
        /// </summary>
        static IntPtr m_hMesssageWindow;
        /// <summary>
        /// Process object for a server this class launched itself, replaced on each relaunch; it
        /// stays null when the server was already running and was only found.
        /// </summary>
        static Process m_interactionServer;
        /// <summary>
        /// The single listener told when a server window is found; set it before start so the first
        /// connection is reported too.
        /// </summary>
        static IDesktopInteraction m_listenerInterface = null;

        #region MessageHandler-Definitions
        /// <summary>
        /// Private command numbers just above WM_USER (0x0400); the server window decodes these
        /// same values, so a number changed on this side alone would send a different command.
        /// </summary>
        const int WM_EXPOSE_TOGGLEALLWINDOW = 0x0401;
        const int WM_EXPOSE_TOGGLEAPPWINDOWS = 0x0402;
        const int WM_EXPOSE_TOGGLENONMINIMIZEDWINDOW = 0x0403;
        const int WM_EXPOSE_TOGGLEMINIMIZEDWINDOW = 0x0404;
        const int WM_EXPOSE_TOGGLESPACES = 0x0405;
        const int WM_EXPOSE_GETSTATE = 0x0406;
        const int WM_EXPOSE_SETWINDOWSCREENS = 0x0407;
        const int WM_EXPOSE_GETWINDOWSCREENS = 0x0408;
        const int WM_EXPOSE_SETSPACESSCREENS = 0x0409;
        const int WM_EXPOSE_GETSPACESSCREENS = 0x040A;
        const int WM_EXPOSE_SETARRANGEREGULAR = 0x040B;
        const int WM_EXPOSE_LEAVEALL = 0x040C;
        const int WM_EXPOSE_SETANIMATIONSPEED = 0x040D;
        const int WM_EXPOSE_GETANIMATIONSPEED = 0x040E;
        const int WM_EXPOSE_SETSHOWTOPLEVELONLY = 0x040F;
        const int WM_EXPOSE_GETSHOWTOPLEVELONLY = 0x0410;
        const int WM_EXPOSE_SETENABLEKEYBOARDSELECTION = 0x0411;
        const int WM_EXPOSE_GETENABLEKEYBOARDSELECTION = 0x0412;
        const int WM_EXPOSE_SHOWPRIVATEONLYUSAGE = 0x0413;

        const int WM_VIRTUALDESKTOP_SETENABLED = 0x0414;
        const int WM_VIRTUALDESKTOP_GETENABLED = 0x0415;
        const int WM_VIRTUALDESKTOP_GETHORIZONTALCOUNT = 0x0416;
        const int WM_VIRTUALDESKTOP_GETVERTICALCOUNT = 0x0417;
        const int WM_VIRTUALDESKTOP_SETCOUNT = 0x0418;
        const int WM_VIRTUALDESKTOP_SWITCH = 0x0419;
        const int WM_VIRTUALDESKTOP_GETHORIZONTALINDEX = 0x041A;
        const int WM_VIRTUALDESKTOP_GETVERTICALINDEX = 0x041B;
        const int WM_VIRTUALDESKTOP_SET_ACTIVATION_BEHAVIOUR = 0x041C;
        const int WM_VIRTUALDESKTOP_GET_ACTIVATION_BEHAVIOUR = 0x041D;
        const int WM_VIRTUALDESKTOP_UPDATE_GLOBAL_WINDOWS = 0x041E;
        const int WM_VIRTUALDESKTOP_UPDATE_IGNORED_WINDOWS = 0x041F;
        const int WM_VIRTUALDESKTOP_CRITICALAPPLICATIONLEFT = 0x0420;
        const int WM_VIRTUALDESKTOP_DRAGWINDOWTODESKTOP = 0x0421;
        const int WM_VIRTUALDESKTOP_BRINGALLTOCURRENTVD = 0x0422;
        const int WM_VIRTUALDESKTOP_SETBLOCKSHUTDOWN = 0x0423;
        const int WM_VIRTUALDESKTOP_GETBLOCKSHUTDOWN = 0x0424;
        const int WM_VIRTUALDESKTOP_SENDWINDOWTODESKTOP = 0x0425;

        const int WM_DESKTOPEXPOSE_TOGGLE = 0x0428;
        const int WM_DESKTOPEXPOSE_GETSTATE = 0x0429;
        const int WM_DESKTOPEXPOSE_LEAVEALL = 0x042A; 
        const int WM_DESKTOPEXPOSE_SETANIMATIONSPEED = 0x042B;
        const int WM_DESKTOPEXPOSE_GETANIMATIONSPEED = 0x042C;


        /// <summary>
        /// Posted rather than sent, so this side does not wait while the server quits.
        /// </summary>
        const int WM_SHUTDOWN_SERVER = 0x0464;
        /// <summary>
        /// Keep-alive probe; the server has to answer it with a nonzero result, because keepAlive
        /// relaunches on a zero reply as well as on a timeout.
        /// </summary>
        const int WM_ALIVE = 0x465;
                
        /// <summary>
        /// FindWindow matches both class and title exactly; the server's message window must carry
        /// this pair or no connection is made.
        /// </summary>
        private const string WINDOW_CLASS = "CMessageLoopClass";
        private const string WINDOW_TEXT = "BetterDesktopTool - Server";
        private const string THUMBNAIL_WINDOW_TEXT = "ExposeThumbnailWindow";
        /// <summary>
        /// Resolved against the folder holding the executing assembly, not the working directory,
        /// so the server executable has to sit next to this assembly.
        /// </summary>
        private const string SERVER_EXEC = "BetterDesktopToolServer.exe";

        #endregion

        #region Constants
        /// <summary>
        /// Bitmask to use all screens in Windows Expose
        /// </summary>
        public const int WINDOWS_EXPOSE_USE_ALL_SCREENS = 0x00;
        /// <summary>
        /// Bitmask to only use the primary screen in Windows Expose (the one with coordinates [0,0])
        /// </summary>
        public const int WINDOWS_EXPOSE_USE_PRIMARY_SCREEN = 0x01;

        /// <summary>
        /// Bitmask to only use the primary screen in Expose Spaces (the one with coordinates [0,0])
        /// </summary>
        public const int SPACES_EXPOSE_USE_PRIMARY_SCREEN = 0x00;
        /// <summary>
        /// Bitmask to only use both screens in Expose Spaces (each screen)
        /// </summary>
        public const int SPACES_EXPOSE_SCREEN_TO_SCREEN = 0x01;
        /// <summary>
        /// Bitmask to use the whole screen for the project
        /// </summary>
        public const int SPACES_EXPOSE_USE_ENTIRE_SCREEN = 0x02;

        /// <summary>
        /// Bitmask to define a VirtualDesktop activation behaviour where the application is switched
        /// the way it is done in Windows.
        /// </summary>
        public const int VIRTUALDESKTOP_ACTIVATION_BEHAVIOUR_SWITCHAPPLICATION = 0x00; // windows default -> exec app on curvd
        /// <summary>
        /// Bitmask to define a VirtualDesktop activation beahviour where the containting VirtualDesktop is switched
        /// instead of the the windows application.
        /// </summary>
        public const int VIRTUALDESKTOP_ACTIVATION_BEHAVIOUR_SWITCHDESKTOP = 0x01; // exec app is on foreground
        /// <summary>
        /// Bitmask to define a VirtualDesktop activation beahviour where related windows are moved to the current VirtualDesktop.
        /// </summary>
        public const int VIRTUALDESKTOP_ACTIVATION_BEHAVIOUR_MAKEGLOBAL = 0x02; // put all relational windows the curvd

        /// <summary>
        /// Indicates that Windows Expose has no visible window.
        /// </summary>
        public const int EXPOSE_STATE_WINDOWS_NONE = 0x0001; // no visible windows -> expose off
        /// <summary>
        /// Indicates the process of the WindowsExpose Fading In.
        /// </summary>
        public const int EXPOSE_STATE_WINDOWS_FADE_IN = 0x0002; // is animating -> expose on
        /// <summary>
        /// Indicates that Windows Expose is fully visible.
        /// </summary>
        public const int EXPOSE_STATE_WINDOWS_OVERVIEW = 0x0004; // max overview visible -> expose on
        /// <summary>
        /// Indicates the process of Windows Expose Fading Out.
        /// </summary>
        public const int EXPOSE_STATE_WINDOWS_FADE_OUT = 0x0008; // is animating -> expose on
        /// <summary>
        /// Indicates that Expose Spaces has no visible window.
        /// </summary>
        public const int EXPOSE_STATE_SPACES_NONE = 0x0010; // no visible windows -> expose off
        /// <summary>
        /// Indicates the process of the Expose Spaces Fading In.
        /// </summary>
        public const int EXPOSE_STATE_SPACES_FADE_IN = 0x0020; // is animating -> expose on
        /// <summary>
        /// Indicates that Expose Spaces is fully visible.
        /// </summary>
        public const int EXPOSE_STATE_SPACES_OVERVIEW = 0x0040; // max overview visible -> expose on
        /// <summary>
        /// Indicates the process of the Expose Spaces Fading Out.
        /// </summary>
        public const int EXPOSE_STATE_SPACES_FADE_OUT = 0x0080; // is animating -> expose on

        /// <summary>
        /// Desktop expose state bits occupy 0x0F00, above the windows nibble 0x000F and the spaces
        /// nibble 0x00F0, so getState can OR all three answers without collisions.
        /// </summary>
        public const int EXPOSE_STATE_DESKTOP_NONE = 0x0100; // no visible windows -> expose off
        public const int EXPOSE_STATE_DESKTOP_FADE_IN = 0x0200; // is animating -> expose on
        public const int EXPOSE_STATE_DESKTOP_OVERVIEW = 0x0400; // max overview visible -> expose on
        public const int EXPOSE_STATE_DESKTOP_FADE_OUT = 0x0800; // is animating -> expose on
        #endregion
         /// <summary>
         /// A Forms timer, so its ticks run on the thread that called start, which needs a running
         /// message loop; keepAlive and its waits therefore run there too.
         /// </summary>
         private static System.Windows.Forms.Timer m_checkAliveTimer;
         private static void timerKeepAlive_Tick(object sender, EventArgs e)
         {
             keepAlive();
         }

        /// <summary>
        /// Connects to the server, launching it when needed, and starts the keep-alive check.
        /// </summary>
        public static void start()
        {
            // Connecting first puts the handle in place, or has a launch already tried, before the
            // first tick five seconds later.
            connectInteractionServer();
            m_checkAliveTimer = new System.Windows.Forms.Timer();
            // 5000 ms between probes; together with keepAlive's own 5000 ms answer timeout, a hung
            // server can go unnoticed for about ten seconds.
            m_checkAliveTimer.Interval = 5000;
            m_checkAliveTimer.Tick += new EventHandler(timerKeepAlive_Tick);
            m_checkAliveTimer.Start();
        }

        /// <summary>
        /// Send signal to shutdown to interaction server
        /// </summary>
        public static void shutdownServer()
        {
            // Stopping the timer first keeps keepAlive from taking the quitting server for dead
            // and launching it again. Call this only once and only after start: the timer is
            // dereferenced here and then set to null.
            m_checkAliveTimer.Stop();
            m_checkAliveTimer = null;
            postMessage(WM_SHUTDOWN_SERVER, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Query current application state
        /// </summary>
        /// <returns>a boolean that indicates if any expose view is currently visible</returns>
        public static bool isActive()
        { 
            // Any other value, fading states included, counts as active. If both queries fail each
            // yields 0, so this also returns true.
            return (getState() != (EXPOSE_STATE_WINDOWS_NONE | EXPOSE_STATE_SPACES_NONE | EXPOSE_STATE_DESKTOP_NONE));
        }


        /// <summary>
        /// ORs the two state queries; the families use separate nibbles, so nothing is lost.
        /// Example: all idle gives 0x0100 | 0x0011 = 0x0111. Each query is a blocking send of up to
        /// two seconds plus a possible reconnect.
        /// </summary>
        public static int getState()
        {
            return desktopexpose_getState() | expose_getState();
        }

        public static void leaveAll(bool bDirect)
        {
            // Both leave commands are posted, so this returns at once and the views may still be
            // fading out; leaveAndWait is the blocking variant.
            expose_leaveAll(bDirect);
            desktopexpose_leaveAll(bDirect);
        }

        /// <summary>
        /// Leaves the active view and pumps UI messages until its state query reports idle, giving
        /// up after 3000 polls. One family is left per call: when windows or spaces expose is up,
        /// desktop expose is not touched even if it is also shown.
        /// </summary>
        public static void leaveAndWait()
        {
            // Compared with 0x0011, the value when windows and spaces expose are both idle; a
            // reply of 0, as from a query that threw, also counts as not idle and keeps the loop
            // polling until the counter runs out.
            if (expose_getState() != (EXPOSE_STATE_WINDOWS_NONE | EXPOSE_STATE_SPACES_NONE))
            {
                expose_leaveAll(false);
                int counter = 0;

                do
                {
                    // DoEvents keeps this thread's messages flowing while it waits, so other UI
                    // events can run inside this loop.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    counter++;
                    if (counter >= 3000) //3secs Timeout
                        break;
                }
                while (expose_getState() != (EXPOSE_STATE_WINDOWS_NONE | EXPOSE_STATE_SPACES_NONE));
            }
            else if (desktopexpose_getState() != EXPOSE_STATE_DESKTOP_NONE)
            {
                // Reached only when windows and spaces expose are idle; waits for desktop expose
                // to report exactly 0x0100.
                desktopexpose_leaveAll(false);
                int counter = 0;

                do
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    counter++;
                    if (counter >= 3000) //3secs Timeout
                        break;
                }
                while (desktopexpose_getState() != EXPOSE_STATE_DESKTOP_NONE);
            }
        }

        private static void connectInteractionServer()
        {
            try
            {
                // An already running server is reused; a launch happens only when no window with
                // this class and title exists.
                m_hMesssageWindow = Win32.FindWindow(WINDOW_CLASS, WINDOW_TEXT);
                if (m_hMesssageWindow == IntPtr.Zero)
                {
                    // start the interaction server
                    m_hMesssageWindow = IntPtr.Zero;
                    // Disposing frees the old Process object only; it does not end that process.
                    if (m_interactionServer != null)
                        m_interactionServer.Dispose();
                    m_interactionServer = new Process();
                    // Process.Start throws when the file cannot be started; the catch below then
                    // leaves the handle at zero.
                    String strInstallPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    m_interactionServer.StartInfo.FileName = strInstallPath + "\\" + SERVER_EXEC;
                    if (m_interactionServer.Start())
                    {
                        // server running, wait to get it's message window

                        int iTimeOut = 0;
                        // The new server needs time to create its window, so after an initial 500
                        // ms the window is polled every 10 ms.
                        Thread.Sleep(500);
                        while (m_hMesssageWindow == IntPtr.Zero)
                        {
                            Thread.Sleep(10);
                            m_hMesssageWindow = Win32.FindWindow(WINDOW_CLASS, WINDOW_TEXT);
                            // Post-increment check: the loop makes at most 1001 polls, so roughly
                            // ten seconds on top of the first 500 ms before it gives up with a
                            // zero handle.
                            if (iTimeOut++ == 1000) break;
                        }

                       

                    }
                }
                // Runs whether the server was launched or found, so the listener hears of every
                // successful connect, including ones made from sendMessage's retry.
                if (m_hMesssageWindow != IntPtr.Zero && m_listenerInterface != null)
                    m_listenerInterface.onServerLoaded();
            }
            catch
            {
                // Any exception leaves the class disconnected; the next send or the next
                // keep-alive tick tries again.
                m_hMesssageWindow = IntPtr.Zero;
            }

        }

        /// <summary>
        /// Probes the server on each timer tick. When the probe times out, fails or gets a zero
        /// reply, it goes straight to launching a new server process and then waits for a window to
        /// appear.
        /// </summary>
        private static void keepAlive()
        {
            try
            { 
                UIntPtr result = UIntPtr.Zero;
                // SendMessageTimeout returns zero on failure or timeout, and result holds the
                // server's reply; either being zero counts as a dead server.
                if (Win32.SendMessageTimeout(m_hMesssageWindow, WM_ALIVE, IntPtr.Zero, IntPtr.Zero, Win32.SendMessageTimeoutFlags.SMTO_NORMAL, 5000, out result) == IntPtr.Zero || result == UIntPtr.Zero)
                {
                    // start the interaction server
                    m_hMesssageWindow = IntPtr.Zero;
                    if (m_interactionServer != null)
                        m_interactionServer.Dispose();
                    m_interactionServer = new Process();
                    String strInstallPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    m_interactionServer.StartInfo.FileName = strInstallPath + "\\" + SERVER_EXEC;
                    if (m_interactionServer.Start())
                    {
                        // server running, wait to get it's message window
                        int iTimeOut = 0;
                        // Waits 2000 ms before polling, longer than the 500 ms in
                        // connectInteractionServer; all of this waiting happens on the UI thread.
                        Thread.Sleep(2000);

                        while (m_hMesssageWindow == IntPtr.Zero)
                        {
                            Thread.Sleep(10);
                            m_hMesssageWindow = Win32.FindWindow(WINDOW_CLASS, WINDOW_TEXT);
                            // Same limit as when connecting: at most 1001 polls, 10 ms apart.
                            if (iTimeOut++ == 1000) break;
                        }

                    }
                    if (m_hMesssageWindow != IntPtr.Zero && m_listenerInterface != null)
                        m_listenerInterface.onServerLoaded();
                }
        
            }
            catch
            {
                // The handle is cleared; the next tick probes again and, on failure, tries another
                // launch.
                m_hMesssageWindow = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Synchronous call used by every getter and by the two window-moving calls; it returns the
        /// server's reply, or zero when anything throws, so a getter's zero may mean a real answer
        /// or a failure.
        /// </summary>
        private static UIntPtr sendMessage(uint Msg, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                UIntPtr result = UIntPtr.Zero;
                // On a zero return, from the 2000 ms timeout or a dead handle, it reconnects,
                // which may launch the server and wait over ten seconds, then sends the message
                // once more; the retry's outcome is returned as is.
                if (Win32.SendMessageTimeout(m_hMesssageWindow, Msg, wParam, lParam, Win32.SendMessageTimeoutFlags.SMTO_NORMAL, 2000, out result) == IntPtr.Zero)
                {
                    // if no responce, the attempt to relaunch the process
                    connectInteractionServer();

                    // and try again ...
                    Win32.SendMessageTimeout(m_hMesssageWindow, Msg, wParam, lParam, Win32.SendMessageTimeoutFlags.SMTO_NORMAL, 2000, out result);
                }

                return result;
            }
            catch
            {
                return UIntPtr.Zero;
            }
        }

        /// <summary>
        /// PostMessage queues the message and returns without waiting, reconnecting or retrying, so
        /// a command posted while the server is down does not arrive. Used by the setters, toggles
        /// and leave commands.
        /// </summary>
        private static IntPtr postMessage(uint Msg, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                return Win32.PostMessage(m_hMesssageWindow, Msg, wParam, lParam);
            }
            catch
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Plain get and set over one field: assigning again replaces the earlier listener rather
        /// than adding a second one.
        /// </summary>
        public static IDesktopInteraction listener
        {
            get
            {
                return m_listenerInterface;
            }
            set
            {
                m_listenerInterface = value;
            }
        }

        /// <summary>
        /// Booleans travel as wParam 1 or 0 with lParam unused; every boolean setter below uses the
        /// same encoding.
        /// </summary>
        public static void virtualdesktop_setEnabled(bool enabled)
        {
            if (enabled)
                postMessage(WM_VIRTUALDESKTOP_SETENABLED, new IntPtr(1), IntPtr.Zero);
            else
                postMessage(WM_VIRTUALDESKTOP_SETENABLED, new IntPtr(0), IntPtr.Zero);
        }
        /// <summary>
        /// Only an exact reply of 1 is true, so a failed query reads as false.
        /// </summary>
        public static bool virtualdesktop_getEnabled()
        {
            if (sendMessage(WM_VIRTUALDESKTOP_GETENABLED, IntPtr.Zero, IntPtr.Zero) == (UIntPtr)1)
                return true;
            return false;            
        }

        /// <summary>
        /// Counts and indices are the reply narrowed to 32 bits through uint and reinterpreted as
        /// int; a failed query reads as 0.
        /// </summary>
        public static int virtualdesktop_getHorizontalCount()
        {
            return (int)(uint)sendMessage(WM_VIRTUALDESKTOP_GETHORIZONTALCOUNT, IntPtr.Zero, IntPtr.Zero);                
        }
        public static int virtualdesktop_getVerticalCount()
        {
            return (int)(uint)sendMessage(WM_VIRTUALDESKTOP_GETVERTICALCOUNT, IntPtr.Zero, IntPtr.Zero);
        }

        public static int virtualdesktop_getHorizontalIndex()
        {
            return (int)(uint)sendMessage(WM_VIRTUALDESKTOP_GETHORIZONTALINDEX, IntPtr.Zero, IntPtr.Zero);
        }
        public static int virtualdesktop_getVerticalIndex()
        {
            return (int)(uint)sendMessage(WM_VIRTUALDESKTOP_GETVERTICALINDEX, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Horizontal index in wParam, vertical in lParam; posted, so the switch may not have
        /// happened yet when this returns.
        /// </summary>
        public static void virtualdesktop_switchToDesktop(int horzontal, int vertical)
        {
            postMessage(WM_VIRTUALDESKTOP_SWITCH, new IntPtr(horzontal), new IntPtr(vertical));
        }

        /// <summary>
        /// Sets the grid size with the horizontal count in wParam and the vertical in lParam, the
        /// pair read back by the two count getters.
        /// </summary>
        public static void virtualdesktop_setVirtualDesktops(int horzontal, int vertical)
        {
            postMessage(WM_VIRTUALDESKTOP_SETCOUNT, new IntPtr(horzontal), new IntPtr(vertical));
        }
        /// <summary>
        /// Expects one of the VIRTUALDESKTOP_ACTIVATION_BEHAVIOUR_* values, 0, 1 or 2, in wParam.
        /// </summary>
        public static void virtualdesktop_setActivationBehaviour(int behaviour)
        {
            postMessage(WM_VIRTUALDESKTOP_SET_ACTIVATION_BEHAVIOUR, new IntPtr(behaviour), IntPtr.Zero);
        }
        public static int virtualdesktop_getActivationBehaviour()
        {
            return (int)(uint)sendMessage(WM_VIRTUALDESKTOP_GET_ACTIVATION_BEHAVIOUR, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// This post and the next carry no data in either parameter; the server is only notified.
        /// </summary>
        public static void virtualdesktop_updateGlobalWindows()
        {
            postMessage(WM_VIRTUALDESKTOP_UPDATE_GLOBAL_WINDOWS, IntPtr.Zero, IntPtr.Zero);
        }
        public static void virtualdesktop_updateIgnoredWindows()
        {
            postMessage(WM_VIRTUALDESKTOP_UPDATE_IGNORED_WINDOWS, IntPtr.Zero, IntPtr.Zero);
        }
        public static bool virtualdesktop_isCriticalApplicationLeft()
        {
            if (sendMessage(WM_VIRTUALDESKTOP_CRITICALAPPLICATIONLEFT, IntPtr.Zero, IntPtr.Zero) == (UIntPtr)1)
                return true;
            return false;
        }

        /// <summary>
        /// Packs modifiers and target into lParam. Alt sets 0x0F0000, Ctrl sets 0xF00000, the
        /// horizontal index fills bits 8–15 and the vertical bits 0–7, so indices must stay within
        /// 0–255. Example: Alt only, horizontal 2, vertical 1 gives 0x0F0000 | 0x0200 | 0x0001 =
        /// 0x0F0201.
        /// </summary>
        public static void virtualdesktop_dragWindowToDesktop(IntPtr hWnd, bool bAltKeyPressed, bool bStrgKeyPressed, int iHorizontalIndex, int iVerticalIndex)
        {
            long param = 0;
            // Assignment and OR give the same result here, because param is still 0 at this point.
            if (bAltKeyPressed) param = (0x0F00 << 8);
            if (bStrgKeyPressed) param |= (0x0F00 << 12);
            param |= iHorizontalIndex << 8;
            param |= iVerticalIndex;
            
            // Sent rather than posted, so the call waits for the server to handle the window, up
            // to the two-second timeout; the reply is discarded.
            sendMessage(WM_VIRTUALDESKTOP_DRAGWINDOWTODESKTOP, hWnd, new IntPtr(param));
        }

        public static void virtualdesktop_bringAllWindowsToCurrentVirtualDesktop()
        {
            postMessage(WM_VIRTUALDESKTOP_BRINGALLTOCURRENTVD, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// This function forces the server to be alive even when about to shutdown, some windows blocking the detach event and similar behaviour.
        /// </summary>
        public static void virtualdesktop_setBlockShutdown(bool block)
        {
            if (block)
                postMessage(WM_VIRTUALDESKTOP_SETBLOCKSHUTDOWN, new IntPtr(0x01), IntPtr.Zero);
            else
                postMessage(WM_VIRTUALDESKTOP_SETBLOCKSHUTDOWN, new IntPtr(0x00), IntPtr.Zero);
        }
        /// <summary>
        /// This function reads the state of the virtual desktop blocking shutdown sequence
        /// </summary>
        public static bool virtualdesktop_getBlockShutdown()
        {
            // Only a reply of exactly 1 means blocking; a failed query reads as not blocking.
            if (sendMessage(WM_VIRTUALDESKTOP_GETBLOCKSHUTDOWN, IntPtr.Zero, IntPtr.Zero) == (UIntPtr)0x01)
                return true;
            return false;
        }

        /// <summary>
        /// Same lParam layout as virtualdesktop_dragWindowToDesktop; only the message number
        /// differs, and this call is also sent synchronously.
        /// </summary>
        public static void virtualdesktop_sendWindowToDesktop(IntPtr hWnd, bool bAltKeyPressed, bool bStrgKeyPressed, int iHorizontalIndex, int iVerticalIndex)
        {
            long param = 0;
            if (bAltKeyPressed) param = (0x0F00 << 8);
            if (bStrgKeyPressed) param |= (0x0F00 << 12);
            param |= iHorizontalIndex << 8;
            param |= iVerticalIndex;

            sendMessage(WM_VIRTUALDESKTOP_SENDWINDOWTODESKTOP, hWnd, new IntPtr(param));

        }
        /// <summary>
        /// The toggles carry no parameters and are posted, so repeated calls queue up in order on
        /// the server.
        /// </summary>
        public static void expose_toggleAllWindows()
        {
            postMessage(WM_EXPOSE_TOGGLEALLWINDOW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void expose_toggleAppWindows()
        {
            postMessage(WM_EXPOSE_TOGGLEAPPWINDOWS, IntPtr.Zero, IntPtr.Zero);
        }

        public static void expose_toggleMinimizedWindow()
        {
            postMessage(WM_EXPOSE_TOGGLEMINIMIZEDWINDOW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void expose_toggleNonMinimizedWindow()
        {
            postMessage(WM_EXPOSE_TOGGLENONMINIMIZEDWINDOW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void expose_toggleSpaces()
        {
            postMessage(WM_EXPOSE_TOGGLESPACES, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Returns the windows and spaces EXPOSE_STATE_* bits; 0x0011 means both are idle, while 0
        /// comes from a failed query.
        /// </summary>
        public static int expose_getState()
        {
            return (int)(uint)sendMessage(WM_EXPOSE_GETSTATE, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Returns a WINDOWS_EXPOSE_* value; a failed query also yields 0, which reads the same as
        /// WINDOWS_EXPOSE_USE_ALL_SCREENS.
        /// </summary>
        public static int expose_getWindowScreens()
        {
            return (int)(uint)sendMessage(WM_EXPOSE_GETWINDOWSCREENS, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Returns a SPACES_EXPOSE_* value; a failed query gives 0, the same as
        /// SPACES_EXPOSE_USE_PRIMARY_SCREEN.
        /// </summary>
        public static int expose_getSpacesScreens()
        {
            return (int)(uint)sendMessage(WM_EXPOSE_GETSPACESSCREENS, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Takes a WINDOWS_EXPOSE_* value in wParam.
        /// </summary>
        public static void expose_setWindowScreens(int Screens)
        {
            postMessage(WM_EXPOSE_SETWINDOWSCREENS, new IntPtr(Screens), IntPtr.Zero);
        }

        public static void expose_setSpacesScreens(int Screens)
        {
            postMessage(WM_EXPOSE_SETSPACESSCREENS, new IntPtr(Screens), IntPtr.Zero);
        }

        public static void expose_setArrangeRegular(bool arrangeRegular)
        {
            if (arrangeRegular)
                postMessage(WM_EXPOSE_SETARRANGEREGULAR, new IntPtr(1), IntPtr.Zero);
            else
                postMessage(WM_EXPOSE_SETARRANGEREGULAR, new IntPtr(0), IntPtr.Zero);
        }

        /// <summary>
        /// bDirect is passed as wParam 1 or 0; leaveAndWait passes false and then polls until the
        /// state reads idle.
        /// </summary>
        public static void expose_leaveAll(bool bDirect)
        {
            postMessage(WM_EXPOSE_LEAVEALL, new IntPtr(bDirect ? 1 : 0), IntPtr.Zero);
        }

        /// <summary>
        /// The factor goes through unchanged in wParam; no range is checked on this side.
        /// </summary>
        public static void expose_setAnimationSpeedFactor(int animationSpeedFactor)
        {
            postMessage(WM_EXPOSE_SETANIMATIONSPEED, new IntPtr(animationSpeedFactor), IntPtr.Zero);
        }

        /// <summary>
        /// Reads the factor back; a failed query gives 0.
        /// </summary>
        public static int expose_getAnimationSpeedFactor()
        {
            return (int)(uint)sendMessage(WM_EXPOSE_GETANIMATIONSPEED, IntPtr.Zero, IntPtr.Zero);
        }

        public static void expose_setShowTopLevelWindowsOnly(bool enabled)
        {
            if (enabled)
                postMessage(WM_EXPOSE_SETSHOWTOPLEVELONLY, new IntPtr(1), IntPtr.Zero);
            else
                postMessage(WM_EXPOSE_SETSHOWTOPLEVELONLY, new IntPtr(0), IntPtr.Zero);
        }

        public static bool expose_getShowTopLevelWindowsOnly()
        {
            if (sendMessage(WM_EXPOSE_GETSHOWTOPLEVELONLY, IntPtr.Zero, IntPtr.Zero) == (UIntPtr)1)
                return true;
            return false; 
        }

        public static void expose_setEnableKeyboardSelection(bool enabled)
        {
            if (enabled)
                postMessage(WM_EXPOSE_SETENABLEKEYBOARDSELECTION, new IntPtr(1), IntPtr.Zero);
            else
                postMessage(WM_EXPOSE_SETENABLEKEYBOARDSELECTION, new IntPtr(0), IntPtr.Zero);
        }

        public static bool expose_getEnableKeyboardSelection()
        {
            if (sendMessage(WM_EXPOSE_GETENABLEKEYBOARDSELECTION, IntPtr.Zero, IntPtr.Zero) == (UIntPtr)1)
                return true;
            return false;            
        }

        /// <summary>
        /// Posted with wParam 1 or 0; this side has no matching getter.
        /// </summary>
        public static void expose_setShowPrivateUsage(bool show)
        {
            if (show)
                postMessage(WM_EXPOSE_SHOWPRIVATEONLYUSAGE, new IntPtr(1), IntPtr.Zero);
            else
                postMessage(WM_EXPOSE_SHOWPRIVATEONLYUSAGE, new IntPtr(0), IntPtr.Zero);
        }


        /// <summary>
        /// Desktop expose mirrors the windows expose calls with its own message numbers and its own
        /// state bits in 0x0F00.
        /// </summary>
        public static void desktopexpose_toggle()
        {
            postMessage(WM_DESKTOPEXPOSE_TOGGLE, IntPtr.Zero, IntPtr.Zero);
        }

        public static void desktopexpose_leaveAll(bool bDirect)
        {
            postMessage(WM_DESKTOPEXPOSE_LEAVEALL, new IntPtr(bDirect ? 1 : 0), IntPtr.Zero);
        }

        /// <summary>
        /// Returns the EXPOSE_STATE_DESKTOP_* bits; 0x0100 means idle and 0 means the query failed.
        /// </summary>
        public static int desktopexpose_getState()
        {
            return (int)(uint)sendMessage(WM_DESKTOPEXPOSE_GETSTATE, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Same as expose_setAnimationSpeedFactor but for desktop expose; the two speeds are set
        /// separately.
        /// </summary>
        public static void desktopexpose_setAnimationSpeedFactor(int AnimationSpeedFactor)
        {
            postMessage(WM_DESKTOPEXPOSE_SETANIMATIONSPEED, new IntPtr(AnimationSpeedFactor), IntPtr.Zero);
        }

        public static int desktopexpose_getAnimationSpeedFactor()
        {
            return (int)(uint)sendMessage(WM_DESKTOPEXPOSE_GETANIMATIONSPEED, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
