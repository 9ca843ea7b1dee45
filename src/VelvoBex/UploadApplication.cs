/*
 * Uploads a firmware image to the attached device over its serial link. The image comes from one
 * of two sources: an HTTP download (either a listed build with chosen options, or a custom build
 * fetched by download code) or a local file. Clicking the upload button validates the choice,
 * fetches the image bytes on the UI thread, starts a one-second watchdog timer and hands the bytes
 * to a background worker. The worker exchanges commands with the device through the main screen's
 * queue: it advertises the image, answers each block request with a slice of the buffer, answers
 * the end request, and succeeds when a network status arrives afterwards. Every finishing path
 * goes through stop(), which halts the watchdog and re-enables the buttons; setMainForm must be
 * called before any upload or close, since every such path reads the main screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using VelvoBex.Utilities.XModem;
using Zigbee;
using DorvoNex;
using DorvoNex.Devices.Utility;
using VelvoBex.Utilities.HTTP;
using DorvoNex.Devices.Bootload;
using DorvoNex.Devices.ZigbeeNetwork;
using System.IO;

namespace VelvoBex {
    public partial class UploadApplication : Form {
        /// <summary>
        /// Public status strings; no path in this class reads them.
        /// </summary>
        public const string SERIAL_UPLOAD_ABORTED = "Serial Upload Aborted";
        public const string SERIAL_UPLOAD_COMPLETE = "Serial Upload Complete";

        /// <summary>
        /// Watchdog limit, counted in timer ticks; with the timer's 1000 ms interval this is about
        /// two minutes.
        /// </summary>
        private const int PROGRAMMING_TIMEOUT = 120;
        /// <summary>
        /// Upper bound on bytes sent per image block, whatever size the device asks for. It also
        /// keeps each block's length within the byte-sized DataSize field.
        /// </summary>
        private const int BLOCK_SIZE = 128;

        private const string UPLOAD_STATUS_NONE = "";
        private const string DOWNLOADING_APPLICATION = "Downloading Application...";
        private const string UPLOAD_STATUS_STARTED = "Uploading Application...";
        private const string RESTART_STATUS = "Restarting Application...";
        private const string UPLOAD_STATUS_SUCCESS = "Application Upload Complete";
        private const string UPLOAD_STATUS_FAILED = "Application Upload Failed";

        private const string XMODEM_UPLOAD_FAILED = "XModem Upload Failed";
        private const string BOOTLOADER_UPLOAD_FAILED = "Bootloader Failed";
        private const string ERROR_LOCAL_BOOTLOAD = "Local Bootloader Error";
        private const string ERROR_INVALID_MANUFACTURER_ID = "Invalid Manufacturer ID Error";
        private const string ERROR_INVALID_TARGET_EUI64 = "Invalid target EUI64 Error";
        private const string ERROR_INVALID_IMAGE = "Invalid Image Error";
        private const string INCORRECT_PLATFORM = "Incorrect Platform";
        private const string INCORRECT_PLATFORM_MESSAGE_1 = "You are attempting to program ";
        private const string INCORRECT_PLATFORM_MESSAGE_2 = " hardware with an application designed for the ";
        private const string INCORRECT_PLATFORM_MESSAGE_3 = " platform. Please ensure that you are working with the appropriate hardware type.";
        private const string STANDALONE_BOOTLOADER_UNSUPPORTED = "Standalone Bootloader Unsupported";

        /// <summary>
        /// Required exact length of a custom download code; the text box also limits input to 8
        /// characters.
        /// </summary>
        private const int DOWNLOAD_CODE_LENGTH = 8;
        /// <summary>
        /// Progress range used when the device is in serial bootloader mode; otherwise the bar runs
        /// 0 to 100 to match the worker's percentages.
        /// </summary>
        private const int STANDALONE_BL_PROGRESS_MIN = 0;
        private const int STANDALONE_BL_PROGRESS_MAX = 60;

        /// <summary>
        /// Main screen that owns the serial operations, the module information and the upload
        /// command queue. It is null until setMainForm runs, and every upload, timeout and close
        /// path dereferences it.
        /// </summary>
        private MainScreen ms;
        private XModem xm;
        /// <summary>
        /// Single-byte payloads for the serial link. stop(true) sends the carriage return and the
        /// character '2'.
        /// </summary>
        private byte [] ASCII_CR = { 0x0D };
        private byte [] ASCII_NL = { 0x0A };
        private byte [] ASCII_1 = { 0x31 };
        private byte [] ASCII_2 = { 0x32 };
         
        /// <summary>
        /// Number of watchdog ticks since start(); timer_Tick compares it with PROGRAMMING_TIMEOUT,
        /// and stop() resets it.
        /// </summary>
        private int timeoutTimer;

        public UploadApplication () {
            InitializeComponent();
            this.Text = "Upload Application v1.11";
            buildRetrieveLabel.Text = "Click Retrieve Builds. Then select an available v1.11 firmware build.";
            // Clears the designer's placeholder status text so nothing shows until an upload
            // begins.
            updateUploadStatusText(UPLOAD_STATUS_NONE);
            Preferences preferences = new Preferences();
            // When developer mode is off, the local-file tab is removed. That leaves only the
            // upload and custom tabs, so flash_Click never reaches flashLocal.
            if (!preferences.EnableDeveloper) {
                uploadApplicationTabControl.TabPages.RemoveByKey("weltatroDeveloper");
            }
        }

        //This will be a main screen object that allows us to reference to the serial port
        public void setMainForm (MainScreen ms) {
            this.ms = ms;
        }

        /// <summary>
        /// Binds the build list returned by the HTTP client, showing and keying items by their
        /// Build property. The combo box is enabled only when at least one build came back. The
        /// first selected build immediately sets which option buttons are allowed.
        /// </summary>
        private void retrieveBuilds_Click(object sender, EventArgs e) {
            builds.DataSource = HTTPClient.getBuilds();
            builds.ValueMember = "Build";
            builds.DisplayMember = "Build";
            if (builds.Items.Count > 0) {
                builds.Enabled = true;
                BuildInfo bi = (BuildInfo)builds.SelectedItem;
                if (bi != null) {
                    setFlavors(bi);
                }
            } else {
                builds.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the option buttons in step with the chosen build; a null selection leaves them
        /// unchanged.
        /// </summary>
        private void builds_SelectedIndexChanged(object sender, EventArgs e) {
            BuildInfo bi = (BuildInfo)builds.SelectedItem;
            if (bi != null) {
                setFlavors(bi);
            }
        }

        /// <summary>
        /// Each option is enabled and checked when the build offers it, and unchecked and disabled
        /// when it does not. Paired radio buttons share a group box, so checking one unchecks its
        /// sibling, and the later check in each pair wins. Example: a build offering both Router
        /// and End Device ends with Router checked; a build offering neither leaves both unchecked.
        /// </summary>
        private void setFlavors(BuildInfo bi) { 
            if (bi.EndDevice) {
                endDevice.Enabled = true;
                endDevice.Checked = true;
            } else {
                endDevice.Checked = false;
                endDevice.Enabled = false;
            }
            if (bi.Router) {
                router.Enabled = true;
                router.Checked = true;
            } else {
                router.Checked = false;
                router.Enabled = false;
            }
            if (bi.Ecc) {
                ecc.Enabled = true;
                ecc.Checked = true;
            } else {
                ecc.Checked = false;
                ecc.Enabled = false;
            }
            if (bi.NonEcc) {
                nonEcc.Enabled = true;
                nonEcc.Checked = true;
            } else {
                nonEcc.Checked = false;
                nonEcc.Enabled = false;
            }
            if (bi.Spi) {
                spi.Enabled = true;
                spi.Checked = true;
            } else {
                spi.Checked = false;
                spi.Enabled = false;
            }
            if (bi.Uart) {
                uart.Enabled = true;
                uart.Checked = true;
            } else {
                uart.Checked = false;
                uart.Enabled = false;
            }
        }

        /// <summary>
        /// Builds an HTTP client from the selected tab, downloads the image synchronously, then
        /// starts the worker upload. Any validation failure or a "No" answer returns before the
        /// buttons are disabled, so the form stays usable.
        /// </summary>
        private void flashHTTP() {
            HTTPClient hc = null;
            if (uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("upload")) {
                if (builds.Items.Count == 0 || builds.SelectedItem == null) {
                    MessageBox.Show("You have not selected an applicable build.", "Select Build", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the uart, router and nonEcc buttons are read below; an unchecked one means
                // its sibling (SPI, End Device or ECC) is reported and requested. For example,
                // with neither device type available, the confirmation says End Device.
                int bld = ((BuildInfo)builds.SelectedItem).Build;
                string comms = "";
                string type = "";
                string sec = "";
                if (uart.Checked) {
                    comms = "UART";
                } else {
                    comms = "SPI";
                }
                if (router.Checked) {
                    type = "Router";
                } else {
                    type = "End Device";
                }
                if (nonEcc.Checked) {
                    sec = "Non-ECC";
                } else {
                    sec = "ECC";
                }
                string message = "You have chosen the following configuration of RapidSE Devices for download: " +
                    "\r\n\r\n" +
                    "Build: " + bld + "\r\n" +
                    "Communications: " + comms + "\r\n" +
                    "Device Type: " + type + "\r\n" +
                    "Security: " + sec + "\r\n" +
                    "\r\n" +
                    "Would you like to proceed?";
                DialogResult dialogResult = MessageBox.Show(message,
                    "Configuration Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No) {
                    return;
                }
                // The three flags passed here match the three buttons shown in the confirmation
                // text above.
                hc = new HTTPClient(bld, uart.Checked, router.Checked, nonEcc.Checked);
            } else if (uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("custom")) {
                // The length test alone rejects empty input, so a code passes only when it is
                // exactly 8 characters; case is kept as typed.
                if (downloadCode.Text == "" || downloadCode.Text.Length != DOWNLOAD_CODE_LENGTH) {
                    MessageBox.Show("You must enter a valid download code to proceed.", "Invalid Download Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                hc = new HTTPClient(downloadCode.Text);
                // The platform reported for the download code must equal the device's hardware
                // type, otherwise the upload is refused with both names in the message.
                if (!hc.Platform.Equals(ms.deviceSerialOperations.getHardwareType())) {
                    MessageBox.Show(INCORRECT_PLATFORM_MESSAGE_1 + ms.deviceSerialOperations.getHardwareType() + INCORRECT_PLATFORM_MESSAGE_2 + hc.Platform + INCORRECT_PLATFORM_MESSAGE_3, INCORRECT_PLATFORM, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Buttons are disabled before the download so the user cannot start a second upload or
            // close the form while it runs; stop() enables them again.
            flash.Enabled = false;
            close.Enabled = false;

            updateUploadStatusText(DOWNLOADING_APPLICATION);
            // The download runs on the UI thread. An empty result is treated as failure: stop()
            // re-enables the buttons first, then the failed status is shown.
            byte[] buffer = hc.get();
            int length = buffer.Length;
            if (length == 0) {
                stop(ms.deviceSerialOperations.IsSerialBootloader());
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
            } else {
                // The watchdog starts before the worker, so a device that never answers is cut off
                // after the timeout.
                start();
                initializeProgress(ms.deviceSerialOperations.IsSerialBootloader());
                // In serial bootloader mode, no worker is started and only the unsupported status
                // is shown.
                if (ms.deviceSerialOperations.IsSerialBootloader()) {
                    updateUploadStatusText(STANDALONE_BOOTLOADER_UNSUPPORTED);
                } else {
                    if (!appBlBackgroundWorker.IsBusy) {
                        // A null node id makes the wrapper substitute its default node id; the
                        // device EUI64 comes from the main screen's module information, and the
                        // endpoint is 10.
                        ApplicationUploadWrapper auw = new ApplicationUploadWrapper(buffer, null, ms.ModuleInformation.Eui64, 10);
                        appBlBackgroundWorker.RunWorkerAsync(auw);
                    } else {
                        updateUploadStatusText(UPLOAD_STATUS_FAILED);
                        stop(ms.deviceSerialOperations.IsSerialBootloader());
                    }
                }
            }
        }

        /// <summary>
        /// Uploads a file chosen on the developer tab through the same worker protocol as
        /// flashHTTP. Only an empty path is checked before the file is opened, and the whole file
        /// is read into memory.
        /// </summary>
        private void flashLocal() {
            if (eblFilePath.Text == "") {
                MessageBox.Show("Please specify an MBL file to upload.", "Select MBL File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string localPath = this.eblFilePath.Text;
            FileStream fileStream = new FileStream(localPath, FileMode.Open, FileAccess.Read);
            // The buffer is sized from the stream length; a zero-length file follows the same
            // failure path as an empty download.
            byte[] buffer = new byte[fileStream.Length]; 

            int length = buffer.Length;
            if (length == 0) {
                stop(ms.deviceSerialOperations.IsSerialBootloader());
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
            } else {
                // The whole file is requested in one Read call, and the stream is closed only on
                // this branch.
                fileStream.Read(buffer, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Close();
                flash.Enabled = false;
                close.Enabled = false;
                start();
                initializeProgress(ms.deviceSerialOperations.IsSerialBootloader());
                if (ms.deviceSerialOperations.IsSerialBootloader()) {
                    updateUploadStatusText(STANDALONE_BOOTLOADER_UNSUPPORTED);
                } else {
                    updateUploadStatusText(UPLOAD_STATUS_STARTED);
                    ApplicationUploadWrapper auw = new ApplicationUploadWrapper(buffer, null, ms.ModuleInformation.Eui64, 10);
                    appBlBackgroundWorker.RunWorkerAsync(auw);    
                }
            }
        }

        /// <summary>
        /// Sets the bar range before any progress report arrives, because ProgressChanged assigns
        /// the reported value directly. The worker reports 0 to 100, matching the non-bootloader
        /// range.
        /// </summary>
        private void initializeProgress(bool standaloneBootloader) {
            if (standaloneBootloader) {
                progress.Minimum = STANDALONE_BL_PROGRESS_MIN;
                progress.Maximum = STANDALONE_BL_PROGRESS_MAX;
            } else {
                progress.Minimum = 0;
                progress.Maximum = 100;
            }
            progress.Value = 0;
        }

        private void browseEBL_Click(object sender, EventArgs e) {
            if (eblFileDialog.ShowDialog() == DialogResult.OK) {
                eblFilePath.Text = eblFileDialog.FileName;
            }
        }

        /// <summary>
        /// Serial bootloader mode is checked first and only fills the bar with an unsupported
        /// status. Otherwise the upload and custom tabs use the HTTP path, and any other tab uses
        /// the local file.
        /// </summary>
        private void flash_Click(object sender, EventArgs e) {
            if (ms.deviceSerialOperations.IsSerialBootloader()) {
                updateUploadStatusText(STANDALONE_BOOTLOADER_UNSUPPORTED);
                progress.Value = progress.Maximum;
            } else if (uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("upload") || uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("custom")) {
                flashHTTP();
            } else {
                flashLocal();
            }
        }

        /// <summary>
        /// Expects a SerialUploadWrapper argument; the bool returned by performSerialUpload becomes
        /// the worker result.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            SerialUploadWrapper suw = (SerialUploadWrapper)e.Argument;
            e.Result = suw.SerialOperations.performSerialUpload(suw.Buffer);
        }

        /// <summary>
        /// Only a false result is acted on. It marks failure and calls stop(true), which also sends
        /// the bootloader keystrokes and resumes serial operations.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (!(bool)e.Result) {
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
                stop(true);
            }
        }

        /// <summary>
        /// Runs the block-serving exchange off the UI thread. Serial output printing is turned off
        /// and the upload queue is enabled for the duration; both are restored after the loop on
        /// every exit that does not throw. The result is true only when a network status response
        /// arrives after the end request has been answered.
        /// </summary>
        private void appBlBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            ApplicationUploadWrapper auw = (ApplicationUploadWrapper)e.Argument;
            bool done = false;
            bool result = false;

            ms.deviceSerialOperations.setSerialOutputPrint(false);
            ms.ApplicationUploadQueueEnable = true;

            // Opens the exchange by advertising an image whose size is the full buffer length; the
            // fixed image type and version are zero.
            RSEQueryNextImageResponse response = new RSEQueryNextImageResponse();
            response.NodeId = auw.NodeId;
            response.Eui64 = auw.Eui64;
            response.Endpoint = auw.Endpoint;
            response.Status = 0;
            response.ManufacturerCode = 4250;
            response.ImageType = 0;
            response.FileVersion = 0;
            response.ImageSize = (uint)auw.Buffer.Length;
            ms.deviceSerialOperations.enqueueCommand(response);
            // Waits one second for the device to react before the queue is polled.
            delay(1);
            long progress = 0;
            byte[] b;
            bool imageComplete = false;
            // Polls the queue until cancellation (set by the watchdog or by closing the form) or
            // until done. An empty queue, or a command of any other type, just loops again.
            // Leaving through cancellation leaves the result false.
            while (!worker.CancellationPending && !done) {
                RSECommand cmd = null;
                if (ms.ApplicationUploadCommands.Count > 0) {
                    cmd = ms.ApplicationUploadCommands.Dequeue();
                }
                if (cmd is RSEImageBlockRequest) {
                    RSEImageBlockRequest ibr = (RSEImageBlockRequest)cmd;
                    // The device's requested size is capped at BLOCK_SIZE. For example, a request
                    // for 200 bytes at offset 256 sends bytes 256 to 383.
                    int blockSize = ibr.MaximumDataSize;
                    uint fileOffset = ibr.FileOffset;
                    if (blockSize > BLOCK_SIZE) {
                        blockSize = BLOCK_SIZE;
                    }
                    // Worked example: a 1000-byte image with 128-byte blocks ends at offset 896,
                    // so only 104 bytes are copied. The array is sized to the copied bytes, so
                    // DataSize reports 104.
                    if (fileOffset + blockSize > auw.Buffer.Length) {
                        // Image size is not an integral multiple of block size.
                        blockSize = (int)(auw.Buffer.Length - fileOffset);
                    }
                    b = new byte[blockSize];
                    System.Buffer.BlockCopy(auw.Buffer, (int)fileOffset, b, 0, blockSize);
                    RSEImageBlockResponse ibs = new RSEImageBlockResponse();
                    ibs.NodeId = ibr.NodeId;
                    ibs.Eui64 = ibr.Eui64;
                    ibs.Endpoint = ibr.Endpoint;
                    ibs.Status = 0;
                    ibs.ManufacturerCode = 4250;
                    ibs.ImageType = ibr.ImageType;
                    ibs.FileVersion = ibr.FileVersion;
                    ibs.FileOffset = fileOffset;
                    // The length cannot exceed 128 here, so the cast to byte keeps the value.
                    ibs.DataSize = (byte)b.Length;
                    ibs.Data = b;
                    ms.deviceSerialOperations.enqueueCommand(ibs);
                    // Block progress is scaled to 0 to 95, leaving the rest for the end and
                    // restart steps. For example, offset 512 in a 1024-byte image gives 0.5 × 95 =
                    // 47.5, truncated to 47.
                    progress = (long)(((double)fileOffset / (double)auw.Buffer.Length) * 95.0);
                    worker.ReportProgress((int)progress);
                } else if (cmd is RSEUpgradeEndRequest) {
                    RSEUpgradeEndRequest ber = (RSEUpgradeEndRequest)cmd;
                    RSEUpgradeEndResponse bes = new RSEUpgradeEndResponse();
                    bes.NodeId = ber.NodeId;
                    bes.Eui64 = ber.Eui64;
                    bes.Endpoint = ber.Endpoint;
                    bes.ManufacturerCode = 4250;
                    bes.ImageType = ber.ImageType;
                    bes.FileVersion = ber.FileVersion;
                    bes.CurrentTime = TimeUtilities.AMI_EPOCH;
                    bes.UpgradeTime = TimeUtilities.AMI_EPOCH;
                    ms.deviceSerialOperations.enqueueCommand(bes);
                    // A network status response counts as success only after this flag is set; one
                    // that arrives earlier is ignored.
                    imageComplete = true;
                    // Reaching 95 makes the progress handler switch the status text to the restart
                    // message.
                    worker.ReportProgress(95);
                } else if (cmd is RSENetworkStatusResponse) {
                    if (imageComplete) {
                        worker.ReportProgress(100);
                        done = true;
                        result = true;
                        break;
                    }
                } else if (cmd is RSEError) {
                    RSEError error = (RSEError)cmd;
                    if (error.ErrorCondition.Equals(RSEEnumerations.Error.Bootload.LOCAL_BOOTLOAD_ERROR)) {
                        updateUploadStatusText(ERROR_LOCAL_BOOTLOAD);
                        if (error.SubError.Equals(RSEEnumerations.Error.Bootload.Local.LB_INVALID_MANUFACTURER_ID)) {
                            done = true;
                            MessageBox.Show(ERROR_INVALID_MANUFACTURER_ID, UPLOAD_STATUS_FAILED);
                            updateUploadStatusText(ERROR_INVALID_MANUFACTURER_ID);
                            break;
                        } else if (error.SubError.Equals(RSEEnumerations.Error.Bootload.Local.LB_INVALID_TARGET_EUI64)) {
                            done = true;
                            MessageBox.Show(ERROR_INVALID_TARGET_EUI64, UPLOAD_STATUS_FAILED);
                            updateUploadStatusText(ERROR_INVALID_TARGET_EUI64);
                            break;
                        } else if (error.SubError.Equals(RSEEnumerations.Error.Bootload.Local.LB_INVALID_IMAGE)) {
                            done = true;
                            updateUploadStatusText(ERROR_INVALID_IMAGE);
                            MessageBox.Show(ERROR_INVALID_IMAGE, UPLOAD_STATUS_FAILED);
                            break;
                        } else {
                            done = true;
                            updateUploadStatusText(ERROR_LOCAL_BOOTLOAD);
                            MessageBox.Show(ERROR_LOCAL_BOOTLOAD, UPLOAD_STATUS_FAILED);
                            break;
                        }
                    } else if (done) {
                        worker.ReportProgress(100);
                        result = false;
                    }
                }
            }
            // Restoring the queue flag and print setting here, before the result is set, hands the
            // serial link back to normal use.
            ms.ApplicationUploadQueueEnable = false;
            ms.deviceSerialOperations.setSerialOutputPrint(true);
            e.Result = result;
        }

        /// <summary>
        /// e.Result is read only when DoWork did not throw; an exception counts as failure.
        /// </summary>
        private void appBlBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            bool result = e.Error == null && (bool)e.Result;
            if (result) {
                updateUploadStatusText(UPLOAD_STATUS_SUCCESS);
                stop(false);
            } else {
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
                stop(false);
            }
            // Printing is switched back on again here on the UI thread, covering the case where
            // DoWork threw before restoring it.
            ms.deviceSerialOperations.setSerialOutputPrint(true);
        }

        /// <summary>
        /// Runs on the UI thread. Values of 95 or more switch the status to the restart text; the
        /// value is assigned directly, so it must lie within the range set by initializeProgress.
        /// </summary>
        private void appBlBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) { 
            if (e.ProgressPercentage >= 95) {
                updateUploadStatusText(RESTART_STATUS);
            }
            progress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Fires once a second while an upload runs. Counting starts at 0, so failure is declared
        /// on the tick after the count reaches 120. The failure path stops the timer and resets the
        /// count, shows the error, then asks the worker to cancel; its completion then reports
        /// failure again and calls stop(false).
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            if (timeoutTimer < PROGRAMMING_TIMEOUT) {
                timeoutTimer++;
            } else {
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
                Console.WriteLine("Timed out");
                stop(ms.deviceSerialOperations.IsSerialBootloader());
                MessageBox.Show (BOOTLOADER_UPLOAD_FAILED, BOOTLOADER_UPLOAD_FAILED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                appBlBackgroundWorker.CancelAsync();
             }
        }

        /// <summary>
        /// Resets the tick count so each upload gets the full timeout.
        /// </summary>
        public void start() {
            timeoutTimer = 0;
            timer.Start();

        }

        public void stop() {
            stop(false);
        }

        /// <summary>
        /// Stops the watchdog and re-enables the buttons on every path. In serial bootloader mode,
        /// it first sends a carriage return, then the character '2', with one-second pauses before
        /// each, and then resumes serial operations.
        /// </summary>
        public void stop(bool standaloneBootloader) {
            timer.Stop();
            Console.WriteLine("Time: " + timeoutTimer + "s");
            timeoutTimer = 0;
            if (standaloneBootloader) {
                timer.Stop();
                delay(1);
                ms.deviceSerialOperations.sendBytes(ASCII_CR);
                delay(1);
                ms.deviceSerialOperations.sendBytes(ASCII_2);
                ms.deviceSerialOperations.resumeSerialOperations();
            }
            flash.Enabled = true;
            close.Enabled = true;
        }

        /// <summary>
        /// Waits while keeping the message loop running through Application.DoEvents. Elapsed time
        /// is truncated to whole seconds, so delay(1) returns once at least one full second has
        /// passed; 0.99 s still counts as 0.
        /// </summary>
        private void delay(int seconds) {
            DateTime timeStarted = DateTime.Now;
            int timeWait = 0;
            while (timeWait < seconds) {
                timeWait = (int)DateTime.Now.Subtract(timeStarted).TotalSeconds;
                Application.DoEvents();
            } 
        }

        private void close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Cancelling both workers only requests a stop; a running worker notices it at its next
        /// loop check. The main screen is then told the form is closed, the module is
        /// reinitialized, and its refresh timer is restarted.
        /// </summary>
        private void FlashFirmware_FormClosed(object sender, FormClosedEventArgs e) {
            backgroundWorker.CancelAsync();
            appBlBackgroundWorker.CancelAsync();
            ms.setUploadApplicationOpen(false);
            ms.initializeModule();
            ms.moduleRefreshTimer.Start();
        }

        /// <summary>
        /// Sends the buffer over the given serial link and treats zero, positive results and -5 as
        /// success; any other negative result is failure.
        /// </summary>
        private bool xModemSend(SerialUploadWrapper sow) {
            SerialOperations so = sow.SerialOperations;
            byte[] buffer = sow.Buffer;
            xm = new XModem(so);
            int transmitResult = xm.XmodemTransmit(buffer);
            if (transmitResult < 0 && transmitResult != -5) {
                return false;
            } else {
                return true;
            }
        }

        private delegate void updateXModemSendStatus (bool status);
        /// <summary>
        /// Marshals the result onto the UI thread and blocks until refereshXModemSendStatus has
        /// finished.
        /// </summary>
        public void callUpdateXModemSendStatus (bool status) {
            Invoke(new updateXModemSendStatus(refereshXModemSendStatus), new object[] { status });
        }

        /// <summary>
        /// Both outcomes call stop(true), so the bootloader keystrokes are sent whether the
        /// transfer succeeded or failed.
        /// </summary>
        private void refereshXModemSendStatus(bool status) {
            if (status) {
                updateUploadStatusText(UPLOAD_STATUS_SUCCESS);
                stop(true);
            } else {
                updateUploadStatusText(UPLOAD_STATUS_FAILED);
                MessageBox.Show (XMODEM_UPLOAD_FAILED, XMODEM_UPLOAD_FAILED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                stop(true);
            }
        }

        /// <summary>
        /// Safe to call from the worker thread: when invoked off the UI thread, it runs the update
        /// on the label's thread synchronously.
        /// </summary>
        public void updateUploadStatusText (string message) {
            if (uploadStatus.InvokeRequired) {
                uploadStatus.Invoke((MethodInvoker)delegate() {
                    uploadStatus.Text = message;
                });
            } else {
               uploadStatus.Text = message; 
            }
        }

        /// <summary>
        /// Immutable pair of serial link and image bytes, passed as the argument to
        /// backgroundWorker.
        /// </summary>
        private class SerialUploadWrapper {
            public SerialUploadWrapper (SerialOperations so, byte[] buffer) {
                SerialOperations = so;
                Buffer = buffer;
            }
            public SerialOperations SerialOperations { get; private set; }
            public byte[] Buffer { get; private set; }
        }

        /// <summary>
        /// Immutable argument for appBlBackgroundWorker. It carries the image and the addressing
        /// that DoWork copies into its first response.
        /// </summary>
        private class ApplicationUploadWrapper {
            public ApplicationUploadWrapper (byte[] buffer, NodeId nodeId, EUI64 eui64, byte endpoint) {
                Buffer = buffer;
                // A null node id is replaced with NodeId("FFFF"), so DoWork never sees a null node
                // id.
                if (null == nodeId) {
                    NodeId = new NodeId("FFFF");
                } else {
                    NodeId = nodeId;
                }
                Eui64 = eui64;
                Endpoint = endpoint;
            }
            public byte[] Buffer { get; private set; }
            public NodeId NodeId { get; private set; }
            public EUI64 Eui64 { get; private set; }
            public byte Endpoint { get; private set; }
        }

        /// <summary>
        /// Mutable holder for an XModem transfer; the shorter constructor leaves the node id and
        /// EUI64 null and the endpoint 0.
        /// </summary>
        public class XModemData {
            private SerialOperations so = null;
            private byte[] buffer = null;
            private int length;
            private NodeId nodeId = null;
            private EUI64 eui64 = null;
            private byte endPoint;
            public XModemData (SerialOperations so, byte[] buffer, int length) {
                this.so = so;
                this.buffer = buffer;
                this.length = length;
            }

            public XModemData (SerialOperations so, byte[] buffer, int length, NodeId nodeId, EUI64 eui64, byte endpoint) {
                this.so = so;
                this.buffer = buffer;
                this.length = length;
                this.nodeId = nodeId;
                this.eui64 = eui64;
                this.endPoint = endpoint;
            }

            public NodeId NodeId { get { return this.nodeId; } set { this.nodeId = value; } }
            public EUI64 Eui64 { get { return this.eui64; } set { this.eui64 = value; } }
            /// <summary>
            /// The property is int but stores a byte, so out-of-range values wrap: setting 300
            /// stores and returns 44.
            /// </summary>
            public int EndPoint { get { return this.endPoint; } set { this.endPoint = (byte)value; } }
            public SerialOperations SerialOperations { get { return this.so; } set { this.so = value; } }
            public byte[] Buffer { get { return this.buffer; } set { this.buffer = value; } }
            public int Length { get { return this.length; } set { this.length = value; } }
        }
    }
}
