/*
 * Provides a Windows Forms window that opens a serial port to an RF module, sends a network scan
 * request over the channels the user ticks, and lists each beacon response in a grid. Button
 * clicks run on the UI thread and queue commands through MainScreen's deviceSerialOperations.
 * Responses arrive through a delegate that MainScreen calls, and BeginInvoke moves them back onto
 * the UI thread. Beacon responses are appended to a list that feeds the grid, and a scan-complete
 * response re-enables the discovery button that sending a scan disabled. The portOpen flag gates
 * whether a scan may be sent, and a one-second timer rescans the available ports every sixth tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zigbee;
using DorvoNex.Devices.Diagnostic;
using VelvoBex.Data;

/// <summary>
/// The Site Survey Tool is meant to provide RF diagnostic tools in the same spirit as the
/// 'Network Analyzer' and the 'Console Terminal'. As a public API developer you are 
/// encouraged to build tools and example widgets, such as this, to help meet your needs 
/// when desiging an application that incorporates RF sensors and aprropriate protocols.
/// </summary>
namespace VelvoBex
{
    /// <summary>
    /// A Winforms widget designed to provide access Zigbee channel and power scan commands.
    /// </summary>
    public class SiteSurveyWidget : System.Windows.Forms.Form
    {
        // members
        private const string SITE_SURVEY_TITLE = "WELTATRO Networks Site Survey Tool ";

        /// <summary>
        /// Counts timer ticks between port list refreshes; comPortRefreshTimer_Tick raises it from
        /// 0 to 5 and resets it to 0 on the tick that refreshes.
        /// </summary>
        private int com_port_refresh_count = 0;

        private Button dClearNetworkBeaconResponseList;
        private DataGridView networkBeaconResponseDataGridView;
        private GroupBox dChannelCheck;
        private Button dClearChannels;
        private Button dCheckAllChannels;
        private Button dCheckSEChannels;
        private Label label253;
        private CheckBox dCh11;
        private CheckBox dCh12;
        private CheckBox dCh13;
        private CheckBox dCh14;
        private CheckBox dCh15;
        private CheckBox dCh16;
        private CheckBox dCh17;
        private Label label254;
        private CheckBox dCh18;
        private Label label255;
        private CheckBox dCh19;
        private Label label256;
        private CheckBox dCh20;
        private Label label257;
        private CheckBox dCh21;
        private Label label258;
        private CheckBox dCh22;
        private Label label259;
        private Label label260;
        private Label label261;
        private Label label262;
        private Label label263;
        private Label label264;
        private Label label265;
        private Label label266;
        private Label label267;
        private Label label268;
        private CheckBox dCh23;
        private CheckBox dCh24;
        private CheckBox dCh25;
        private CheckBox dCh26;
        private Button networkDiscoverRequestButton;
        private Label label251;
        private ComboBox diagnosticScanDurationComboBox;
        /// <summary>
        /// Owner window whose deviceSerialOperations opens, closes and queues commands for the
        /// port, and whose NetworkStatus decides whether a scan may be sent.
        /// </summary>
        private MainScreen ms;
        private ComboBox comPortsDropDown;
        private Button openSerialButton;
        /// <summary>
        /// Set true after a successful open in openSerialButton_Click and false after a close;
        /// networkDiscoverRequestButton_Click sends nothing while it is false.
        /// </summary>
        private bool portOpen;
        private GroupBox groupBox1;
        /// <summary>
        /// Ticks every 1000 ms as set in InitializeComponent; it is created inside the components
        /// container, so Dispose disposes it along with the form.
        /// </summary>
        private Timer comPortRefreshTimer;
        private System.ComponentModel.IContainer components = null;

        private PictureBox pictureBox1;

        // Delegate that will be assigned in main().
        MainScreen.receiveRSECommand receiveRSECommandDelegate;

        // Lists
        private NetworkBeaconResponseList networkBeaconResponseList;

        /// <summary>
        /// Widget creation method for this widget. Initialize whatever variables you 
        /// need in preparation to send commands and receive responses.
        /// </summary>
        public SiteSurveyWidget(MainScreen ms)
        {            
            // Must run first, because every control used below, including the channel checkboxes
            // and the duration combo box, is created here.
            InitializeComponent();

            // Replaces the title set in InitializeComponent and appends the application version.
            this.Text = SITE_SURVEY_TITLE + MainScreen.VERSION;

            this.ms = ms;
            portOpen = false;

            // Created before buildNetworkBeaconResponseList, which hands the grid this list's
            // contents as its data source.
            networkBeaconResponseList = new NetworkBeaconResponseList();

            // Instantiate the Delegate defined in MainScreen.cs and specified in callDeviceCommand.
            receiveRSECommandDelegate = new MainScreen.receiveRSECommand(callDeviceRSECommand);

            // Needs ms for the port scan, so it comes after ms is assigned.
            initializePortsDropDown();
            buildNetworkBeaconResponseList();

            // Pre-select 31 ms Scan Duration.
            diagnosticScanDurationComboBox.SelectedIndex = 0;

            // Check All Channels
            foreach (Control ctrl in dChannelCheck.Controls)
            {
                // Only CheckBox children are changed; the labels in the same group box are
                // skipped, so every channel from 11 to 26 starts ticked.
                if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    chk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Creates and returns the Delegate used to reference this widget's 
        /// callDeviceRSECommand method. This method is registered as a callback 
        /// to pass along RSE Commands when they are received.
        /// </summary>
        /// <returns>Delegate specified in MainScreen, which references this widget's
        /// callDeviceRSECommand method.</returns>        
        public MainScreen.receiveRSECommand getRSECommandDelegate()
        {
            // Returns the instance built in the constructor, so callers receive the same delegate
            // each time.
            return receiveRSECommandDelegate;
        }

        /// <summary>
        /// Method that is passed up to MainScreen and called every time an RSECommand is received.
        /// </summary>
        /// <param name="command">The RSECommand that was received.</param>
        private void callDeviceRSECommand(DorvoNex.RSECommand command)
        {
            // Call back to Winforms thread where widget controls can be updated.
            // Form.invoke allows to access widget components from different thread other than the thread creating it. 
            // However, it causes the thread which invokes it to wait until the thread creating the widget components finishes. 
            this.BeginInvoke(new MainScreen.receiveRSECommand(useDeviceRSECommand), command);
        }

        /// <summary>
        /// Runs on the UI thread after BeginInvoke. The two type tests are independent, and a
        /// command that is neither a beacon response nor a scan complete is ignored.
        /// </summary>
        private void useDeviceRSECommand(DorvoNex.RSECommand command)
        {
            if (command is RSENetworkScanBeaconResponse)
            {
                appendToNetworkBeaconResponseList((RSENetworkScanBeaconResponse)command);
            }

            if (command is RSENetworkScanComplete)
            {
                updateNetworkScanComplete((RSENetworkScanComplete)command);
            }
        }

        /// <summary>
        /// Toggles between opening and closing the port named in comPortsDropDown; the button
        /// caption always shows the next action.
        /// </summary>
        private void openSerialButton_Click(object sender, EventArgs e)
        {
            if (portOpen == false)
            {
                // On success the module is initialized and the port list is locked so the
                // selection cannot change while open; on failure only a message is shown and the
                // state is unchanged.
                if (ms.deviceSerialOperations.open(comPortsDropDown.Text) == true)
                {
                    // The button stays disabled until initializeModule returns.
                    openSerialButton.Enabled = false;

                    portOpen = true;
                    openSerialButton.Text = "Close";
                    ms.initializeModule();
                    openSerialButton.Enabled = true;
                    comPortsDropDown.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Could not open COM port!\r\n");
                }
            }
            else
            {
                openSerialButton.Enabled = false;

                // After closing, the port list is enabled again so another port can be chosen.
                ms.deviceSerialOperations.close();
                portOpen = false;
                openSerialButton.Text = "Open";
                openSerialButton.Enabled = true;
                comPortsDropDown.Enabled = true;
            }
        }

        /// <summary>
        /// Sends a scan only when the port is open, the module reports NETWORK_DOWN and at least
        /// one channel is ticked. Otherwise it warns and sends no scan; when the network is up it
        /// also queues a leave command, so the user has to click again once the module is off the
        /// network.
        /// </summary>
        private void networkDiscoverRequestButton_Click(object sender, EventArgs e)
        {
            // Port is open, continue with command.
            if (portOpen == true)
            {
                // This command can only be sent when the RF module is disconnected from
                // a network (status 1).
                if (!(ms.NetworkStatus.Status == RSEEnumerations.NetworkStatus.NETWORK_DOWN))
                {
                    MessageBox.Show("Command has not been issued. Network Discovery Requests may only be issued " +
                        "prior to joining a network. A leave network command has been issued, please try again.",
                        "Invalid When Network Up",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Issues a leave network command.
                    ms.deviceSerialOperations.enqueueCommand(new DorvoNex.Devices.ZigbeeNetwork.RSELeaveNetwork());
                }
                else
                {
                    // Build channels mask from the widget Form checkboxes.
                    int i = 0;
                    // Index i maps to channel i + 11. The group box holds exactly 16 checkboxes,
                    // added in the order dCh11 to dCh26, so chMask[0] is channel 11 and chMask[15]
                    // is channel 26. Adding another checkbox to that group would overrun this
                    // array.
                    Boolean[] chMask = new Boolean[16];
                    Boolean channelsSelected = false;
                    foreach (Control ctrl in dChannelCheck.Controls)
                    {
                        if (ctrl is CheckBox)
                        {
                            CheckBox chk = (CheckBox)ctrl;
                            chMask[i] = chk.Checked;
                            if (chMask[i] == true)
                            {
                                channelsSelected = true;
                            }
                            i++;
                        }                    
                    }

                    // Validate scan settings. If there is a problem notify the user
                    // and do not send the scan command. If everything is okay, create
                    // and send the scan command.
                    if (!channelsSelected)
                    {
                        // User has not selected a channel, warn the user and abort the
                        // operation.
                        MessageBox.Show("Please select at least one channel.\r\n");
                    }
                    else
                    {
                        // Valid scan settings, send the command.

                        // First build the RSENetworkScanRequest with the applicable data members.
                        DorvoNex.Devices.Diagnostic.RSENetworkScanRequest diagnosticScan = new DorvoNex.Devices.Diagnostic.RSENetworkScanRequest();
                        // The request carries the channel selection as the integer given by
                        // ChannelMask.IntValue for the 16 flags.
                        diagnosticScan.ChannelMask = new ChannelMask(chMask).IntValue;
                        // The duration is sent as the list index, not in milliseconds: picking
                        // "138 ms" sends 3, and the default "31 ms" sends 0.
                        diagnosticScan.ScanDuration = (byte)diagnosticScanDurationComboBox.SelectedIndex;
                        
                        // Then enqueue the command.
                        ms.deviceSerialOperations.enqueueCommand(diagnosticScan);

                        // Disable the command button until the module returns the Network Scan Complete.
                        networkDiscoverRequestButton.Enabled = false;
                    }
                }
            }
            else // Port is not Open, command not sent.
            {
                MessageBox.Show("COM Port not open! Please open a port to send commands.\r\n");
            }
        }

        //These 4 methods are used to build and maintain the diagnostic list
        /// <summary>
        /// Connects the 'networkBeaconResponseList' with the 'NetworkBeaconResponseDataGridView' widget.
        /// </summary>
        private void buildNetworkBeaconResponseList()
        {
            // Columns are added only when the grid has none, so a second call just rebinds the
            // data source instead of duplicating the columns.
            if (networkBeaconResponseDataGridView.ColumnCount < 1)
            {
                // Stops the grid from adding its own column for every property of the bound items,
                // which leaves only the eight columns defined here.
                networkBeaconResponseDataGridView.AutoGenerateColumns = false;

                // Creates each dataGridView column and assigns it to the appropriate item in mRDevices list.
                DataGridViewTextBoxColumn channelColumn = new DataGridViewTextBoxColumn();
                // Each column binds to the item property named by DataPropertyName.
                channelColumn.DataPropertyName = "Channel";
                channelColumn.HeaderText = "Channel";
                channelColumn.ReadOnly = true;
                channelColumn.Width = 52;

                DataGridViewTextBoxColumn panIdColumn = new DataGridViewTextBoxColumn();
                panIdColumn.DataPropertyName = "PanId";
                panIdColumn.HeaderText = "PAN ID";
                panIdColumn.ReadOnly = true;
                panIdColumn.Width = 67;

                DataGridViewTextBoxColumn epanIdColumn = new DataGridViewTextBoxColumn();
                epanIdColumn.DataPropertyName = "EPanId";
                epanIdColumn.HeaderText = "Extended PAN ID";
                epanIdColumn.ReadOnly = true;
                epanIdColumn.Width = 115;

                DataGridViewTextBoxColumn permitJoinColumn = new DataGridViewTextBoxColumn();
                permitJoinColumn.DataPropertyName = "PermitJoin";
                permitJoinColumn.HeaderText = "Permit Join";
                permitJoinColumn.ReadOnly = true;
                permitJoinColumn.Width = 82;

                DataGridViewTextBoxColumn stackProfileColumn = new DataGridViewTextBoxColumn();
                stackProfileColumn.DataPropertyName = "StackProfile";
                stackProfileColumn.HeaderText = "Stack Profile";
                stackProfileColumn.ReadOnly = true;
                stackProfileColumn.Width = 90;

                DataGridViewTextBoxColumn lqiColumn = new DataGridViewTextBoxColumn();
                lqiColumn.DataPropertyName = "Lqi";
                lqiColumn.HeaderText = "LQI";
                lqiColumn.ReadOnly = true;
                lqiColumn.Width = 30;

                DataGridViewTextBoxColumn rssiColumn = new DataGridViewTextBoxColumn();
                rssiColumn.DataPropertyName = "Rssi";
                rssiColumn.HeaderText = "RSSI";
                rssiColumn.ReadOnly = true;
                rssiColumn.Width = 57;

                DataGridViewTextBoxColumn dateTimeColumn = new DataGridViewTextBoxColumn();
                dateTimeColumn.DataPropertyName = "DateTime";
                dateTimeColumn.HeaderText = "Date/Time Received";
                dateTimeColumn.ReadOnly = true;
                dateTimeColumn.Width = 140;
                // Shows month/day/year, then the hour on a 12-hour clock, minutes, seconds and
                // hundredths of a second.
                dateTimeColumn.DefaultCellStyle.Format = "MM/dd/yyyy hh:mm:ss.ff";

                // Add all columns to the DataGridView.
                networkBeaconResponseDataGridView.Columns.Add(dateTimeColumn);
                // Columns appear in the order they are added, so Date/Time is leftmost even though
                // it was built last.
                networkBeaconResponseDataGridView.Columns.Add(channelColumn);
                networkBeaconResponseDataGridView.Columns.Add(panIdColumn);
                networkBeaconResponseDataGridView.Columns.Add(epanIdColumn);
                networkBeaconResponseDataGridView.Columns.Add(permitJoinColumn);
                networkBeaconResponseDataGridView.Columns.Add(stackProfileColumn);
                networkBeaconResponseDataGridView.Columns.Add(lqiColumn);
                networkBeaconResponseDataGridView.Columns.Add(rssiColumn);
            }

            // Attach the BindingList to the DataGridView.
            networkBeaconResponseDataGridView.DataSource = networkBeaconResponseList.getList();

            // Selects the last row when the list already holds entries.
            scrollToNetworkBeaconResponseBottom();
        }

        /// <summary>
        /// Handles the module's report that the scan finished. The discovery button disabled at
        /// send time is re-enabled whatever the status is.
        /// </summary>
        private void updateNetworkScanComplete(RSENetworkScanComplete nsc)
        {
            networkDiscoverRequestButton.Enabled = true;

            // Only BUSY produces a message; any other status ends the scan without one.
            switch (nsc.Status)
            {
                case RSEEnumerations.Diagnostic.NetworkScanCompleteStatus.BUSY:
                    MessageBox.Show("Unable to initiate discovery, module was busy. Please try again.", "Module Busy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        private void appendToNetworkBeaconResponseList(RSENetworkScanBeaconResponse nbr)
        {
            // The response is added first and the grid scrolled afterwards, so the newest row is
            // the one brought into view.
            networkBeaconResponseList.Add(nbr);
            scrollToNetworkBeaconResponseBottom();
        }

        private void scrollToNetworkBeaconResponseBottom()
        {
            // RowCount is checked first because an empty grid has no last row to index.
            int totalRows = networkBeaconResponseDataGridView.RowCount;

            if (totalRows > 0)
            {
                //scroll to the bottom of the data view
                networkBeaconResponseDataGridView.CurrentCell = networkBeaconResponseDataGridView[0, (totalRows - 1)];
                // Setting CurrentCell above scrolls the last row into view; selecting it here
                // highlights the whole row, because the grid uses full-row selection.
                networkBeaconResponseDataGridView.Rows[totalRows - 1].Selected = true;
            }
        }


        // These methods provide functionality for checking 1, 2, or all boxes.
        #region Check Boxes

        private void dCheckAllChannels_Click(object sender, EventArgs e)
        {
            // Check All Channels
            foreach (Control ctrl in dChannelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    chk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Clears every box first, so that only channels 11, 14, 15, 19, 20, 24 and 25 end up
        /// ticked.
        /// </summary>
        private void dCheckSEChannels_Click(object sender, EventArgs e)
        {
            // Check SE Channels
            foreach (Control ctrl in dChannelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    chk.Checked = false;
                }
            }

            dCh11.Checked = true;
            dCh14.Checked = true;
            dCh15.Checked = true;
            dCh19.Checked = true;
            dCh20.Checked = true;
            dCh24.Checked = true;
            dCh25.Checked = true;
        }

        /// <summary>
        /// Unticks all 16 channels; a scan sent afterwards is refused until at least one is ticked
        /// again.
        /// </summary>
        private void dClearChannels_Click(object sender, EventArgs e)
        {
            // Clear Channels
            foreach (Control ctrl in dChannelCheck.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctrl;
                    chk.Checked = false;
                }
            }
        }

        #endregion

        private void dClearNetworkBeaconResponseList_Click(object sender, EventArgs e)
        {
            networkBeaconResponseList.Clear();
            // The data source is assigned again after clearing so the grid redraws from the
            // emptied list.
            networkBeaconResponseDataGridView.DataSource = networkBeaconResponseList.getList();
        }

        /// <summary>
        /// Fills the port list once at startup. The combo box is sorted, so ports[0] is preselected
        /// by name even if it is not listed first.
        /// </summary>
        private void initializePortsDropDown()
        {
            string[] ports = ms.deviceSerialOperations.getPorts();

            for (int i = 0; i < ports.Length; i++)
            {
                comPortsDropDown.Items.Add(ports[i]);
            }

            if (ports.Length > 0)
            {
                comPortsDropDown.Text = ports[0];
            }
        }
        /// <summary>
        /// Rebuilds the port list from a fresh scan while keeping the user's current choice,
        /// falling back to the first port returned when nothing was selected. With no ports found,
        /// it empties both the list and the text.
        /// </summary>
        private void refreshPortsDropDown()
        {
            string[] ports = ms.deviceSerialOperations.getPorts();

            if (ports.Length > 0)
            {
                //save selected item
                string origSelectionName = "";
                if (comPortsDropDown.SelectedItem != null)
                {
                    origSelectionName = comPortsDropDown.SelectedItem.ToString();
                }

                if (origSelectionName == "")
                {
                    if (ports.Length > 0)
                        origSelectionName = ports[0];
                }
                // The selected name was saved before this point because clearing the items drops
                // the selection.
                comPortsDropDown.Items.Clear();

                for (int i = 0; i < ports.Length; i++)
                {
                    comPortsDropDown.Items.Add(ports[i]);
                }
                comPortsDropDown.Text = origSelectionName;
            }
            else
            {
                comPortsDropDown.SelectedItem = null;
                if (comPortsDropDown.Items != null)
                {
                    comPortsDropDown.Items.Clear();
                }
                comPortsDropDown.Text = "";
            }
        }

        /// <summary>
        /// Runs whether or not a port is open; while open, the list is disabled but is still
        /// rebuilt.
        /// </summary>
        private void comPortRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Refreshes on every sixth tick. Ticks one to five raise the count from 0 to 5; the
            // next tick sees 5, which is non-zero and divisible by 5, so it refreshes and resets
            // to 0. At the 1000 ms interval that is about every six seconds.
            if (com_port_refresh_count == 0 || com_port_refresh_count % 5 != 0)
            {
                com_port_refresh_count++;
            }
            else
            {
                refreshPortsDropDown();
                com_port_refresh_count = 0;
            }
        }

        //This has been auto generated by the developmental tool Visual Studios 2005
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteSurveyWidget));
            this.dClearNetworkBeaconResponseList = new System.Windows.Forms.Button();
            this.networkBeaconResponseDataGridView = new System.Windows.Forms.DataGridView();
            this.dChannelCheck = new System.Windows.Forms.GroupBox();
            this.dClearChannels = new System.Windows.Forms.Button();
            this.dCheckAllChannels = new System.Windows.Forms.Button();
            this.dCheckSEChannels = new System.Windows.Forms.Button();
            this.label253 = new System.Windows.Forms.Label();
            this.dCh11 = new System.Windows.Forms.CheckBox();
            this.dCh12 = new System.Windows.Forms.CheckBox();
            this.dCh13 = new System.Windows.Forms.CheckBox();
            this.dCh14 = new System.Windows.Forms.CheckBox();
            this.dCh15 = new System.Windows.Forms.CheckBox();
            this.dCh16 = new System.Windows.Forms.CheckBox();
            this.dCh17 = new System.Windows.Forms.CheckBox();
            this.label254 = new System.Windows.Forms.Label();
            this.dCh18 = new System.Windows.Forms.CheckBox();
            this.label255 = new System.Windows.Forms.Label();
            this.dCh19 = new System.Windows.Forms.CheckBox();
            this.label256 = new System.Windows.Forms.Label();
            this.dCh20 = new System.Windows.Forms.CheckBox();
            this.label257 = new System.Windows.Forms.Label();
            this.dCh21 = new System.Windows.Forms.CheckBox();
            this.label258 = new System.Windows.Forms.Label();
            this.dCh22 = new System.Windows.Forms.CheckBox();
            this.label259 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.label262 = new System.Windows.Forms.Label();
            this.label263 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.label265 = new System.Windows.Forms.Label();
            this.label266 = new System.Windows.Forms.Label();
            this.label267 = new System.Windows.Forms.Label();
            this.label268 = new System.Windows.Forms.Label();
            this.dCh23 = new System.Windows.Forms.CheckBox();
            this.dCh24 = new System.Windows.Forms.CheckBox();
            this.dCh25 = new System.Windows.Forms.CheckBox();
            this.dCh26 = new System.Windows.Forms.CheckBox();
            this.networkDiscoverRequestButton = new System.Windows.Forms.Button();
            this.label251 = new System.Windows.Forms.Label();
            this.diagnosticScanDurationComboBox = new System.Windows.Forms.ComboBox();
            this.comPortsDropDown = new System.Windows.Forms.ComboBox();
            this.openSerialButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comPortRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.networkBeaconResponseDataGridView)).BeginInit();
            this.dChannelCheck.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dClearNetworkBeaconResponseList
            // 
            this.dClearNetworkBeaconResponseList.Location = new System.Drawing.Point(707, 407);
            this.dClearNetworkBeaconResponseList.Name = "dClearNetworkBeaconResponseList";
            this.dClearNetworkBeaconResponseList.Size = new System.Drawing.Size(65, 23);
            this.dClearNetworkBeaconResponseList.TabIndex = 32;
            this.dClearNetworkBeaconResponseList.Text = "Clear";
            this.dClearNetworkBeaconResponseList.UseVisualStyleBackColor = true;
            this.dClearNetworkBeaconResponseList.Click += new System.EventHandler(this.dClearNetworkBeaconResponseList_Click);
            // 
            // networkBeaconResponseDataGridView
            // 
            this.networkBeaconResponseDataGridView.AllowUserToAddRows = false;
            this.networkBeaconResponseDataGridView.AllowUserToDeleteRows = false;
            this.networkBeaconResponseDataGridView.AllowUserToResizeColumns = false;
            this.networkBeaconResponseDataGridView.AllowUserToResizeRows = false;
            this.networkBeaconResponseDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.networkBeaconResponseDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.networkBeaconResponseDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.networkBeaconResponseDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.networkBeaconResponseDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.networkBeaconResponseDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.networkBeaconResponseDataGridView.Location = new System.Drawing.Point(61, 113);
            this.networkBeaconResponseDataGridView.MultiSelect = false;
            this.networkBeaconResponseDataGridView.Name = "networkBeaconResponseDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.networkBeaconResponseDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.networkBeaconResponseDataGridView.RowHeadersVisible = false;
            this.networkBeaconResponseDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.networkBeaconResponseDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.networkBeaconResponseDataGridView.Size = new System.Drawing.Size(635, 317);
            this.networkBeaconResponseDataGridView.TabIndex = 31;
            // 
            // dChannelCheck
            // 
            this.dChannelCheck.Controls.Add(this.dClearChannels);
            this.dChannelCheck.Controls.Add(this.dCheckAllChannels);
            this.dChannelCheck.Controls.Add(this.dCheckSEChannels);
            this.dChannelCheck.Controls.Add(this.label253);
            this.dChannelCheck.Controls.Add(this.dCh11);
            this.dChannelCheck.Controls.Add(this.dCh12);
            this.dChannelCheck.Controls.Add(this.dCh13);
            this.dChannelCheck.Controls.Add(this.dCh14);
            this.dChannelCheck.Controls.Add(this.dCh15);
            this.dChannelCheck.Controls.Add(this.dCh16);
            this.dChannelCheck.Controls.Add(this.dCh17);
            this.dChannelCheck.Controls.Add(this.label254);
            this.dChannelCheck.Controls.Add(this.dCh18);
            this.dChannelCheck.Controls.Add(this.label255);
            this.dChannelCheck.Controls.Add(this.dCh19);
            this.dChannelCheck.Controls.Add(this.label256);
            this.dChannelCheck.Controls.Add(this.dCh20);
            this.dChannelCheck.Controls.Add(this.label257);
            this.dChannelCheck.Controls.Add(this.dCh21);
            this.dChannelCheck.Controls.Add(this.label258);
            this.dChannelCheck.Controls.Add(this.dCh22);
            this.dChannelCheck.Controls.Add(this.label259);
            this.dChannelCheck.Controls.Add(this.label260);
            this.dChannelCheck.Controls.Add(this.label261);
            this.dChannelCheck.Controls.Add(this.label262);
            this.dChannelCheck.Controls.Add(this.label263);
            this.dChannelCheck.Controls.Add(this.label264);
            this.dChannelCheck.Controls.Add(this.label265);
            this.dChannelCheck.Controls.Add(this.label266);
            this.dChannelCheck.Controls.Add(this.label267);
            this.dChannelCheck.Controls.Add(this.label268);
            this.dChannelCheck.Controls.Add(this.dCh23);
            this.dChannelCheck.Controls.Add(this.dCh24);
            this.dChannelCheck.Controls.Add(this.dCh25);
            this.dChannelCheck.Controls.Add(this.dCh26);
            this.dChannelCheck.Location = new System.Drawing.Point(237, 13);
            this.dChannelCheck.Name = "dChannelCheck";
            this.dChannelCheck.Size = new System.Drawing.Size(361, 94);
            this.dChannelCheck.TabIndex = 30;
            this.dChannelCheck.TabStop = false;
            this.dChannelCheck.Text = "Channels";
            // 
            // dClearChannels
            // 
            this.dClearChannels.Location = new System.Drawing.Point(242, 65);
            this.dClearChannels.Name = "dClearChannels";
            this.dClearChannels.Size = new System.Drawing.Size(110, 23);
            this.dClearChannels.TabIndex = 21;
            this.dClearChannels.Text = "Clear Channels";
            this.dClearChannels.UseVisualStyleBackColor = true;
            this.dClearChannels.Click += new System.EventHandler(this.dClearChannels_Click);
            // 
            // dCheckAllChannels
            // 
            this.dCheckAllChannels.Location = new System.Drawing.Point(10, 65);
            this.dCheckAllChannels.Name = "dCheckAllChannels";
            this.dCheckAllChannels.Size = new System.Drawing.Size(110, 23);
            this.dCheckAllChannels.TabIndex = 19;
            this.dCheckAllChannels.Text = "All Channels";
            this.dCheckAllChannels.UseVisualStyleBackColor = true;
            this.dCheckAllChannels.Click += new System.EventHandler(this.dCheckAllChannels_Click);
            // 
            // dCheckSEChannels
            // 
            this.dCheckSEChannels.Location = new System.Drawing.Point(126, 65);
            this.dCheckSEChannels.Name = "dCheckSEChannels";
            this.dCheckSEChannels.Size = new System.Drawing.Size(110, 23);
            this.dCheckSEChannels.TabIndex = 20;
            this.dCheckSEChannels.Text = "SE Channels";
            this.dCheckSEChannels.UseVisualStyleBackColor = true;
            this.dCheckSEChannels.Click += new System.EventHandler(this.dCheckSEChannels_Click);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label253.Location = new System.Drawing.Point(326, 19);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(19, 13);
            this.label253.TabIndex = 134;
            this.label253.Text = "26";
            // 
            // dCh11
            // 
            this.dCh11.AutoSize = true;
            this.dCh11.Location = new System.Drawing.Point(14, 35);
            this.dCh11.Name = "dCh11";
            this.dCh11.Size = new System.Drawing.Size(15, 14);
            this.dCh11.TabIndex = 3;
            this.dCh11.UseVisualStyleBackColor = true;
            // 
            // dCh12
            // 
            this.dCh12.AutoSize = true;
            this.dCh12.Location = new System.Drawing.Point(35, 35);
            this.dCh12.Name = "dCh12";
            this.dCh12.Size = new System.Drawing.Size(15, 14);
            this.dCh12.TabIndex = 4;
            this.dCh12.UseVisualStyleBackColor = true;
            // 
            // dCh13
            // 
            this.dCh13.AutoSize = true;
            this.dCh13.Location = new System.Drawing.Point(56, 35);
            this.dCh13.Name = "dCh13";
            this.dCh13.Size = new System.Drawing.Size(15, 14);
            this.dCh13.TabIndex = 5;
            this.dCh13.UseVisualStyleBackColor = true;
            // 
            // dCh14
            // 
            this.dCh14.AutoSize = true;
            this.dCh14.Location = new System.Drawing.Point(77, 35);
            this.dCh14.Name = "dCh14";
            this.dCh14.Size = new System.Drawing.Size(15, 14);
            this.dCh14.TabIndex = 6;
            this.dCh14.UseVisualStyleBackColor = true;
            // 
            // dCh15
            // 
            this.dCh15.AutoSize = true;
            this.dCh15.Location = new System.Drawing.Point(98, 35);
            this.dCh15.Name = "dCh15";
            this.dCh15.Size = new System.Drawing.Size(15, 14);
            this.dCh15.TabIndex = 7;
            this.dCh15.UseVisualStyleBackColor = true;
            // 
            // dCh16
            // 
            this.dCh16.AutoSize = true;
            this.dCh16.Location = new System.Drawing.Point(119, 35);
            this.dCh16.Name = "dCh16";
            this.dCh16.Size = new System.Drawing.Size(15, 14);
            this.dCh16.TabIndex = 8;
            this.dCh16.UseVisualStyleBackColor = true;
            // 
            // dCh17
            // 
            this.dCh17.AutoSize = true;
            this.dCh17.Location = new System.Drawing.Point(140, 35);
            this.dCh17.Name = "dCh17";
            this.dCh17.Size = new System.Drawing.Size(15, 14);
            this.dCh17.TabIndex = 9;
            this.dCh17.UseVisualStyleBackColor = true;
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label254.Location = new System.Drawing.Point(305, 19);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(19, 13);
            this.label254.TabIndex = 133;
            this.label254.Text = "25";
            // 
            // dCh18
            // 
            this.dCh18.AutoSize = true;
            this.dCh18.Location = new System.Drawing.Point(161, 35);
            this.dCh18.Name = "dCh18";
            this.dCh18.Size = new System.Drawing.Size(15, 14);
            this.dCh18.TabIndex = 10;
            this.dCh18.UseVisualStyleBackColor = true;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label255.Location = new System.Drawing.Point(284, 19);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(19, 13);
            this.label255.TabIndex = 132;
            this.label255.Text = "24";
            // 
            // dCh19
            // 
            this.dCh19.AutoSize = true;
            this.dCh19.Location = new System.Drawing.Point(182, 35);
            this.dCh19.Name = "dCh19";
            this.dCh19.Size = new System.Drawing.Size(15, 14);
            this.dCh19.TabIndex = 11;
            this.dCh19.UseVisualStyleBackColor = true;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label256.Location = new System.Drawing.Point(263, 19);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(19, 13);
            this.label256.TabIndex = 131;
            this.label256.Text = "23";
            // 
            // dCh20
            // 
            this.dCh20.AutoSize = true;
            this.dCh20.Location = new System.Drawing.Point(203, 35);
            this.dCh20.Name = "dCh20";
            this.dCh20.Size = new System.Drawing.Size(15, 14);
            this.dCh20.TabIndex = 12;
            this.dCh20.UseVisualStyleBackColor = true;
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label257.Location = new System.Drawing.Point(242, 19);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(19, 13);
            this.label257.TabIndex = 130;
            this.label257.Text = "22";
            // 
            // dCh21
            // 
            this.dCh21.AutoSize = true;
            this.dCh21.Location = new System.Drawing.Point(224, 35);
            this.dCh21.Name = "dCh21";
            this.dCh21.Size = new System.Drawing.Size(15, 14);
            this.dCh21.TabIndex = 13;
            this.dCh21.UseVisualStyleBackColor = true;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label258.Location = new System.Drawing.Point(221, 19);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(19, 13);
            this.label258.TabIndex = 129;
            this.label258.Text = "21";
            // 
            // dCh22
            // 
            this.dCh22.AutoSize = true;
            this.dCh22.Location = new System.Drawing.Point(245, 35);
            this.dCh22.Name = "dCh22";
            this.dCh22.Size = new System.Drawing.Size(15, 14);
            this.dCh22.TabIndex = 14;
            this.dCh22.UseVisualStyleBackColor = true;
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label259.Location = new System.Drawing.Point(200, 19);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(19, 13);
            this.label259.TabIndex = 128;
            this.label259.Text = "20";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label260.Location = new System.Drawing.Point(11, 19);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(19, 13);
            this.label260.TabIndex = 115;
            this.label260.Text = "11";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label261.Location = new System.Drawing.Point(179, 19);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(19, 13);
            this.label261.TabIndex = 127;
            this.label261.Text = "19";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label262.Location = new System.Drawing.Point(31, 19);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(19, 13);
            this.label262.TabIndex = 116;
            this.label262.Text = "12";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label263.Location = new System.Drawing.Point(158, 19);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(19, 13);
            this.label263.TabIndex = 126;
            this.label263.Text = "18";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label264.Location = new System.Drawing.Point(52, 19);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(19, 13);
            this.label264.TabIndex = 117;
            this.label264.Text = "13";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label265.Location = new System.Drawing.Point(137, 19);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(19, 13);
            this.label265.TabIndex = 125;
            this.label265.Text = "17";
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label266.Location = new System.Drawing.Point(74, 19);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(19, 13);
            this.label266.TabIndex = 118;
            this.label266.Text = "14";
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label267.Location = new System.Drawing.Point(116, 19);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(19, 13);
            this.label267.TabIndex = 124;
            this.label267.Text = "16";
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.label268.Location = new System.Drawing.Point(94, 19);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(19, 13);
            this.label268.TabIndex = 119;
            this.label268.Text = "15";
            // 
            // dCh23
            // 
            this.dCh23.AutoSize = true;
            this.dCh23.Location = new System.Drawing.Point(266, 35);
            this.dCh23.Name = "dCh23";
            this.dCh23.Size = new System.Drawing.Size(15, 14);
            this.dCh23.TabIndex = 15;
            this.dCh23.UseVisualStyleBackColor = true;
            // 
            // dCh24
            // 
            this.dCh24.AutoSize = true;
            this.dCh24.Location = new System.Drawing.Point(287, 35);
            this.dCh24.Name = "dCh24";
            this.dCh24.Size = new System.Drawing.Size(15, 14);
            this.dCh24.TabIndex = 16;
            this.dCh24.UseVisualStyleBackColor = true;
            // 
            // dCh25
            // 
            this.dCh25.AutoSize = true;
            this.dCh25.Location = new System.Drawing.Point(308, 35);
            this.dCh25.Name = "dCh25";
            this.dCh25.Size = new System.Drawing.Size(15, 14);
            this.dCh25.TabIndex = 17;
            this.dCh25.UseVisualStyleBackColor = true;
            // 
            // dCh26
            // 
            this.dCh26.AutoSize = true;
            this.dCh26.Location = new System.Drawing.Point(329, 35);
            this.dCh26.Name = "dCh26";
            this.dCh26.Size = new System.Drawing.Size(15, 14);
            this.dCh26.TabIndex = 18;
            this.dCh26.UseVisualStyleBackColor = true;
            // 
            // networkDiscoverRequestButton
            // 
            this.networkDiscoverRequestButton.BackColor = System.Drawing.Color.Lime;
            this.networkDiscoverRequestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.networkDiscoverRequestButton.Location = new System.Drawing.Point(604, 56);
            this.networkDiscoverRequestButton.Name = "networkDiscoverRequestButton";
            this.networkDiscoverRequestButton.Size = new System.Drawing.Size(168, 45);
            this.networkDiscoverRequestButton.TabIndex = 29;
            this.networkDiscoverRequestButton.Text = "Network Discovery";
            this.networkDiscoverRequestButton.UseVisualStyleBackColor = false;
            this.networkDiscoverRequestButton.Click += new System.EventHandler(this.networkDiscoverRequestButton_Click);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(615, 13);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(146, 13);
            this.label251.TabIndex = 28;
            this.label251.Text = "Scan Duration (per channel): ";
            // 
            // diagnosticScanDurationComboBox
            // 
            this.diagnosticScanDurationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.diagnosticScanDurationComboBox.FormattingEnabled = true;
            this.diagnosticScanDurationComboBox.Items.AddRange(new object[] {
            "31 ms",
            "46 ms",
            "77 ms",
            "138 ms",
            "261 ms",
            "507 ms",
            "998 ms"});
            this.diagnosticScanDurationComboBox.Location = new System.Drawing.Point(648, 29);
            this.diagnosticScanDurationComboBox.Name = "diagnosticScanDurationComboBox";
            this.diagnosticScanDurationComboBox.Size = new System.Drawing.Size(81, 21);
            this.diagnosticScanDurationComboBox.TabIndex = 27;
            // 
            // comPortsDropDown
            // 
            this.comPortsDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPortsDropDown.FormattingEnabled = true;
            this.comPortsDropDown.Location = new System.Drawing.Point(6, 19);
            this.comPortsDropDown.Name = "comPortsDropDown";
            this.comPortsDropDown.Size = new System.Drawing.Size(75, 21);
            this.comPortsDropDown.Sorted = true;
            this.comPortsDropDown.TabIndex = 34;
            // 
            // openSerialButton
            // 
            this.openSerialButton.Location = new System.Drawing.Point(6, 65);
            this.openSerialButton.Name = "openSerialButton";
            this.openSerialButton.Size = new System.Drawing.Size(75, 23);
            this.openSerialButton.TabIndex = 33;
            this.openSerialButton.Text = "Open";
            this.openSerialButton.UseVisualStyleBackColor = true;
            this.openSerialButton.Click += new System.EventHandler(this.openSerialButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.openSerialButton);
            this.groupBox1.Controls.Add(this.comPortsDropDown);
            this.groupBox1.Location = new System.Drawing.Point(144, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(87, 94);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Port";
            // 
            // comPortRefreshTimer
            // 
            this.comPortRefreshTimer.Enabled = true;
            this.comPortRefreshTimer.Interval = 1000;
            this.comPortRefreshTimer.Tick += new System.EventHandler(this.comPortRefreshTimer_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 89);
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            // 
            // SiteSurveyWidget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(784, 442);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dClearNetworkBeaconResponseList);
            this.Controls.Add(this.networkBeaconResponseDataGridView);
            this.Controls.Add(this.dChannelCheck);
            this.Controls.Add(this.networkDiscoverRequestButton);
            this.Controls.Add(this.label251);
            this.Controls.Add(this.diagnosticScanDurationComboBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "SiteSurveyWidget";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WELTATRO Networks Site Survey Tool";
            ((System.ComponentModel.ISupportInitialize)(this.networkBeaconResponseDataGridView)).EndInit();
            this.dChannelCheck.ResumeLayout(false);
            this.dChannelCheck.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposing the components container also disposes the refresh timer created in it;
        /// base.Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
