/*
 * Suspends layout of every container, then configures menus, timers and tabs.
 */
namespace VelvoBex
{
    partial class MainScreen
    {
        private void InitializeComponentPart2()
        {
            this.outgoingDataPicture = new System.Windows.Forms.PictureBox();
            this.incomingDataPicture = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button5 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.mainMenuStrip.SuspendLayout();
            this.incomingContextMenuStrip.SuspendLayout();
            this.outgoingContextMenuStrip.SuspendLayout();
            this.networkStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.ota.SuspendLayout();
            this.groupBox52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionFirmwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaVersionImageType)).BeginInit();
            this.groupBox51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryDiscoveryRetryRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryBlockRequestRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryImageQueryRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otaQueryImageQueryDelay)).BeginInit();
            this.groupBox44.SuspendLayout();
            this.mmbDeveloper.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.custom.SuspendLayout();
            this.customTabControl.SuspendLayout();
            this.profiles.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID1)).BeginInit();
            this.messages.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cMessageReceivedEntries)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cAutomaticTransmissionEntries)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.cDeviceAddressGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNodeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEndpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cProfileID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cClusterID)).BeginInit();
            this.customFrames.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qaSecondaryHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qaPrimaryHeader)).BeginInit();
            this.zigBeeAPS.SuspendLayout();
            this.groupBox48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manufacturerId)).BeginInit();
            this.securityOptionsGroupBox.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.zclGeneral.SuspendLayout();
            this.zclGeneralTabControl.SuspendLayout();
            this.attributes.SuspendLayout();
            this.zgDeviceAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgClusterID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgNodeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgEndpoint)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgAttributeID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgDeviceEntries)).BeginInit();
            this.identify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.identifyEntries)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.identifyPanel.SuspendLayout();
            this.zclHVAC.SuspendLayout();
            this.zclHVACTabControl.SuspendLayout();
            this.thermostatSettings.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.remoteSensing.SuspendLayout();
            this.alarms.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedCoolingSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSetpointDeadband)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localTemperatureCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unoccupiedCoolingSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unoccupiedHeatingSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occupiedHeatingSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minCoolSetpointLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeatSetpointLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCoolSetpointLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeatSetpointLimit)).BeginInit();
            this.thermostatInfo.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.seConfig.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.seSimpleMetering.SuspendLayout();
            this.seSimpleMeteringTabControl.SuspendLayout();
            this.attribute.SuspendLayout();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maMeterEntries)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smAttributeResponseEntries)).BeginInit();
            this.groupBox47.SuspendLayout();
            this.formatting.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.discoveredMeterEntries)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.fastPolling.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMeterEntries)).BeginInit();
            this.groupBox46.SuspendLayout();
            this.groupBox45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastPollingDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastPollingUpdatePeriod)).BeginInit();
            this.meteringServerTab.SuspendLayout();
            this.meteringServerHistoricalConsumption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msInstantaneousDemand)).BeginInit();
            this.meteringServerReadingInfoSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msCurrentSummationDelivered)).BeginInit();
            this.meteringServerMeterStatus.SuspendLayout();
            this.meteringServerFormatting.SuspendLayout();
            this.fDemandFormattingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msDemandFormattingTestValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msDFNoDigToRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msDFNoDigToLeft)).BeginInit();
            this.fSumFromattingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msSumFormattingTestValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msSFNoDigToRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msSFNoDigToLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteringServerDivisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meteringServerMultiplier)).BeginInit();
            this.sePrice.SuspendLayout();
            this.sePriceTabControl.SuspendLayout();
            this.priceDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceReceivedEntries)).BeginInit();
            this.currentPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCancelEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceStartEntries)).BeginInit();
            this.priceCachedEvents.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCachedEventEntries)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceRetrieveCount)).BeginInit();
            this.sePriceAttributes.SuspendLayout();
            this.groupBox34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceDecRandMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceIncRandMin)).BeginInit();
            this.seMessage.SuspendLayout();
            this.seMessageTabControl.SuspendLayout();
            this.messageDisplay.SuspendLayout();
            this.currentMessage.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageCancelEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageStartEntries)).BeginInit();
            this.seDRandLC.SuspendLayout();
            this.seDRLCTabControl.SuspendLayout();
            this.events.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventReceivedEntries)).BeginInit();
            this.currentEvent.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventCancelEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventStartEntries)).BeginInit();
            this.eventCache.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcCachedEventEntries)).BeginInit();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcRetrieveCount)).BeginInit();
            this.drlc_attribute.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttStopRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttStartRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drlcAttUtilityEnrolmentGroup)).BeginInit();
            this.zigBeeNetworkTab.SuspendLayout();
            this.zigBeeNetworkTabControl.SuspendLayout();
            this.network.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.channelCheck.SuspendLayout();
            this.permitJoiningGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permitJoinTime)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.eventLog.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkEventEntries)).BeginInit();
            this.security.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.discovery.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddNegResponseEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddResponseEntries)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.announceDescriptor.SuspendLayout();
            this.deviceDescriptorGroupBox.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptorRequestNodeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceDescriptorEntries)).BeginInit();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceAnnouncementEntries)).BeginInit();
            this.quickDemo.SuspendLayout();
            this.groupBox42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox41.SuspendLayout();
            this.quickDemoTabControl.SuspendLayout();
            this.ihd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ihdOptOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdOptIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdDRYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ihdBackground)).BeginInit();
            this.thermostat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatConfirmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatEventOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatOptIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatOptOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatLEDGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermostatBackground)).BeginInit();
            this.relay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relayToggle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayLEDGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayDutyCycle10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relayBackground)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.diagnosticTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkBeaconResponseDataGridView)).BeginInit();
            this.dChannelCheck.SuspendLayout();
            this.dalrotorTab.SuspendLayout();
            this.dalrotorPoolPumpConfig.SuspendLayout();
            this.groupBox124.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorEventsDataGrid)).BeginInit();
            this.dalrotorCustomControls.SuspendLayout();
            this.groupBox123.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTier1)).BeginInit();
            this.groupBox121.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorDrlcTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dalrotorPriceTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomingDataPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingDataPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
        }

        private void InitializeComponentPart3()
        {
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1016, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationLogToolStripMenuItem,
            this.dataDisplaysToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "View";
            // 
            // applicationLogToolStripMenuItem
            // 
            this.applicationLogToolStripMenuItem.Name = "applicationLogToolStripMenuItem";
            this.applicationLogToolStripMenuItem.Text = "Application Log";
            this.applicationLogToolStripMenuItem.Click += new System.EventHandler(this.applicationLogToolStripMenuItem_Click);
            // 
            // dataDisplaysToolStripMenuItem
            // 
            this.dataDisplaysToolStripMenuItem.Name = "dataDisplaysToolStripMenuItem";
            this.dataDisplaysToolStripMenuItem.Text = "Hide Data Displays";
            this.dataDisplaysToolStripMenuItem.Click += new System.EventHandler(this.dataDisplaysToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadApplicationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // uploadApplicationToolStripMenuItem
            // 
            this.uploadApplicationToolStripMenuItem.Enabled = false;
            this.uploadApplicationToolStripMenuItem.Name = "uploadApplicationToolStripMenuItem";
            this.uploadApplicationToolStripMenuItem.Text = "Upload Application";
            this.uploadApplicationToolStripMenuItem.Click += new System.EventHandler(this.uploadApplicationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // IncomingDataTextBox
            // 
            this.IncomingDataTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.IncomingDataTextBox.ContextMenuStrip = this.incomingContextMenuStrip;
            this.IncomingDataTextBox.Location = new System.Drawing.Point(511, 117);
            this.IncomingDataTextBox.Name = "IncomingDataTextBox";
            this.IncomingDataTextBox.ReadOnly = true;
            this.IncomingDataTextBox.Size = new System.Drawing.Size(500, 180);
            this.IncomingDataTextBox.TabIndex = 4;
            this.IncomingDataTextBox.Text = "";
            this.IncomingDataTextBox.SelectionChanged += new System.EventHandler(this.IncomingDataTextBox_SelectionChanged);
            // 
            // incomingContextMenuStrip
            // 
            this.incomingContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incomingClearAll,
            this.incomingEnableASCII,
            this.incomingCopy});
            this.incomingContextMenuStrip.Name = "incomingContextMenuStrip";
            this.incomingContextMenuStrip.Size = new System.Drawing.Size(145, 70);
            // 
            // incomingClearAll
            // 
            this.incomingClearAll.Name = "incomingClearAll";
            this.incomingClearAll.Text = "Clear All";
            this.incomingClearAll.Click += new System.EventHandler(this.incomingClearAll_Click);
            // 
            // incomingEnableASCII
            // 
            this.incomingEnableASCII.Name = "incomingEnableASCII";
            this.incomingEnableASCII.Text = ENABLE_ASCII;
            this.incomingEnableASCII.Click += new System.EventHandler(this.incomingEnableASCII_Click);
            // 
            // incomingCopy
            // 
            this.incomingCopy.Enabled = false;
            this.incomingCopy.Name = "incomingCopy";
            this.incomingCopy.Text = "Copy";
            this.incomingCopy.Click += new System.EventHandler(this.incomingCopy_Click);
            // 
            // OutgoingDataTextBox
            // 
            this.OutgoingDataTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.OutgoingDataTextBox.ContextMenuStrip = this.outgoingContextMenuStrip;
            this.OutgoingDataTextBox.Location = new System.Drawing.Point(5, 117);
            this.OutgoingDataTextBox.Name = "OutgoingDataTextBox";
            this.OutgoingDataTextBox.ReadOnly = true;
            this.OutgoingDataTextBox.Size = new System.Drawing.Size(500, 180);
            this.OutgoingDataTextBox.TabIndex = 3;
            this.OutgoingDataTextBox.Text = "";
            this.OutgoingDataTextBox.SelectionChanged += new System.EventHandler(this.OutgoingDataTextBox_SelectionChanged);
            // 
            // outgoingContextMenuStrip
            // 
            this.outgoingContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outgoingClearAll,
            this.outgoingEnableASCII,
            this.outgoingCopy});
            this.outgoingContextMenuStrip.Name = "outgoingContextMenuStrip";
            this.outgoingContextMenuStrip.Size = new System.Drawing.Size(145, 70);
            // 
            // outgoingClearAll
            // 
            this.outgoingClearAll.Name = "outgoingClearAll";
            this.outgoingClearAll.Text = "Clear All";
            this.outgoingClearAll.Click += new System.EventHandler(this.outgoingClearAll_Click);
            // 
            // outgoingEnableASCII
            // 
            this.outgoingEnableASCII.Name = "outgoingEnableASCII";
            this.outgoingEnableASCII.Text = ENABLE_ASCII;
            this.outgoingEnableASCII.Click += new System.EventHandler(this.outgoingEnableASCII_Click);
            // 
            // outgoingCopy
            // 
            this.outgoingCopy.Enabled = false;
            this.outgoingCopy.Name = "outgoingCopy";
            this.outgoingCopy.Text = "Copy";
            this.outgoingCopy.Click += new System.EventHandler(this.outgoingCopy_Click);
            // 
            // comPortsDropDown
            // 
            this.comPortsDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPortsDropDown.FormattingEnabled = true;
            this.comPortsDropDown.Location = new System.Drawing.Point(850, 38);
            this.comPortsDropDown.Name = "comPortsDropDown";
            this.comPortsDropDown.Size = new System.Drawing.Size(80, 21);
            this.comPortsDropDown.TabIndex = 1;
            this.comPortsDropDown.SelectedIndexChanged += new System.EventHandler(this.comPortsDropDown_SelectedIndexChanged);
            // 
            // openSerialButton
            // 
            this.openSerialButton.Location = new System.Drawing.Point(936, 37);
            this.openSerialButton.Name = "openSerialButton";
            this.openSerialButton.Size = new System.Drawing.Size(75, 23);
            this.openSerialButton.TabIndex = 2;
            this.openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;
            this.openSerialButton.UseVisualStyleBackColor = true;
            this.openSerialButton.Click += new System.EventHandler(this.openSerialButton_Click);
            // 
            // comPortRefreshTimer
            // 
            this.comPortRefreshTimer.Interval = COM_PORT_REFRESH_TIMER_INTERVAL * 1000;
            this.comPortRefreshTimer.Tick += new System.EventHandler(this.comPortRefreshTimer_Tick);
            // 
            // networkStatusStrip
            // 
            this.networkStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton,
            this.nsStatus,
            this.nsChannel,
            this.nsNodeID,
            this.nsShortPANID,
            this.nsXPANID,
            this.nsRadioPower,
            this.nsBoostMode,
            this.nsPermitJoinTime});
            this.networkStatusStrip.Location = new System.Drawing.Point(0, 712);
            this.networkStatusStrip.Name = "networkStatusStrip";
            this.networkStatusStrip.Size = new System.Drawing.Size(1016, 22);
            this.networkStatusStrip.TabIndex = 6;
            // 
            // toolStripSplitButton
            // 
            this.toolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moduleProperties,
            this.moduleRefresh,
            this.resetToolStripMenuItem,
            this.restoreDefaultsToolStripMenuItem});
            this.toolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton.Name = "toolStripSplitButton";
            this.toolStripSplitButton.Text = "Module";
            // 
            // moduleProperties
            // 
            this.moduleProperties.Name = "moduleProperties";
            this.moduleProperties.Text = "Properties";
            this.moduleProperties.Click += new System.EventHandler(this.moduleProperties_Click);
            // 
            // moduleRefresh
            // 
            this.moduleRefresh.Name = "moduleRefresh";
            this.moduleRefresh.Text = "Refresh";
            this.moduleRefresh.Click += new System.EventHandler(this.moduleRefresh_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // restoreDefaultsToolStripMenuItem
            // 
            this.restoreDefaultsToolStripMenuItem.Name = "restoreDefaultsToolStripMenuItem";
            this.restoreDefaultsToolStripMenuItem.Text = "Restore Defaults";
            this.restoreDefaultsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsToolStripMenuItem_Click);
            // 
            // nsStatus
            // 
            this.nsStatus.Name = "nsStatus";
            this.nsStatus.Text = "Not Connected";
            // 
            // nsChannel
            // 
            this.nsChannel.Name = "nsChannel";
            // 
            // nsNodeID
            // 
            this.nsNodeID.Name = "nsNodeID";
            // 
            // nsShortPANID
            // 
            this.nsShortPANID.Name = "nsShortPANID";
            // 
            // nsXPANID
            // 
            this.nsXPANID.Name = "nsXPANID";
            // 
            // nsRadioPower
            // 
            this.nsRadioPower.Name = "nsRadioPower";
            // 
            // nsBoostMode
            // 
            this.nsBoostMode.Name = "nsBoostMode";
            // 
            // nsPermitJoinTime
            // 
            this.nsPermitJoinTime.Name = "nsPermitJoinTime";
            // 
            // moduleRefreshTimer
            // 
            this.moduleRefreshTimer.Interval = MODULE_REFRESH_TIMER_INTERVAL * 1000;
            this.moduleRefreshTimer.Tick += new System.EventHandler(this.moduleRefreshTimer_Tick);
            // 
            // identifyTimer
            // 
            this.identifyTimer.Interval = 1000;
            this.identifyTimer.Tick += new System.EventHandler(this.identifyTimer_Tick);
            // 
            // eventLogSaveFileDialog
            // 
            this.eventLogSaveFileDialog.DefaultExt = "txt";
            this.eventLogSaveFileDialog.Filter = "Text files|*.txt|All files|*.*";
            // 
            // consumptionTimer
            // 
            this.consumptionTimer.Interval = 5000;
            this.consumptionTimer.Tick += new System.EventHandler(this.consumptionTimer_Tick);
            // 
            // ota
            // 
            this.ota.Controls.Add(this.groupBox52);
            this.ota.Controls.Add(this.groupBox51);
            this.ota.Controls.Add(this.groupBox44);
            this.ota.Location = new System.Drawing.Point(4, 23);
            this.ota.Name = "ota";
            this.ota.Padding = new System.Windows.Forms.Padding(3);
            this.ota.Size = new System.Drawing.Size(997, 360);
            this.ota.TabIndex = 9;
            this.ota.Text = "OTA";
            this.ota.UseVisualStyleBackColor = true;
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.otaWriteVersionConfiguration);
            this.groupBox52.Controls.Add(this.otaRequestVersionConfiguration);
            this.groupBox52.Controls.Add(this.label244);
            this.groupBox52.Controls.Add(this.label245);
            this.groupBox52.Controls.Add(this.otaVersionSignerEui);
            this.groupBox52.Controls.Add(this.label246);
            this.groupBox52.Controls.Add(this.otaVersionHardwareVersion);
            this.groupBox52.Controls.Add(this.label247);
            this.groupBox52.Controls.Add(this.otaVersionFirmwareVersion);
            this.groupBox52.Controls.Add(this.otaVersionImageType);
            this.groupBox52.Location = new System.Drawing.Point(6, 6);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(320, 175);
            this.groupBox52.TabIndex = 0;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "Version Configuration";
            // 
            // otaWriteVersionConfiguration
            // 
            this.otaWriteVersionConfiguration.Location = new System.Drawing.Point(166, 140);
            this.otaWriteVersionConfiguration.Name = "otaWriteVersionConfiguration";
            this.otaWriteVersionConfiguration.Size = new System.Drawing.Size(139, 23);
            this.otaWriteVersionConfiguration.TabIndex = 5;
            this.otaWriteVersionConfiguration.Text = "Write Configuration";
            this.otaWriteVersionConfiguration.UseVisualStyleBackColor = true;
            this.otaWriteVersionConfiguration.Click += new System.EventHandler(this.otaWriteVersionConfiguration_Click);
            // 
            // otaRequestVersionConfiguration
            // 
            this.otaRequestVersionConfiguration.Location = new System.Drawing.Point(15, 140);
            this.otaRequestVersionConfiguration.Name = "otaRequestVersionConfiguration";
            this.otaRequestVersionConfiguration.Size = new System.Drawing.Size(139, 23);
            this.otaRequestVersionConfiguration.TabIndex = 4;
            this.otaRequestVersionConfiguration.Text = "Read Configuration";
            this.otaRequestVersionConfiguration.UseVisualStyleBackColor = true;
            this.otaRequestVersionConfiguration.Click += new System.EventHandler(this.otaRequestVersionConfiguration_Click);
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(15, 24);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(60, 13);
            this.label244.TabIndex = 6;
            this.label244.Text = "Image Type";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(15, 103);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(72, 13);
            this.label245.TabIndex = 9;
            this.label245.Text = "Signer EUI64";
            // 
            // otaVersionSignerEui
            // 
            this.otaVersionSignerEui.Location = new System.Drawing.Point(130, 100);
            this.otaVersionSignerEui.MaxLength = 16;
            this.otaVersionSignerEui.Name = "otaVersionSignerEui";
            this.otaVersionSignerEui.Size = new System.Drawing.Size(121, 20);
            this.otaVersionSignerEui.TabIndex = 3;
            this.otaVersionSignerEui.Text = DEFAULT_X_PAN_ID;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(15, 76);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(96, 13);
            this.label246.TabIndex = 8;
            this.label246.Text = "Hardware Version";
            // 
            // otaVersionHardwareVersion
            // 
            this.otaVersionHardwareVersion.Hexadecimal = true;
            this.otaVersionHardwareVersion.Location = new System.Drawing.Point(130, 74);
            this.otaVersionHardwareVersion.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.otaVersionHardwareVersion.Name = "otaVersionHardwareVersion";
            this.otaVersionHardwareVersion.Size = new System.Drawing.Size(121, 20);
            this.otaVersionHardwareVersion.TabIndex = 2;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(15, 50);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(96, 13);
            this.label247.TabIndex = 7;
            this.label247.Text = "Firmware Version";
            // 
            // otaVersionFirmwareVersion
            // 
            this.otaVersionFirmwareVersion.Hexadecimal = true;
            this.otaVersionFirmwareVersion.Location = new System.Drawing.Point(130, 48);
            this.otaVersionFirmwareVersion.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.otaVersionFirmwareVersion.Name = "otaVersionFirmwareVersion";
            this.otaVersionFirmwareVersion.Size = new System.Drawing.Size(121, 20);
            this.otaVersionFirmwareVersion.TabIndex = 1;
            // 
            // otaVersionImageType
            // 
            this.otaVersionImageType.Hexadecimal = true;
            this.otaVersionImageType.Location = new System.Drawing.Point(130, 22);
            this.otaVersionImageType.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.otaVersionImageType.Name = "otaVersionImageType";
            this.otaVersionImageType.Size = new System.Drawing.Size(121, 20);
            this.otaVersionImageType.TabIndex = 0;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.otaWriteQueryConfiguration);
            this.groupBox51.Controls.Add(this.otaRequestQueryConfiguration);
            this.groupBox51.Controls.Add(this.label243);
            this.groupBox51.Controls.Add(this.otaQueryDiscoveryRetryRate);
            this.groupBox51.Controls.Add(this.label242);
            this.groupBox51.Controls.Add(this.label241);
            this.groupBox51.Controls.Add(this.label226);
            this.groupBox51.Controls.Add(this.otaQueryBlockRequestRate);
            this.groupBox51.Controls.Add(this.otaQueryImageQueryRate);
            this.groupBox51.Controls.Add(this.otaQueryImageQueryDelay);
            this.groupBox51.Location = new System.Drawing.Point(332, 6);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(320, 175);
            this.groupBox51.TabIndex = 1;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "Query Configuration";
            // 
            // otaWriteQueryConfiguration
            // 
            this.otaWriteQueryConfiguration.Location = new System.Drawing.Point(166, 140);
            this.otaWriteQueryConfiguration.Name = "otaWriteQueryConfiguration";
            this.otaWriteQueryConfiguration.Size = new System.Drawing.Size(139, 23);
            this.otaWriteQueryConfiguration.TabIndex = 5;
            this.otaWriteQueryConfiguration.Text = "Write Configuration";
            this.otaWriteQueryConfiguration.UseVisualStyleBackColor = true;
            this.otaWriteQueryConfiguration.Click += new System.EventHandler(this.otaWriteQueryConfiguration_Click);
            // 
            // otaRequestQueryConfiguration
            // 
            this.otaRequestQueryConfiguration.Location = new System.Drawing.Point(15, 140);
            this.otaRequestQueryConfiguration.Name = "otaRequestQueryConfiguration";
            this.otaRequestQueryConfiguration.Size = new System.Drawing.Size(139, 23);
            this.otaRequestQueryConfiguration.TabIndex = 4;
            this.otaRequestQueryConfiguration.Text = "Read Configuration";
            this.otaRequestQueryConfiguration.UseVisualStyleBackColor = true;
            this.otaRequestQueryConfiguration.Click += new System.EventHandler(this.otaRequestQueryConfiguration_Click);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(15, 24);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(120, 13);
            this.label243.TabIndex = 6;
            this.label243.Text = "Discovery Retry Rate";
            // 
            // otaQueryDiscoveryRetryRate
            // 
            this.otaQueryDiscoveryRetryRate.Location = new System.Drawing.Point(150, 22);
            this.otaQueryDiscoveryRetryRate.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.otaQueryDiscoveryRetryRate.Name = "otaQueryDiscoveryRetryRate";
            this.otaQueryDiscoveryRetryRate.Size = new System.Drawing.Size(121, 20);
            this.otaQueryDiscoveryRetryRate.TabIndex = 0;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(15, 102);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(108, 13);
            this.label242.TabIndex = 9;
            this.label242.Text = "Block Request Rate";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(15, 76);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(96, 13);
            this.label241.TabIndex = 8;
            this.label241.Text = "Image Query Rate";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(15, 50);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(138, 13);
            this.label226.TabIndex = 7;
            this.label226.Text = "First Image Query Delay";
            // 
            // otaQueryBlockRequestRate
            // 
            this.otaQueryBlockRequestRate.Location = new System.Drawing.Point(150, 100);
            this.otaQueryBlockRequestRate.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.otaQueryBlockRequestRate.Name = "otaQueryBlockRequestRate";
            this.otaQueryBlockRequestRate.Size = new System.Drawing.Size(121, 20);
            this.otaQueryBlockRequestRate.TabIndex = 3;
            // 
            // otaQueryImageQueryRate
            // 
            this.otaQueryImageQueryRate.Location = new System.Drawing.Point(150, 74);
            this.otaQueryImageQueryRate.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.otaQueryImageQueryRate.Name = "otaQueryImageQueryRate";
            this.otaQueryImageQueryRate.Size = new System.Drawing.Size(121, 20);
            this.otaQueryImageQueryRate.TabIndex = 2;
            // 
            // otaQueryImageQueryDelay
            // 
            this.otaQueryImageQueryDelay.Location = new System.Drawing.Point(150, 48);
            this.otaQueryImageQueryDelay.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.otaQueryImageQueryDelay.Name = "otaQueryImageQueryDelay";
            this.otaQueryImageQueryDelay.Size = new System.Drawing.Size(121, 20);
            this.otaQueryImageQueryDelay.TabIndex = 1;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.lblOtaFileSize);
            this.groupBox44.Controls.Add(this.lblOtaFileOffset);
            this.groupBox44.Controls.Add(this.lblOtaFileVersion);
            this.groupBox44.Controls.Add(this.lblOtaStatus);
            this.groupBox44.Controls.Add(this.label235);
            this.groupBox44.Controls.Add(this.label234);
            this.groupBox44.Controls.Add(this.label233);
            this.groupBox44.Controls.Add(this.label82);
            this.groupBox44.Controls.Add(this.otaBootloaderProgress);
            this.groupBox44.Location = new System.Drawing.Point(658, 6);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(333, 175);
            this.groupBox44.TabIndex = 2;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Bootload Progress";
            // 
            // lblOtaFileSize
            // 
            this.lblOtaFileSize.AutoSize = true;
            this.lblOtaFileSize.Location = new System.Drawing.Point(120, 93);
            this.lblOtaFileSize.Name = "lblOtaFileSize";
            this.lblOtaFileSize.Size = new System.Drawing.Size(13, 13);
            this.lblOtaFileSize.TabIndex = 8;
            this.lblOtaFileSize.Text = "0";
            // 
            // lblOtaFileOffset
            // 
            this.lblOtaFileOffset.AutoSize = true;
            this.lblOtaFileOffset.Location = new System.Drawing.Point(120, 70);
            this.lblOtaFileOffset.Name = "lblOtaFileOffset";
            this.lblOtaFileOffset.Size = new System.Drawing.Size(13, 13);
            this.lblOtaFileOffset.TabIndex = 6;
            this.lblOtaFileOffset.Text = "0";
            // 
            // lblOtaFileVersion
            // 
            this.lblOtaFileVersion.AutoSize = true;
            this.lblOtaFileVersion.Location = new System.Drawing.Point(120, 47);
            this.lblOtaFileVersion.Name = "lblOtaFileVersion";
            this.lblOtaFileVersion.Size = new System.Drawing.Size(13, 13);
            this.lblOtaFileVersion.TabIndex = 4;
            this.lblOtaFileVersion.Text = "0";
            // 
            // lblOtaStatus
            // 
            this.lblOtaStatus.AutoSize = true;
            this.lblOtaStatus.Location = new System.Drawing.Point(120, 24);
            this.lblOtaStatus.Name = "lblOtaStatus";
            this.lblOtaStatus.Size = new System.Drawing.Size(18, 13);
            this.lblOtaStatus.TabIndex = 2;
            this.lblOtaStatus.Text = "N/A";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(15, 93);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(54, 13);
            this.label235.TabIndex = 7;
            this.label235.Text = "File Size";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(15, 70);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(66, 13);
            this.label234.TabIndex = 5;
            this.label234.Text = "File Offset";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(15, 47);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(72, 13);
            this.label233.TabIndex = 3;
            this.label233.Text = "File Version";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(15, 24);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(36, 13);
            this.label82.TabIndex = 1;
            this.label82.Text = "Status";
            // 
            // otaBootloaderProgress
            // 
            this.otaBootloaderProgress.Location = new System.Drawing.Point(15, 140);
            this.otaBootloaderProgress.Name = "otaBootloaderProgress";
            this.otaBootloaderProgress.Size = new System.Drawing.Size(303, 23);
            this.otaBootloaderProgress.TabIndex = 0;
            // 
            // mmbDeveloper
            // 
            this.mmbDeveloper.Controls.Add(this.groupBox65);
            this.mmbDeveloper.Controls.Add(this.groupBox39);
            this.mmbDeveloper.Controls.Add(this.groupBox37);
            this.mmbDeveloper.Controls.Add(this.groupBox36);
            this.mmbDeveloper.Location = new System.Drawing.Point(4, 23);
            this.mmbDeveloper.Name = "mmbDeveloper";
            this.mmbDeveloper.Padding = new System.Windows.Forms.Padding(3);
            this.mmbDeveloper.Size = new System.Drawing.Size(997, 360);
            this.mmbDeveloper.TabIndex = 15;
            this.mmbDeveloper.Text = "Developer";
            this.mmbDeveloper.UseVisualStyleBackColor = true;
            // 
            // groupBox65
            // 
            this.groupBox65.Controls.Add(this.chkEnableOutgoingSerialData);
            this.groupBox65.Controls.Add(this.chkEnableIncomingSerialData);
            this.groupBox65.Controls.Add(this.chkEnableApplicationLog);
            this.groupBox65.Location = new System.Drawing.Point(598, 6);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(220, 94);
            this.groupBox65.TabIndex = 3;
            this.groupBox65.TabStop = false;
            this.groupBox65.Text = "Logging";
            // 
            // chkEnableOutgoingSerialData
            // 
            this.chkEnableOutgoingSerialData.AutoSize = true;
            this.chkEnableOutgoingSerialData.Location = new System.Drawing.Point(15, 66);
            this.chkEnableOutgoingSerialData.Name = "chkEnableOutgoingSerialData";
            this.chkEnableOutgoingSerialData.Size = new System.Drawing.Size(182, 17);
            this.chkEnableOutgoingSerialData.TabIndex = 2;
            this.chkEnableOutgoingSerialData.Text = "Enable Outgoing Serial Data";
            this.chkEnableOutgoingSerialData.UseVisualStyleBackColor = true;
            // 
            // chkEnableIncomingSerialData
            // 
            this.chkEnableIncomingSerialData.AutoSize = true;
            this.chkEnableIncomingSerialData.Location = new System.Drawing.Point(15, 43);
            this.chkEnableIncomingSerialData.Name = "chkEnableIncomingSerialData";
            this.chkEnableIncomingSerialData.Size = new System.Drawing.Size(182, 17);
            this.chkEnableIncomingSerialData.TabIndex = 1;
            this.chkEnableIncomingSerialData.Text = "Enable Incoming Serial Data";
            this.chkEnableIncomingSerialData.UseVisualStyleBackColor = true;
            // 
            // chkEnableApplicationLog
            // 
            this.chkEnableApplicationLog.AutoSize = true;
            this.chkEnableApplicationLog.Location = new System.Drawing.Point(15, 20);
            this.chkEnableApplicationLog.Name = "chkEnableApplicationLog";
            this.chkEnableApplicationLog.Size = new System.Drawing.Size(152, 17);
            this.chkEnableApplicationLog.TabIndex = 0;
            this.chkEnableApplicationLog.Text = "Enable Application Log";
            this.chkEnableApplicationLog.UseVisualStyleBackColor = true;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.qaPermitJoinTime);
            this.groupBox39.Controls.Add(this.label205);
            this.groupBox39.Controls.Add(this.label215);
            this.groupBox39.Controls.Add(this.qaBoostMode);
            this.groupBox39.Controls.Add(this.label214);
            this.groupBox39.Controls.Add(this.qaRadioPower);
            this.groupBox39.Controls.Add(this.label213);
            this.groupBox39.Controls.Add(this.qaChannel);
            this.groupBox39.Controls.Add(this.label212);
            this.groupBox39.Controls.Add(this.qaXPANID);
            this.groupBox39.Controls.Add(this.label209);
            this.groupBox39.Controls.Add(this.qaShortPANID);
            this.groupBox39.Controls.Add(this.label208);
            this.groupBox39.Controls.Add(this.qaNodeID);
            this.groupBox39.Controls.Add(this.label207);
            this.groupBox39.Controls.Add(this.qaStatus);
            this.groupBox39.Location = new System.Drawing.Point(192, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(400, 229);
            this.groupBox39.TabIndex = 2;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Network Status";
            // 
            // qaPermitJoinTime
            // 
            this.qaPermitJoinTime.AutoSize = true;
            this.qaPermitJoinTime.Location = new System.Drawing.Point(120, 197);
            this.qaPermitJoinTime.Name = "qaPermitJoinTime";
            this.qaPermitJoinTime.Size = new System.Drawing.Size(13, 13);
            this.qaPermitJoinTime.TabIndex = 15;
            this.qaPermitJoinTime.Text = "";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(15, 197);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(84, 13);
            this.label205.TabIndex = 14;
            this.label205.Text = "Permit Joining";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(15, 172);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(60, 13);
            this.label215.TabIndex = 12;
            this.label215.Text = "Boost Mode";
            // 
            // qaBoostMode
            // 
            this.qaBoostMode.AutoSize = true;
            this.qaBoostMode.Location = new System.Drawing.Point(120, 172);
            this.qaBoostMode.Name = "qaBoostMode";
            this.qaBoostMode.Size = new System.Drawing.Size(13, 13);
            this.qaBoostMode.TabIndex = 13;
            this.qaBoostMode.Text = "";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(15, 147);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(66, 13);
            this.label214.TabIndex = 10;
            this.label214.Text = "Radio Power";
            // 
            // qaRadioPower
            // 
            this.qaRadioPower.AutoSize = true;
            this.qaRadioPower.Location = new System.Drawing.Point(120, 147);
            this.qaRadioPower.Name = "qaRadioPower";
            this.qaRadioPower.Size = new System.Drawing.Size(13, 13);
            this.qaRadioPower.TabIndex = 11;
            this.qaRadioPower.Text = "";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(15, 122);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(42, 13);
            this.label213.TabIndex = 8;
            this.label213.Text = "Channel";
            // 
            // qaChannel
            // 
            this.qaChannel.AutoSize = true;
            this.qaChannel.Location = new System.Drawing.Point(120, 122);
            this.qaChannel.Name = "qaChannel";
            this.qaChannel.Size = new System.Drawing.Size(13, 13);
            this.qaChannel.TabIndex = 9;
            this.qaChannel.Text = "";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(15, 97);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(84, 13);
            this.label212.TabIndex = 6;
            this.label212.Text = "Extended PANID";
            // 
            // qaXPANID
            // 
            this.qaXPANID.AutoSize = true;
            this.qaXPANID.Location = new System.Drawing.Point(120, 97);
            this.qaXPANID.Name = "qaXPANID";
            this.qaXPANID.Size = new System.Drawing.Size(13, 13);
            this.qaXPANID.TabIndex = 7;
            this.qaXPANID.Text = "";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(15, 72);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(66, 13);
            this.label209.TabIndex = 4;
            this.label209.Text = "Short PANID";
            // 
            // qaShortPANID
            // 
            this.qaShortPANID.AutoSize = true;
            this.qaShortPANID.Location = new System.Drawing.Point(120, 72);
            this.qaShortPANID.Name = "qaShortPANID";
            this.qaShortPANID.Size = new System.Drawing.Size(13, 13);
            this.qaShortPANID.TabIndex = 5;
            this.qaShortPANID.Text = "";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(15, 47);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(42, 13);
            this.label208.TabIndex = 2;
            this.label208.Text = "Node ID";
            // 
            // qaNodeID
            // 
            this.qaNodeID.AutoSize = true;
            this.qaNodeID.Location = new System.Drawing.Point(120, 47);
            this.qaNodeID.Name = "qaNodeID";
            this.qaNodeID.Size = new System.Drawing.Size(13, 13);
            this.qaNodeID.TabIndex = 3;
            this.qaNodeID.Text = "";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(15, 22);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(36, 13);
            this.label207.TabIndex = 0;
            this.label207.Text = "Status";
            // 
            // qaStatus
            // 
            this.qaStatus.AutoSize = true;
            this.qaStatus.Location = new System.Drawing.Point(120, 22);
            this.qaStatus.Name = "qaStatus";
            this.qaStatus.Size = new System.Drawing.Size(78, 13);
            this.qaStatus.TabIndex = 1;
            this.qaStatus.Text = "Not Connected";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.qaLeaveNetwork);
            this.groupBox37.Controls.Add(this.qaScanJoin);
            this.groupBox37.Location = new System.Drawing.Point(6, 153);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(180, 82);
            this.groupBox37.TabIndex = 1;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Network";
            // 
            // qaLeaveNetwork
            // 
            this.qaLeaveNetwork.Location = new System.Drawing.Point(15, 49);
            this.qaLeaveNetwork.Name = "qaLeaveNetwork";
            this.qaLeaveNetwork.Size = new System.Drawing.Size(150, 23);
            this.qaLeaveNetwork.TabIndex = 1;
            this.qaLeaveNetwork.Text = "Leave Network";
            this.qaLeaveNetwork.UseVisualStyleBackColor = true;
            this.qaLeaveNetwork.Click += new System.EventHandler(this.qaLeaveNetwork_Click);
            // 
            // qaScanJoin
            // 
            this.qaScanJoin.Location = new System.Drawing.Point(15, 20);
            this.qaScanJoin.Name = "qaScanJoin";
            this.qaScanJoin.Size = new System.Drawing.Size(150, 23);
            this.qaScanJoin.TabIndex = 0;
            this.qaScanJoin.Text = "Scan and Join";
            this.qaScanJoin.UseVisualStyleBackColor = true;
            this.qaScanJoin.Click += new System.EventHandler(this.qaScanJoin_Click);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.qaRestoreDefaults);
            this.groupBox36.Controls.Add(this.qaReset);
            this.groupBox36.Controls.Add(this.qaRefresh);
            this.groupBox36.Controls.Add(this.qaProperties);
            this.groupBox36.Location = new System.Drawing.Point(6, 6);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(180, 141);
            this.groupBox36.TabIndex = 0;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Module";
            // 
            // qaRestoreDefaults
            // 
            this.qaRestoreDefaults.Location = new System.Drawing.Point(15, 107);
            this.qaRestoreDefaults.Name = "qaRestoreDefaults";
            this.qaRestoreDefaults.Size = new System.Drawing.Size(150, 23);
            this.qaRestoreDefaults.TabIndex = 3;
            this.qaRestoreDefaults.Text = "Restore Defaults";
            this.qaRestoreDefaults.UseVisualStyleBackColor = true;
            this.qaRestoreDefaults.Click += new System.EventHandler(this.qaRestoreDefaults_Click);
            // 
            // qaReset
            // 
            this.qaReset.Location = new System.Drawing.Point(15, 78);
            this.qaReset.Name = "qaReset";
            this.qaReset.Size = new System.Drawing.Size(150, 23);
            this.qaReset.TabIndex = 2;
            this.qaReset.Text = "Reset";
            this.qaReset.UseVisualStyleBackColor = true;
            this.qaReset.Click += new System.EventHandler(this.qaReset_Click);
            // 
            // qaRefresh
            // 
            this.qaRefresh.Location = new System.Drawing.Point(15, 49);
            this.qaRefresh.Name = "qaRefresh";
            this.qaRefresh.Size = new System.Drawing.Size(150, 23);
            this.qaRefresh.TabIndex = 1;
            this.qaRefresh.Text = "Refresh";
            this.qaRefresh.UseVisualStyleBackColor = true;
            this.qaRefresh.Click += new System.EventHandler(this.qaRefresh_Click);
            // 
            // qaProperties
            // 
            this.qaProperties.Location = new System.Drawing.Point(15, 20);
            this.qaProperties.Name = "qaProperties";
            this.qaProperties.Size = new System.Drawing.Size(150, 23);
            this.qaProperties.TabIndex = 0;
            this.qaProperties.Text = "Properties";
            this.qaProperties.UseVisualStyleBackColor = true;
            this.qaProperties.Click += new System.EventHandler(this.qaProperties_Click);
            // 
            // custom
            // 
            this.custom.Controls.Add(this.customTabControl);
            this.custom.Location = new System.Drawing.Point(4, 23);
            this.custom.Name = "custom";
            this.custom.Padding = new System.Windows.Forms.Padding(3);
            this.custom.Size = new System.Drawing.Size(997, 360);
            this.custom.TabIndex = 12;
            this.custom.Text = "Custom";
            this.custom.UseVisualStyleBackColor = true;
            // 
            // customTabControl
            // 
            this.customTabControl.Controls.Add(this.profiles);
            this.customTabControl.Controls.Add(this.messages);
            this.customTabControl.Controls.Add(this.customFrames);
            this.customTabControl.Location = new System.Drawing.Point(2, 3);
            this.customTabControl.Name = "customTabControl";
            this.customTabControl.SelectedIndex = 0;
            this.customTabControl.Size = new System.Drawing.Size(992, 355);
            this.customTabControl.TabIndex = 0;
            // 
            // profiles
            // 
            this.profiles.Controls.Add(this.groupBox21);
            this.profiles.Location = new System.Drawing.Point(4, 22);
            this.profiles.Name = "profiles";
            this.profiles.Padding = new System.Windows.Forms.Padding(3);
            this.profiles.Size = new System.Drawing.Size(984, 329);
            this.profiles.TabIndex = 0;
            this.profiles.Text = "Profiles";
            this.profiles.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label156);
            this.groupBox21.Controls.Add(this.writeProfileIDs);
            this.groupBox21.Controls.Add(this.readProfileIDs);
            this.groupBox21.Controls.Add(this.enablePid4);
            this.groupBox21.Controls.Add(this.cProfileID4);
            this.groupBox21.Controls.Add(this.label155);
            this.groupBox21.Controls.Add(this.enablePid3);
            this.groupBox21.Controls.Add(this.cProfileID3);
            this.groupBox21.Controls.Add(this.label154);
            this.groupBox21.Controls.Add(this.enablePid2);
            this.groupBox21.Controls.Add(this.cProfileID2);
            this.groupBox21.Controls.Add(this.label153);
            this.groupBox21.Controls.Add(this.enablePid1);
            this.groupBox21.Controls.Add(this.cProfileID1);
            this.groupBox21.Controls.Add(this.label152);
            this.groupBox21.Location = new System.Drawing.Point(6, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(290, 190);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Custom Profile IDs";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(15, 128);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(210, 13);
            this.label156.TabIndex = 14;
            this.label156.Text = "Unused slots are written as 0xFFFF.";
            // 
            // writeProfileIDs
            // 
            this.writeProfileIDs.Location = new System.Drawing.Point(150, 152);
            this.writeProfileIDs.Name = "writeProfileIDs";
            this.writeProfileIDs.Size = new System.Drawing.Size(125, 23);
            this.writeProfileIDs.TabIndex = 9;
            this.writeProfileIDs.Text = "Write Profile IDs";
            this.writeProfileIDs.UseVisualStyleBackColor = true;
            this.writeProfileIDs.Click += new System.EventHandler(this.writeProfileIDs_Click);
            // 
            // readProfileIDs
            // 
            this.readProfileIDs.Location = new System.Drawing.Point(15, 152);
            this.readProfileIDs.Name = "readProfileIDs";
            this.readProfileIDs.Size = new System.Drawing.Size(125, 23);
            this.readProfileIDs.TabIndex = 8;
            this.readProfileIDs.Text = "Read Profile IDs";
            this.readProfileIDs.UseVisualStyleBackColor = true;
            this.readProfileIDs.Click += new System.EventHandler(this.readProfileIDs_Click);
            // 
            // enablePid4
            // 
            this.enablePid4.AutoSize = true;
            this.enablePid4.Location = new System.Drawing.Point(185, 101);
            this.enablePid4.Name = "enablePid4";
            this.enablePid4.Size = new System.Drawing.Size(56, 17);
            this.enablePid4.TabIndex = 7;
            this.enablePid4.Text = "Enable";
            this.enablePid4.UseVisualStyleBackColor = true;
            this.enablePid4.CheckedChanged += new System.EventHandler(this.enablePid4_CheckedChanged);
            // 
            // cProfileID4
            // 
            this.cProfileID4.Enabled = false;
            this.cProfileID4.Hexadecimal = true;
            this.cProfileID4.Location = new System.Drawing.Point(100, 100);
            this.cProfileID4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID4.Name = "cProfileID4";
            this.cProfileID4.Size = new System.Drawing.Size(70, 20);
            this.cProfileID4.TabIndex = 6;
            this.cProfileID4.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(15, 102);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(72, 13);
            this.label155.TabIndex = 13;
            this.label155.Text = "Profile ID 4";
            // 
            // enablePid3
            // 
            this.enablePid3.AutoSize = true;
            this.enablePid3.Location = new System.Drawing.Point(185, 75);
            this.enablePid3.Name = "enablePid3";
            this.enablePid3.Size = new System.Drawing.Size(56, 17);
            this.enablePid3.TabIndex = 5;
            this.enablePid3.Text = "Enable";
            this.enablePid3.UseVisualStyleBackColor = true;
            this.enablePid3.CheckedChanged += new System.EventHandler(this.enablePid3_CheckedChanged);
            // 
            // cProfileID3
            // 
            this.cProfileID3.Enabled = false;
            this.cProfileID3.Hexadecimal = true;
            this.cProfileID3.Location = new System.Drawing.Point(100, 74);
            this.cProfileID3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID3.Name = "cProfileID3";
            this.cProfileID3.Size = new System.Drawing.Size(70, 20);
            this.cProfileID3.TabIndex = 4;
            this.cProfileID3.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(15, 76);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(72, 13);
            this.label154.TabIndex = 12;
            this.label154.Text = "Profile ID 3";
            // 
            // enablePid2
            // 
            this.enablePid2.AutoSize = true;
            this.enablePid2.Location = new System.Drawing.Point(185, 49);
            this.enablePid2.Name = "enablePid2";
            this.enablePid2.Size = new System.Drawing.Size(56, 17);
            this.enablePid2.TabIndex = 3;
            this.enablePid2.Text = "Enable";
            this.enablePid2.UseVisualStyleBackColor = true;
            this.enablePid2.CheckedChanged += new System.EventHandler(this.enablePid2_CheckedChanged);
            // 
            // cProfileID2
            // 
            this.cProfileID2.Enabled = false;
            this.cProfileID2.Hexadecimal = true;
            this.cProfileID2.Location = new System.Drawing.Point(100, 48);
            this.cProfileID2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID2.Name = "cProfileID2";
            this.cProfileID2.Size = new System.Drawing.Size(70, 20);
            this.cProfileID2.TabIndex = 2;
            this.cProfileID2.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(15, 50);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(72, 13);
            this.label153.TabIndex = 11;
            this.label153.Text = "Profile ID 2";
            // 
            // enablePid1
            // 
            this.enablePid1.AutoSize = true;
            this.enablePid1.Location = new System.Drawing.Point(185, 23);
            this.enablePid1.Name = "enablePid1";
            this.enablePid1.Size = new System.Drawing.Size(56, 17);
            this.enablePid1.TabIndex = 1;
            this.enablePid1.Text = "Enable";
            this.enablePid1.UseVisualStyleBackColor = true;
            this.enablePid1.CheckedChanged += new System.EventHandler(this.enablePid1_CheckedChanged);
            // 
            // cProfileID1
            // 
            this.cProfileID1.Enabled = false;
            this.cProfileID1.Hexadecimal = true;
            this.cProfileID1.Location = new System.Drawing.Point(100, 22);
            this.cProfileID1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID1.Name = "cProfileID1";
            this.cProfileID1.Size = new System.Drawing.Size(70, 20);
            this.cProfileID1.TabIndex = 0;
            this.cProfileID1.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(15, 24);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(72, 13);
            this.label152.TabIndex = 10;
            this.label152.Text = "Profile ID 1";
            // 
            // messages
            // 
            this.messages.Controls.Add(this.tabControl1);
            this.messages.Controls.Add(this.groupBox22);
            this.messages.Location = new System.Drawing.Point(4, 22);
            this.messages.Name = "messages";
            this.messages.Padding = new System.Windows.Forms.Padding(3);
            this.messages.Size = new System.Drawing.Size(984, 329);
            this.messages.TabIndex = 1;
            this.messages.Text = "Messages";
            this.messages.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(362, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 300);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.copyMessagePayload);
            this.tabPage1.Controls.Add(this.label165);
            this.tabPage1.Controls.Add(this.clearMessagesReceived);
            this.tabPage1.Controls.Add(this.cMessageReceivedEntries);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(608, 274);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Messages Received";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // copyMessagePayload
            // 
            this.copyMessagePayload.Enabled = false;
            this.copyMessagePayload.Location = new System.Drawing.Point(421, 245);
            this.copyMessagePayload.Name = "copyMessagePayload";
            this.copyMessagePayload.Size = new System.Drawing.Size(100, 23);
            this.copyMessagePayload.TabIndex = 1;
            this.copyMessagePayload.Text = "Copy Payload";
            this.copyMessagePayload.UseVisualStyleBackColor = true;
            this.copyMessagePayload.Click += new System.EventHandler(this.copyMessagePayload_Click);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(6, 250);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(198, 13);
            this.label165.TabIndex = 3;
            this.label165.Text = "Select a row to copy its payload.";
            // 
            // clearMessagesReceived
            // 
            this.clearMessagesReceived.Enabled = false;
            this.clearMessagesReceived.Location = new System.Drawing.Point(527, 245);
            this.clearMessagesReceived.Name = "clearMessagesReceived";
            this.clearMessagesReceived.Size = new System.Drawing.Size(75, 23);
            this.clearMessagesReceived.TabIndex = 2;
            this.clearMessagesReceived.Text = "Clear";
            this.clearMessagesReceived.UseVisualStyleBackColor = true;
            this.clearMessagesReceived.Click += new System.EventHandler(this.clearMessagesReceived_Click);
            // 
            // cMessageReceivedEntries
            // 
            this.cMessageReceivedEntries.AllowUserToAddRows = false;
            this.cMessageReceivedEntries.AllowUserToDeleteRows = false;
            this.cMessageReceivedEntries.AllowUserToResizeRows = false;
            this.cMessageReceivedEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cMessageReceivedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cMessageReceivedEntries.Location = new System.Drawing.Point(6, 6);
            this.cMessageReceivedEntries.MultiSelect = false;
            this.cMessageReceivedEntries.Name = "cMessageReceivedEntries";
            this.cMessageReceivedEntries.ReadOnly = true;
            this.cMessageReceivedEntries.RowHeadersVisible = false;
            this.cMessageReceivedEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cMessageReceivedEntries.Size = new System.Drawing.Size(596, 233);
            this.cMessageReceivedEntries.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.deleteAutomaticTransmission);
            this.tabPage2.Controls.Add(this.label250);
            this.tabPage2.Controls.Add(this.clearAutomaticTransmissions);
            this.tabPage2.Controls.Add(this.cAutomaticTransmissionEntries);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(608, 274);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Automatic Transmissions";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // deleteAutomaticTransmission
            // 
            this.deleteAutomaticTransmission.Enabled = false;
            this.deleteAutomaticTransmission.Location = new System.Drawing.Point(446, 245);
            this.deleteAutomaticTransmission.Name = "deleteAutomaticTransmission";
            this.deleteAutomaticTransmission.Size = new System.Drawing.Size(75, 23);
            this.deleteAutomaticTransmission.TabIndex = 1;
            this.deleteAutomaticTransmission.Text = "Delete";
            this.deleteAutomaticTransmission.UseVisualStyleBackColor = true;
            this.deleteAutomaticTransmission.Click += new System.EventHandler(this.deleteAutomaticTransmission_Click);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(6, 250);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(270, 13);
            this.label250.TabIndex = 3;
            this.label250.Text = "Replies sent when a received message matches.";
            // 
            // clearAutomaticTransmissions
            // 
            this.clearAutomaticTransmissions.Enabled = false;
            this.clearAutomaticTransmissions.Location = new System.Drawing.Point(527, 245);
            this.clearAutomaticTransmissions.Name = "clearAutomaticTransmissions";
            this.clearAutomaticTransmissions.Size = new System.Drawing.Size(75, 23);
            this.clearAutomaticTransmissions.TabIndex = 2;
            this.clearAutomaticTransmissions.Text = "Clear";
            this.clearAutomaticTransmissions.UseVisualStyleBackColor = true;
            this.clearAutomaticTransmissions.Click += new System.EventHandler(this.clearAutomaticTransmissions_Click);
            // 
            // cAutomaticTransmissionEntries
            // 
            this.cAutomaticTransmissionEntries.AllowUserToAddRows = false;
            this.cAutomaticTransmissionEntries.AllowUserToDeleteRows = false;
            this.cAutomaticTransmissionEntries.AllowUserToResizeRows = false;
            this.cAutomaticTransmissionEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cAutomaticTransmissionEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cAutomaticTransmissionEntries.Location = new System.Drawing.Point(6, 6);
            this.cAutomaticTransmissionEntries.MultiSelect = false;
            this.cAutomaticTransmissionEntries.Name = "cAutomaticTransmissionEntries";
            this.cAutomaticTransmissionEntries.ReadOnly = true;
            this.cAutomaticTransmissionEntries.RowHeadersVisible = false;
            this.cAutomaticTransmissionEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cAutomaticTransmissionEntries.Size = new System.Drawing.Size(596, 233);
            this.cAutomaticTransmissionEntries.TabIndex = 0;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label249);
            this.groupBox22.Controls.Add(this.cMatched);
            this.groupBox22.Controls.Add(this.label248);
            this.groupBox22.Controls.Add(this.cPayload);
            this.groupBox22.Controls.Add(this.cDeviceAddressGroupBox);
            this.groupBox22.Controls.Add(this.label164);
            this.groupBox22.Controls.Add(this.label159);
            this.groupBox22.Controls.Add(this.cEndpoint);
            this.groupBox22.Controls.Add(this.transmitMessage);
            this.groupBox22.Controls.Add(this.label160);
            this.groupBox22.Controls.Add(this.cProfileID);
            this.groupBox22.Controls.Add(this.label161);
            this.groupBox22.Controls.Add(this.cTxType);
            this.groupBox22.Controls.Add(this.cClusterID);
            this.groupBox22.Controls.Add(this.label163);
            this.groupBox22.Controls.Add(this.label162);
            this.groupBox22.Location = new System.Drawing.Point(6, 6);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(350, 300);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Transmit Message";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(15, 242);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(90, 13);
            this.label249.TabIndex = 14;
            this.label249.Text = "Matched Payload";
            // 
            // cMatched
            // 
            this.cMatched.Enabled = false;
            this.cMatched.Location = new System.Drawing.Point(110, 240);
            this.cMatched.Name = "cMatched";
            this.cMatched.Size = new System.Drawing.Size(225, 24);
            this.cMatched.TabIndex = 6;
            this.cMatched.Text = "";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(15, 200);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(42, 13);
            this.label248.TabIndex = 13;
            this.label248.Text = "Payload";
            // 
            // cPayload
            // 
            this.cPayload.Location = new System.Drawing.Point(110, 198);
            this.cPayload.Name = "cPayload";
            this.cPayload.Size = new System.Drawing.Size(225, 36);
            this.cPayload.TabIndex = 5;
            this.cPayload.Text = "";
            // 
            // cDeviceAddressGroupBox
            // 
            this.cDeviceAddressGroupBox.Controls.Add(this.cEui64Enabled);
            this.cDeviceAddressGroupBox.Controls.Add(this.cNodeIdEnable);
            this.cDeviceAddressGroupBox.Controls.Add(this.cEui64);
            this.cDeviceAddressGroupBox.Controls.Add(this.label157);
            this.cDeviceAddressGroupBox.Controls.Add(this.cNodeID);
            this.cDeviceAddressGroupBox.Controls.Add(this.label158);
            this.cDeviceAddressGroupBox.Location = new System.Drawing.Point(15, 44);
            this.cDeviceAddressGroupBox.Name = "cDeviceAddressGroupBox";
            this.cDeviceAddressGroupBox.Size = new System.Drawing.Size(320, 70);
            this.cDeviceAddressGroupBox.TabIndex = 1;
            this.cDeviceAddressGroupBox.TabStop = false;
            this.cDeviceAddressGroupBox.Text = "Device Address";
            // 
            // cEui64Enabled
            // 
            this.cEui64Enabled.AutoSize = true;
            this.cEui64Enabled.Location = new System.Drawing.Point(10, 45);
            this.cEui64Enabled.Name = "cEui64Enabled";
            this.cEui64Enabled.Size = new System.Drawing.Size(50, 17);
            this.cEui64Enabled.TabIndex = 2;
            this.cEui64Enabled.Text = "EUI64";
            this.cEui64Enabled.UseVisualStyleBackColor = true;
            this.cEui64Enabled.CheckedChanged += new System.EventHandler(this.cEui64Enabled_CheckedChanged);
            // 
            // cNodeIdEnable
            // 
            this.cNodeIdEnable.AutoSize = true;
            this.cNodeIdEnable.Checked = true;
            this.cNodeIdEnable.Location = new System.Drawing.Point(10, 19);
            this.cNodeIdEnable.Name = "cNodeIdEnable";
            this.cNodeIdEnable.Size = new System.Drawing.Size(62, 17);
            this.cNodeIdEnable.TabIndex = 0;
            this.cNodeIdEnable.Text = "Node ID";
            this.cNodeIdEnable.UseVisualStyleBackColor = true;
            this.cNodeIdEnable.CheckedChanged += new System.EventHandler(this.cNodeIdEnable_CheckedChanged);
            // 
            // cEui64
            // 
            this.cEui64.Enabled = false;
            this.cEui64.Location = new System.Drawing.Point(95, 44);
            this.cEui64.MaxLength = 16;
            this.cEui64.Name = "cEui64";
            this.cEui64.Size = new System.Drawing.Size(121, 20);
            this.cEui64.TabIndex = 3;
            this.cEui64.Text = DEFAULT_X_PAN_ID;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(222, 47);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(66, 13);
            this.label157.TabIndex = 5;
            this.label157.Text = "(MSB First)";
            // 
            // cNodeID
            // 
            this.cNodeID.Hexadecimal = true;
            this.cNodeID.Location = new System.Drawing.Point(95, 18);
            this.cNodeID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cNodeID.Name = "cNodeID";
            this.cNodeID.Size = new System.Drawing.Size(70, 20);
            this.cNodeID.TabIndex = 1;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(175, 20);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(66, 13);
            this.label158.TabIndex = 4;
            this.label158.Text = "(MSB First)";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(185, 122);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(144, 13);
            this.label164.TabIndex = 10;
            this.label164.Text = "All IDs are hexadecimal.";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(15, 122);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(48, 13);
            this.label159.TabIndex = 9;
            this.label159.Text = "Endpoint";
            // 
            // cEndpoint
            // 
            this.cEndpoint.Hexadecimal = true;
            this.cEndpoint.Location = new System.Drawing.Point(110, 120);
            this.cEndpoint.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.cEndpoint.Name = "cEndpoint";
            this.cEndpoint.Size = new System.Drawing.Size(50, 20);
            this.cEndpoint.TabIndex = 2;
            // 
            // transmitMessage
            // 
            this.transmitMessage.Location = new System.Drawing.Point(200, 270);
            this.transmitMessage.Name = "transmitMessage";
            this.transmitMessage.Size = new System.Drawing.Size(135, 23);
            this.transmitMessage.TabIndex = 7;
            this.transmitMessage.Text = "Transmit Message";
            this.transmitMessage.UseVisualStyleBackColor = true;
            this.transmitMessage.Click += new System.EventHandler(this.transmitMessage_Click);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(15, 148);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(60, 13);
            this.label160.TabIndex = 11;
            this.label160.Text = "Profile ID";
            // 
            // cProfileID
            // 
            this.cProfileID.Hexadecimal = true;
            this.cProfileID.Location = new System.Drawing.Point(110, 146);
            this.cProfileID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID.Name = "cProfileID";
            this.cProfileID.Size = new System.Drawing.Size(70, 20);
            this.cProfileID.TabIndex = 3;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(15, 22);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(78, 13);
            this.label161.TabIndex = 8;
            this.label161.Text = "Transmit Type";
            // 
            // cTxType
            // 
            this.cTxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTxType.FormattingEnabled = true;
            this.cTxType.Items.AddRange(new object[] {
            "Transmit",
            "Transmit Broadcast",
            "Transmit Automatic"});
            this.cTxType.Location = new System.Drawing.Point(110, 19);
            this.cTxType.Name = "cTxType";
            this.cTxType.Size = new System.Drawing.Size(225, 21);
            this.cTxType.TabIndex = 0;
            this.cTxType.SelectedIndexChanged += new System.EventHandler(this.cTxType_SelectedIndexChanged);
            // 
            // cClusterID
            // 
            this.cClusterID.Hexadecimal = true;
            this.cClusterID.Location = new System.Drawing.Point(110, 172);
            this.cClusterID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cClusterID.Name = "cClusterID";
            this.cClusterID.Size = new System.Drawing.Size(70, 20);
            this.cClusterID.TabIndex = 4;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(15, 275);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(180, 13);
            this.label163.TabIndex = 15;
            this.label163.Text = "Hex bytes separated by spaces.";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(15, 174);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(60, 13);
            this.label162.TabIndex = 12;
            this.label162.Text = "Cluster ID";
            // 
            // customFrames
            // 
            this.customFrames.Controls.Add(this.groupBox38);
            this.customFrames.Location = new System.Drawing.Point(4, 22);
            this.customFrames.Name = "customFrames";
            this.customFrames.Padding = new System.Windows.Forms.Padding(3);
            this.customFrames.Size = new System.Drawing.Size(984, 329);
            this.customFrames.TabIndex = 2;
            this.customFrames.Text = "Custom Frames";
            this.customFrames.UseVisualStyleBackColor = true;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.groupBox40);
            this.groupBox38.Controls.Add(this.label204);
            this.groupBox38.Controls.Add(this.qaTransmitFrame);
            this.groupBox38.Controls.Add(this.qaSecondaryHeader);
            this.groupBox38.Controls.Add(this.qaPrimaryHeader);
            this.groupBox38.Controls.Add(this.qaPayload);
            this.groupBox38.Controls.Add(this.label202);
            this.groupBox38.Controls.Add(this.label203);
            this.groupBox38.Controls.Add(this.label201);
            this.groupBox38.Location = new System.Drawing.Point(6, 6);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(450, 250);
            this.groupBox38.TabIndex = 0;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Custom Frame";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.qaESP);
            this.groupBox40.Controls.Add(this.qaDevices);
            this.groupBox40.Location = new System.Drawing.Point(15, 19);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(200, 45);
            this.groupBox40.TabIndex = 0;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Device Type";
            // 
            // qaESP
            // 
            this.qaESP.AutoSize = true;
            this.qaESP.Location = new System.Drawing.Point(100, 19);
            this.qaESP.Name = "qaESP";
            this.qaESP.Size = new System.Drawing.Size(38, 17);
            this.qaESP.TabIndex = 1;
            this.qaESP.Text = "ESP";
            this.qaESP.UseVisualStyleBackColor = true;
            // 
            // qaDevices
            // 
            this.qaDevices.AutoSize = true;
            this.qaDevices.Checked = true;
            this.qaDevices.Location = new System.Drawing.Point(10, 19);
            this.qaDevices.Name = "qaDevices";
            this.qaDevices.Size = new System.Drawing.Size(62, 17);
            this.qaDevices.TabIndex = 0;
            this.qaDevices.Text = "Devices";
            this.qaDevices.UseVisualStyleBackColor = true;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(120, 205);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(120, 13);
            this.label204.TabIndex = 8;
            this.label204.Text = "Hex bytes, up to 80.";
            // 
            // qaTransmitFrame
            // 
            this.qaTransmitFrame.Location = new System.Drawing.Point(310, 217);
            this.qaTransmitFrame.Name = "qaTransmitFrame";
            this.qaTransmitFrame.Size = new System.Drawing.Size(125, 23);
            this.qaTransmitFrame.TabIndex = 4;
            this.qaTransmitFrame.Text = "Transmit Frame";
            this.qaTransmitFrame.UseVisualStyleBackColor = true;
            this.qaTransmitFrame.Click += new System.EventHandler(this.qaTransmitFrame_Click);
            // 
            // qaSecondaryHeader
            // 
            this.qaSecondaryHeader.Hexadecimal = true;
            this.qaSecondaryHeader.Location = new System.Drawing.Point(120, 104);
            this.qaSecondaryHeader.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.qaSecondaryHeader.Name = "qaSecondaryHeader";
            this.qaSecondaryHeader.Size = new System.Drawing.Size(50, 20);
            this.qaSecondaryHeader.TabIndex = 2;
            // 
            // qaPrimaryHeader
            // 
            this.qaPrimaryHeader.Hexadecimal = true;
            this.qaPrimaryHeader.Location = new System.Drawing.Point(120, 78);
            this.qaPrimaryHeader.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.qaPrimaryHeader.Name = "qaPrimaryHeader";
            this.qaPrimaryHeader.Size = new System.Drawing.Size(50, 20);
            this.qaPrimaryHeader.TabIndex = 1;
            // 
            // qaPayload
            // 
            this.qaPayload.Location = new System.Drawing.Point(120, 130);
            this.qaPayload.Name = "qaPayload";
            this.qaPayload.Size = new System.Drawing.Size(315, 70);
            this.qaPayload.TabIndex = 3;
            this.qaPayload.Text = "";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(15, 106);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(96, 13);
            this.label202.TabIndex = 6;
            this.label202.Text = "Secondary Header";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(15, 132);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(42, 13);
            this.label203.TabIndex = 7;
            this.label203.Text = "Payload";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(15, 80);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(84, 13);
            this.label201.TabIndex = 5;
            this.label201.Text = "Primary Header";
            // 
            // zigBeeAPS
            // 
            this.zigBeeAPS.Controls.Add(this.groupBox48);
            this.zigBeeAPS.Controls.Add(this.securityOptionsGroupBox);
            this.zigBeeAPS.Controls.Add(this.groupBox31);
            this.zigBeeAPS.Controls.Add(this.groupBox17);
            this.zigBeeAPS.Location = new System.Drawing.Point(4, 23);
            this.zigBeeAPS.Name = "zigBeeAPS";
            this.zigBeeAPS.Padding = new System.Windows.Forms.Padding(3);
            this.zigBeeAPS.Size = new System.Drawing.Size(997, 360);
            this.zigBeeAPS.TabIndex = 8;
            this.zigBeeAPS.Text = "ZigBee APS";
            this.zigBeeAPS.UseVisualStyleBackColor = true;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.writeManufacturerId);
            this.groupBox48.Controls.Add(this.readManufacturerId);
            this.groupBox48.Controls.Add(this.manufacturerId);
            this.groupBox48.Controls.Add(this.label236);
            this.groupBox48.Location = new System.Drawing.Point(6, 187);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(311, 85);
            this.groupBox48.TabIndex = 1;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Manufacturer ID";
            // 
            // writeManufacturerId
            // 
            this.writeManufacturerId.Location = new System.Drawing.Point(166, 52);
            this.writeManufacturerId.Name = "writeManufacturerId";
            this.writeManufacturerId.Size = new System.Drawing.Size(139, 23);
            this.writeManufacturerId.TabIndex = 2;
            this.writeManufacturerId.Text = "Write Manufacturer ID";
            this.writeManufacturerId.UseVisualStyleBackColor = true;
            this.writeManufacturerId.Click += new System.EventHandler(this.writeManufacturerId_Click);
            // 
            // readManufacturerId
            // 
            this.readManufacturerId.Location = new System.Drawing.Point(15, 52);
            this.readManufacturerId.Name = "readManufacturerId";
            this.readManufacturerId.Size = new System.Drawing.Size(139, 23);
            this.readManufacturerId.TabIndex = 1;
            this.readManufacturerId.Text = "Read Manufacturer ID";
            this.readManufacturerId.UseVisualStyleBackColor = true;
            this.readManufacturerId.Click += new System.EventHandler(this.readManufacturerId_Click);
            // 
            // manufacturerId
            // 
            this.manufacturerId.Hexadecimal = true;
            this.manufacturerId.Location = new System.Drawing.Point(120, 22);
            this.manufacturerId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.manufacturerId.Name = "manufacturerId";
            this.manufacturerId.Size = new System.Drawing.Size(70, 20);
            this.manufacturerId.TabIndex = 0;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(15, 24);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(90, 13);
            this.label236.TabIndex = 3;
            this.label236.Text = "Manufacturer ID";
            // 
            // securityOptionsGroupBox
            // 
            this.securityOptionsGroupBox.Controls.Add(this.writeSecurityOptions);
            this.securityOptionsGroupBox.Controls.Add(this.readSecurityOptions);
            this.securityOptionsGroupBox.Controls.Add(this.enableAPSEncryption);
            this.securityOptionsGroupBox.Controls.Add(this.enableKeyEstablishment);
            this.securityOptionsGroupBox.Controls.Add(this.useLinkKey);
            this.securityOptionsGroupBox.Controls.Add(this.useInstallCode);
            this.securityOptionsGroupBox.Location = new System.Drawing.Point(323, 187);
            this.securityOptionsGroupBox.Name = "securityOptionsGroupBox";
            this.securityOptionsGroupBox.Size = new System.Drawing.Size(458, 140);
            this.securityOptionsGroupBox.TabIndex = 3;
            this.securityOptionsGroupBox.TabStop = false;
            this.securityOptionsGroupBox.Text = "Security Options";
            // 
            // writeSecurityOptions
            // 
            this.writeSecurityOptions.Location = new System.Drawing.Point(313, 109);
            this.writeSecurityOptions.Name = "writeSecurityOptions";
            this.writeSecurityOptions.Size = new System.Drawing.Size(139, 23);
            this.writeSecurityOptions.TabIndex = 1;
            this.writeSecurityOptions.Text = "Write Security Options";
            this.writeSecurityOptions.UseVisualStyleBackColor = true;
            this.writeSecurityOptions.Click += new System.EventHandler(this.writeSecurityOptions_Click);
            // 
            // readSecurityOptions
            // 
            this.readSecurityOptions.Location = new System.Drawing.Point(313, 80);
            this.readSecurityOptions.Name = "readSecurityOptions";
            this.readSecurityOptions.Size = new System.Drawing.Size(139, 23);
            this.readSecurityOptions.TabIndex = 0;
            this.readSecurityOptions.Text = "Read Security Options";
            this.readSecurityOptions.UseVisualStyleBackColor = true;
            this.readSecurityOptions.Click += new System.EventHandler(this.readSecurityOptions_Click);
            // 
            // enableAPSEncryption
            // 
            this.enableAPSEncryption.AutoSize = true;
            this.enableAPSEncryption.Location = new System.Drawing.Point(15, 43);
            this.enableAPSEncryption.Name = "enableAPSEncryption";
            this.enableAPSEncryption.Size = new System.Drawing.Size(146, 17);
            this.enableAPSEncryption.TabIndex = 4;
            this.enableAPSEncryption.Text = "Enable APS Encryption";
            this.enableAPSEncryption.UseVisualStyleBackColor = true;
            // 
            // enableKeyEstablishment
            // 
            this.enableKeyEstablishment.AutoSize = true;
            this.enableKeyEstablishment.Location = new System.Drawing.Point(15, 20);
            this.enableKeyEstablishment.Name = "enableKeyEstablishment";
            this.enableKeyEstablishment.Size = new System.Drawing.Size(164, 17);
            this.enableKeyEstablishment.TabIndex = 3;
            this.enableKeyEstablishment.Text = "Enable Key Establishment";
            this.enableKeyEstablishment.UseVisualStyleBackColor = true;
            this.enableKeyEstablishment.CheckedChanged += new System.EventHandler(this.enableKeyEstablishment_CheckedChanged);
            // 
            // useLinkKey
            // 
            this.useLinkKey.AutoSize = true;
            this.useLinkKey.Checked = true;
            this.useLinkKey.Location = new System.Drawing.Point(15, 70);
            this.useLinkKey.Name = "useLinkKey";
            this.useLinkKey.Size = new System.Drawing.Size(92, 17);
            this.useLinkKey.TabIndex = 5;
            this.useLinkKey.Text = "Use Link Key";
            this.useLinkKey.UseVisualStyleBackColor = true;
            // 
            // useInstallCode
            // 
            this.useInstallCode.AutoSize = true;
            this.useInstallCode.Location = new System.Drawing.Point(15, 93);
            this.useInstallCode.Name = "useInstallCode";
        }
    }
}
