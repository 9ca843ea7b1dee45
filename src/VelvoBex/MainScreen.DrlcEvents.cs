using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DorvoNex;
using DorvoNex.Devices.SmartEnergy;
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using VelvoBex.Data.ListItems;

namespace VelvoBex
{
	public partial class MainScreen : System.Windows.Forms.Form
	{
        #region Event Start Methods
        /// <summary>
        /// Builds the data source for the UEG/device class groupbox when an event is initially received and 
        /// a user clicks on the event. 
        /// </summary>
        public void buildEventStartList()
        {
            //Do not add columns twice
            if (eventStartEntries.ColumnCount < 1)
            {
                //Define what fields we want to display
                //Do not automatically create column headers/items
                eventStartEntries.AutoGenerateColumns = false;
                //date/time
                DataGridViewTextBoxColumn dt = new DataGridViewTextBoxColumn();
                // DataPropertyName must match the property name on the bound list item exactly. A
                // name that does not match leaves the column blank without raising an error.
                dt.DataPropertyName = "DateTime";
                dt.HeaderText = "Date/Time Received";
                dt.ReadOnly = true;
                dt.Width = 150;
                //issuer event id
                DataGridViewTextBoxColumn ivi = new DataGridViewTextBoxColumn();
                ivi.DataPropertyName = "IssuerEventID";
                ivi.HeaderText = "Issuer Event ID";
                ivi.ReadOnly = true;
                ivi.Width = 150;
                //device group
                DataGridViewTextBoxColumn dg = new DataGridViewTextBoxColumn();
                dg.DataPropertyName = "DeviceGroup";
                dg.HeaderText = "Device Class (Hex)";
                dg.ReadOnly = true;
                dg.Width = 150;
                // The X4 format applies only when the bound value is an integer type. For example,
                // 0x00A3 shows as 00A3, and string values are shown unchanged.
                dg.DefaultCellStyle.Format = "X4";
                //utility enrolmenet group
                DataGridViewTextBoxColumn ueg = new DataGridViewTextBoxColumn();
                ueg.DataPropertyName = "UtilityEnrolmentGroup";
                ueg.HeaderText = "Utility Enrolment Group";
                ueg.ReadOnly = true;
                ueg.Width = 150;
                //start time
                DataGridViewTextBoxColumn dst = new DataGridViewTextBoxColumn();
                dst.DataPropertyName = "StartTime";
                dst.HeaderText = "Start Time";
                dst.ReadOnly = true;
                dst.Width = 150;
                //duration
                DataGridViewTextBoxColumn ddim = new DataGridViewTextBoxColumn();
                ddim.DataPropertyName = "DurationInMinutes";
                ddim.HeaderText = "Duration (m)";
                ddim.ReadOnly = true;
                ddim.Width = 100;
                //cooling temp offset
                DataGridViewTextBoxColumn dctos = new DataGridViewTextBoxColumn();
                dctos.DataPropertyName = "CoolingTempOffset";
                dctos.HeaderText = "Cooling Temp Offset (Hex)";
                dctos.ReadOnly = true;
                dctos.Width = 160;
                // X2 pads to two hex digits. For example, 5 shows as 05 and 200 shows as C8.
                dctos.DefaultCellStyle.Format = "X2";
                //heating temp offset
                DataGridViewTextBoxColumn dhtos = new DataGridViewTextBoxColumn();
                dhtos.DataPropertyName = "HeatingTempOffset";
                dhtos.HeaderText = "Heating Temp Offset (Hex)";
                dhtos.ReadOnly = true;
                dhtos.Width = 160;
                dhtos.DefaultCellStyle.Format = "X2";
                //cooling set point
                DataGridViewTextBoxColumn doosp = new DataGridViewTextBoxColumn();
                doosp.DataPropertyName = "CoolingTempSetPoint";
                doosp.HeaderText = "Cooling Temp Set Point (Hex)";
                doosp.ReadOnly = true;
                doosp.Width = 175;
                doosp.DefaultCellStyle.Format = "X4";
                //heating temp set point
                DataGridViewTextBoxColumn dhosp = new DataGridViewTextBoxColumn();
                dhosp.DataPropertyName = "HeatingTempSetPoint";
                dhosp.HeaderText = "Heating Temp Set Point (Hex)";
                dhosp.ReadOnly = true;
                dhosp.Width = 175;
                dhosp.DefaultCellStyle.Format = "X4";
                //average load adjustment percentage
                DataGridViewTextBoxColumn dalap = new DataGridViewTextBoxColumn();
                dalap.DataPropertyName = "AverageLoadAdjustmentPercentage";
                dalap.HeaderText = "Avg. Load Adjustment % (Hex)";
                dalap.ReadOnly = true;
                dalap.Width = 175;
                dalap.DefaultCellStyle.Format = "X2";
                //duty cycle
                DataGridViewTextBoxColumn ddc = new DataGridViewTextBoxColumn();
                ddc.DataPropertyName = "DutyCycle";
                ddc.HeaderText = "Duty Cycle (Hex)";
                ddc.ReadOnly = true;
                ddc.Width = 125;
                ddc.DefaultCellStyle.Format = "X2";
                //event control
                DataGridViewTextBoxColumn dec = new DataGridViewTextBoxColumn();
                dec.DataPropertyName = "EventControlDescr";
                dec.HeaderText = "Event Control";
                dec.ReadOnly = true;
                dec.Width = 200;
                // Columns appear in the order they are added here, so this list sets the
                // left-to-right order on screen.
                eventStartEntries.Columns.Add(dt);
                eventStartEntries.Columns.Add(ivi);
                eventStartEntries.Columns.Add(dg);
                eventStartEntries.Columns.Add(ueg);
                eventStartEntries.Columns.Add(dst);
                eventStartEntries.Columns.Add(ddim);
                eventStartEntries.Columns.Add(dctos);
                eventStartEntries.Columns.Add(dhtos);
                eventStartEntries.Columns.Add(doosp);
                eventStartEntries.Columns.Add(dhosp);
                eventStartEntries.Columns.Add(dalap);
                eventStartEntries.Columns.Add(ddc);
                eventStartEntries.Columns.Add(dec);
            }

            //Use the list as the source of its data (see DRLCEventStartList.getList())
            eventStartEntries.DataSource = eventStartList.getList();
            //Always starts at bottom, scroll bar is at the top
            scrollToEventStartBottom();
        }

        /// <summary>
        /// Appends an event start to the list (usually to the top of the event start list)
        /// </summary>
        /// <param name="des">The received event start</param>
        private void appendToEventStartList(RSEDRLCEventStart des)
        {
            // The current event is recorded for every start, whether or not a quick-demo join is
            // active. The device-specific handlers below run only in quick-demo mode, and only one
            // of them runs even if more than one joined flag is set.
            setDRLCEvent(des);
            if (quickDemoJoin)
            {
                if (joinedAsIhd)
                {
                    setIHDDRLCEventStart(des);
                }
                else if (joinedAsThermostat)
                {
                    setThermostatDRLCEventStart(des);
                }
                else if (joinedAsRelay)
                {
                    setRelayDRLCEventStart(des);
                }
                else
                {
                    //Does not count as an error -- the same driver can be used for all devices
                }
            }
            //Same thing as above, but add to list
            eventStartList.Add(des);
            scrollToEventStartBottom();
        }

        /// <summary>
        /// Scrolls to the bottom of the eventStartEntries (data grid view)
        /// so that the latest event shows
        /// </summary>
        private void scrollToEventStartBottom()
        {
            // RowCount is zero for an empty or unbound grid. The guard keeps i - 1 from becoming
            // -1, which would make the indexer throw.
            int i = eventStartEntries.RowCount;
            //For some reason, the >0 comparison passes null
            if (i > 0)
            {
                // Setting CurrentCell scrolls the grid until that cell is visible. Column 0 of the
                // last row brings the newest entry into view.
                eventStartEntries.CurrentCell = eventStartEntries[0, i - 1];
                eventStartEntries.Rows[i - 1].Selected = true;
            }
        }

        /// <summary>
        /// Clears the data grid view and the event start list
        /// Note: this doesn't clear the eventCancelList
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearEventStart_Click(object sender, System.EventArgs e)
        {
            eventStartList.Clear();
            // The data source is assigned again after the list is cleared so the grid drops its
            // rows. Columns are kept because they were added explicitly.
            eventStartEntries.DataSource = eventStartList.getList();
        }
        #endregion

        #region Event Cancel Methods
        /// <summary>
        /// Builds the cancel list view. Records received stop events.
        /// </summary>
        public void buildEventCancelList()
        {
            //Do not add columns twice
            if (eventCancelEntries.ColumnCount < 1)
            {
                //Define what fields we want to display
                //Do not automatically create column headers/items
                eventCancelEntries.AutoGenerateColumns = false;
                //date/time
                DataGridViewTextBoxColumn dt = new DataGridViewTextBoxColumn();
                dt.DataPropertyName = "DateTime";
                dt.HeaderText = "Date/Time Received";
                dt.ReadOnly = true;
                dt.Width = 150;
                //stop reason
                DataGridViewTextBoxColumn dcr = new DataGridViewTextBoxColumn();
                dcr.DataPropertyName = "StopReasonDescr";
                dcr.HeaderText = "Stop Reason";
                dcr.ReadOnly = true;
                dcr.Width = 150;
                //issuer event id
                DataGridViewTextBoxColumn ivi = new DataGridViewTextBoxColumn();
                ivi.DataPropertyName = "IssuerEventID";
                ivi.HeaderText = "Issuer Event ID";
                ivi.ReadOnly = true;
                ivi.Width = 150;
                //device group
                DataGridViewTextBoxColumn dg = new DataGridViewTextBoxColumn();
                dg.DataPropertyName = "DeviceGroup";
                dg.HeaderText = "Device Class (Hex)";
                dg.ReadOnly = true;
                dg.Width = 150;
                dg.DefaultCellStyle.Format = "X4";
                //utility enrolmenet group
                DataGridViewTextBoxColumn ueg = new DataGridViewTextBoxColumn();
                ueg.DataPropertyName = "UtilityEnrolmentGroup";
                ueg.HeaderText = "Utility Enrolment Group";
                ueg.ReadOnly = true;
                ueg.Width = 150;
                //event control
                DataGridViewTextBoxColumn dec = new DataGridViewTextBoxColumn();
                dec.DataPropertyName = "CancelControlDescr";
                dec.HeaderText = "Cancel Control";
                dec.ReadOnly = true;
                dec.Width = 200;
                eventCancelEntries.Columns.Add(dt);
                eventCancelEntries.Columns.Add(dcr);
                eventCancelEntries.Columns.Add(ivi);
                eventCancelEntries.Columns.Add(dg);
                eventCancelEntries.Columns.Add(ueg);
                eventCancelEntries.Columns.Add(dec);
            }

            //Use the list as the source of its data (see DRLCEventStopList.getList())
            eventCancelEntries.DataSource = eventCancelList.getList();
            //Always starts at bottom, scroll bar is at the top
            scrollToEventCancelBottom();
        }

        /// <summary>
        /// Appends a stop event to the list
        /// </summary>
        /// <param name="des">The event stop</param>
        private void appendToEventCancelList(RSEDRLCEventStop des)
        {
            // Only one device-specific stop handler runs, in the same IHD, thermostat, relay
            // priority order used for starts.
            if (quickDemoJoin)
            {
                if (joinedAsIhd)
                {
                    setIHDDRLCEventStop(des);
                }
                else if (joinedAsThermostat)
                {
                    setThermostatDRLCEventStop(des);
                }
                else if (joinedAsRelay)
                {
                    setRelayDRLCEventStop(des);
                }
                else
                {
                    //Does not count as an error -- the same driver can be used for all devices
                }
            }

            //Clear data for next event response (new event response will not reset bit fields properly)
            //New event response might be queued before an attempt to resend the old one, even with the event stop being added to the list
            initializeDRLCEvent();
            // The stop is added to the list only after the shared event state has been reset.
            eventCancelList.Add(des);
            scrollToEventCancelBottom();
        }

        /// <summary>
        /// Scrolls to the bottom of the eventCancelEntries (data grid view)
        /// so that the latest event shows
        /// </summary>
        private void scrollToEventCancelBottom()
        {
            // This uses the same zero-row guard as the start list, so an empty cancel grid is left
            // alone.
            int i = eventCancelEntries.RowCount;
            //For some reason, the >0 comparison passes null
            if (i > 0)
            {
                eventCancelEntries.CurrentCell = eventCancelEntries[0, i - 1];
                eventCancelEntries.Rows[i - 1].Selected = true;
            }
        }

        /// <summary>
        /// Clears the data grid view and the event cancel list
        /// Note: this doesn't clear the eventStartList
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearEventCancel_Click(object sender, System.EventArgs e)
        {
            eventCancelList.Clear();
            // The grid is rebound after the list is cleared so the emptied list shows at once. The
            // start list and its grid are not touched.
            eventCancelEntries.DataSource = eventCancelList.getList();
        }
        #endregion

        #region Event Received Methods
        /// <summary>
        /// The OPT_OUT button (before event override is pressed) sends the event opt out bytes and changes
        /// the button text, row colors, from white to green, then clicking back
        /// changes the bytes to opt in and changes back the button text, row colors, from green to white
        /// 
        /// This button only works if the event does not start right away (if an event override is needed)
        /// and only applies once -- if this event is sent again it will not keep the previous clicked option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drlcReceivedOverride_Click(object sender, System.EventArgs e)
        {
            // Without an open port nothing is queued. The error goes both to the log box and to a
            // message box.
            if (portOpen)
            {
                // The handler reads CurrentRow and the list entry at that index, so it stops here
                // when nothing is selected rather than indexing a row that is not there.
                if (eventReceivedEntries.SelectedRows.Count < 1)
                {
                    //Produce an alert -- there are no received events (or the one requested is missing... strange)
                    //Should not happen, just a sanity check if we're not careful here, normal flow should not allow this
                    MessageBox.Show("You must select a received event to opt into or out of.", "Received Event Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The row index is used directly as an index into the backing list, so this
                // depends on the grid showing the list in its own order, with no sorting or
                // filtering.
                int i = eventReceivedEntries.CurrentRow.Index;
                DrlcEventReceivedListItem er = eventReceivedList.getList()[i];
                uint issuerEventId = er.IssuerEventId;
                //false: opt in, true: opt out
                bool overridden = er.EventOverride;
                RSEDRLCEventReport erpt;
                //Opt out
                //(nonetheless, the server should allow devices to opt in/out of any event)
                if (!overridden)
                {
                    erpt = new RSEDRLCEventReport();
                    erpt.IssuerEventId = issuerEventId;
                    //The event is being opted out of
                    erpt.EventStatus = Zigbee.RSEEnumerations.Drlc.DRLC_REPORT_OPT_OUT;
                    // The report is only queued here and is sent later by the serial operations.
                    // The button text, row colour and stored flag change at once, without waiting
                    // for any reply from the device.
                    deviceSerialOperations.enqueueCommand(erpt);

                    //Change button text and row color
                    drlcReceivedOverride.Text = OPT_IN;
                    //Green
                    eventReceivedEntries.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                    //LightGreen highlight
                    eventReceivedEntries.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.MediumSpringGreen;

                    //Change data/event received list item
                    er.EventOverride = true;
                }
                else
                {
                    erpt = new RSEDRLCEventReport();
                    erpt.IssuerEventId = issuerEventId;
                    //There were no other validation errors, the event overrride is being opted back into,
                    //and the event can take place when it is time
                    erpt.EventStatus = Zigbee.RSEEnumerations.Drlc.DRLC_REPORT_OPT_IN;
                    // The opt-in is sent with the same issuer event id as the earlier opt-out, so the
                    // device can match the two reports to one event.
                    deviceSerialOperations.enqueueCommand(erpt);

                    //Change button text and row color
                    drlcReceivedOverride.Text = OPT_OUT;
                    //White
                    eventReceivedEntries.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    //Blue highlight
                    eventReceivedEntries.CurrentRow.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;

                    //Change data/event received list item
                    er.EventOverride = false;
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Builds the event received list. Records received events.
        /// </summary>
        public void buildEventReceivedList()
        {
            //Do not add columns twice
            if (eventReceivedEntries.ColumnCount < 1)
            {
                //Define what fields we want to display
                //Do not automatically create column headers/items
                eventReceivedEntries.AutoGenerateColumns = false;
                //date/time
                DataGridViewTextBoxColumn dt = new DataGridViewTextBoxColumn();
                dt.DataPropertyName = "DateTime";
                dt.HeaderText = "Date/Time Received";
                dt.ReadOnly = true;
                dt.Width = 150;
                //issuer event id
                DataGridViewTextBoxColumn ivi = new DataGridViewTextBoxColumn();
                ivi.DataPropertyName = "IssuerEventID";
                ivi.HeaderText = "Issuer Event ID";
                ivi.ReadOnly = true;
                ivi.Width = 150;
                //device group
                DataGridViewTextBoxColumn dg = new DataGridViewTextBoxColumn();
                dg.DataPropertyName = "DeviceGroup";
                dg.HeaderText = "Device Class (Hex)";
                dg.ReadOnly = true;
                dg.Width = 150;
                dg.DefaultCellStyle.Format = "X4";
                //utility enrolmenet group
                DataGridViewTextBoxColumn ueg = new DataGridViewTextBoxColumn();
                ueg.DataPropertyName = "UtilityEnrolmentGroup";
                ueg.HeaderText = "Utility Enrolment Group";
                ueg.ReadOnly = true;
                ueg.Width = 150;
                //start time
                DataGridViewTextBoxColumn dst = new DataGridViewTextBoxColumn();
                dst.DataPropertyName = "StartTime";
                dst.HeaderText = "Start Time";
                dst.ReadOnly = true;
                dst.Width = 150;
                //duration
                DataGridViewTextBoxColumn ddim = new DataGridViewTextBoxColumn();
                ddim.DataPropertyName = "DurationInMinutes";
                ddim.HeaderText = "Duration (m)";
                ddim.ReadOnly = true;
                ddim.Width = 100;
                //cooling temp offset
                DataGridViewTextBoxColumn dctos = new DataGridViewTextBoxColumn();
                dctos.DataPropertyName = "CoolingTempOffset";
                dctos.HeaderText = "Cooling Temp Offset (Hex)";
                dctos.ReadOnly = true;
                dctos.Width = 160;
                dctos.DefaultCellStyle.Format = "X2";
                //heating temp offset
                DataGridViewTextBoxColumn dhtos = new DataGridViewTextBoxColumn();
                dhtos.DataPropertyName = "HeatingTempOffset";
                dhtos.HeaderText = "Heating Temp Offset (Hex)";
                dhtos.ReadOnly = true;
                dhtos.Width = 160;
                dhtos.DefaultCellStyle.Format = "X2";
                //cooling set point
                DataGridViewTextBoxColumn doosp = new DataGridViewTextBoxColumn();
                doosp.DataPropertyName = "CoolingTempSetPoint";
                doosp.HeaderText = "Cooling Temp Set Point (Hex)";
                doosp.ReadOnly = true;
                doosp.Width = 175;
                doosp.DefaultCellStyle.Format = "X4";
                //heating temp set point
                DataGridViewTextBoxColumn dhosp = new DataGridViewTextBoxColumn();
                dhosp.DataPropertyName = "HeatingTempSetPoint";
                dhosp.HeaderText = "Heating Temp Set Point (Hex)";
                dhosp.ReadOnly = true;
                dhosp.Width = 175;
                dhosp.DefaultCellStyle.Format = "X4";
                //average load adjustment percentage
                DataGridViewTextBoxColumn dalap = new DataGridViewTextBoxColumn();
                dalap.DataPropertyName = "AverageLoadAdjustmentPercentage";
                dalap.HeaderText = "Avg. Load Adjustment % (Hex)";
                dalap.ReadOnly = true;
                dalap.Width = 175;
                dalap.DefaultCellStyle.Format = "X2";
                //duty cycle
                DataGridViewTextBoxColumn ddc = new DataGridViewTextBoxColumn();
                ddc.DataPropertyName = "DutyCycle";
                ddc.HeaderText = "Duty Cycle (Hex)";
                ddc.ReadOnly = true;
                ddc.Width = 125;
                ddc.DefaultCellStyle.Format = "X2";
                //event control
                DataGridViewTextBoxColumn dec = new DataGridViewTextBoxColumn();
                dec.DataPropertyName = "EventControlDescr";
                dec.HeaderText = "Event Control";
                dec.ReadOnly = true;
                dec.Width = 200;
                eventReceivedEntries.Columns.Add(dt);
                eventReceivedEntries.Columns.Add(ivi);
                eventReceivedEntries.Columns.Add(dg);
                eventReceivedEntries.Columns.Add(ueg);
                eventReceivedEntries.Columns.Add(dst);
                eventReceivedEntries.Columns.Add(ddim);
                eventReceivedEntries.Columns.Add(dctos);
                eventReceivedEntries.Columns.Add(dhtos);
                eventReceivedEntries.Columns.Add(doosp);
                eventReceivedEntries.Columns.Add(dhosp);
                eventReceivedEntries.Columns.Add(dalap);
                eventReceivedEntries.Columns.Add(ddc);
                eventReceivedEntries.Columns.Add(dec);
            }

            //Use the list as the source of its data (see EventReceivedList.getList())
            eventReceivedEntries.DataSource = eventReceivedList.getList();
            //Always starts at bottom, scroll bar is at the top
            scrollToEventReceivedBottom();
        }

        /// <summary>
        /// Appends an event received to the list
        /// </summary>
        /// <param name="der">Event received</param>
        private void appendToEventReceivedList(RSEDRLCEventReceived der)
        {
            // Received events take no device-specific handling here. They are only added to the
            // list and shown.
            eventReceivedList.Add(der);
            scrollToEventReceivedBottom();
        }

        /// <summary>
        /// Scrolls eventReceivedEntries (data grid view) to the bottom to show latest
        /// event received
        /// </summary>
        private void scrollToEventReceivedBottom()
        {
            // This uses the same zero-row guard, so an empty received grid is left alone.
            int i = eventReceivedEntries.RowCount;
            //For some reason, the >0 comparison passes null
            if (i > 0)
            {
                eventReceivedEntries.CurrentCell = eventReceivedEntries[0, i - 1];
                eventReceivedEntries.Rows[i - 1].Selected = true;
            }
        }

        /// <summary>
        /// Clears the event received grid view and list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearEventReceived_Click(object sender, System.EventArgs e)
        {
            eventReceivedList.Clear();
            // The grid is rebound after clearing so its rows disappear, and the selection change
            // resets the override button text.
            eventReceivedEntries.DataSource = eventReceivedList.getList();
        }

        /// <summary>
        /// Resets the drlcReceivedOverride (Event Override) button text when no single
        /// row is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventReceivedEntries_SelectionChanged(object sender, System.EventArgs e)
        {
            // Any selection other than exactly one row, including none or several, puts the
            // override button back to its default text, since the opt in/out action only works on
            // a single current row.
            if (eventReceivedEntries.SelectedRows.Count != 1)
            {
                //You cannot opt out of a row that doesn't exist
                drlcReceivedOverride.Text = OPT_OUT;
            }
        }

        /// <summary>
        /// This only queues the request. The count appears when the response reaches
        /// refreshDRLCCachedEventCount.
        /// </summary>
        private void requestDRLCCachedEventCount_Click(object sender, System.EventArgs e)
        {
            // Nothing is queued while the port is closed, and the user is told through the log box
            // and a message box.
            if (portOpen)
            {
                //Request DRLC cached event count
                deviceSerialOperations.enqueueCommand(new RSEDRLCCachedEventCountRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void refreshDRLCCachedEventCount(RSEDRLCCachedEventCountResponse dcecr)
        {
            drlcCachedEventCount.Text = dcecr.EventCount.ToString();
        }
        #endregion

        #region Cached Event Methods
        private void requestDRLCCachedEvents_Click(object sender, System.EventArgs e)
        {
            // The cached list is cleared only when the port is open, so a failed attempt leaves
            // earlier results on screen.
            if (portOpen)
            {
                //Clears old cache to prevent duplicated rows
                drlcCachedEventList.Clear();
                // The data source is assigned again after clearing so the grid rebinds to the
                // emptied list and removes the rows already on screen.
                drlcCachedEventEntries.DataSource = drlcCachedEventList.getList();
                //Disable clear button until we have new entries
                clearDrlcCachedEventEntries.Enabled = false;

                // The decimal value from the picker is cast to int, which drops any fraction.
                int index = (int)drlcRetrieveCount.Value;
                //Request DRLC cached events with the selected event count
                RSEDRLCCachedEventRequest dcer = new RSEDRLCCachedEventRequest();
                // The count goes out as a single byte, and the cast keeps only the low 8 bits. For
                // example, 255 is sent as 255, while 300 would be sent as 44, so the picker range
                // controls what can be requested.
                dcer.EventCount = (byte)index;
                deviceSerialOperations.enqueueCommand(dcer);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Creates the data source for the data entry grid view (event state, event time, event id, event control)
        /// </summary>
        private void buildDRLCCachedEventList()
        {
            //Do not add columns twice
            if (drlcCachedEventEntries.ColumnCount < 1)
            {
                //Define what fields we want to display
                //Do not automatically create column headers/items
                drlcCachedEventEntries.AutoGenerateColumns = false;
                //date/time
                DataGridViewTextBoxColumn dt = new DataGridViewTextBoxColumn();
                dt.DataPropertyName = "DateTime";
                dt.HeaderText = "Date/Time Received";
                dt.ReadOnly = true;
                dt.Width = 150;
                //issuer event id
                DataGridViewTextBoxColumn ivi = new DataGridViewTextBoxColumn();
                ivi.DataPropertyName = "IssuerEventID";
                ivi.HeaderText = "Issuer Event ID";
                ivi.ReadOnly = true;
                ivi.Width = 150;
                //event state
                DataGridViewTextBoxColumn es = new DataGridViewTextBoxColumn();
                es.DataPropertyName = "EventStateDescr";
                es.HeaderText = "Event State";
                es.ReadOnly = true;
                es.Width = 100;
                //device group
                DataGridViewTextBoxColumn dg = new DataGridViewTextBoxColumn();
                dg.DataPropertyName = "DeviceGroup";
                dg.HeaderText = "Device Class (Hex)";
                dg.ReadOnly = true;
                dg.Width = 150;
                dg.DefaultCellStyle.Format = "X4";
                //utility enrolmenet group
                DataGridViewTextBoxColumn ueg = new DataGridViewTextBoxColumn();
                ueg.DataPropertyName = "UtilityEnrolmentGroup";
                ueg.HeaderText = "Utility Enrolment Group";
                ueg.ReadOnly = true;
                ueg.Width = 150;
                //start time
                DataGridViewTextBoxColumn dst = new DataGridViewTextBoxColumn();
                dst.DataPropertyName = "StartTime";
                dst.HeaderText = "Start Time";
                dst.ReadOnly = true;
                dst.Width = 150;
                //duration
                DataGridViewTextBoxColumn ddim = new DataGridViewTextBoxColumn();
                ddim.DataPropertyName = "DurationInMinutes";
                ddim.HeaderText = "Duration (m)";
                ddim.ReadOnly = true;
                ddim.Width = 100;
                //cooling temp offset
                DataGridViewTextBoxColumn dctos = new DataGridViewTextBoxColumn();
                dctos.DataPropertyName = "CoolingTempOffset";
                dctos.HeaderText = "Cooling Temp Offset (Hex)";
                dctos.ReadOnly = true;
                dctos.Width = 160;
                dctos.DefaultCellStyle.Format = "X2";
                //heating temp offset
                DataGridViewTextBoxColumn dhtos = new DataGridViewTextBoxColumn();
                dhtos.DataPropertyName = "HeatingTempOffset";
                dhtos.HeaderText = "Heating Temp Offset (Hex)";
                dhtos.ReadOnly = true;
                dhtos.Width = 160;
                dhtos.DefaultCellStyle.Format = "X2";
                //cooling set point
                DataGridViewTextBoxColumn doosp = new DataGridViewTextBoxColumn();
                doosp.DataPropertyName = "CoolingTempSetPoint";
                doosp.HeaderText = "Cooling Temp Set Point (Hex)";
                doosp.ReadOnly = true;
                doosp.Width = 175;
                doosp.DefaultCellStyle.Format = "X4";
                //heating temp set point
                DataGridViewTextBoxColumn dhosp = new DataGridViewTextBoxColumn();
                dhosp.DataPropertyName = "HeatingTempSetPoint";
                dhosp.HeaderText = "Heating Temp Set Point (Hex)";
                dhosp.ReadOnly = true;
                dhosp.Width = 175;
                dhosp.DefaultCellStyle.Format = "X4";
                //average load adjustment percentage
                DataGridViewTextBoxColumn dalap = new DataGridViewTextBoxColumn();
                dalap.DataPropertyName = "AverageLoadAdjustmentPercentage";
                dalap.HeaderText = "Avg. Load Adjustment % (Hex)";
                dalap.ReadOnly = true;
                dalap.Width = 175;
                dalap.DefaultCellStyle.Format = "X2";
                //duty cycle
                DataGridViewTextBoxColumn ddc = new DataGridViewTextBoxColumn();
                ddc.DataPropertyName = "DutyCycle";
                ddc.HeaderText = "Duty Cycle (Hex)";
                ddc.ReadOnly = true;
                ddc.Width = 125;
                ddc.DefaultCellStyle.Format = "X2";
                //event control
                DataGridViewTextBoxColumn dec = new DataGridViewTextBoxColumn();
                dec.DataPropertyName = "EventControlDescr";
                dec.HeaderText = "Event Control";
                dec.ReadOnly = true;
                dec.Width = 200;
                // The Event State column is added first so it appears leftmost, even though it is
                // created after the date and id columns. Columns appear in the order they are
                // added, not the order they are built.
                drlcCachedEventEntries.Columns.Add(es);
                drlcCachedEventEntries.Columns.Add(dt);
                drlcCachedEventEntries.Columns.Add(ivi);
                drlcCachedEventEntries.Columns.Add(dg);
                drlcCachedEventEntries.Columns.Add(ueg);
                drlcCachedEventEntries.Columns.Add(dst);
                drlcCachedEventEntries.Columns.Add(ddim);
                drlcCachedEventEntries.Columns.Add(dctos);
                drlcCachedEventEntries.Columns.Add(dhtos);
                drlcCachedEventEntries.Columns.Add(doosp);
                drlcCachedEventEntries.Columns.Add(dhosp);
                drlcCachedEventEntries.Columns.Add(dalap);
                drlcCachedEventEntries.Columns.Add(ddc);
                drlcCachedEventEntries.Columns.Add(dec);
            }

            //Use the list as the source of its data (see DRLCCachedEventList.getList())
            drlcCachedEventEntries.DataSource = drlcCachedEventList.getList();
            //Always starts at bottom, scroll bar is at the top
            scrollToDRLCCachedEventBottom();
        }

        /// <summary>
        /// Appends a cached event entry to the list
        /// </summary>
        /// <param name="dcer">The cached event entry</param>
        private void appendToDRLCCachedEventList(RSEDRLCCachedEventResponse dcer)
        {
            //Since we've added an entry, we can clear the list now
            clearDrlcCachedEventEntries.Enabled = true;

            //Same thing, but add to list
            drlcCachedEventList.Add(dcer);
            scrollToDRLCCachedEventBottom();
        }

        /// <summary>
        /// Scrolls to the end of the cached event entries (data grid view)
        /// so that the latest event shows
        /// </summary>
        private void scrollToDRLCCachedEventBottom()
        {
            // This uses the same zero-row guard. It matters after a request, because the cached
            // list is emptied before any response arrives.
            int i = drlcCachedEventEntries.RowCount;
            //For some reason, the >0 comparison passes null
            if (i > 0)
            {
                drlcCachedEventEntries.CurrentCell = drlcCachedEventEntries[0, i - 1];
                drlcCachedEventEntries.Rows[i - 1].Selected = true;
            }
        }

        /// <summary>
        /// This empties the cached list and rebinds the grid. It does not send anything to the
        /// device.
        /// </summary>
        private void clearDrlcCachedEventEntries_Click(object sender, System.EventArgs e)
        {
            drlcCachedEventList.Clear();
            // The grid is rebound to the emptied list, and the clear button is disabled because
            // there is nothing left to remove.
            drlcCachedEventEntries.DataSource = drlcCachedEventList.getList();
            //Disable button, table is now empty
            clearDrlcCachedEventEntries.Enabled = false;
        }
        #endregion

        #region Write Attribute Methods
        /// <summary>
        /// The group value can be edited only while its checkbox is ticked. A response from the
        /// device ticks it through refreshDRLCAttributes.
        /// </summary>
        private void enableUEG_CheckedChanged(object sender, System.EventArgs e)
        {
            if (enableUEG.Checked)
            {
                drlcAttUtilityEnrolmentGroup.Enabled = true;
            }
            else
            {
                drlcAttUtilityEnrolmentGroup.Enabled = false;
            }
        }

        private void enableStartRM_CheckedChanged(object sender, System.EventArgs e)
        {
            if (enableStartRM.Checked)
            {
                drlcAttStartRM.Enabled = true;
            }
            else
            {
                drlcAttStartRM.Enabled = false;
            }
        }

        private void enableStopRM_CheckedChanged(object sender, System.EventArgs e)
        {
            if (enableStopRM.Checked)
            {
                drlcAttStopRM.Enabled = true;
            }
            else
            {
                drlcAttStopRM.Enabled = false;
            }
        }

        /// <summary>
        /// The device class list and its clear button are enabled and disabled together.
        /// </summary>
        private void enableDeviceClass_CheckedChanged(object sender, System.EventArgs e)
        {
            if (enableDeviceClass.Checked)
            {
                deviceClassCheckedListBox.Enabled = true;
                clearDeviceClass.Enabled = true;
            }
            else
            {
                deviceClassCheckedListBox.Enabled = false;
                clearDeviceClass.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the checked list box of all checks
        /// (Safer to make a method in case this not accomplish all it needs to)
        /// </summary>
        private void clearDC()
        {
            //Not dealing with any associated objects, fine to do it this way
            //(just in case we have any objects associated with these items)
            deviceClassCheckedListBox.ClearSelected();
            // ClearSelected only removes the highlight and leaves check marks in place, so each
            // item is unchecked here one by one.
            for (int i = 0; i < deviceClassCheckedListBox.Items.Count; i++)
            {
                deviceClassCheckedListBox.SetItemChecked(i, false);
            }
        }

        private void clearDeviceClass_Click(object sender, System.EventArgs e)
        {
            clearDC();
        }

        /// <summary>
        /// This fills the attribute inputs from a device response, replacing any values the user
        /// had entered.
        /// </summary>
        private void refreshDRLCAttributes(RSEDRLCAttributeResponse dar)
        {
            // Checking these boxes fires their CheckedChanged handlers, which enable the matching
            // inputs. This runs before the values are filled in, so the fields show as editable
            // once they hold the device's values.
            enableUEG.Checked = true;
            enableStartRM.Checked = true;
            enableStopRM.Checked = true;
            enableDeviceClass.Checked = true;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the value is outside
            // Minimum..Maximum, so the control ranges must cover whatever the device can report.
            drlcAttUtilityEnrolmentGroup.Value = dar.UtilityEnrollmentGroup;
            drlcAttStartRM.Value = dar.StartRandomizeMinutes;
            drlcAttStopRM.Value = dar.StopRandomizeMinutes;

            //Clear selected, in case some were checked and others were not
            clearDC();
            // The device class is read as a bit field, one list item per bit.
            int deviceClass = dar.DeviceClass;
            for (int i = 0; i < deviceClassCheckedListBox.Items.Count; i++)
            {
                // Bit i of the device class word drives item i of the list box, so item order must
                // match bit order. For example, a value of 0x0005 checks items 0 and 2 and leaves
                // the rest unchecked.
                if (((deviceClass >> i) & 1) == 1)
                {
                    deviceClassCheckedListBox.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Requests DRLC attributes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drlcRequestAttributes_Click(object sender, System.EventArgs e)
        {
            // This only queues the request. The fields change when refreshDRLCAttributes handles
            // the response.
            if (portOpen)
            {
                //Request DRLC attributes
                deviceSerialOperations.enqueueCommand(new RSEDRLCAttributeRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
        #endregion
    }
}
