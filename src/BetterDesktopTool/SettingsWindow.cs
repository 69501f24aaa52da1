using System;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;
using NLog;
using System.Drawing;
using System.Drawing.Drawing2D;
using BetterDesktopTool.Shortcuts;
using BetterDesktopTool.Properties;
using BetterDesktopTool.WindowClassification;
using BetterDesktopTool.Utils;

namespace BetterDesktopTool
{   
    #region expose and spaces settings
    public partial class SettingsWindow : Form, IDesktopInteraction, IEdge
    {
        private void mouseInput_Spaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseSpaces = mouseInput_Spaces.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_Expose_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardExposeAll = keyInput_Expose.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_ExposeNonMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardExposeNonMinimized = keyInput_ExposeNonMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_ExposeMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardExposeMinimized = keyInput_ExposeMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_Spaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardSpaces = keyInput_Spaces.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_SpacesSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardSpacesSwitch = keyInput_SpacesSelect.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void chk_ExposePrimaryScreen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ExposeToPrimary = chk_ExposePrimaryScreen.Checked;
            Properties.Settings.Default.Save();
            if (chk_ExposePrimaryScreen.Checked)
            {
                DesktopInterface.expose_setWindowScreens(DesktopInterface.WINDOWS_EXPOSE_USE_PRIMARY_SCREEN);
            }
            else
            {
                DesktopInterface.expose_setWindowScreens(DesktopInterface.WINDOWS_EXPOSE_USE_ALL_SCREENS);
            }
        }

        /// <summary>
        /// Keeps the settings checkbox, the tray menu and the shortcut controls in sync. The tray
        /// menu item toggles this checkbox, so this handler is the single place where the change
        /// takes effect.
        /// </summary>
        private void chk_enableVirtualDesktop_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnabledVirtualDesktops = chk_enableVirtualDesktop.Checked;
            Properties.Settings.Default.Save();
            DesktopInterface.virtualdesktop_setEnabled(chk_enableVirtualDesktop.Checked);
            enableVirtualDesktopToolStripMenuItem.Checked = chk_enableVirtualDesktop.Checked;
            spacesToolStripMenuItem.Enabled = chk_enableVirtualDesktop.Checked;
            allWindowsToCurrentVirtualDesktopToolStripMenuItem.Enabled = chk_enableVirtualDesktop.Checked;
            updateSpacesShortcutsEnabled();
        }

        /// <summary>
        /// Every desktop-switching shortcut (mouse, key, gesture) is disabled while virtual
        /// desktops are off. Gesture shortcuts are also disabled by
        /// updateMultitouchGesturesEnabled.
        /// </summary>
        private void updateSpacesShortcutsEnabled()
        {
            mouseInput_Spaces.DisableShortcut            = !chk_enableVirtualDesktop.Checked;
            keyInput_Spaces.DisableShortcut              = !chk_enableVirtualDesktop.Checked;
            keyInput_SpacesSelect.DisableShortcut        = !chk_enableVirtualDesktop.Checked;
            keyInput_TransportWindow.DisableShortcut     = !chk_enableVirtualDesktop.Checked;
            gestureInput_Spaces.DisableShortcut          = !chk_enableVirtualDesktop.Checked;
            gestureInput_SpacesSelect.DisableShortcut    = !chk_enableVirtualDesktop.Checked;
            gestureInput_TransportWindow.DisableShortcut = !chk_enableVirtualDesktop.Checked;
        }

        /// <summary>
        /// Switching gestures off also resets every gesture choice to index 0, so the cleared
        /// bindings are stored as well, and the window narrows to hide the gesture column.
        /// </summary>
        private void updateMultitouchGesturesEnabled()
        {
            VirtualKeys.Instance.MultitouchEnabled = chk_gesturesEnabled.Checked;
            if (!chk_gesturesEnabled.Checked)
            {
                gestureInput_Expose.SelectedIndex            = 0;
                gestureInput_ExposeApp.SelectedIndex         = 0;
                gestureInput_ExposeDesktop.SelectedIndex     = 0;
                gestureInput_ExposeMinimized.SelectedIndex   = 0;
                gestureInput_ExposeNonMinimized.SelectedIndex= 0;
                gestureInput_Spaces.SelectedIndex            = 0;
                gestureInput_SpacesSelect.SelectedIndex      = 0;
                gestureInput_TransportWindow.SelectedIndex   = 0;
                // Width runs to the rightmost visible button plus a 55-pixel margin scaled for
                // DPI; at ratio 1.5 the margin is 82.
                Width = bt_configEdges1.Right + (int)(m_fDPIRatio * 55f);
            }
            else
            {
                Width = bt_configMultitouch1.Right + (int)(m_fDPIRatio * 55f);
            }
            gestureInput_Expose.DisableShortcut            = !chk_gesturesEnabled.Checked;
            gestureInput_ExposeApp.DisableShortcut         = !chk_gesturesEnabled.Checked;
            gestureInput_ExposeDesktop.DisableShortcut     = !chk_gesturesEnabled.Checked;
            gestureInput_ExposeMinimized.DisableShortcut   = !chk_gesturesEnabled.Checked;
            gestureInput_ExposeNonMinimized.DisableShortcut= !chk_gesturesEnabled.Checked;
            gestureInput_Spaces.DisableShortcut            = !chk_gesturesEnabled.Checked;
            gestureInput_SpacesSelect.DisableShortcut      = !chk_gesturesEnabled.Checked;
            gestureInput_TransportWindow.DisableShortcut   = !chk_gesturesEnabled.Checked;

            gestureInput_Expose.Visible = chk_gesturesEnabled.Checked;
            gestureInput_ExposeApp.Visible = chk_gesturesEnabled.Checked;
            gestureInput_ExposeDesktop.Visible = chk_gesturesEnabled.Checked;
            gestureInput_ExposeMinimized.Visible = chk_gesturesEnabled.Checked;
            gestureInput_ExposeNonMinimized.Visible = chk_gesturesEnabled.Checked;
            gestureInput_Spaces.Visible = chk_gesturesEnabled.Checked;
            gestureInput_SpacesSelect.Visible = chk_gesturesEnabled.Checked;
            gestureInput_TransportWindow.Visible = chk_gesturesEnabled.Checked;

            bt_configMultitouch1.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch2.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch3.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch4.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch5.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch6.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch7.Visible = chk_gesturesEnabled.Checked;
            bt_configMultitouch8.Visible = chk_gesturesEnabled.Checked;
            label1.Visible = chk_gesturesEnabled.Checked;
            label2.Visible = chk_gesturesEnabled.Checked;
        }

        /// <summary>
        /// Saved before updateVirtualDesktopCount so the grid is rebuilt from the stored value.
        /// </summary>
        private void num_VirtualDesktopsHorizontal_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.VirtualDesktopsHorizontal = (int)num_VirtualDesktopsHorizontal.Value;
            Properties.Settings.Default.Save();
            updateVirtualDesktopCount();
        }

        private void num_VirtualDesktopsVertical_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.VirtualDesktopsVertical = (int)num_VirtualDesktopsVertical.Value;
            Properties.Settings.Default.Save();
            updateVirtualDesktopCount();
        }
 
        private void keyInput_SpacesSelect_SelectedKeyCombinationAndArrowDown()
        {
            directSwitchToDesktopRelative(0, 1, false, false, false);
        }     
  
        private void keyInput_SpacesSelect_SelectedKeyCombinationAndArrowUp()
        {
            directSwitchToDesktopRelative(0, -1, false, false, false);
        }

        private void keyInput_SpacesSelect_SelectedKeyCombinationAndArrowLeft()
        {
            directSwitchToDesktopRelative(-1, 0, false, false, false);
        }

        private void keyInput_SpacesSelect_SelectedKeyCombinationAndArrowRight()
        {
            directSwitchToDesktopRelative(1, 0, false, false, false);
        }  
  
        /// <summary>
        /// Offsets are added to the current grid indices without clamping here; range handling is
        /// left to DesktopInterface. Example: at (2,1), offset (-1,0) targets (1,1).
        /// </summary>
        private void directSwitchToDesktopRelative(int iHorizontalOffset, int iVerticalOffset, bool bAllowWindowDragging, bool bAltKeyPressed, bool bStrgKeyPressed)
        {
            if (!mayExecuteSpacesExposeAction())
                return;

            // Pushes the current grid size to the interface first, so the index reads and the
            // target use the latest dimensions.
            updateVirtualDesktopCount();
            int iCurrentHorizontalIndex = DesktopInterface.virtualdesktop_getHorizontalIndex();
            int iCurrentVerticalIndex = DesktopInterface.virtualdesktop_getVerticalIndex();

            // With dragging allowed, m_hWndDraggedWindow is carried to the target; Alt and Ctrl
            // states are passed through unchanged.
            if (bAllowWindowDragging)
            {
                DesktopInterface.virtualdesktop_dragWindowToDesktop(m_hWndDraggedWindow, bAltKeyPressed, bStrgKeyPressed, iCurrentHorizontalIndex + iHorizontalOffset, iCurrentVerticalIndex + iVerticalOffset);
            }
            else
            {
                DesktopInterface.virtualdesktop_switchToDesktop(iCurrentHorizontalIndex + iHorizontalOffset, iCurrentVerticalIndex + iVerticalOffset);
            }
        }

        /// <summary>
        /// Same as the relative form, but the caller gives target indices directly.
        /// </summary>
        private void directSwitchToDesktopAbsolute(int iHorizontalIndex, int iVerticalIndex, bool bAllowWindowDragging, bool bAltKeyPressed, bool bStrgKeyPressed)
        {
            if (!mayExecuteSpacesExposeAction())
                return;

            updateVirtualDesktopCount();

            if (bAllowWindowDragging)
            {
                DesktopInterface.virtualdesktop_dragWindowToDesktop(m_hWndDraggedWindow, bAltKeyPressed, bStrgKeyPressed, iHorizontalIndex, iVerticalIndex);
            }
            else
            {
                DesktopInterface.virtualdesktop_switchToDesktop(iHorizontalIndex, iVerticalIndex);
            }
        }

        private void gb_VirtualDesktop_Enter(object sender, EventArgs e)
        {

        }
        private void tabPage_Expose_Click(object sender, EventArgs e)
        {

        }

        private void lb_showVirtualDesktopOV_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only SPACES_EXPOSE_USE_PRIMARY_SCREEN and SPACES_EXPOSE_USE_ENTIRE_SCREEN are written;
        /// the setting and the interface always receive the same value.
        /// </summary>
        private void chk_spacesToPrimaryScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_spacesToPrimaryScreen.Checked)
            {
                Properties.Settings.Default.SpacesToAllScreen = DesktopInterface.SPACES_EXPOSE_USE_PRIMARY_SCREEN;
                DesktopInterface.expose_setSpacesScreens(DesktopInterface.SPACES_EXPOSE_USE_PRIMARY_SCREEN);
            }
            else
            {
                Properties.Settings.Default.SpacesToAllScreen = DesktopInterface.SPACES_EXPOSE_USE_ENTIRE_SCREEN;
                DesktopInterface.expose_setSpacesScreens(DesktopInterface.SPACES_EXPOSE_USE_ENTIRE_SCREEN);
            }
            Properties.Settings.Default.Save();
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }
    }
    #endregion expose and spaces settings

    #region hot-corner settings
    public partial class SettingsWindow
    {
        private void edgeInput_Expose_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeExpose = edgeInput_Expose.SelectedIndex;
            Properties.Settings.Default.Save();
            // The edge configuration window is redrawn only while it is open, so the edge
            // assignments it shows stay current.
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }

        private void edgeInput_ExposeNonMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeExposeNonMinimized = edgeInput_ExposeNonMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }

        private void edgeInput_ExposeMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeExposeMinimized = edgeInput_ExposeMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }

        private void edgeInput_Spaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeSpaces = edgeInput_Spaces.SelectedIndex;
            Properties.Settings.Default.Save();
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }
    }
    #endregion hot-corner settings

    #region general settings
    public partial class SettingsWindow
    {
        private void cb_BehaviourOnActivation_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.WindowActivationBehaviour = cb_BehaviourOnActivation.SelectedIndex;
            Properties.Settings.Default.Save();
            DesktopInterface.virtualdesktop_setActivationBehaviour(cb_BehaviourOnActivation.SelectedIndex);                        
        }

        private void bt_configEdges1_Click(object sender, EventArgs e)
        {
            // One reusable dialog instance; it is shown only when hidden, so repeat clicks never
            // open duplicates.
            if (!m_edgeConfig.Visible)
            {
                m_edgeConfig.Show(this);
                m_edgeConfig.Focus();
            }
        }

        /// <summary>
        /// Closing the window ends the first-start state for later runs.
        /// </summary>
        private void SettingsWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.FirstStart = false;
            Properties.Settings.Default.Save();
        }

        private void keyInput_ExposeApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardExposeApp = keyInput_ExposeApp.SelectedIndex;
            Properties.Settings.Default.Save();  
        }
        
        private void mouseInput_ExposeApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseExposeApp = mouseInput_ExposeApp.SelectedIndex;
            Properties.Settings.Default.Save();  
        }

        private void edgeInput_ExposeApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeExposeApp = edgeInput_ExposeApp.SelectedIndex;
            Properties.Settings.Default.Save();
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }

        private void keyInput_ExposeDesktop_SelectedIndexChanged(object sender, EventArgs e)
        {            
            Properties.Settings.Default.KeyboardExposeDesktop = keyInput_ExposeDesktop.SelectedIndex;
            Properties.Settings.Default.Save();  
        }

        private void mouseInput_ExposeDesktop_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseExposeDesktop = mouseInput_ExposeDesktop.SelectedIndex;
            Properties.Settings.Default.Save();  
        }

        private void edgeInput_ExposeDesktop_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EdgeExposeDesktop = edgeInput_ExposeDesktop.SelectedIndex;
            Properties.Settings.Default.Save();
            if (m_edgeConfig.Visible)
            {
                m_edgeConfig.UpdateDisplays();
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void chk_disableWhen3DFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DisableOnFullScreen = chk_disableWhen3DFullScreen.Checked;
            Properties.Settings.Default.Save();
        }

        private void chk_autoStart_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_autoStart.Checked)
            {
                Autostart.addAutoStart();
            }
            else
            {
                Autostart.removeAutoStart();
            }            
        }

        /// <summary>
        /// Clears every stored ignored-window entry under the ignore path and then refreshes the
        /// interface. Any registry failure is swallowed, so a partial reset leaves the remaining
        /// entries as they were.
        /// </summary>
        private void btn_resetIgnored_Click(object sender, EventArgs e)
        {            
            try
            {                
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(WindowClassifierList.WindowIgnoreClassifierPath))
                {
                    String[] vSubStructures = key.GetSubKeyNames();                
                    foreach (String sKey in vSubStructures)
                    {
                        key.DeleteSubKeyTree(sKey);
                    }
                }
                DesktopInterface.virtualdesktop_updateIgnoredWindows();
            }
            catch
            {
            }
        }

        private void btn_resetGlobalWindows_Click(object sender, EventArgs e)
        {
            if (!m_globalApplications.Visible)
            {
                m_globalApplications.Show(this);
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void disableAllShortcutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item works as a toggle; its new Checked state decides whether shortcuts are
            // paused (checked) or resumed.
            disableAllShortcutsToolStripMenuItem.Checked = !disableAllShortcutsToolStripMenuItem.Checked;
            if (!disableAllShortcutsToolStripMenuItem.Checked)
            {
                VirtualKeys.Instance.Enabled = true;
                VirtualKeys.Instance.SupressKeyAndMouse = true;
                appTrayIcon.Icon = Properties.Resources.Main32;
                // Resuming while a Direct3D full-screen app or busy state is running sets
                // m_bDeativatedDisableManuel, which stops timer_CheckDisableFullscreen from
                // pausing again over the user's choice.
                Win32.UserNotificationState state;
                Win32.SHQueryUserNotificationState(out state);
                if (state == Win32.UserNotificationState.RunningDirect3dFullScreen || state == Win32.UserNotificationState.Busy)
                {
                    m_bDeativatedDisableManuel = true;
                }
                else
                {
                    m_bDeativatedDisableManuel = false;
                }
                m_bActivatedDisableManuel = false;
            }
            else
            {
                VirtualKeys.Instance.SupressKeyAndMouse = false;
                // Hooks stay enabled while an overview is still active, so it can still be left.
                if (!DesktopInterface.isActive())
                {
                    VirtualKeys.Instance.Enabled = false;
                }
                appTrayIcon.Icon = Properties.Resources.Main32Dis2;
                Win32.UserNotificationState state;
                Win32.SHQueryUserNotificationState(out state);
                // Pausing manually outside a full-screen app sets m_bActivatedDisableManuel so the
                // full-screen timer will not resume shortcuts once no game is running. Either
                // manual action clears the opposite flag.
                if (state == Win32.UserNotificationState.RunningDirect3dFullScreen)
                {
                    m_bActivatedDisableManuel = false;
                }
                else
                {
                    m_bActivatedDisableManuel = true;
                }
                m_bDeativatedDisableManuel = false;
            }            
        }

        /// <summary>
        /// One-shot timer: it is stopped and released on first tick, then the window is restored to
        /// Normal before hiding so it reopens unminimised.
        /// </summary>
        private void timer_makeInvisible(object sender, EventArgs e)
        {
            m_makeInvisibleTimer.Stop();
            m_makeInvisibleTimer.Enabled = false;
            m_makeInvisibleTimer = null;
            WindowState = FormWindowState.Normal;
            Visible = false;
        }

        /// <summary>
        /// Polls the notification state. It pauses shortcuts while a Direct3D full-screen app runs
        /// and resumes them otherwise, but only when the option is on and the user has not
        /// overridden that direction by hand.
        /// </summary>
        private void timer_CheckDisableFullscreen(object sender, EventArgs e)
        {
            Win32.UserNotificationState state;
            Win32.SHQueryUserNotificationState(out state);
            if (state == Win32.UserNotificationState.RunningDirect3dFullScreen)
            {
                if (chk_disableWhen3DFullScreen.Checked && !m_bDeativatedDisableManuel)
                {
                    // Sets the menu check directly instead of calling its click handler, so the
                    // manual-override flags stay as they are.
                    disableAllShortcutsToolStripMenuItem.Checked = true;
                    VirtualKeys.Instance.SupressKeyAndMouse = false;
                    if (!DesktopInterface.isActive())
                    {
                        VirtualKeys.Instance.Enabled = false;
                    }
                    appTrayIcon.Icon = Properties.Resources.Main32Dis2;   
                }
            }
            else
            {
                if (chk_disableWhen3DFullScreen.Checked && !m_bActivatedDisableManuel)
                {
                    disableAllShortcutsToolStripMenuItem.Checked = false;
                    VirtualKeys.Instance.SupressKeyAndMouse = true;
                    VirtualKeys.Instance.Enabled = true;
                    appTrayIcon.Icon = Properties.Resources.Main32;
                }
            }
        }

        private void timer_CheckESC(object sender, EventArgs e)
        {
            // High bit 0x8000 of GetAsyncKeyState means Escape is held right now, so holding it on
            // any tick leaves every overview and clears the pending counter gesture.
            if ((Win32.GetAsyncKeyState((IntPtr)(int)Keys.Escape) & 0x8000) != 0)
            {
                DesktopInterface.leaveAll(false);
                VirtualKeys.Instance.AssignCounterGesture(null);
            }

            // Any path that sets bStop forgets the dragged window and resets the mismatch counter,
            // so tracking starts over on the next press.
            bool bStop = false;
            if (chk_switchDragWindow.Checked && chk_enableVirtualDesktop.Checked && !disableAllShortcutsToolStripMenuItem.Checked && Win32.isLeftMouseButtonPressed())
            {
                Win32.POINT point;
                Win32.GetCursorPos(out point);
                if (m_hWndDraggedWindow != IntPtr.Zero)
                {
                    Win32.RECT rect;
                    Win32.GetWindowRect(m_hWndDraggedWindow, out rect);
                    // While a window is being dragged, its offset should change by the same amount
                    // as the cursor; a tick where the two deltas differ counts as out of step.
                    if (m_lastWindowPos.left - rect.left != m_lastCursorPos.X - point.X || m_lastWindowPos.top - rect.top != m_lastCursorPos.Y - point.Y)
                    {
                        m_iAsyncPositions++;
                    }
                    else
                    {
                        m_iAsyncPositions = 0;
                    }

                    // After m_iAllowedAsyncPositions out-of-step ticks in a row the window is no
                    // longer treated as following the cursor, and the drag is dropped. One
                    // matching tick resets the count to zero.
                    if (m_iAsyncPositions >= m_iAllowedAsyncPositions)
                    {
                        bStop = true;
                    }
                    m_lastWindowPos = rect;
                }
                else
                {
                    // Until a drag is recognised, the top-level window under the cursor is
                    // watched; it only becomes m_hWndDraggedWindow on a later tick when it is the
                    // same window as before.
                    IntPtr hWnd = Win32.findDesktopOwnerWindow(Win32.WindowFromPoint(point));
                    if (hWnd != IntPtr.Zero)
                    {
                        Win32.RECT rect;
                        Win32.GetWindowRect(hWnd, out rect);
                        if (m_hWndLastMouseOverWindow == hWnd)
                        {
                            // The window counts as picked up only if it stayed put relative to the
                            // cursor and the cursor moved; a still cursor leaves it unconfirmed.
                            if (m_lastWindowPos.left - rect.left == m_lastCursorPos.X - point.X && m_lastWindowPos.top - rect.top == m_lastCursorPos.Y - point.Y) // not moved window
                            {
                                if (m_lastCursorPos.X != point.X || m_lastCursorPos.Y != point.Y)
                                {
                                    m_hWndDraggedWindow = hWnd;
                                }
                            }
                            else // window has been moved - abort watch
                            {
                                bStop = true;
                            }
                        }
                        else
                        {
                            // A different window under the cursor than on the last tick ends the
                            // watch; m_hWndLastMouseOverWindow is still updated below, so the new
                            // window can be confirmed on the following tick.
                            bStop = true;
                        }
                        m_lastWindowPos = rect;
                    }
                    else // no top level window found
                    {
                        bStop = true;
                    }
                    m_hWndLastMouseOverWindow = hWnd;
                }
                // Stored on every tick the button is held, because both branches above compare
                // against the previous cursor position.
                m_lastCursorPos = point;
            }
            else
            {
                // Released button, drag-switching turned off, virtual desktops off or shortcuts
                // paused all end any drag in progress.
                bStop = true;
            }

            if (bStop)
            {
                m_hWndDraggedWindow = IntPtr.Zero;
                m_iAsyncPositions = 0;
            }            
        }

        private void spacesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesktopInterface.expose_toggleSpaces();
        }

        private void exposeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesktopInterface.expose_toggleAllWindows();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesktopInterface.desktopexpose_toggle();
        }

        private void btn_License_Click(object sender, EventArgs e)
        {
            if (!m_licenseDialog.Visible)
            {                
                m_licenseDialog.Show(this);
            }
        }

        private void SettingsWindow_Activated(object sender, EventArgs e)
        {
            updateLicenseFunctions();
        }

        /// <summary>
        /// Runs on every activation. Without a licence, or with a StandardCommercial one, all
        /// overviews are left, virtual desktops are forced off and every Spaces shortcut is reset
        /// to index 0, so desktops cannot be turned back on while the licence is lacking.
        /// </summary>
        public void updateLicenseFunctions()
        {
            if (License.LicenseManager.LicenseType == License.LicenseManager.LicenseTypeEnum.NoLicense || License.LicenseManager.LicenseType == License.LicenseManager.LicenseTypeEnum.StandardCommercial)
            {
                DesktopInterface.leaveAll(true);
                // Setting Checked fires the checkbox handler, which saves the setting and updates
                // the menu and shortcuts.
                chk_enableVirtualDesktop.Checked = false;
                DesktopInterface.virtualdesktop_setEnabled(false);
                gb_VirtualDesktop.Enabled = false;
                enableVirtualDesktopToolStripMenuItem.Enabled = false;
                allWindowsToCurrentVirtualDesktopToolStripMenuItem.Enabled = false;
                keyInput_Spaces.SelectedIndex = 0;
                keyInput_SpacesSelect.SelectedIndex = 0;
                mouseInput_Spaces.SelectedIndex = 0;
                edgeInput_Spaces.SelectedIndex = 0;
            }
            else
            {
                gb_VirtualDesktop.Enabled = true;
                enableVirtualDesktopToolStripMenuItem.Enabled = true;
                allWindowsToCurrentVirtualDesktopToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Any key that comes with a modifier is swallowed so the combo box does not act on it.
        /// </summary>
        private void keyInput_KeyDownHandleModifier(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != 0)
            {
                e.Handled = true;
            }
        }

        private void chk_arrangeRegular_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ExposeArrangeRegular = chk_arrangeRegular.Checked;
            Properties.Settings.Default.Save();
            DesktopInterface.expose_setArrangeRegular(chk_arrangeRegular.Checked);
        }

        private void keyInput_SpacesSelect_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        
        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btn_userKeyboardShortcuts1_Click(object sender, EventArgs e)
        {
            if (!m_userKeyboardShorcuts.Visible)
            {
                m_userKeyboardShorcuts.Show(this);
            }
        }

        /// <summary>
        /// Refreshes only the keyboard lists shown here, then saves the settings.
        /// </summary>
        public void UpdateAllShortcutLists()
        {
            keyInput_Expose.UpdateShortcutList();
            keyInput_ExposeApp.UpdateShortcutList();
            keyInput_ExposeMinimized.UpdateShortcutList();
            keyInput_ExposeNonMinimized.UpdateShortcutList();
            keyInput_Spaces.UpdateShortcutList();
            keyInput_ExposeDesktop.UpdateShortcutList();
            Properties.Settings.Default.Save();
        }

        private void chk_switchDragWindow_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MoveDesktopWindowsByDragging = chk_switchDragWindow.Checked;
            Properties.Settings.Default.Save();

            // The red arrow option applies to both switch methods, so it stays enabled while
            // either one is on.
            chk_showRedIndicatorArrow.Enabled = chk_switchDragWindow.Checked | chk_switchborder.Checked;
        }

        private void chk_switchborder_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SwitchVirtualDesktopByEdge = chk_switchborder.Checked;
            Properties.Settings.Default.Save();

            chk_switchByClickOnly.Enabled = chk_switchborder.Checked;
            chk_showRedIndicatorArrow.Enabled = chk_switchDragWindow.Checked | chk_switchborder.Checked;
        }

        private void chk_switchByClickOnly_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SwitchVirtualDesktopByClick = chk_switchByClickOnly.Checked;
            Properties.Settings.Default.Save();            
        }

        private void tabSettingsMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateHeight();
        }

        /// <summary>
        /// Fixed heights per tab, scaled by DPI, with the tab control 50 scaled pixels shorter than
        /// the form. Example: tab 1 at ratio 1.25 gives 957 and a tab control of 895. Other indexes
        /// keep the current height.
        /// </summary>
        private void updateHeight()
        {
            switch (tabSettingsMain.SelectedIndex)
            {
                case 0:
                    Height = (int)(m_fDPIRatio * 396f);
                    break;
                case 1:
                    Height = (int)(m_fDPIRatio * 766f); 
                    break;
                case 2:
                    Height = (int)(m_fDPIRatio * 380f);
                    break;
            }
            tabSettingsMain.Height = Height - (int)(m_fDPIRatio * 50f);
        }

        /// <summary>
        /// Only arrow keys act; each moves one step on the grid, with up being -1 vertically.
        /// </summary>
        private void keyInput_SpacesSelect_SelectedKeyCombinationPressed(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            switch (iKey)
            {
                case (int)Keys.Left:
                    directSwitchToDesktopRelative(-1, 0, false, false, false);
                    break;
                case (int)Keys.Right:
                    directSwitchToDesktopRelative(1, 0, false, false, false);
                    break;
                case (int)Keys.Up:
                    directSwitchToDesktopRelative(0, -1, false, false, false);
                    break;
                case (int)Keys.Down:
                    directSwitchToDesktopRelative(0, 1, false, false, false);
                    break;
            }
        }

        private void chk_showTopLevelOnly_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowTopLevelWindowsOnly = chk_showTopLevelOnly.Checked;
            Properties.Settings.Default.Save();
            DesktopInterface.expose_setShowTopLevelWindowsOnly(chk_showTopLevelOnly.Checked);
        }

        private void enableVirtualDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the tray item, then mirrors it to the checkbox, whose handler applies the
            // change.
            enableVirtualDesktopToolStripMenuItem.Checked = !enableVirtualDesktopToolStripMenuItem.Checked;
            chk_enableVirtualDesktop.Checked = enableVirtualDesktopToolStripMenuItem.Checked;
        }

        private void allWindowsToCurrentVirtualDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored while virtual desktops are off.
            if (chk_enableVirtualDesktop.Checked)
            {
                DesktopInterface.virtualdesktop_bringAllWindowsToCurrentVirtualDesktop();
            }
        }

        private void chk_blockShutdown_CheckedChanged(object sender, EventArgs e)        
        {
            Properties.Settings.Default.BlockShutdown = chk_blockShutdown.Checked;
            Properties.Settings.Default.Save();
            DesktopInterface.virtualdesktop_setBlockShutdown(chk_blockShutdown.Checked);
        }

        private void bnt_exclude_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "To exclude a window start Window-Overview (Show all Windows) and right-click the window you want to exclude. " + 
                                  "Select the corresponding menu item and the window will be excluded.", "Exclude Window", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    #endregion general settings

    #region multitouch settings
    public partial class SettingsWindow
    {
        /// <summary>
        /// Gesture overloads without modifiers call the full overload with all modifier flags
        /// false.
        /// </summary>
        private void input_Expose(int iVirtualGestureCode)
        {
            input_Expose(false, false, false, false, iVirtualGestureCode);
        }

        private void input_ExposeApp(int iVirtualGestureCode)
        {
            input_ExposeApp(false, false, false, false, iVirtualGestureCode);
        }

        private void input_ExposeDesktop(int iVirtualGestureCode)
        {
            input_ExposeDesktop(false, false, false, false, iVirtualGestureCode);
        }

        private void input_ExposeNonMinimized(int iVirtualGestureCode)
        {
            input_ExposeNonMinimized(false, false, false, false, iVirtualGestureCode);
        }
    }
    #endregion multitouch settings

    #region start and server
    public partial class SettingsWindow
    {
        private float m_fDPIRatio = 1f;
        private EdgeAndCorner.HotCornerConfiguration m_edgeConfig;
        private License.LicenseDialog m_licenseDialog;
        private GlobalApplications m_globalApplications;
        private UserKeyboardShortcuts m_userKeyboardShorcuts;
        private MultitouchGesture m_multitouchGesture;
        private EdgeAndCorner.EdgeIndicatorArrow m_edgeIndicatorArrow;
        private Timer m_makeInvisibleTimer;
        private Timer m_checkDisableFullscreenTimer;
        private Timer m_checkESCTimer;
        /// <summary>
        /// Drag tracking of timer_CheckESC: how many out-of-step ticks end a drag.
        /// </summary>
        private int m_iAllowedAsyncPositions = 3;
        private int m_iAsyncPositions = 0;
        private IntPtr m_hWndDraggedWindow = IntPtr.Zero;
        private IntPtr m_hWndLastMouseOverWindow = IntPtr.Zero;
        private Win32.RECT m_lastWindowPos;
        private Win32.POINT m_lastCursorPos;
        private bool m_bActivatedDisableManuel = false;
        private bool m_bDeativatedDisableManuel = false;

        public SettingsWindow()
        {
            InitializeComponent();
            appTrayIcon.ContextMenuStrip = trayMenu;
            // Mono's NotifyIcon does not join the container it is given; disposed with the window,
            // it leaves the tray before the display closes.
            components.Add(appTrayIcon);
            using (Graphics graphics = CreateGraphics())
            {
                m_fDPIRatio = graphics.DpiX / 96f;
            }

            m_edgeConfig = new EdgeAndCorner.HotCornerConfiguration();
            m_licenseDialog = new License.LicenseDialog();
            m_globalApplications = new GlobalApplications();
            m_userKeyboardShorcuts = new UserKeyboardShortcuts();
            m_multitouchGesture = new MultitouchGesture();
            m_edgeIndicatorArrow = new EdgeAndCorner.EdgeIndicatorArrow();

            // Each control is set from its setting, so its handler stores and pushes the value.
            Settings settings = Properties.Settings.Default;
            chk_ExposePrimaryScreen.Checked = settings.ExposeToPrimary;
            chk_spacesToPrimaryScreen.Checked = settings.SpacesToAllScreen == DesktopInterface.SPACES_EXPOSE_USE_PRIMARY_SCREEN;
            chk_arrangeRegular.Checked = settings.ExposeArrangeRegular;
            chk_showTopLevelOnly.Checked = settings.ShowTopLevelWindowsOnly;
            chk_enableKeyWindowSelection.Checked = settings.EnableKeyboardWindowSwitching;
            cbox_AnimationSpeed.SelectedIndex = settings.AnimtationSpeed;
            chk_ShowClose.Checked = settings.ShowClose;
            chk_exposeWithSpaces.Checked = settings.ExposeWithSpaces;
            num_VirtualDesktopsHorizontal.Value = settings.VirtualDesktopsHorizontal;
            num_VirtualDesktopsVertical.Value = settings.VirtualDesktopsVertical;
            updateVirtualDesktopCount();
            cb_BehaviourOnActivation.SelectedIndex = settings.WindowActivationBehaviour;
            chk_blockShutdown.Checked = settings.BlockShutdown;
            chk_enableVirtualDesktop.Checked = settings.EnabledVirtualDesktops;
            chk_enableVirtualDesktop_CheckedChanged(chk_enableVirtualDesktop, EventArgs.Empty);
            chk_switchborder.Checked = settings.SwitchVirtualDesktopByEdge;
            chk_switchByClickOnly.Checked = settings.SwitchVirtualDesktopByClick;
            chk_switchDragWindow.Checked = settings.MoveDesktopWindowsByDragging;
            chk_showRedIndicatorArrow.Checked = settings.ShowRedIndicatorArrow;
            chk_switchByClickOnly.Enabled = chk_switchborder.Checked;
            chk_showRedIndicatorArrow.Enabled = chk_switchDragWindow.Checked | chk_switchborder.Checked;
            chk_disableWhen3DFullScreen.Checked = settings.DisableOnFullScreen;
            chk_CheckUpdates.Checked = settings.CheckForUpdates;
            chk_autoStart.Checked = Autostart.isAutoStartEnabled();

            keyInput_Expose.SelectedIndex = settings.KeyboardExposeAll;
            keyInput_ExposeApp.SelectedIndex = settings.KeyboardExposeApp;
            keyInput_ExposeDesktop.SelectedIndex = settings.KeyboardExposeDesktop;
            keyInput_ExposeNonMinimized.SelectedIndex = settings.KeyboardExposeNonMinimized;
            keyInput_ExposeMinimized.SelectedIndex = settings.KeyboardExposeMinimized;
            keyInput_Spaces.SelectedIndex = settings.KeyboardSpaces;
            keyInput_SpacesSelect.SelectedIndex = settings.KeyboardSpacesSwitch;
            keyInput_TransportWindow.SelectedIndex = settings.KeyTransportWindow;
            keyInput_SpacesSelectParticular.SelectedIndex = settings.KeyboardSwitchDesktopParticular;
            keyInput_TransportWindowParticular.SelectedIndex = settings.KeyboardTransportWindowParticular;
            keyInput_SendWindowParticular.SelectedIndex = settings.KeyboardSendWindowParticular;
            mouseInput_Expose.SelectedIndex = settings.MouseExpose;
            mouseInput_ExposeApp.SelectedIndex = settings.MouseExposeApp;
            mouseInput_ExposeDesktop.SelectedIndex = settings.MouseExposeDesktop;
            mouseInput_ExposeNonMinimized.SelectedIndex = settings.MouseExposeNonMinimized;
            mouseInput_ExposeMinimized.SelectedIndex = settings.MouseExposeMinimized;
            mouseInput_Spaces.SelectedIndex = settings.MouseSpaces;
            edgeInput_Expose.SelectedIndex = settings.EdgeExpose;
            edgeInput_ExposeApp.SelectedIndex = settings.EdgeExposeApp;
            edgeInput_ExposeDesktop.SelectedIndex = settings.EdgeExposeDesktop;
            edgeInput_ExposeNonMinimized.SelectedIndex = settings.EdgeExposeNonMinimized;
            edgeInput_ExposeMinimized.SelectedIndex = settings.EdgeExposeMinimized;
            edgeInput_Spaces.SelectedIndex = settings.EdgeSpaces;
            gestureInput_Expose.SelectedIndex = settings.GestureExpose;
            gestureInput_ExposeApp.SelectedIndex = settings.GestureExposeApp;
            gestureInput_ExposeDesktop.SelectedIndex = settings.GestureExposeDesktop;
            gestureInput_ExposeNonMinimized.SelectedIndex = settings.GestureExposeNonMinimized;
            gestureInput_ExposeMinimized.SelectedIndex = settings.GestureExposeMinimized;
            gestureInput_Spaces.SelectedIndex = settings.GestureExposeSpaces;
            gestureInput_SpacesSelect.SelectedIndex = settings.GestureExposeSpacesSwitch;
            gestureInput_TransportWindow.SelectedIndex = settings.GestureTransportWindow;
            chk_gesturesEnabled.Checked = settings.EnableMultitouchGestures;
            updateMultitouchGesturesEnabled();

            VirtualKeys.Instance.RegisterEdge(this);
            VirtualKeys.Instance.Enabled = true;
            VirtualKeys.Instance.SupressKeyAndMouse = true;
            // Without a licence virtual desktops are off from the start, even while the window
            // stays hidden.
            updateLicenseFunctions();

            DesktopInterface.listener = this;
            DesktopInterface.start();

            m_checkDisableFullscreenTimer = new Timer(components);
            m_checkDisableFullscreenTimer.Interval = 1000;
            m_checkDisableFullscreenTimer.Tick += new EventHandler(timer_CheckDisableFullscreen);
            m_checkDisableFullscreenTimer.Start();
            m_checkESCTimer = new Timer(components);
            m_checkESCTimer.Interval = 50;
            m_checkESCTimer.Tick += new EventHandler(timer_CheckESC);
            m_checkESCTimer.Start();
            if (!settings.FirstStart)
            {
                m_makeInvisibleTimer = new Timer(components);
                m_makeInvisibleTimer.Interval = 10;
                m_makeInvisibleTimer.Tick += new EventHandler(timer_makeInvisible);
                m_makeInvisibleTimer.Start();
            }
        }

        /// <summary>
        /// Pushes every stored setting to a server that has just been found or relaunched.
        /// </summary>
        public void onServerLoaded()
        {
            DesktopInterface.expose_setWindowScreens(chk_ExposePrimaryScreen.Checked ? DesktopInterface.WINDOWS_EXPOSE_USE_PRIMARY_SCREEN : DesktopInterface.WINDOWS_EXPOSE_USE_ALL_SCREENS);
            DesktopInterface.expose_setSpacesScreens(Properties.Settings.Default.SpacesToAllScreen);
            DesktopInterface.expose_setArrangeRegular(chk_arrangeRegular.Checked);
            DesktopInterface.expose_setShowTopLevelWindowsOnly(chk_showTopLevelOnly.Checked);
            DesktopInterface.expose_setEnableKeyboardSelection(chk_enableKeyWindowSelection.Checked);
            DesktopInterface.expose_setAnimationSpeedFactor(cbox_AnimationSpeed.SelectedIndex);
            DesktopInterface.desktopexpose_setAnimationSpeedFactor(cbox_AnimationSpeed.SelectedIndex);
            DesktopInterface.expose_setShowPrivateUsage(License.LicenseManager.LicenseType == License.LicenseManager.LicenseTypeEnum.NoLicense);
            updateVirtualDesktopCount();
            DesktopInterface.virtualdesktop_setActivationBehaviour(cb_BehaviourOnActivation.SelectedIndex);
            DesktopInterface.virtualdesktop_setBlockShutdown(chk_blockShutdown.Checked);
            DesktopInterface.virtualdesktop_setEnabled(chk_enableVirtualDesktop.Checked);
        }

        /// <summary>
        /// The grid from the two numbers goes to the drawing and to the server.
        /// </summary>
        private void updateVirtualDesktopCount()
        {
            virtualDesktopConfig1.VirtualDesktopHorizontal = (int)num_VirtualDesktopsHorizontal.Value;
            virtualDesktopConfig1.VirtualDesktopVertical = (int)num_VirtualDesktopsVertical.Value;
            DesktopInterface.virtualdesktop_setVirtualDesktops((int)num_VirtualDesktopsHorizontal.Value, (int)num_VirtualDesktopsVertical.Value);
        }

        /// <summary>
        /// Virtual-desktop actions need a licence and virtual desktops switched on.
        /// </summary>
        private bool mayExecuteSpacesExposeAction()
        {
            return License.LicenseManager.LicenseType != License.LicenseManager.LicenseTypeEnum.NoLicense
                && License.LicenseManager.LicenseType != License.LicenseManager.LicenseTypeEnum.StandardCommercial
                && chk_enableVirtualDesktop.Checked;
        }

        private void input_Expose(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            DesktopInterface.expose_toggleAllWindows();
        }

        private void input_ExposeApp(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            DesktopInterface.expose_toggleAppWindows();
        }

        private void input_ExposeDesktop(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            DesktopInterface.desktopexpose_toggle();
        }

        private void input_ExposeNonMinimized(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            DesktopInterface.expose_toggleNonMinimizedWindow();
        }

        private void input_ExposeMinimized(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            DesktopInterface.expose_toggleMinimizedWindow();
        }

        private void input_Spaces(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            if (mayExecuteSpacesExposeAction())
            {
                DesktopInterface.expose_toggleSpaces();
            }
        }

        /// <summary>
        /// A switch is prepared at an edge with a desktop of the grid beyond it: with the left
        /// button held only for a dragged window (chk_switchDragWindow), else with
        /// chk_switchborder, on a click there with chk_switchByClickOnly. The red arrow shows
        /// while one is prepared; Edge.None (the pointer left the edge) hides it.
        /// </summary>
        public VirtualKeys.EdgeAction onEdgePrepare(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge)
        {
            VirtualKeys.EdgeAction action = VirtualKeys.EdgeAction.None;
            bool bWanted = bLeftMouseButtonPressed ? chk_switchDragWindow.Checked && m_hWndDraggedWindow != IntPtr.Zero : chk_switchborder.Checked;
            if (edge != VirtualKeys.Edge.None && bWanted && mayExecuteSpacesExposeAction())
            {
                Point offset = getEdgeOffset(edge);
                int iHorizontalIndex = DesktopInterface.virtualdesktop_getHorizontalIndex() + offset.X;
                int iVerticalIndex = DesktopInterface.virtualdesktop_getVerticalIndex() + offset.Y;
                if (iHorizontalIndex >= 0 && iHorizontalIndex < DesktopInterface.virtualdesktop_getHorizontalCount()
                    && iVerticalIndex >= 0 && iVerticalIndex < DesktopInterface.virtualdesktop_getVerticalCount())
                {
                    action = !bLeftMouseButtonPressed && chk_switchByClickOnly.Checked ? VirtualKeys.EdgeAction.SwitchOnClick : VirtualKeys.EdgeAction.Switch;
                }
            }

            if (action != VirtualKeys.EdgeAction.None && chk_showRedIndicatorArrow.Checked)
            {
                m_edgeIndicatorArrow.showAt(edge);
            }
            else
            {
                m_edgeIndicatorArrow.Hide();
            }
            return action;
        }

        /// <summary>
        /// Switches one desktop over the edge, taking a dragged window along.
        /// </summary>
        public void onEdgeRaised(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge)
        {
            Point offset = getEdgeOffset(edge);
            directSwitchToDesktopRelative(offset.X, offset.Y, bLeftMouseButtonPressed && m_hWndDraggedWindow != IntPtr.Zero, bAltModifier, bCtrlModifier);
        }

        /// <summary>
        /// The grid step over an edge: Left is (-1, 0), Top (0, -1).
        /// </summary>
        private static Point getEdgeOffset(VirtualKeys.Edge edge)
        {
            switch (edge)
            {
                case VirtualKeys.Edge.Left:
                    return new Point(-1, 0);
                case VirtualKeys.Edge.Right:
                    return new Point(1, 0);
                case VirtualKeys.Edge.Top:
                    return new Point(0, -1);
                case VirtualKeys.Edge.Bottom:
                    return new Point(0, 1);
            }
            return Point.Empty;
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            updateHeight();
        }

        /// <summary>
        /// A user close only hides the window, which lives on in the tray; an exit closes it.
        /// </summary>
        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
            else
            {
                // Mono raises no FormClosed for Application.Exit, so the first start ends here.
                SettingsWindow_FormClosed(sender, null);
            }
        }

        private void appTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Visible = true;
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            appTrayIcon_MouseDoubleClick(sender, null);
        }

        private void mouseInput_Expose_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseExpose = mouseInput_Expose.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void mouseInput_ExposeNonMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseExposeNonMinimized = mouseInput_ExposeNonMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void mouseInput_ExposeMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MouseExposeMinimized = mouseInput_ExposeMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }
    }
    #endregion start and server
}
