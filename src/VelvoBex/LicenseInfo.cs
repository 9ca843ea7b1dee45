/*
 * Builds a read-only license summary from the main form's demo flag and the saved registration
 * info. Closing hands control back to the main form. The text box stays empty until setMainForm
 * runs.
 */
using System;
using System.Windows.Forms;
using VelvoBex.Data;

namespace VelvoBex
{
    /// <summary>
    /// Shows the licence type and the registered user's details. setMainForm must be called
    /// before the window closes, because closing reports to ms through setLicenseInfoOpen.
    /// </summary>
    public class LicenseInfo : Form
    {
        private MainScreen ms;
        private TextBox licenseTextBox;
        private Button closeButton;
        private System.ComponentModel.IContainer components = null;

        public LicenseInfo()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;

            // Example: with DemoMode true and no saved info, the box shows "License: Demo" and
            // then "Registered To: N/A" on the next line.
            String text = "License: " + (ms.DemoMode ? "Demo" : "Standard") + "\r\n";

            // The registered user's details come from the info file written at activation.
            Info info = new Info();
            // Only a successful load adds the name, company, email and date lines; the date uses
            // the current culture's short format.
            if (info.load())
            {
                text += "Registered To: " + info.FirstName + " " + info.LastName + "\r\n" +
                        "Company: " + info.Company + "\r\n" +
                        "Email: " + info.Email + "\r\n" +
                        "Date Issued: " + info.DateIssued.ToShortDateString();
            }
            else
            {
                text += "Registered To: N/A";
            }
            licenseTextBox.Text = text;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs however the window is closed, so the main form can open it again.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ms.setLicenseInfoOpen(false);
            base.OnFormClosed(e);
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
            this.licenseTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // licenseTextBox
            // 
            this.licenseTextBox.Location = new System.Drawing.Point(12, 12);
            this.licenseTextBox.Multiline = true;
            this.licenseTextBox.Name = "licenseTextBox";
            this.licenseTextBox.ReadOnly = true;
            this.licenseTextBox.Size = new System.Drawing.Size(360, 90);
            this.licenseTextBox.TabStop = false;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(297, 114);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // LicenseInfo
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(384, 149);
            this.Controls.Add(this.licenseTextBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
