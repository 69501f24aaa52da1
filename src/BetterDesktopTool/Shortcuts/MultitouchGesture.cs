using System;
using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Shows the gesture the touch device reported last, so a user can try gestures out. A user
    /// close only hides it, so the same instance can be shown again.
    /// </summary>
    public class MultitouchGesture : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.Label lbl_lastGesture;

        public MultitouchGesture()
        {
            InitializeComponent();
            VirtualKeys.Instance.GestureRecognized += new VirtualKeys.GestureRecognizedHandler(onGestureRecognized);
        }

        private void onGestureRecognized(int iVirtualGestureCode)
        {
            lbl_lastGesture.Text = VirtualKeys.GestureNames[iVirtualGestureCode];
        }

        private void MultitouchGesture_FormClosing(object sender, FormClosingEventArgs e)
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
            VirtualKeys.Instance.GestureRecognized -= new VirtualKeys.GestureRecognizedHandler(onGestureRecognized);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_description = new System.Windows.Forms.Label();
            this.lbl_lastGesture = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.lbl_description.Location = new System.Drawing.Point(12, 12);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(336, 42);
            this.lbl_description.TabIndex = 0;
            this.lbl_description.Text = "Perform a gesture on your touch device (Logitech T650 / T620, Microsoft Touch Mouse). The gesture recognised last:";

            this.lbl_lastGesture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_lastGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_lastGesture.Location = new System.Drawing.Point(12, 60);
            this.lbl_lastGesture.Name = "lbl_lastGesture";
            this.lbl_lastGesture.Size = new System.Drawing.Size(336, 40);
            this.lbl_lastGesture.TabIndex = 1;
            this.lbl_lastGesture.Text = "None";
            this.lbl_lastGesture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 112);
            this.Controls.Add(this.lbl_lastGesture);
            this.Controls.Add(this.lbl_description);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultitouchGesture";
            this.ShowInTaskbar = false;
            this.Text = "BetterDesktopTool - Multitouch Gestures";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultitouchGesture_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
