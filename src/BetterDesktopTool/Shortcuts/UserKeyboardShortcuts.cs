using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// The user's own key combinations: one pressed while the record box has the focus can be
    /// added, and each joins every keyboard list of the settings window. A user close only hides
    /// it, so the same instance can be shown again.
    /// </summary>
    public class UserKeyboardShortcuts : Form, IVirtualKeys
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lb_shortcuts;
        private System.Windows.Forms.Label lbl_record;
        private System.Windows.Forms.TextBox txt_record;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_remove;
        private int m_iRecordedCode = 0;

        public UserKeyboardShortcuts()
        {
            InitializeComponent();
            foreach (int iCode in getShortcuts())
            {
                lb_shortcuts.Items.Add(InputSelector.getKeyCombinationText(iCode));
            }
            VirtualKeys.Instance.Register(this);
        }

        /// <summary>
        /// The stored key combinations: InputSelector codes separated by commas.
        /// </summary>
        public static List<int> getShortcuts()
        {
            List<int> vCodes = new List<int>();
            foreach (string strCode in Properties.Settings.Default.UserKeyboardShortcuts.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                vCodes.Add(int.Parse(strCode));
            }
            return vCodes;
        }

        /// <summary>
        /// Records a key, not a mouse button or a corner, pressed while the record box has the
        /// focus.
        /// </summary>
        public void onVirtualKeyCombinationRaised(bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, bool bWindowsModifier, int iKey)
        {
            if (txt_record.Focused && iKey > (int)Keys.XButton2 && iKey < VirtualKeys.VK_CORNER_TOPLEFT)
            {
                m_iRecordedCode = InputSelector.getKeyCombinationCode(bAltModifier, bCtrlModifier, bShiftModifier, bWindowsModifier, iKey);
                txt_record.Text = InputSelector.getKeyCombinationText(m_iRecordedCode);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            List<int> vCodes = getShortcuts();
            if (m_iRecordedCode != 0 && !vCodes.Contains(m_iRecordedCode))
            {
                vCodes.Add(m_iRecordedCode);
                lb_shortcuts.Items.Add(InputSelector.getKeyCombinationText(m_iRecordedCode));
                storeShortcuts(vCodes);
            }
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (lb_shortcuts.SelectedIndex >= 0)
            {
                List<int> vCodes = getShortcuts();
                vCodes.RemoveAt(lb_shortcuts.SelectedIndex);
                lb_shortcuts.Items.RemoveAt(lb_shortcuts.SelectedIndex);
                storeShortcuts(vCodes);
            }
        }

        /// <summary>
        /// Stores the list and rebuilds the keyboard lists of the settings window that owns this
        /// one.
        /// </summary>
        private void storeShortcuts(List<int> vCodes)
        {
            Properties.Settings.Default.UserKeyboardShortcuts = string.Join(",", vCodes);
            Properties.Settings.Default.Save();
            SettingsWindow settingsWindow = Owner as SettingsWindow;
            if (settingsWindow != null)
            {
                settingsWindow.UpdateAllShortcutLists();
            }
        }

        private void UserKeyboardShortcuts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // hide the form instead of closing it
                e.Cancel = true;
                this.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            VirtualKeys.Instance.Unregister(this);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_shortcuts = new System.Windows.Forms.ListBox();
            this.lbl_record = new System.Windows.Forms.Label();
            this.txt_record = new System.Windows.Forms.TextBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_remove = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lb_shortcuts.FormattingEnabled = true;
            this.lb_shortcuts.Location = new System.Drawing.Point(12, 12);
            this.lb_shortcuts.Name = "lb_shortcuts";
            this.lb_shortcuts.Size = new System.Drawing.Size(260, 160);
            this.lb_shortcuts.TabIndex = 0;

            this.lbl_record.AutoSize = true;
            this.lbl_record.Location = new System.Drawing.Point(12, 184);
            this.lbl_record.Name = "lbl_record";
            this.lbl_record.Size = new System.Drawing.Size(170, 13);
            this.lbl_record.TabIndex = 1;
            this.lbl_record.Text = "Press a key combination here:";

            this.txt_record.Location = new System.Drawing.Point(12, 202);
            this.txt_record.Name = "txt_record";
            this.txt_record.ReadOnly = true;
            this.txt_record.Size = new System.Drawing.Size(260, 20);
            this.txt_record.TabIndex = 2;

            this.btn_add.Location = new System.Drawing.Point(116, 232);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "Add";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);

            this.btn_remove.Location = new System.Drawing.Point(197, 232);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(75, 23);
            this.btn_remove.TabIndex = 4;
            this.btn_remove.Text = "Remove";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 267);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.txt_record);
            this.Controls.Add(this.lbl_record);
            this.Controls.Add(this.lb_shortcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserKeyboardShortcuts";
            this.ShowInTaskbar = false;
            this.Text = "BetterDesktopTool - Own Keyboard Shortcuts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserKeyboardShortcuts_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
