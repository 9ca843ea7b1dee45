/*
 * Builds the main window of a serial tool that talks to a radio module, runs it only as a hidden
 * host for a modal site survey dialog, and closes itself once that dialog ends. The constructor
 * creates the serial layer with callDeviceReceiveRSECommand as its receive callback, sets up the
 * event and price lists and every dropdown, then hides or disables tabs by preference and demo
 * mode. Incoming commands go first to the site survey delegate, once it is set, and network status
 * responses also update the status display. Menu handlers share open-window flags that child
 * windows reset through the public setters. The open-port flag also decides whether closing the
 * form closes the port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using DorvoNex;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.ZigbeeNetwork;

namespace VelvoBex
{
    /// <summary>
    /// This parent class for RSED devices acts as a container for all of
    /// the device sub-classes which contain the primary controls and run
    /// time logic.
    /// </summary>
    public partial class MainScreen : Form
    {
        //Line Counts
        private int log_line_count = 0;
        /// <summary>
        /// Set to zero when the form is built; log_line_count is reset to zero by
        /// resetLogLineCount.
        /// </summary>
        private int incoming_data_line_count = 0;
        private int outgoing_data_line_count = 0;
        /// <summary>
        /// Tick counter for comPortRefreshTimer_Tick, which uses it to refresh the port list only
        /// on some ticks.
        /// </summary>
        private int com_port_refresh_count = 0;

        //Window Open Checks
        private bool logWindowOpen = false;
        /// <summary>
        /// The window flags stop a second copy of a window from opening. The menu handler sets each
        /// flag, and setUploadApplicationOpen or setLicenseInfoOpen is the public way to clear it.
        /// </summary>
        private bool scanJoinNetworkOpen = false;
        private bool uploadApplicationOpen = false;

        //LogBox Log Check
        private bool isLogNetworkEvents = false; //If true, log network status events to main log Box
        /// <summary>
        /// The DRLC opt-in and message-confirm flags start true and the cancelled flag starts
        /// false.
        /// </summary>
        private bool drlcEventOptIn = true;

        /// <summary>
        /// Starts true, while the cancelled flag below starts false.
        /// </summary>
        private bool messageConfirm = true;
        private bool messageCancelled = false;

        //Hiding a Return to Normal
        private bool hideDataDisplay = false;

        //Quick Demo Checks.
        private bool quickDemoJoin = false;
        /// <summary>
        /// The joined-as flags start false for every device type in the quick demo.
        /// </summary>
        private bool joinedAsIhd = false;
        private bool joinedAsThermostat = false;
        private bool joinedAsRelay = false;

        //Application upload queue management
        public Queue<RSECommand> ApplicationUploadCommands { get; private set; }

        //Demo mode
        private bool demoMode = false;

        //Demo mode
        public bool DemoMode { get { return demoMode; } set { demoMode = value; } }

        //Disable Serial Displays
        private bool disableSerialDisplays = false;

        //Disable Serial Displays
        public bool DisableSerialDisplays { get { return disableSerialDisplays; } }

        //RSENetworkStatusResponse save
        public RSENetworkStatusResponse NetworkStatus { get; private set; }

        //RSEModuleInformationResponse save
        public RSEModuleInformationResponse ModuleInformation { get; private set; }

        /// <summary>
        /// Order matters in this constructor. The serial layer and all list objects are created
        /// before InitializeComponent, and the dropdowns and grids are filled after it, so that the
        /// controls exist when they are filled. The constructor does not return until the site
        /// survey dialog is closed, and it then queues a Close of this form.
        /// </summary>
        public MainScreen(bool demoMode, bool disableSerial)
        {
            // Registered first, so the port is closed on any later close of the form, including
            // the one queued at the end of this constructor.
            InitializeCancelEventHandler();
            this.DemoMode = demoMode;
            this.disableSerialDisplays = disableSerial;
            // The flag records which way the next setDataDisplay call toggles. If the serial
            // displays are not disabled, the flag is true, so the first toggle shows them.
            setHideDataDisplay(!this.DisableSerialDisplays);
			
            this.PortOpen = false;
            // PortName keeps DEFAULT_PORT until the user picks an entry in comPortsDropDown and
            // comPortsDropDown_SelectedIndexChanged copies the text.
            this.PortName = DEFAULT_PORT;

            // Every command the serial layer receives comes back through
            // callDeviceReceiveRSECommand. Commands that arrive before the site survey delegate is
            // stored reach only its network status branch.
            this.deviceSerialOperations = new RseSerialOperations(this, new receiveRSECommand(callDeviceReceiveRSECommand));

            //Preferences
            this.p = new Preferences();

            //Configurations
            this.qdc = new QuickDemoConfiguration();

            //DRLC and Price Lists
            this.deviceAnnouncementList = new DeviceAnnouncementList();
            this.deviceDescriptorResponseList = new DeviceDescriptorResponseList();
            this.deviceDiscoveryResponseList = new DeviceDiscoveryResponseList();
            this.deviceDiscoveryNegativeResponseList = new DeviceDiscoveryNegativeResponseList();
            this.drlcCachedEventList = new DRLCCachedEventList();
            this.eventReceivedList = new EventReceivedList();
            this.eventStartList = new EventStartList();
            this.eventCancelList = new EventStopList();
            this.identifyList = new IdentifyList();
            this.messageStartList = new MessageStartList();
            this.messageCancelList = new MessageStopList();

            this.priceReceivedList = new PriceReceivedList();
            this.priceStartList = new PriceStartList();
            this.priceStopList = new PriceStopList();
            this.priceCachedEventList = new PriceCachedEventList();

            this.discoveredMeterResponseList = new DeviceDiscoveryResponseList();
            this.meteringAttributeResponseList = new MeteringAttributeResponseList();

			this.customMessageReceivedList = new CustomMessageReceivedList();

            // Unlike the other lists, this one is a plain BindingList of list items and not a
            // dedicated list class.
            this.automaticTransmissionList = new BindingList<Data.ListItems.AutomaticTransmissionListItem>();

            this.networkEventList = new NetworkEventList();
            this.networkBeaconResponseList = new NetworkBeaconResponseList();

            this.ApplicationUploadQueueEnable = false;
            // The upload queue starts empty and disabled.
            this.ApplicationUploadCommands = new Queue<RSECommand>();

            //Windows
            lw = new LogWindow();
            // The log window and the scan and join window are created once here and kept. Later
            // toggles only change their visibility.
            lw.setMainForm(this);

            sjn = new ScanJoinNetwork();
            sjn.setMainForm(this);

            // The designer controls are created here. None of the dropdown, grid or tab code below
            // can run before this line.
            InitializeComponent();

            initializeNetworkStatus();
            initializeModuleInformation();
            openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;

            initializeQuickDemoDropdowns();
            initializePortsDropDown();
            // This start has no lasting effect, because the timer is stopped again before the
            // constructor ends.
            comPortRefreshTimer.Start();

            initializeDeviceDiscoveryDropdowns();

            initializeMeteringAttributeDropdowns();
            initializeMeteringServerDropdowns();
            initializeMeteringServerDeviceTypeDropDown();

            initializeZCLHVACDropdowns();
            initializeZCLGeneralDropdowns();
            initializeAPSDropdowns();

            initializePriceDropdowns();

            initializeCustomDropdowns();

            initializeDiagnosticDropdowns();

            initializeDRLCEvent();
            initializeMessage();
            initializePrice();

            buildDeviceAnnouncementList();
            buildDeviceDescriptorResponseList();
            buildDeviceDiscoveryResponseList();
            buildDeviceDiscoveryNegativeResponseList();
            buildDRLCCachedEventList();
            buildEventReceivedList();
            buildEventStartList();
            buildEventCancelList();
            buildIdentifyList();
            buildMessageStartList();
            buildMessageCancelList();

            buildPriceReceivedList();
            buildPriceStartList();
            buildPriceStopList();
            buildPriceCachedEventList();

            buildAttributeMeterList();
            buildMeteringAttributeResponseList();
            buildDiscoveredMetersList();

            buildFastPollingDeviceList();
            buildDeviceList();
            buildMessageReceivedList();
            buildAutomaticTransmissionList();

            buildNetworkEventList();
            buildNetworkBeaconResponseList();
            initializeOtaProgressBar();
            initializeIHD();
            initializeThermostat();
            initializeRelay();

            this.Text = RAPIDSE_TITLE + VERSION;

            //Developer Mode
            if (!p.EnableDeveloper)
            {
                // With the developer preference off, the developer page is detached from the tab
                // control. With it on, the data grids allow multi-select.
                mainTabControl.TabPages.RemoveByKey("mmbDeveloper");
            }
            else
            {
                setDataGridMultiSelect(true);
            }
            
            // Diagnostics tab is not yet implemented in this version
            mainTabControl.TabPages.RemoveByKey("diagnosticTab");
            // RemoveByKey only detaches a page from mainTabControl. The page field still refers to
            // it, so the demo-mode loops below can still disable its controls.
            mainTabControl.TabPages.RemoveByKey("dalrotorTab");

            //SE Config is not yet implemented in this version
            mainTabControl.TabPages.RemoveByKey("seConfig");

            //ZCL HVAC is not supported in this version
            foreach (Control c in zclHVACTabControl.Controls)
            {
                // The ZCL HVAC controls are disabled before their page is removed.
                c.Enabled = false;
            }

            mainTabControl.TabPages.RemoveByKey("zclHVAC");

            if (DemoMode)
            {
                // The demo title replaces the one set above.
                this.Text = RAPIDSE_DEMO_TITLE + VERSION;

                // Setting the flag to false first makes setDataDisplay take its hide branch. Demo
                // mode therefore always hides the data displays, and disabling the View menu stops
                // the user from showing them again.
                setHideDataDisplay(false);
                setDataDisplay();
                viewToolStripMenuItem.Enabled = false;

                //disable all buttons that do not apply to demo mode
                
                //Network
                foreach(Control c in this.network.Controls)
                {
                    // Each demo-mode loop disables only the direct children of a page. Nested
                    // controls are disabled along with their disabled parent.
                    c.Enabled = false;
                }

                //Event Log
                foreach(Control c in this.eventLog.Controls)
                {
                    c.Enabled = false;
                }

                //Security
                foreach(Control c in this.security.Controls)
                {
                    c.Enabled = false;
                }

                //Discovery
                foreach(Control c in this.discovery.Controls)
                {
                    c.Enabled = false;
                }

                //Announce Descriptor
                foreach(Control c in this.announceDescriptor.Controls)
                {
                    c.Enabled = false;
                }

                //Events
                foreach(Control c in this.events.Controls)
                {
                    c.Enabled = false;
                }

                //Event Cache
                foreach(Control c in this.eventCache.Controls)
                {
                    c.Enabled = false;
                }

                //DRLC Attributes
                foreach(Control c in this.drlc_attribute.Controls)
                {
                    c.Enabled = false;
                }

                //Messages
                foreach(Control c in this.messageDisplay.Controls)
                {
                    c.Enabled = false;
                }

                //Price Display
                foreach (Control c in this.priceDisplay.Controls)
                {
                    c.Enabled = false;
                }

                //Price Cached Events
                foreach (Control c in this.priceCachedEvents.Controls)
                {
                    c.Enabled = false;
                }

                //Se Price Attribute
                foreach (Control c in this.sePriceAttributes.Controls)
                {
                    c.Enabled = false;
                }

                //General ZCL Attribute
                foreach (Control c in this.attribute.Controls)
                {
                    c.Enabled = false;
                }

                //Hex Formatter
                foreach (Control c in this.formatting.Controls)
                {
                    c.Enabled = false;
                }

                //Fast Polling
                foreach (Control c in this.fastPolling.Controls)
                {
                    c.Enabled = false;
                }

                //Metering Server
                foreach (Control c in this.meteringServerTab.Controls)
                {
                    c.Enabled = false;
                }

                //ZCL HVAC
                foreach (Control c in this.zclHVACTabControl.Controls)
                {
                    c.Enabled = false;
                }

                //ZCL General
                foreach (Control c in this.attributes.Controls)
                {
                    c.Enabled = false;
                }

                //Identify
                foreach (Control c in this.identify.Controls)
                {
                    c.Enabled = false;
                }

                //ZigBee APS
                foreach (Control c in this.zigBeeAPS.Controls)
                {
                    c.Enabled = false;
                }

                //OTA
                foreach (Control c in this.ota.Controls)
                {
                    c.Enabled = false;
                }

                //Profiles - disabled in demo mode
                foreach (Control c in this.profiles.Controls)
                {
                    c.Enabled = false;
                }

                //Message Control - disabled in demo mode
                foreach (Control c in this.messages.Controls)
                {
                    c.Enabled = false;
                }

                //Custom Frames Control - disabled in demo mode
                foreach (Control c in this.customFrames.Controls)
                {
                    c.Enabled = false;
                }

                //Diagnostics - disabled in demo mode
                foreach (Control c in this.diagnosticTab.Controls)
                {
                    c.Enabled = false;
                }

                //WELTATRO Dev Tab - disabled in demo mode
                foreach (Control c in this.mmbDeveloper.Controls)
                {
                    c.Enabled = false;
                }
            }

            // After this point, the port refresh, identify and consumption timers are all stopped,
            // whatever state the earlier calls left them in.
            comPortRefreshTimer.Stop();
            identifyTimer.Stop();
            consumptionTimer.Stop();

            //Disable logging on the ui on launch
            chkEnableApplicationLog.Checked = false;
            //Disable incoming serial data on the ui on launch
            chkEnableIncomingSerialData.Checked = false;
            //Disable outoing serial data on the ui on launch
            chkEnableOutgoingSerialData.Checked = false;

            // The widget is given this form, and its receive delegate is stored so that
            // callDeviceReceiveRSECommand can forward every incoming command to it.
            SiteSurveyWidget siteSurvey = new SiteSurveyWidget(this);
            siteSurveyWidgetReceiveRSECommand = siteSurvey.getRSECommandDelegate();
          
            // The main window is minimized and hidden, so the survey dialog is the only visible
            // window while it runs.
            WindowState = FormWindowState.Minimized;
            Hide();

            //show the site survey now as a modal dialog; the main screen closes when the survey is finished
            siteSurvey.ShowDialog();

            //just in case something is holding us up...
            Show();
            // BeginInvoke posts Close to the message loop instead of closing here in the
            // constructor. The form then closes once the loop processes the message, and
            // MainScreen_Closing releases the port.
            this.BeginInvoke(new closeMainScreen(Close));
        }

        /// <summary>
        /// Public, but the constructor already calls it. A second call would attach the handler
        /// twice.
        /// </summary>
        public void InitializeCancelEventHandler()
        {
            this.Closing += new CancelEventHandler(MainScreen_Closing);
        }

        /// <summary>
        /// Closes the serial port when the form closes. Because isOpen is checked here rather than
        /// the portOpen flag, the port is closed even if the flag and the serial layer disagree.
        /// </summary>
        private void MainScreen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(deviceSerialOperations.isOpen())
            {
                deviceSerialOperations.close();
            }
        }

        /// <summary>
        /// Fills the port list once and shows the first port. With no ports, the box stays empty
        /// and PortName keeps its default.
        /// </summary>
        private void initializePortsDropDown()
        {
            string[] ports = deviceSerialOperations.getPorts();

            for (int i = 0; i < ports.Length; i++)
            {
                comPortsDropDown.Items.Add(ports[i]);
            }
            //Selects the first item in the COM list by default
            if(ports.Length > 0)
            {
                comPortsDropDown.Text = ports[0];
            }
        }

        /// <summary>
        /// Rebuilds the port list and keeps the current selection. If nothing is selected, the
        /// first port is used. The saved name is written back as text even if that port is no
        /// longer in the new list. With no ports, the selection, the items and the text are all
        /// cleared.
        /// </summary>
        private void refreshPortsDropDown()
        {
            string[] ports = deviceSerialOperations.getPorts();

            if(ports.Length > 0)
            {
                string port = "";

                if(comPortsDropDown.SelectedItem != null)
                {
                    port = comPortsDropDown.SelectedItem.ToString();
                    
                }

                // An empty string here means that nothing was selected.
                if (port == "")
                {
                    if (ports.Length > 0)
                    {
                        port = ports[0];
                    }
                }

                // The items are cleared before the new list is added, so a port that disappeared
                // is dropped and no entry appears twice.
                comPortsDropDown.Items.Clear();
                for (int i = 0; i < ports.Length; i++)
                {
                    comPortsDropDown.Items.Add(ports[i]);
                }
                
                comPortsDropDown.Text = port;
            }
            else
            {
                comPortsDropDown.SelectedItem = null;
                if(comPortsDropDown.Items != null)
                      comPortsDropDown.Items.Clear();
                comPortsDropDown.Text = "";
            }
        }

        /// <summary>
        /// Timer that refreshes the ComPort Dropdown. 
        /// </summary>
        private void comPortRefreshTimer_Tick(object sender, EventArgs e)
        {
            //1 value before every refresh since count was reset to 0 on last refresh
            if (com_port_refresh_count == 0 || (com_port_refresh_count % 5) != 0)
            {
                // From a count of zero, the ticks raise it to 1, 2, 3, 4 and 5. The sixth tick
                // finds 5, which is non-zero and divides by 5, so it refreshes and resets the
                // count to zero. The list is therefore rebuilt on every sixth tick.
                com_port_refresh_count++;
            }else
            {
                refreshPortsDropDown();
                com_port_refresh_count = 0;
            }
        }
       
        /// <summary>
        /// Selecting index 0 requires that the designer has already put items in these boxes.
        /// </summary>
        private void initializeQuickDemoDropdowns()
        {
            qdDeviceSelection.SelectedIndex = 0;
            ihdConsumptionDisplay.SelectedIndex = 0;
        }

        private void initializeDeviceDiscoveryDropdowns()
        {
            ddCluster.SelectedIndex = 0;
            ddClusterType.SelectedIndex = 0;
        }

        private void initializeMeteringAttributeDropdowns()
        {
            // Each attribute box gets its own new list. WinForms binding ties controls that share
            // one data source to a single current position, so a shared list would make all five
            // boxes change together.
            smAttribute1.DataSource =
                new VelvoBex.Data.MeteringAttributeList().getList();
            smAttribute1.SelectedIndex = 0;

            smAttribute2.DataSource =
                new VelvoBex.Data.MeteringAttributeList().getList();
            smAttribute2.SelectedIndex = 0;

            smAttribute3.DataSource =
                new VelvoBex.Data.MeteringAttributeList().getList();
            smAttribute3.SelectedIndex = 0;

            smAttribute4.DataSource =
                new VelvoBex.Data.MeteringAttributeList().getList();
            smAttribute4.SelectedIndex = 0;

            smAttribute5.DataSource =
                new VelvoBex.Data.MeteringAttributeList().getList();
            smAttribute5.SelectedIndex = 0;
        }

        private void initializeMeteringServerDropdowns()
        {
            // Index 0 is set here before initializeMeteringServerDeviceTypeDropDown, which the
            // constructor calls next, replaces this box's items with a DataSource.
            meteringServerDeviceType.SelectedIndex = 0;

            meteringServerUnitOfMeasure.DataSource = new Zigbee.RSEEnumerations.UnitOfMeasureList().getList();
            meteringServerUnitOfMeasure.SelectedIndex = 0;
        }

        private void initializeMeteringServerDeviceTypeDropDown()
        {
            meteringServerDeviceType.DataSource = new Zigbee.RSEEnumerations.MeteringDeviceTypeList().getList();
        }

        private void initializeZCLHVACDropdowns()
        {
            controlSequenceOfOperation.SelectedIndex = 0;
            systemMode.SelectedIndex = 0;
        }

        private void initializeZCLGeneralDropdowns()
        {
            // As with the metering boxes, a separate list object for each box keeps the seven
            // selections independent.
            zgZclDataType1.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType2.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType3.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType4.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType5.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType6.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType7.DataSource = new VelvoBex.Data.ZCLDataTypeList().getList();
            zgZclDataType1.SelectedIndex = 0;
            zgZclDataType2.SelectedIndex = 0;
            zgZclDataType3.SelectedIndex = 0;
            zgZclDataType4.SelectedIndex = 0;
            zgZclDataType5.SelectedIndex = 0;
            zgZclDataType6.SelectedIndex = 0;
            zgZclDataType7.SelectedIndex = 0;
        }

        private void initializeAPSDropdowns()
        {
            // The APS device box offers a single choice, and the device ID box is prefilled with
            // hex text for it.
            string[] apsDeviceList = 
            {
                "Range Extender"
            };
           
            apsProfile.SelectedIndex = 0;
            apsDevice.DataSource = apsDeviceList;
            apsDeviceID.Text = "0x0008";
        }

        private void initializePriceDropdowns()
        {
            commodityType.SelectedIndex = 0;
        }

        private void initializeCustomDropdowns()
        {
            cTxType.SelectedIndex = 0;
        }

        private void initializeDiagnosticDropdowns()
        {
            diagnosticScanDurationComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Closes the port only if the portOpen flag is set. Close then raises MainScreen_Closing,
        /// which checks the serial layer again.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(portOpen)
            {
                deviceSerialOperations.close();
            }

            this.Close();
        }

        /// <summary>
        /// Toggles the log window. The else-if test is always true when reached, so this is a plain
        /// flip. If the window is hidden by other means, setLogWindowOpen must clear the flag, or
        /// the next click will hide it instead of showing it.
        /// </summary>
        private void logWindowProcess()
        {
            if(!logWindowOpen)
            {
                lw.Visible = true;
                logWindowOpen = true;
            } else if (logWindowOpen)
            {
                lw.Visible = false;
                logWindowOpen = false;
            }
        }

        /// <summary>
        /// Public so the log window can report its own state, for example when it is closed by the
        /// user.
        /// </summary>
        public void setLogWindowOpen(bool b)
        {
            logWindowOpen = b;
        }

        public void resetLogLineCount()
        {
            log_line_count = 0;
        }

        private void applicationLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logWindowProcess();
        }

        /// <summary>
        /// Sets the state of setHidden for the data displays.
        /// </summary>
        /// <param name="b"></param>
        public void setHideDataDisplay(bool b)
        {
            hideDataDisplay = b;
        }

        /// <summary>
        /// Toggles the state of the data display panel as opposed
        /// to the independent setHideDataDisplay(bool b).
        /// </summary>
        public void setDataDisplay()
        {
            // A true flag means the displays are hidden now, so this branch shows them. Each
            // branch then sets the flag to the opposite value. Both branches move the tab control
            // and the window by the same amount: 766 minus 528 and 322 minus 84 are both 238
            // pixels.
            if (hideDataDisplay)
            {
                OutgoingDataTextBox.Show();
                IncomingDataTextBox.Show();
                outgoingDataPicture.Show();
                incomingDataPicture.Show();
                this.Height = 766;

                mainTabControl.Location = new System.Drawing.Point(6, 322);

                setHideDataDisplay(false);
                dataDisplaysToolStripMenuItem.Text = "Hide Data Displays";
            } else
            {
                OutgoingDataTextBox.Hide();
                IncomingDataTextBox.Hide();
                outgoingDataPicture.Hide();
                incomingDataPicture.Hide();

                this.Height = 528;

                mainTabControl.Location = new System.Drawing.Point(6, 84);

                setHideDataDisplay(true);
                dataDisplaysToolStripMenuItem.Text = "Show Data Displays";
            }
        }
        /// <summary>
        /// Call setDataDisplay() when dataDisplaysToolStripMenuItem is clicked.
        /// </summary>
        private void dataDisplaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setDataDisplay();
        }

        /// <summary>
        /// Open the Upload Application Window when uploadAppToolStripMenuItem is clicked.
        /// </summary>
        private void uploadApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening the upload window requires an open port. If the port is closed, the error
            // goes to the log box and to a message box.
            if(portOpen)
            {
                if (!uploadApplicationOpen)
                {
                    ua = new UploadApplication();
                    ua.setMainForm(this);
                    // The module refresh timer is stopped before the modal upload dialog is shown,
                    // and it is not restarted in this method.
                    moduleRefreshTimer.Stop();
                    // The flag is set before ShowDialog blocks and is not cleared after it here.
                    // Until setUploadApplicationOpen(false) is called, later clicks do nothing.
                    setUploadApplicationOpen(true);
                    ua.ShowDialog(this);
                }
            } 
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                System.Windows.Forms.MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        public void setUploadApplicationOpen(bool b)
        {
            uploadApplicationOpen = b;
        }

        /// <summary>
        /// Returns the most recently created upload window, or null if none has been opened.
        /// </summary>
        public UploadApplication getUploadApplication()
        {
            return ua;
        }

        public void setLicenseInfoOpen(bool b)
        {
            licenseInfoOpen = b;
        }

        /// <summary>
        /// Opens the License Info window when aboutToolStripMenuItem is clicked.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The license window is modeless. While the flag is set, further clicks do nothing,
            // and it stays set until setLicenseInfoOpen(false) is called.
            if(!licenseInfoOpen)
            {
                LicenseInfo l = new LicenseInfo();
                l.setMainForm(this);
                l.Show(this);

                setLicenseInfoOpen(true);
            }
        }

        private void openSerialButton_Click(object sender, EventArgs e)
        {
            // Opens the port named in PortName, or closes it if it is open. The else-if test is
            // always true when reached.
            if(!PortOpen)
            {
                if(deviceSerialOperations.open(PortName)) 
                {
                    // The button stays disabled while initializeModule runs, so a second click
                    // cannot start another open or a close in the middle of it.
                    openSerialButton.Enabled = false;
                    PortOpen = true;
                    openSerialButton.Text = PORT_CLOSE_BUTTON_TEXT;
                    initializeModule();
                    openSerialButton.Enabled = true;
                    uploadApplicationToolStripMenuItem.Enabled = true;
                    // The port dropdown is locked while the port is open, so PortName cannot
                    // change under an open connection.
                    comPortsDropDown.Enabled = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(PORT_COULD_NOT_OPEN_ERROR);
                }
            } else if (PortOpen)
            {
                openSerialButton.Enabled = false;
                deviceSerialOperations.close();
                PortOpen = false;
                openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;
                // After closing, the module information and network status displays are reset, and
                // any OTA progress is cleared.
                initializeModuleInformation();
                initializeNetworkStatus();
                openSerialButton.Enabled = true;
                uploadApplicationToolStripMenuItem.Enabled = false;
                comPortsDropDown.Enabled = true;
                clearOtaProgressBar();
            }

        }
    
        private void comPortsDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            PortName = comPortsDropDown.Text;
        }

        /// <summary>
        /// PortOpen and PortName only wrap the portOpen and portName fields and add no checks.
        /// </summary>
        private bool PortOpen
            {
            get { return portOpen; }
            set { portOpen = value; }
            }

        private string PortName
            {
            get { return portName; }
            set { portName = value; }
            }

        /// <summary>
        /// Every received command is first passed to the site survey delegate if it has been set.
        /// Network status responses also update this form's status display. Any other command type
        /// goes only to the survey.
        /// </summary>
        public void callDeviceReceiveRSECommand(RSECommand command)
        {
            if (null != siteSurveyWidgetReceiveRSECommand)
            {
                siteSurveyWidgetReceiveRSECommand(command);
            }

            if (command is RSENetworkStatusResponse)
            {
                refreshNetworkStatus((RSENetworkStatusResponse)command);
            }
        }

        #region Designer Generated Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
