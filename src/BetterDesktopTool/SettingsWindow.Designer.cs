using BetterDesktopTool.Interface.DesktopInteraction;
using System;
using System.Windows.Forms;
namespace BetterDesktopTool
{
    using BetterDesktopTool.Shortcuts;

    public partial class SettingsWindow
    {
        private void input_ExposeMinimized(int iVirtualGestureCode)
        {
            input_ExposeMinimized(false, false, false, false, iVirtualGestureCode);
        }

        private void input_Spaces(int iVirtualGestureCode)
        {
            input_Spaces(false, false, false, false, iVirtualGestureCode);
        }

        private void gestureInput_SpacesSelect_DownGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Down);
        }

        private void gestureInput_SpacesSelect_LeftGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Left);
        }

        private void gestureInput_SpacesSelect_RightGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Right);
        }

        private void gestureInput_SpacesSelect_UpGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Up);
        }

        private bool gestureInput_SpacesSelect_CaptureGesture()
        {
            return MessageBox.Show(this, "The gestures to directly switch between Virtual-Desktops are currently used and blocked by other functions. Do you want to remove these gestures from the other functions and assign these gestures to direct Virtual-Desktops switching?", "Same Gestures used multiple Times", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        private void gestureInput_Expose_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.expose_getState();

            if (((iState & DesktopInterface.EXPOSE_STATE_WINDOWS_OVERVIEW) != 0)
            || ((iState & DesktopInterface.EXPOSE_STATE_WINDOWS_FADE_IN) != 0))
            {
                input_Expose(false, false, false, false, iVirtualGestureCode);
            }
        }

        private void gestureInput_ExposeDesktop_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.desktopexpose_getState();

            if (((iState & DesktopInterface.EXPOSE_STATE_DESKTOP_OVERVIEW) != 0)
            || ((iState & DesktopInterface.EXPOSE_STATE_DESKTOP_FADE_IN) != 0))
            {
                input_ExposeDesktop(false, false, false, false, iVirtualGestureCode);
            }
        }

        private void gestureInput_Spaces_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.expose_getState();

            if (((iState & DesktopInterface.EXPOSE_STATE_SPACES_OVERVIEW) != 0)
            || ((iState & DesktopInterface.EXPOSE_STATE_SPACES_FADE_IN) != 0))
            {
                input_Spaces(false, false, false, false, iVirtualGestureCode);
            }
        }

        private void gestureInput_Expose_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExpose = gestureInput_Expose.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_ExposeApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeApp = gestureInput_ExposeApp.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_ExposeDesktop_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeDesktop = gestureInput_ExposeDesktop.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_ExposeNonMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeNonMinimized = gestureInput_ExposeNonMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_ExposeMinimized_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeMinimized = gestureInput_ExposeMinimized.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_Spaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeSpaces = gestureInput_Spaces.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_SpacesSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureExposeSpacesSwitch = gestureInput_SpacesSelect.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void chk_gesturesEnabled_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnableMultitouchGestures = chk_gesturesEnabled.Checked;
            Properties.Settings.Default.Save();

            updateMultitouchGesturesEnabled();
        }

        private void virtualDesktopConfig1_SizeChanged(object sender, EventArgs e)
        {
            pan_alignHorizontalDesktopCount.Left = virtualDesktopConfig1.Left + (virtualDesktopConfig1.Width - pan_alignHorizontalDesktopCount.Width) / 2;
        }

        private void btn_CheckUpdate_Click(object sender, EventArgs e)
        {
            bool bResult = Program.checkForUpdate();

            if (bResult == true)
            {
                Application.Exit();
            }
            else
            {
                MessageBox.Show("You have already installed the newest version of BetterDesktopTool!", "Newest Version Installed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chk_CheckUpdates_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CheckForUpdates = chk_CheckUpdates.Checked;
            Properties.Settings.Default.Save();
        }

        private void bt_configMultitouch1_Click(object sender, EventArgs e)
        {
            if (!m_multitouchGesture.Visible)
            {
                m_multitouchGesture.Show(this);
                m_multitouchGesture.Focus();
            }
        }

        private void chk_gesturesEnabled_Click(object sender, EventArgs e)
        {
            if (chk_gesturesEnabled.Checked == true)
            {
                MessageBox.Show("Multitouch-Support is still in an experimental stage and only works with the following devices:\r\n\r\n- Logitech T650 Touchpad\r\n- Logitech T620 Touch Mouse (up/down-gestures only)\r\n- Microsoft Touch Mouse\r\n\r\nPlease make sure not to assign any gestures in the corresponding software (Logitech SetPoint or Microsoft Mouse & Keyboard Center) that you want to use with BetterDesktopTool. Otherwise both programs will react on the same gesture!\r\nEspecially for the Microsoft Touch Mouse it is recommended to lift all fingers from the touch surface that are not involved into the gesture.", "Multitouch Support", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chk_showRedIndicatorArrow_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowRedIndicatorArrow = chk_showRedIndicatorArrow.Checked;
            Properties.Settings.Default.Save();
        }

        private void chk_enableKeyWindowSelection_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnableKeyboardWindowSwitching = chk_enableKeyWindowSelection.Checked;
            Properties.Settings.Default.Save();

            DesktopInterface.expose_setEnableKeyboardSelection(Properties.Settings.Default.EnableKeyboardWindowSwitching);
        }

        private void keyInput_TransportWindow_SelectedKeyCombinationPressed(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            if (!mayExecuteSpacesExposeAction())
            {
                return;
            }

            updateVirtualDesktopCount();
            int iHorizontalIndex = DesktopInterface.virtualdesktop_getHorizontalIndex();
            int iVerticalIndex = DesktopInterface.virtualdesktop_getVerticalIndex();
            int iHorizontalOffset = 0;
            int iVerticalOffset = 0;

            switch (iKey)
            {
                case (int)Keys.Left:
                    iHorizontalOffset = -1;
                    break;
                case (int)Keys.Right:
                    iHorizontalOffset = 1;
                    break;
                case (int)Keys.Up:
                    iVerticalOffset = -1;
                    break;
                case (int)Keys.Down:
                    iVerticalOffset = 1;
                    break;
            }

            DesktopInterface.virtualdesktop_dragWindowToDesktop(Win32.GetForegroundWindow(), false, false, iHorizontalIndex + iHorizontalOffset, iVerticalIndex + iVerticalOffset);
        }

        private void keyInput_TransportWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyTransportWindow = keyInput_TransportWindow.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_TransportWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GestureTransportWindow = gestureInput_TransportWindow.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void gestureInput_TransportWindow_DownGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Down);
        }

        private void gestureInput_TransportWindow_LeftGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Left);
        }

        private void gestureInput_TransportWindow_RightGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Right);
        }

        private void gestureInput_TransportWindow_UpGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, (int)Keys.Up);
        }

        private bool gestureInput_TransportWindow_CaptureGesture()
        {
            return MessageBox.Show(this, "The gestures to transport windows between Virtual-Desktops are currently used and blocked by other functions. Do you want to remove these gestures from the other functions and assign these gestures to transport windows between Virtual-Desktops?", "Same Gestures used multiple Times", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        private void keyInput_TransportWindowParticular_SelectedKeyCombinationPressed(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            if (!mayExecuteSpacesExposeAction())
            {
                return;
            }

            updateVirtualDesktopCount();
            int iHorizontalCount = DesktopInterface.virtualdesktop_getHorizontalCount();

            if (iHorizontalCount < 1)
            {
                return;
            }

            iKey -= (int)Keys.D1;

            if ((iKey < 0) || (iKey > 8))
            {
                return;
            }

            int iHorizontalIndex = iKey % iHorizontalCount;
            int iVerticalIndex = iKey / iHorizontalCount;

            DesktopInterface.virtualdesktop_dragWindowToDesktop(Win32.GetForegroundWindow(), false, false, iHorizontalIndex, iVerticalIndex);
        }

        private void keyInput_SpacesSelectParticular_SelectedKeyCombinationPressed(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            int iHorizontalCount = DesktopInterface.virtualdesktop_getHorizontalCount();

            if (iHorizontalCount < 1)
            {
                return;
            }

            iKey -= (int)Keys.D1;

            if ((iKey < 0) || (iKey > 8))
            {
                return;
            }

            int iHorizontalIndex = iKey % iHorizontalCount;
            int iVerticalIndex = iKey / iHorizontalCount;

            directSwitchToDesktopAbsolute(iHorizontalIndex, iVerticalIndex, false, false, false);
        }

        private void keyInput_SpacesSelectParticular_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardSwitchDesktopParticular = keyInput_SpacesSelectParticular.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_TransportWindowParticular_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardTransportWindowParticular = keyInput_TransportWindowParticular.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_SendWindowParticular_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeyboardSendWindowParticular = keyInput_SendWindowParticular.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void keyInput_SendWindowParticular_SelectedKeyCombinationPressed(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            if (!mayExecuteSpacesExposeAction())
            {
                return;
            }

            updateVirtualDesktopCount();
            int iHorizontalCount = DesktopInterface.virtualdesktop_getHorizontalCount();

            if (iHorizontalCount < 1)
            {
                return;
            }

            iKey -= (int)Keys.D1;

            if ((iKey < 0) || (iKey > 8))
            {
                return;
            }

            int iHorizontalIndex = iKey % iHorizontalCount;
            int iVerticalIndex = iKey / iHorizontalCount;

            DesktopInterface.virtualdesktop_sendWindowToDesktop(Win32.GetForegroundWindow(), false, false, iHorizontalIndex, iVerticalIndex);
        }

        private void chk_ShowClose_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowClose = chk_ShowClose.Checked;
            Properties.Settings.Default.Save();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void cboxAnimationSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AnimtationSpeed = cbox_AnimationSpeed.SelectedIndex;
            Properties.Settings.Default.Save();
            DesktopInterface.expose_setAnimationSpeedFactor(cbox_AnimationSpeed.SelectedIndex);
            DesktopInterface.desktopexpose_setAnimationSpeedFactor(cbox_AnimationSpeed.SelectedIndex);
        }

        private void chk_exposeWithSpaces_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ExposeWithSpaces = chk_exposeWithSpaces.Checked;
            Properties.Settings.Default.Save();
        }

        private void SettingsWindow_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabSettingsMain;
        private System.Windows.Forms.TabPage tabPage_Expose;
        private System.Windows.Forms.CheckBox chk_ShowClose;
        private System.Windows.Forms.CheckBox chk_enableKeyWindowSelection;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_ExposeMinimized;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_configMultitouch3;
        private System.Windows.Forms.Button bt_configMultitouch2;
        private System.Windows.Forms.Button bt_configMultitouch4;
        private System.Windows.Forms.Button bt_configMultitouch5;
        private System.Windows.Forms.Button bt_configMultitouch1;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_ExposeNonMinimized;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_ExposeDesktop;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_ExposeApp;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_Expose;
        private System.Windows.Forms.Button bnt_exclude;
        private System.Windows.Forms.CheckBox chk_showTopLevelOnly;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_ExposeMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_ExposeMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_ExposeMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_ExposeNonMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_ExposeNonMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_ExposeNonMinimized;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_ExposeDesktop;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_ExposeDesktop;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_ExposeDesktop;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_ExposeApp;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_ExposeApp;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_ExposeApp;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_Expose;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_Expose;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_Expose;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts5;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts4;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts3;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts2;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts1;
        private System.Windows.Forms.CheckBox chk_arrangeRegular;
        private System.Windows.Forms.Button btn_resetIgnored;
        private System.Windows.Forms.Button bt_configEdges6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button bt_configEdges2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bt_configEdges3;
        private System.Windows.Forms.Button bt_configEdges4;
        private System.Windows.Forms.Button bt_configEdges1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_ExposePrimaryScreen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_exposeNonMinimized;
        private System.Windows.Forms.Label lb_exposeAll;
        private System.Windows.Forms.TabPage tabPage_VirtualDesktop;
        private System.Windows.Forms.GroupBox gb_VirtualDesktop;
        private System.Windows.Forms.CheckBox chk_exposeWithSpaces;
        private System.Windows.Forms.GroupBox groupBox1;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_SendWindowParticular;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_TransportWindowParticular;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_SpacesSelectParticular;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button bt_configMultitouch8;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_SpacesSelect;
        private System.Windows.Forms.Button bt_configMultitouch7;
        private BetterDesktopTool.Shortcuts.DirectionalGestureSelector gestureInput_SpacesSelect;
        private BetterDesktopTool.Shortcuts.DirectionalGestureSelector gestureInput_TransportWindow;
        private System.Windows.Forms.Label label12;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_TransportWindow;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bt_configMultitouch6;
        private System.Windows.Forms.Label label2;
        private BetterDesktopTool.Shortcuts.GestureSelector gestureInput_Spaces;
        private BetterDesktopTool.Shortcuts.InputSelector edgeInput_Spaces;
        private BetterDesktopTool.Shortcuts.InputSelector mouseInput_Spaces;
        private BetterDesktopTool.Shortcuts.InputSelector keyInput_Spaces;
        private System.Windows.Forms.GroupBox gb_directSwitching;
        private System.Windows.Forms.CheckBox chk_showRedIndicatorArrow;
        private System.Windows.Forms.CheckBox chk_switchByClickOnly;
        private System.Windows.Forms.CheckBox chk_switchDragWindow;
        private System.Windows.Forms.CheckBox chk_switchborder;
        private System.Windows.Forms.Button btn_userKeyboardShortcuts6;
        private System.Windows.Forms.Button btn_resetGlobalWindows;
        private System.Windows.Forms.Button bt_configEdges5;
        private System.Windows.Forms.ComboBox cb_BehaviourOnActivation;
        private System.Windows.Forms.Label lbBehaviourOnActivation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_spacesToPrimaryScreen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_showVirtualDesktopOV;
        private System.Windows.Forms.CheckBox chk_enableVirtualDesktop;
        private System.Windows.Forms.GroupBox gb_configureVirtualGrid;
        private System.Windows.Forms.Panel pan_alignHorizontalDesktopCount;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown num_VirtualDesktopsHorizontal;
        private VirtualDesktopConfig virtualDesktopConfig1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.NumericUpDown num_VirtualDesktopsVertical;
        private System.Windows.Forms.TabPage tabPage_General;
        private System.Windows.Forms.ComboBox cbox_AnimationSpeed;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btn_CheckUpdate;
        private System.Windows.Forms.CheckBox chk_CheckUpdates;
        private System.Windows.Forms.CheckBox chk_gesturesEnabled;
        private System.Windows.Forms.CheckBox chk_blockShutdown;
        private System.Windows.Forms.Button btn_License;
        private System.Windows.Forms.CheckBox chk_disableWhen3DFullScreen;
        private System.Windows.Forms.CheckBox chk_autoStart;
        private System.Windows.Forms.NotifyIcon appTrayIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllShortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem enableVirtualDesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spacesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allWindowsToCurrentVirtualDesktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sep1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exposeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
