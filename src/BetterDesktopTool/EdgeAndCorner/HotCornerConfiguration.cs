/*
 * Builds the hot-corner settings window: a DisplaySettings preview of the screens, a list of
 * corner delays from 0 to 2000 ms in steps of 100, and a Metro check box. Each choice is written
 * both to the shared VirtualKeys engine and to the saved application settings. The constructor
 * preloads both controls from those settings. Closing the window by the user only hides it, so the
 * same instance can be shown again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BetterDesktopTool.EdgeAndCorner
{
    public class HotCornerConfiguration : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Preview of the screen layout; ShowEdges is set on it in InitializeComponent.
        /// </summary>
        private DisplaySettings ds_SettingsEdges;
        private System.Windows.Forms.Label lbl_delay1;
        private System.Windows.Forms.ComboBox cbox_delayCorners;
        private System.Windows.Forms.Label lbl_delay2;
        private System.Windows.Forms.CheckBox chk_disableCornersOnMetro;
        
        public HotCornerConfiguration()
        {
            InitializeComponent();
            // The saved delay picks its list entry by dividing by 100: 500 ms gives index 5, the
            // item "500", and 450 ms gives index 4, the item "400". Setting SelectedIndex fires
            // cbox_delayCorners_SelectedIndexChanged, which pushes the value to the engine and
            // saves it.
            cbox_delayCorners.SelectedIndex =(int)(Properties.Settings.Default.CornerDelay / 100);
            chk_disableCornersOnMetro.Checked = Properties.Settings.Default.DisableCornersOnMetro;
        }

        public void UpdateDisplays()
        {
            // Repaints the preview so it reflects the current screens.
            ds_SettingsEdges.Invalidate();
        }

        private void ActiveEdgesConfiguration_Load(object sender, EventArgs e)
        {

        }

        private void ActiveEdgesConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding; any other close reason lets the form close
            // normally.
            if(e.CloseReason == CloseReason.UserClosing)
            {
                // hide the form instead of closing it
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void cbox_delayCorners_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items hold the delays as text, so the selected item is parsed back into milliseconds
            // for the engine.
            Shortcuts.VirtualKeys.Instance.CornerDelay = uint.Parse(cbox_delayCorners.Items[cbox_delayCorners.SelectedIndex].ToString());
            // The engine's value, not the text, is what gets stored, and Save persists it at once.
            Properties.Settings.Default.CornerDelay = Shortcuts.VirtualKeys.Instance.CornerDelay;
            Properties.Settings.Default.Save();
        }

        private void chk_disableCornersOnMetro_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect in the engine immediately and is saved in the same step.
            Shortcuts.VirtualKeys.Instance.DisableCornersOnMetro = chk_disableCornersOnMetro.Checked;
            Properties.Settings.Default.DisableCornersOnMetro = chk_disableCornersOnMetro.Checked;
            Properties.Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_delay1 = new System.Windows.Forms.Label();
            this.cbox_delayCorners = new System.Windows.Forms.ComboBox();
            this.lbl_delay2 = new System.Windows.Forms.Label();
            this.ds_SettingsEdges = new DisplaySettings();
            this.chk_disableCornersOnMetro = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            this.lbl_delay1.AutoSize = true;
            this.lbl_delay1.Location = new System.Drawing.Point(13, 345);
            this.lbl_delay1.Name = "lbl_delay1";
            this.lbl_delay1.Size = new System.Drawing.Size(126, 13);
            this.lbl_delay1.TabIndex = 2;
            this.lbl_delay1.Text = "Raise corners delayed by";

            this.cbox_delayCorners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_delayCorners.FormattingEnabled = true;
            this.cbox_delayCorners.Items.AddRange(new object[] {
            "0",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000",
            "1100",
            "1200",
            "1300",
            "1400",
            "1500",
            "1600",
            "1700",
            "1800",
            "1900",
            "2000"});
            this.cbox_delayCorners.Location = new System.Drawing.Point(145, 342);
            this.cbox_delayCorners.Name = "cbox_delayCorners";
            this.cbox_delayCorners.Size = new System.Drawing.Size(81, 21);
            this.cbox_delayCorners.TabIndex = 3;
            this.cbox_delayCorners.SelectedIndexChanged += new System.EventHandler(this.cbox_delayCorners_SelectedIndexChanged);

            this.lbl_delay2.AutoSize = true;
            this.lbl_delay2.Location = new System.Drawing.Point(233, 345);
            this.lbl_delay2.Name = "lbl_delay2";
            this.lbl_delay2.Size = new System.Drawing.Size(20, 13);
            this.lbl_delay2.TabIndex = 4;
            this.lbl_delay2.Text = "ms";

            this.ds_SettingsEdges.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ds_SettingsEdges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ds_SettingsEdges.Location = new System.Drawing.Point(12, 12);
            this.ds_SettingsEdges.Name = "ds_SettingsEdges";
            this.ds_SettingsEdges.ShowEdges = true;
            this.ds_SettingsEdges.Size = new System.Drawing.Size(712, 314);
            this.ds_SettingsEdges.TabIndex = 0;
            this.ds_SettingsEdges.Text = "displaySettings1";

            this.chk_disableCornersOnMetro.AutoSize = true;
            this.chk_disableCornersOnMetro.Location = new System.Drawing.Point(468, 344);
            this.chk_disableCornersOnMetro.Name = "chk_disableCornersOnMetro";
            this.chk_disableCornersOnMetro.Size = new System.Drawing.Size(256, 17);
            this.chk_disableCornersOnMetro.TabIndex = 5;
            this.chk_disableCornersOnMetro.Text = "Disable Hot Corners when Metro mode is running";
            this.chk_disableCornersOnMetro.UseVisualStyleBackColor = true;
            this.chk_disableCornersOnMetro.CheckedChanged += new System.EventHandler(this.chk_disableCornersOnMetro_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 375);
            this.Controls.Add(this.chk_disableCornersOnMetro);
            this.Controls.Add(this.lbl_delay2);
            this.Controls.Add(this.cbox_delayCorners);
            this.Controls.Add(this.lbl_delay1);
            this.Controls.Add(this.ds_SettingsEdges);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotCornerConfiguration";
            this.ShowInTaskbar = false;
            this.Text = "BetterDesktopTool - Hot Corners";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActiveEdgesConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.ActiveEdgesConfiguration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
