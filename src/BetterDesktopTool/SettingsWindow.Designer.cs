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
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, 40);
        }

        private void gestureInput_SpacesSelect_LeftGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, 37);
        }

        private void gestureInput_SpacesSelect_RightGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, 39);
        }

        private void gestureInput_SpacesSelect_UpGestureRaised(int iVirtualGestureCode)
        {
            keyInput_SpacesSelect_SelectedKeyCombinationPressed(false, false, false, false, 38);
        }

        private bool gestureInput_SpacesSelect_CaptureGesture()
        {
            return MessageBox.Show(this, "The gestures to directly switch between Virtual-Desktops are currently used and blocked by other functions. Do you want to remove these gestures from the other functions and assign these gestures to direct Virtual-Desktops switching?", "Same Gestures used multiple Times", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        private void gestureInput_Expose_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.expose_getState();

            if (((iState & 4) != 0)
            || ((iState & 2) != 0))
            {
                input_Expose(false, false, false, false, iVirtualGestureCode);
            }
        }

        private void gestureInput_ExposeDesktop_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.desktopexpose_getState();

            if (((iState & 1024) != 0)
            || ((iState & 512) != 0))
            {
                input_ExposeDesktop(false, false, false, false, iVirtualGestureCode);
            }
        }

        private void gestureInput_Spaces_CounterGestureRaised(int iVirtualGestureCode)
        {
            int iState = DesktopInterface.expose_getState();

            if (((iState & 64) != 0)
            || ((iState & 32) != 0))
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
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, 40); // Down
        }

        private void gestureInput_TransportWindow_LeftGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, 37); // Left
        }

        private void gestureInput_TransportWindow_RightGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, 39); // Right
        }

        private void gestureInput_TransportWindow_UpGestureRaised(int iVirtualGestureCode)
        {
            keyInput_TransportWindow_SelectedKeyCombinationPressed(false, false, false, false, 38); // Up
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
    }
}
