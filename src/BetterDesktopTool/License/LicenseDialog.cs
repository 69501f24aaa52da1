/*
 * A small tool window where a licence key is typed and sent for activation. The outcome is written
 * under the key box, and the licence type label is refreshed after every attempt. Enter in the key
 * box also activates, through AcceptButton.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace BetterDesktopTool.License
{
    /// <summary>
    /// Shows the licence type and hands a licence key to the licence server. A user close only
    /// hides it, so the same instance can be shown again.
    /// </summary>
    public class LicenseDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_licenseType;
        private System.Windows.Forms.Label lbl_licenseKey;
        private System.Windows.Forms.TextBox txt_licenseKey;
        private System.Windows.Forms.Button btn_activate;
        private System.Windows.Forms.Label lbl_result;

        public LicenseDialog()
        {
            InitializeComponent();
            // The type label has no designer text, so it is filled here at creation.
            showLicenseType();
        }

        private void showLicenseType()
        {
            lbl_licenseType.Text = "License type: " + (LicenseManager.LicenseType == LicenseManager.LicenseTypeEnum.NoLicense ? "No license" : LicenseManager.LicenseType.ToString());
        }

        /// <summary>
        /// A refused key, or a server that cannot be reached, is said so and changes nothing.
        /// </summary>
        private void btn_activate_Click(object sender, EventArgs e)
        {
            try
            {
                // A WebException skips the success line, so "accepted" appears only after activate
                // has returned.
                LicenseManager.activate(txt_licenseKey.Text);
                lbl_result.Text = "The license key was accepted.";
            }
            catch (WebException ex)
            {
                // ProtocolError means the server answered with an error status, so the key itself
                // was refused. Any other status means no answer came.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    lbl_result.Text = "The license server refused this license key.";
                }
                else
                {
                    lbl_result.Text = "The license server could not be reached.";
                }
            }
            // This refreshes after success and failure alike, since only activate changes the
            // type.
            showLicenseType();
        }

        private void LicenseDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as the application exiting, let the form close for real.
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
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_licenseType = new System.Windows.Forms.Label();
            this.lbl_licenseKey = new System.Windows.Forms.Label();
            this.txt_licenseKey = new System.Windows.Forms.TextBox();
            this.btn_activate = new System.Windows.Forms.Button();
            this.lbl_result = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.lbl_licenseType.AutoSize = true;
            this.lbl_licenseType.Location = new System.Drawing.Point(12, 15);
            this.lbl_licenseType.Name = "lbl_licenseType";
            this.lbl_licenseType.Size = new System.Drawing.Size(120, 13);
            this.lbl_licenseType.TabIndex = 0;

            this.lbl_licenseKey.AutoSize = true;
            this.lbl_licenseKey.Location = new System.Drawing.Point(12, 45);
            this.lbl_licenseKey.Name = "lbl_licenseKey";
            this.lbl_licenseKey.Size = new System.Drawing.Size(67, 13);
            this.lbl_licenseKey.TabIndex = 1;
            this.lbl_licenseKey.Text = "License key:";

            this.txt_licenseKey.Location = new System.Drawing.Point(90, 42);
            this.txt_licenseKey.Name = "txt_licenseKey";
            this.txt_licenseKey.Size = new System.Drawing.Size(230, 20);
            this.txt_licenseKey.TabIndex = 2;

            this.btn_activate.Location = new System.Drawing.Point(326, 40);
            this.btn_activate.Name = "btn_activate";
            this.btn_activate.Size = new System.Drawing.Size(75, 23);
            this.btn_activate.TabIndex = 3;
            this.btn_activate.Text = "Activate";
            this.btn_activate.UseVisualStyleBackColor = true;
            this.btn_activate.Click += new System.EventHandler(this.btn_activate_Click);

            this.lbl_result.AutoSize = true;
            this.lbl_result.Location = new System.Drawing.Point(12, 75);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new System.Drawing.Size(0, 13);
            this.lbl_result.TabIndex = 4;

            this.AcceptButton = this.btn_activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 100);
            this.Controls.Add(this.lbl_result);
            this.Controls.Add(this.btn_activate);
            this.Controls.Add(this.txt_licenseKey);
            this.Controls.Add(this.lbl_licenseKey);
            this.Controls.Add(this.lbl_licenseType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseDialog";
            this.ShowInTaskbar = false;
            this.Text = "BetterDesktopTool - License";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
