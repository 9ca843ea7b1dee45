/*
 * Presents an activation dialog. The top group shows a key obtained from HostIDs for the user to
 * copy, and the lower group collects a license file path, name, company and email. Clicking
 * Activate writes the details to an Info file, loads the chosen license into an RSELicense and
 * hands both to LicenseValidation. On success the license is copied to its default path and the
 * form closes. Each failure shows a message box and leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VelvoBex.Data;

namespace VelvoBex
{
    public class Activate : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox company;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox lastName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox firstName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button beginActivate;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button browse;
        private System.Windows.Forms.TextBox licenseFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button copyToClipboard;
        private System.Windows.Forms.TextBox registrationKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openLicenseFileDialog;
        
        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base Form
        /// release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates and positions all controls and wires the four button Click handlers. Layout is
        /// suspended while children are added and resumed at the end, so the form lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Activate));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.company = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lastName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.firstName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            this.beginActivate = new System.Windows.Forms.Button();
            this.email = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.browse = new System.Windows.Forms.Button();
            this.licenseFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.copyToClipboard = new System.Windows.Forms.Button();
            this.registrationKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openLicenseFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.company);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lastName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.firstName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cancel);
            this.groupBox2.Controls.Add(this.beginActivate);
            this.groupBox2.Controls.Add(this.email);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.browse);
            this.groupBox2.Controls.Add(this.licenseFilePath);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 261);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Activate";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(6, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 4);
            this.panel1.TabIndex = 15;
            // 
            // company
            // 
            this.company.Location = new System.Drawing.Point(103, 177);
            this.company.Name = "company";
            this.company.Size = new System.Drawing.Size(159, 20);
            this.company.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(46, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Company";
            // 
            // lastName
            // 
            this.lastName.Location = new System.Drawing.Point(103, 151);
            this.lastName.Name = "lastName";
            this.lastName.Size = new System.Drawing.Size(159, 20);
            this.lastName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Last Name";
            // 
            // firstName
            // 
            this.firstName.Location = new System.Drawing.Point(103, 125);
            this.firstName.Name = "firstName";
            this.firstName.Size = new System.Drawing.Size(159, 20);
            this.firstName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "First Name";
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(268, 229);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 9;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // beginActivate
            // 
            this.beginActivate.Location = new System.Drawing.Point(187, 229);
            this.beginActivate.Name = "beginActivate";
            this.beginActivate.Size = new System.Drawing.Size(75, 23);
            this.beginActivate.TabIndex = 8;
            this.beginActivate.Text = "Activate";
            this.beginActivate.UseVisualStyleBackColor = true;
            this.beginActivate.Click += new System.EventHandler(this.beginActivate_Click);
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(103, 203);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(159, 20);
            this.email.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Registration Email";
            // 
            // browse
            // 
            this.browse.Location = new System.Drawing.Point(268, 82);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(75, 23);
            this.browse.TabIndex = 7;
            this.browse.Text = "Browse";
            this.browse.UseVisualStyleBackColor = true;
            this.browse.Click += new System.EventHandler(this.browse_Click);
            // 
            // licenseFilePath
            // 
            this.licenseFilePath.Location = new System.Drawing.Point(9, 84);
            this.licenseFilePath.Name = "licenseFilePath";
            this.licenseFilePath.Size = new System.Drawing.Size(253, 20);
            this.licenseFilePath.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "License File Location";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 52);
            this.label2.TabIndex = 1;
            this.label2.Text = "If you have registered your copy of RapidSE Desktop Devices, load \r\nthe provided" +
                " license file, enter your personal information and the \r\nemail address with wh" +
                "ich you registered and click Activate.\r\n\r\n";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.copyToClipboard);
            this.groupBox1.Controls.Add(this.registrationKey);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 100);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Register";
            // 
            // copyToClipboard
            // 
            this.copyToClipboard.Location = new System.Drawing.Point(231, 60);
            this.copyToClipboard.Name = "copyToClipboard";
            this.copyToClipboard.Size = new System.Drawing.Size(112, 23);
            this.copyToClipboard.TabIndex = 2;
            this.copyToClipboard.Text = "Copy to Clipboard";
            this.copyToClipboard.UseVisualStyleBackColor = true;
            this.copyToClipboard.Click += new System.EventHandler(this.copyToClipboard_Click);
            // 
            // registrationKey
            // 
            this.registrationKey.BackColor = System.Drawing.SystemColors.ControlText;
            this.registrationKey.ForeColor = System.Drawing.Color.LawnGreen;
            this.registrationKey.Location = new System.Drawing.Point(91, 61);
            this.registrationKey.Name = "registrationKey";
            this.registrationKey.ReadOnly = true;
            this.registrationKey.Size = new System.Drawing.Size(134, 20);
            this.registrationKey.TabIndex = 1;
            this.registrationKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "You have not registered your copy of RapidSE Desktop Devices. \r\nPlease do so by " +
                "emailing the following key to \r\nrapidse@vendor.example:\r\n";
            // 
            // openLicenseFileDialog
            // 
            this.openLicenseFileDialog.Filter = "License files|*.lic";
            // 
            // Activate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 390);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Activate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activate RapidSE Desktop Devices v1.9.3";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        public Activate()
        {
            InitializeComponent();

            // Replaces the title text the designer set, which is why it comes after
            // InitializeComponent.
            Text = "Activate RapidSE Desktop Devices v1.11.6";
            HostIDs hid = new HostIDs();
            // Host ids are loaded first, and the key shown is whatever getHostID then returns.
            hid.loadAllHostIDs();

            registrationKey.Text = hid.getHostID();
            // An empty key only triggers an error message. The form still opens, and Copy to
            // Clipboard will then do nothing.
            if (registrationKey.Text == null || registrationKey.Text == "")
            {
                MessageBox.Show("A valid registration key could not be retrieved from this machine.\r\n\r\n" +
                        "Please cancel the registration process and contact support@vendor.example for " +
                        "further assistance.", "Invalid Registration Key", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void browse_Click(object sender, EventArgs e)
        {
            // Only a confirmed selection changes the path box; cancelling keeps the previous text.
            if (openLicenseFileDialog.ShowDialog() == DialogResult.OK)
            {
                licenseFilePath.Text = openLicenseFileDialog.FileName;
            }
        }

        private void beginActivate_Click(object sender, EventArgs e)
        {
            Info infoFile = new Info();

            // Blank name and company fields are stored as N/A, while a blank license path or email
            // stops activation.
            if (firstName.Text != "")
                infoFile.FirstName = firstName.Text;
            else
                infoFile.FirstName = "N/A";

            if (lastName.Text != "")
                infoFile.LastName = lastName.Text;
            else
                infoFile.LastName = "N/A";

            if (company.Text != "")
                infoFile.Company = company.Text;
            else
                infoFile.Company = "N/A";

            infoFile.DateIssued = DateTime.Now;

            // The license path is checked before the email, so with both blank only the path
            // warning appears.
            if (licenseFilePath.Text == "")
            {
                MessageBox.Show("Please select a license file to load.", "Invalid License File",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (email.Text != "")
                infoFile.Email = email.Text;
            else
            {
                MessageBox.Show("Please enter the registration email address.", "Incomplete Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The old info file is deleted and the new one written before the license is loaded,
            // so these details are saved even when the later steps fail.
            infoFile.deleteFile();
            infoFile.writeToFile();

            LicenseValidation lv = new LicenseValidation();
            RSELicense licenseFile = new RSELicense();

            // A false result from loadFromPath gets its own message, separate from a failed
            // validation.
            if (licenseFile.loadFromPath(licenseFilePath.Text))
            {
                lv.InfoFile = infoFile;
                lv.LicenceFile = licenseFile;
                // The info file and license are assigned before validateLicense runs, and the
                // outcome is then read from ValidationResult and DemoMode.
                lv.validateLicense(true);

                if (!lv.ValidationResult)
                {
                    MessageBox.Show("RapidSE Desktop Devices could not be activated with the " +
                        "license file at " + licenseFilePath.Text + ".\r\n" +
                        "Please ensure that you have entered your assigned registration email " +
                        "and selected the correct license file.", "Activation Failed", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Demo and full licenses take the same steps and differ only in the message
                    // shown.
                    if (lv.ValidationResult && lv.DemoMode)
                    {
                        MessageBox.Show("Your RapidSE Desktop Devices Demo has been activated! " +
                            "Please restart the application to begin.",
                            "Activation Complete", MessageBoxButtons.OK, MessageBoxIcon.None);
                        // The chosen license is copied to its default location before the form
                        // closes, and the user is told to restart.
                        lv.LicenceFile.copyToDefaultPath(licenseFilePath.Text);
                        this.Close();
                    }
                    else if (lv.ValidationResult && !lv.DemoMode)
                    {
                        MessageBox.Show("Your copy of RapidSE Desktop Devices has been activated! " +
                            "Please restart the application to begin.",
                            "Activation Complete", MessageBoxButtons.OK, MessageBoxIcon.None);
                        lv.LicenceFile.copyToDefaultPath(licenseFilePath.Text);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("RapidSE Desktop Devices could not be activated with the " +
                            "license file at " + licenseFilePath.Text + ".\r\n" +
                            "Please ensure that you have entered your assigned registration email " +
                            "and selected the correct license file.", "Activation Failed",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }                
            }
            else
            {
                MessageBox.Show("Could not open the license file at " + licenseFilePath.Text + ".\r\n" +
                    "Please ensure that you have browsed to and selected a valid license file.",
                    "Invalid License File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void copyToClipboard_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects null or empty text, so an empty key is skipped.
            if (registrationKey.Text != null && registrationKey.Text != "")
            {
                Clipboard.SetText(registrationKey.Text);
            }
        }
    }
}
