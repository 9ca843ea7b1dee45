/*
 * Drives a small progress dialog for joining or leaving a network and reports each outcome back to
 * the main screen. The caller sets the main screen with setMainForm and the mode with
 * setJoinNetworkMode, then calls start, which resets the bar to 0 of 100 and starts the one-second
 * timer. Status codes arrive through callUpdateScanJoinNetworkStatus, which hands them to
 * refreshStatus on the form's thread. refreshStatus moves the bar and labels, while timer_Tick
 * creeps the bar toward a cap set by the latest status and gives up after Maximum ticks.
 * currentStatus and timeoutCounter are the state these two share.
 */
using System;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class ScanJoinNetwork : Form
    {
        private MainScreen ms;
        /// <summary>
        /// Sets the title and decides how refreshStatus reads status codes: in join mode 0 means
        /// success, and in leave mode 1 does.
        /// </summary>
        private bool joinNetworkMode;
        /// <summary>
        /// Counts timer ticks since start. Once it reaches progress.Maximum (100 after start), the
        /// next tick ends the attempt as a failure, about 100 seconds at the designer's 1000 ms
        /// interval.
        /// </summary>
        private int timeoutCounter;
        /// <summary>
        /// Latest status passed to refreshStatus; timer_Tick uses it to choose how far the bar may
        /// creep.
        /// </summary>
        private int currentStatus;
        private delegate void updateScanJoinNetworkStatus(int status);

        private const String CANCEL = "Cancel";
        private const String OK = "OK";

        private const String STATUS_PROGRESS = "Scanning for a network to join...";
        private const String STATUS_PROGRESS_KEY_ESTABLISHMENT = "Establishing link key...";
        private const String STATUS_PROGRESS_SERVICE_DISCOVERY = "Service discovery and binding...";
        private const String STATUS_PROGRESS_LEAVE = "Leaving network...";
        private const String STATUS_SUCCESS = "Success!";
        private const String STATUS_FORM_FAILED = "Could not find a network to join!";
        private const String STATUS_FORM_FAILED_AUTO_SCAN_1 = "Could not find a network to join, initiating automatic scan.";
        private const String STATUS_FORM_FAILED_AUTO_SCAN_2 = "Scanning progress can be monitored in the status bar.";
        private const String STATUS_LEAVE_FAILED = "Could not leave network!";

        private const String JOIN_NETWORK_TITLE = "Scanning for Networks";
        private const String LEAVE_NETWORK_TITLE = "Leaving Network";

        public ScanJoinNetwork()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
        }

        public void setJoinNetworkMode(bool mode)
        {
            joinNetworkMode = mode;

            if (mode)
            {
                this.Text = JOIN_NETWORK_TITLE;                
            }
            else
            {
                this.Text = LEAVE_NETWORK_TITLE;                
            }
        }

        public void start()
        {
            progress.Value = 0;
            timeoutCounter = 0;
            // Overrides the designer's Maximum of 60, so the timeout is 100 ticks and the
            // percentage caps work out to whole values such as 5, 48 and 78.
            progress.Maximum = 100;
            // Starts from the scanning status, so the first ticks creep toward the 48 cap. This
            // also applies in leave mode until a status arrives.
            currentStatus = 2;
            timer.Start();
            if (joinNetworkMode)
            {
                statusLabel.Text = STATUS_PROGRESS;
            } else {
                statusLabel.Text = STATUS_PROGRESS_LEAVE;
            }
            statusLabelFirstLine.Text = "";
            cancel.Text = CANCEL;
        }

        public void stop()
        {
            // Stopping the timer halts both the creeping and the timeout. The button then reads
            // OK, but clicking it still runs all of cancel_Click.
            timer.Stop();
            cancel.Text = OK;
        }

        public void refreshStatus(int status)
        {
            // Stored before the switch so the next tick uses it, even for codes the switch
            // ignores, such as 3 or 4.
            currentStatus = status;
            if (joinNetworkMode)
            {
                switch (status)
                {
                    case 0:
                        progress.Value = progress.Maximum;
                        statusLabel.Text = STATUS_SUCCESS;
                        stop();
                        ms.callUpdateEnableScanJoinNetwork(status);
                        break;
                    case 1:
                        progress.Value = progress.Maximum;
                        statusLabel.Text = STATUS_FORM_FAILED;
                        stop();
                        ms.callUpdateEnableScanJoinNetwork(status);
                        break;
                    case 2:
                        // Jumps to 5 of 100, and later ticks raise it to at most 48.
                        progress.Value = (int)(progress.Maximum*0.05);
                        break;
                    case 5:
                        statusLabel.Text = STATUS_PROGRESS_SERVICE_DISCOVERY;
                        progress.Value = (int)(progress.Maximum * 0.8);
                        break;
                    // Key establishment (6) sets 50 and creeps to 78, and service discovery (5)
                    // sets 80 and creeps to 98. The bar only fills on a final status or when the
                    // ticks run out.
                    case 6:
                        statusLabel.Text = STATUS_PROGRESS_KEY_ESTABLISHMENT;
                        progress.Value = (int)(progress.Maximum * 0.5);
                        break;
                    case 7:
                        progress.Value = progress.Maximum;
                        statusLabelFirstLine.Text = STATUS_FORM_FAILED_AUTO_SCAN_1;
                        statusLabel.Text = STATUS_FORM_FAILED_AUTO_SCAN_2;
                        stop();
                        ms.callUpdateEnableScanJoinNetwork(status);
                        break;
                }
            }
            else
            {
                // In leave mode only 1 counts as success, and every other code ends the attempt as
                // a failure. The raw code is passed to the main screen in both cases.
                switch (status)
                {
                    case 1:
                        progress.Value = progress.Maximum;
                        statusLabel.Text = STATUS_SUCCESS;
                        stop();
                        break;
                    default:
                        progress.Value = progress.Maximum;
                        statusLabel.Text = STATUS_LEAVE_FAILED;
                        stop();
                        break;
                }
                ms.callUpdateEnableScanJoinNetwork(status);
            }
        }

        public void callUpdateScanJoinNetworkStatus(int status)
        {
            // Invoke runs refreshStatus on the thread that owns the form and waits for it, so a
            // background caller never touches the controls directly.
            this.Invoke(new updateScanJoinNetworkStatus(refreshStatus), new object[] { status });
        }


        private void cancel_Click(object sender, EventArgs e)
        {
            stop();
            ms.callUpdateSetScanJoinNetworkOpen(false);
            // Picks the code sent to the main screen by matching the label text. A leave in
            // progress or a failed join sends 1, any join step still in progress or a failed leave
            // sends 6, and after success or the auto-scan message nothing is sent.
            if (statusLabel.Text == STATUS_PROGRESS_LEAVE || statusLabel.Text == STATUS_FORM_FAILED)
            {
                ms.callUpdateEnableScanJoinNetwork(1);
            }
            else if (statusLabel.Text == STATUS_PROGRESS || statusLabel.Text == STATUS_PROGRESS_KEY_ESTABLISHMENT ||
                statusLabel.Text == STATUS_PROGRESS_SERVICE_DISCOVERY || statusLabel.Text == STATUS_LEAVE_FAILED)
            {
                ms.callUpdateEnableScanJoinNetwork(6);
            }

            // Hide rather than Close keeps the form so a later start call can reuse it.
            this.Hide();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The post-increment compares the old count, so counts 0 to 99 pass and, with Maximum
            // 100, the 101st tick times out.
            if (timeoutCounter++ < progress.Maximum)
            {
                switch (currentStatus)
                {
                    case 2:
                        if (progress.Value < (int)(progress.Maximum * 0.48))
                        {
                            progress.Value++;
                        }
                        break;
                    case 5:
                        if (progress.Value < (int)(progress.Maximum * 0.98))
                        {
                            progress.Value++;
                        }
                        break;
                    case 6:
                        if (progress.Value < (int)(progress.Maximum * 0.78))
                        {
                            progress.Value++;
                        }
                        break;
                    default:
                        // Any other status is held only at Maximum, so the bar may fill before the
                        // counter stops after Maximum ticks.
                        if (progress.Value < progress.Maximum)
                        {
                            progress.Value++;
                        }
                        break;
                }
            }
            else
            {
                // On timeout, join mode reports 1 to the main screen, while leave mode reports 0.
                stop();
                if (joinNetworkMode)
                {
                    statusLabel.Text = STATUS_FORM_FAILED;
                    ms.callUpdateEnableScanJoinNetwork(1);
                }
                else
                {
                    statusLabel.Text = STATUS_LEAVE_FAILED;
                    ms.callUpdateEnableScanJoinNetwork(0);
                }
            }
        }
    }
}
