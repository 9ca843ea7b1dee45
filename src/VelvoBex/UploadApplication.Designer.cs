namespace VelvoBex {
    partial class UploadApplication {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadApplication));
            this.label1 = new System.Windows.Forms.Label();
            this.flash = new System.Windows.Forms.Button();
            this.close = new System.Windows.Forms.Button();
            this.uploadStatus = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rseESP = new System.Windows.Forms.RadioButton();
            this.rseDevice = new System.Windows.Forms.RadioButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.spi = new System.Windows.Forms.RadioButton();
            this.uart = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.endDevice = new System.Windows.Forms.RadioButton();
            this.router = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ecc = new System.Windows.Forms.RadioButton();
            this.nonEcc = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uploadApplicationTabControl = new System.Windows.Forms.TabControl();
            this.upload = new System.Windows.Forms.TabPage();
            this.buildRetrieveLabel = new System.Windows.Forms.Label();
            this.retrieveBuilds = new System.Windows.Forms.Button();
            this.builds = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.custom = new System.Windows.Forms.TabPage();
            this.downloadCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.weltatroDeveloper = new System.Windows.Forms.TabPage();
            this.browseEBL = new System.Windows.Forms.Button();
            this.eblFilePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.eblFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.appBlBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.uploadApplicationTabControl.SuspendLayout();
            this.upload.SuspendLayout();
            this.custom.SuspendLayout();
            this.weltatroDeveloper.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Do not disconnect your device prior to completion of the upload.\r\n";
            // 
            // flash
            // 
            this.flash.Location = new System.Drawing.Point(161, 350);
            this.flash.Name = "flash";
            this.flash.Size = new System.Drawing.Size(166, 23);
            this.flash.TabIndex = 17;
            this.flash.Text = "Begin Upload";
            this.flash.UseVisualStyleBackColor = true;
            this.flash.Click += new System.EventHandler(this.flash_Click);
            // 
            // close
            // 
            this.close.Location = new System.Drawing.Point(402, 419);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 19;
            this.close.Text = "OK";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // uploadStatus
            // 
            this.uploadStatus.AutoSize = true;
            this.uploadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uploadStatus.Location = new System.Drawing.Point(173, 405);
            this.uploadStatus.Name = "uploadStatus";
            this.uploadStatus.Size = new System.Drawing.Size(143, 13);
            this.uploadStatus.TabIndex = 20;
            this.uploadStatus.Text = "Uploading Application...";
            this.uploadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(14, 379);
            this.progress.Maximum = 60;
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(460, 23);
            this.progress.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rseESP);
            this.groupBox1.Controls.Add(this.rseDevice);
            this.groupBox1.Location = new System.Drawing.Point(169, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 74);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Application";
            // 
            // rseESP
            // 
            this.rseESP.AutoSize = true;
            this.rseESP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rseESP.Location = new System.Drawing.Point(6, 42);
            this.rseESP.Name = "rseESP";
            this.rseESP.Size = new System.Drawing.Size(102, 17);
            this.rseESP.TabIndex = 1;
            this.rseESP.Text = "RapidSE ESP";
            this.rseESP.UseVisualStyleBackColor = true;
            // 
            // rseDevice
            // 
            this.rseDevice.AutoSize = true;
            this.rseDevice.Checked = true;
            this.rseDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rseDevice.Location = new System.Drawing.Point(6, 19);
            this.rseDevice.Name = "rseDevice";
            this.rseDevice.Size = new System.Drawing.Size(124, 17);
            this.rseDevice.TabIndex = 0;
            this.rseDevice.TabStop = true;
            this.rseDevice.Text = "RapidSE Devices";
            this.rseDevice.UseVisualStyleBackColor = true;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.spi);
            this.groupBox2.Controls.Add(this.uart);
            this.groupBox2.Location = new System.Drawing.Point(9, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 74);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Communications";
            // 
            // spi
            // 
            this.spi.AutoSize = true;
            this.spi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spi.Location = new System.Drawing.Point(6, 42);
            this.spi.Name = "spi";
            this.spi.Size = new System.Drawing.Size(45, 17);
            this.spi.TabIndex = 1;
            this.spi.Text = "SPI";
            this.spi.UseVisualStyleBackColor = true;
            // 
            // uart
            // 
            this.uart.AutoSize = true;
            this.uart.Checked = true;
            this.uart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uart.Location = new System.Drawing.Point(6, 19);
            this.uart.Name = "uart";
            this.uart.Size = new System.Drawing.Size(59, 17);
            this.uart.TabIndex = 0;
            this.uart.TabStop = true;
            this.uart.Text = "UART";
            this.uart.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.endDevice);
            this.groupBox3.Controls.Add(this.router);
            this.groupBox3.Location = new System.Drawing.Point(165, 102);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 74);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Device Type";
            // 
            // endDevice
            // 
            this.endDevice.AutoSize = true;
            this.endDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDevice.Location = new System.Drawing.Point(6, 42);
            this.endDevice.Name = "endDevice";
            this.endDevice.Size = new System.Drawing.Size(91, 17);
            this.endDevice.TabIndex = 1;
            this.endDevice.Text = "End Device";
            this.endDevice.UseVisualStyleBackColor = true;
            // 
            // router
            // 
            this.router.AutoSize = true;
            this.router.Checked = true;
            this.router.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.router.Location = new System.Drawing.Point(6, 19);
            this.router.Name = "router";
            this.router.Size = new System.Drawing.Size(63, 17);
            this.router.TabIndex = 0;
            this.router.TabStop = true;
            this.router.Text = "Router";
            this.router.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ecc);
            this.groupBox4.Controls.Add(this.nonEcc);
            this.groupBox4.Location = new System.Drawing.Point(321, 102);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 74);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Security";
            // 
            // ecc
            // 
            this.ecc.AutoSize = true;
            this.ecc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ecc.Location = new System.Drawing.Point(6, 42);
            this.ecc.Name = "ecc";
            this.ecc.Size = new System.Drawing.Size(49, 17);
            this.ecc.TabIndex = 1;
            this.ecc.Text = "ECC";
            this.ecc.UseVisualStyleBackColor = true;
            // 
            // nonEcc
            // 
            this.nonEcc.AutoSize = true;
            this.nonEcc.Checked = true;
            this.nonEcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonEcc.Location = new System.Drawing.Point(6, 19);
            this.nonEcc.Name = "nonEcc";
            this.nonEcc.Size = new System.Drawing.Size(76, 17);
            this.nonEcc.TabIndex = 0;
            this.nonEcc.TabStop = true;
            this.nonEcc.Text = "Non-ECC";
            this.nonEcc.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(362, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Click Begin Upload to install the selected RapidSE Devices firmware image.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(444, 26);
            this.label4.TabIndex = 30;
            this.label4.Text = "Select the configuration properties of the application you would like to install. " +
    "Note that not all\r\nconfigurations may be available for a given build.\r\n";
            // 
            // uploadApplicationTabControl
            // 
            this.uploadApplicationTabControl.Controls.Add(this.upload);
            this.uploadApplicationTabControl.Controls.Add(this.custom);
            this.uploadApplicationTabControl.Controls.Add(this.weltatroDeveloper);
            this.uploadApplicationTabControl.Location = new System.Drawing.Point(0, 75);
            this.uploadApplicationTabControl.Name = "uploadApplicationTabControl";
            this.uploadApplicationTabControl.SelectedIndex = 0;
            this.uploadApplicationTabControl.Size = new System.Drawing.Size(490, 215);
            this.uploadApplicationTabControl.TabIndex = 31;
            // 
            // upload
            // 
            this.upload.Controls.Add(this.buildRetrieveLabel);
            this.upload.Controls.Add(this.retrieveBuilds);
            this.upload.Controls.Add(this.builds);
            this.upload.Controls.Add(this.label5);
            this.upload.Controls.Add(this.label4);
            this.upload.Controls.Add(this.groupBox4);
            this.upload.Controls.Add(this.groupBox3);
            this.upload.Controls.Add(this.groupBox2);
            this.upload.Location = new System.Drawing.Point(4, 22);
            this.upload.Name = "upload";
            this.upload.Padding = new System.Windows.Forms.Padding(3);
            this.upload.Size = new System.Drawing.Size(482, 189);
            this.upload.TabIndex = 0;
            this.upload.Text = "Upload Application";
            this.upload.UseVisualStyleBackColor = true;
            // 
            // buildRetrieveLabel
            // 
            this.buildRetrieveLabel.AutoSize = true;
            this.buildRetrieveLabel.Location = new System.Drawing.Point(8, 16);
            this.buildRetrieveLabel.Name = "buildRetrieveLabel";
            this.buildRetrieveLabel.Size = new System.Drawing.Size(326, 13);
            this.buildRetrieveLabel.TabIndex = 34;
            this.buildRetrieveLabel.Text = "Click Retrieve Builds. Then select an available v1.11 firmware build.\r\n";
            // 
            // retrieveBuilds
            // 
            this.retrieveBuilds.Location = new System.Drawing.Point(109, 32);
            this.retrieveBuilds.Name = "retrieveBuilds";
            this.retrieveBuilds.Size = new System.Drawing.Size(98, 23);
            this.retrieveBuilds.TabIndex = 33;
            this.retrieveBuilds.Text = "Retrieve Builds";
            this.retrieveBuilds.UseVisualStyleBackColor = true;
            this.retrieveBuilds.Click += new System.EventHandler(this.retrieveBuilds_Click);
            // 
            // builds
            // 
            this.builds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.builds.Enabled = false;
            this.builds.FormattingEnabled = true;
            this.builds.Location = new System.Drawing.Point(47, 32);
            this.builds.Name = "builds";
            this.builds.Size = new System.Drawing.Size(56, 21);
            this.builds.TabIndex = 32;
            this.builds.SelectedIndexChanged += new System.EventHandler(this.builds_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Build";
            // 
            // custom
            // 
            this.custom.Controls.Add(this.downloadCode);
            this.custom.Controls.Add(this.label9);
            this.custom.Controls.Add(this.label8);
            this.custom.Location = new System.Drawing.Point(4, 22);
            this.custom.Name = "custom";
            this.custom.Size = new System.Drawing.Size(482, 189);
            this.custom.TabIndex = 2;
            this.custom.Text = "Upload Custom Application";
            this.custom.UseVisualStyleBackColor = true;
            // 
            // downloadCode
            // 
            this.downloadCode.Location = new System.Drawing.Point(110, 49);
            this.downloadCode.MaxLength = 8;
            this.downloadCode.Name = "downloadCode";
            this.downloadCode.Size = new System.Drawing.Size(55, 20);
            this.downloadCode.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Download Code";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(446, 26);
            this.label8.TabIndex = 19;
            this.label8.Text = "If you have been assigned a custom build of RapidSE Devices, please enter your 8-" +
    "character\r\ndownload code below. Note that the download code is case-sensitive." +
    "\r\n";
            // 
            // weltatroDeveloper
            // 
            this.weltatroDeveloper.Controls.Add(this.browseEBL);
            this.weltatroDeveloper.Controls.Add(this.eblFilePath);
            this.weltatroDeveloper.Controls.Add(this.label11);
            this.weltatroDeveloper.Controls.Add(this.label10);
            this.weltatroDeveloper.Location = new System.Drawing.Point(4, 22);
            this.weltatroDeveloper.Name = "weltatroDeveloper";
            this.weltatroDeveloper.Padding = new System.Windows.Forms.Padding(3);
            this.weltatroDeveloper.Size = new System.Drawing.Size(482, 189);
            this.weltatroDeveloper.TabIndex = 1;
            this.weltatroDeveloper.Text = "WELTATRO Developer";
            this.weltatroDeveloper.UseVisualStyleBackColor = true;
            // 
            // browseEBL
            // 
            this.browseEBL.Location = new System.Drawing.Point(378, 47);
            this.browseEBL.Name = "browseEBL";
            this.browseEBL.Size = new System.Drawing.Size(75, 23);
            this.browseEBL.TabIndex = 23;
            this.browseEBL.Text = "Browse";
            this.browseEBL.UseVisualStyleBackColor = true;
            this.browseEBL.Click += new System.EventHandler(this.browseEBL_Click);
            // 
            // eblFilePath
            // 
            this.eblFilePath.Location = new System.Drawing.Point(68, 49);
            this.eblFilePath.MaxLength = 8;
            this.eblFilePath.Name = "eblFilePath";
            this.eblFilePath.Size = new System.Drawing.Size(304, 20);
            this.eblFilePath.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(8, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "MBL File";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(447, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "If you are an WELTATRO Developer, browse to the location of the MBL file you would lik" +
    "e to upload.\r\n";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.YellowGreen;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label7.Location = new System.Drawing.Point(10, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(446, 52);
            this.label7.TabIndex = 32;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // eblFileDialog
            // 
            this.eblFileDialog.Filter = "MBL files|*.mbl|All files|*.*";
            this.eblFileDialog.RestoreDirectory = true;
            this.eblFileDialog.Title = "Select MBL File";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.YellowGreen;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 69);
            this.panel1.TabIndex = 33;
            // 
            // appBlBackgroundWorker
            // 
            this.appBlBackgroundWorker.WorkerReportsProgress = true;
            this.appBlBackgroundWorker.WorkerSupportsCancellation = true;
            this.appBlBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.appBlBackgroundWorker_DoWork);
            this.appBlBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.appBlBackgroundWorker_RunWorkerCompleted);
            this.appBlBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.appBlBackgroundWorker_ProgressChanged);
            // 
            // UploadApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 454);
            this.ControlBox = false;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.uploadApplicationTabControl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uploadStatus);
            this.Controls.Add(this.flash);
            this.Controls.Add(this.close);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UploadApplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload Application";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FlashFirmware_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.uploadApplicationTabControl.ResumeLayout(false);
            this.upload.ResumeLayout(false);
            this.upload.PerformLayout();
            this.custom.ResumeLayout(false);
            this.custom.PerformLayout();
            this.weltatroDeveloper.ResumeLayout(false);
            this.weltatroDeveloper.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button flash;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Label uploadStatus;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rseESP;
        private System.Windows.Forms.RadioButton rseDevice;
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton spi;
        private System.Windows.Forms.RadioButton uart;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton endDevice;
        private System.Windows.Forms.RadioButton router;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton ecc;
        private System.Windows.Forms.RadioButton nonEcc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl uploadApplicationTabControl;
        private System.Windows.Forms.TabPage upload;
        private System.Windows.Forms.TabPage weltatroDeveloper;
        private System.Windows.Forms.TabPage custom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label buildRetrieveLabel;
        private System.Windows.Forms.Button retrieveBuilds;
        private System.Windows.Forms.ComboBox builds;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox downloadCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button browseEBL;
        private System.Windows.Forms.TextBox eblFilePath;
        private System.Windows.Forms.OpenFileDialog eblFileDialog;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.BackgroundWorker appBlBackgroundWorker;
    }
}
