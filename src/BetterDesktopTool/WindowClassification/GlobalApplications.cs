using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;
using Microsoft.Win32;

namespace BetterDesktopTool.WindowClassification
{
    /// <summary>
    /// Lists the global windows (shown on every virtual desktop) and removes the chosen ones. A
    /// user close only hides it, so the same instance can be shown again.
    /// </summary>
    public class GlobalApplications : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_globalWindows;
        private System.Windows.Forms.ListBox lb_globalWindows;
        private System.Windows.Forms.Button btn_remove;

        public GlobalApplications()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list from the registry each time the window is shown.
        /// </summary>
        private void GlobalApplications_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                lb_globalWindows.Items.Clear();
                foreach (KeyValuePair<string, string> entry in WindowClassifierList.getEntries(WindowClassifierList.WindowGlobalClassifierPath))
                {
                    lb_globalWindows.Items.Add(entry);
                }
            }
        }

        private void GlobalApplications_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // hide the form instead of closing it
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the chosen entries, then lets the server read the list again.
        /// </summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(WindowClassifierList.WindowGlobalClassifierPath))
            {
                while (lb_globalWindows.SelectedItems.Count > 0)
                {
                    KeyValuePair<string, string> entry = (KeyValuePair<string, string>)lb_globalWindows.SelectedItems[0];
                    key.DeleteSubKeyTree(entry.Key);
                    lb_globalWindows.Items.Remove(entry);
                }
            }
            DesktopInterface.virtualdesktop_updateGlobalWindows();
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
            this.lbl_globalWindows = new System.Windows.Forms.Label();
            this.lb_globalWindows = new System.Windows.Forms.ListBox();
            this.btn_remove = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lbl_globalWindows.AutoSize = true;
            this.lbl_globalWindows.Location = new System.Drawing.Point(12, 9);
            this.lbl_globalWindows.Name = "lbl_globalWindows";
            this.lbl_globalWindows.Size = new System.Drawing.Size(220, 13);
            this.lbl_globalWindows.TabIndex = 0;
            this.lbl_globalWindows.Text = "Windows shown on every virtual desktop:";

            this.lb_globalWindows.DisplayMember = "Value";
            this.lb_globalWindows.FormattingEnabled = true;
            this.lb_globalWindows.Location = new System.Drawing.Point(12, 28);
            this.lb_globalWindows.Name = "lb_globalWindows";
            this.lb_globalWindows.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_globalWindows.Size = new System.Drawing.Size(360, 199);
            this.lb_globalWindows.TabIndex = 1;

            this.btn_remove.Location = new System.Drawing.Point(297, 236);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(75, 23);
            this.btn_remove.TabIndex = 2;
            this.btn_remove.Text = "Remove";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 271);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.lb_globalWindows);
            this.Controls.Add(this.lbl_globalWindows);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobalApplications";
            this.ShowInTaskbar = false;
            this.Text = "BetterDesktopTool - Global Windows";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlobalApplications_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.GlobalApplications_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
