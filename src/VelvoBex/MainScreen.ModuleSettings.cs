/*
 * Handles the module-settings controls on the main form. It converts ZCL attribute value boxes
 * between decimal and hex, shows received identify requests with a countdown, and maps
 * profile/device selections, cluster checkboxes and security bits to and from the numeric values
 * the device uses. Each Read or Write button checks portOpen and then queues an RSE request or
 * write object on deviceSerialOperations. The matching refresh methods take the response objects
 * and push their values back into the controls. After the supported-cluster checkboxes change, the
 * tabs for each cluster are enabled or disabled unless demoMode is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DorvoNex;
using DorvoNex.Devices.ZigBeeAPS;
using DorvoNex.Devices.ZCLGeneral;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.Bootload;
using DorvoNex.Devices.CustomMessage;
using VelvoBex.Data;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Rewrites all seven attribute value boxes in place when the hex checkbox is toggled, so
        /// the same number is shown in the new base. Only rows whose data type has a nonzero nibble
        /// size are converted; other rows keep their text unchanged.
        /// </summary>
        private void enableZclHexDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the boxes currently hold decimal text and must become hex; unchecked
            // means the reverse.
            if (true == enableZclHexDisplay.Checked)
            {
                // Hex representation enabled
                valueTitle.Text = @"Value (Hex)";

                // The nibble size returned for the selected data type is used as the hex digit
                // width, so a type with size 0 is skipped.
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType1.SelectedIndex)) > 0)
                {
                    try
                    {
                        // Parses the decimal text and formats it as upper-case hex padded to the
                        // nibble width: with a width of 4, "255" becomes "00FF" and "10" becomes
                        // "000A".
                        zgAttributeValue1.Text =
                         Convert.ToInt64(zgAttributeValue1.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType1.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        // Text that is not a decimal integer, including an empty box, cannot be
                        // converted, so the box is cleared instead of showing stale text in the
                        // wrong base.
                        zgAttributeValue1.Text = "";
                    }
                }
                // Rows 2 to 7 repeat row 1, each paired with its own data type selector.
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType2.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue2.Text =
                         Convert.ToInt64(zgAttributeValue2.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType2.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue2.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType3.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue3.Text =
                         Convert.ToInt64(zgAttributeValue3.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType3.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue3.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType4.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue4.Text =
                         Convert.ToInt64(zgAttributeValue4.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType4.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue4.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType5.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue5.Text =
                         Convert.ToInt64(zgAttributeValue5.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType5.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue5.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType6.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue6.Text =
                         Convert.ToInt64(zgAttributeValue6.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType6.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue6.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType7.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue7.Text =
                         Convert.ToInt64(zgAttributeValue7.Text).ToString("X" +
                            ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(
                                zgZclDataType7.SelectedIndex));
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue7.Text = "";
                    }
                }
            }
            else
            {
                // Hex representation disabled
                valueTitle.Text = @"Value";

                // Reverse direction: the text is read as hex digits and written back as plain
                // decimal with no padding.
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType1.SelectedIndex)) > 0)
                {
                    try
                    {
                        // NumberStyles.HexNumber accepts only hex digits with optional surrounding
                        // whitespace, so "00FF" gives 255, but a "0x" prefix is a format error.
                        zgAttributeValue1.Text =
                         long.Parse(zgAttributeValue1.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        // More hex digits than a 64-bit value can hold raises an overflow, which
                        // clears the box just like malformed text does.
                        zgAttributeValue1.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue1.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType2.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue2.Text =
                         long.Parse(zgAttributeValue2.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue2.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue2.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType3.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue3.Text =
                         long.Parse(zgAttributeValue3.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue3.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue3.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType4.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue4.Text =
                         long.Parse(zgAttributeValue4.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue4.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue4.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType5.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue5.Text =
                         long.Parse(zgAttributeValue5.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue5.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue5.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType6.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue6.Text =
                         long.Parse(zgAttributeValue6.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue6.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue6.Text = "";
                    }
                }
                if ((ZCLDataTypeList.getNibbleSizeFromZCLDataTypeIndex(zgZclDataType7.SelectedIndex)) > 0)
                {
                    try
                    {
                        zgAttributeValue7.Text =
                         long.Parse(zgAttributeValue7.Text,
                            NumberStyles.HexNumber).ToString();
                    }
                    catch (OverflowException)
                    {
                        zgAttributeValue7.Text = "";
                    }
                    catch (FormatException)
                    {
                        zgAttributeValue7.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Binds the received identify entries to the identifyEntries grid. It adds the columns the
        /// first time it runs, then rebinds the data source and scrolls to the newest row.
        /// </summary>
        private void buildIdentifyList()
        {
            // A column count of zero marks the first call, so the two columns are added once and
            // not duplicated when the list is rebuilt.
            if (identifyEntries.ColumnCount <= 0) //table not yet initialized
            {
                // Automatic column generation is off, so only the two columns below appear even if
                // the list items have more public properties.
                identifyEntries.AutoGenerateColumns = false;

                // identifyTime
                var identifyTime = new DataGridViewTextBoxColumn();
                // DataPropertyName binds this column to a property named IdentifyTime on each list
                // item; the name must match exactly or the cells stay empty.
                identifyTime.DataPropertyName = @"IdentifyTime";
                identifyTime.HeaderText = @"Identify Time (s)";
                identifyTime.ReadOnly = true;
                identifyTime.Width = 115;

                // DateTime
                var dateTime = new DataGridViewTextBoxColumn();
                dateTime.DataPropertyName = @"DateTime";
                dateTime.HeaderText = @"Date/Time Received";
                dateTime.ReadOnly = true;
                dateTime.Width = 150;
                // "G" is the general date/time pattern of the current culture: short date plus
                // long time.
                dateTime.DefaultCellStyle.Format = @"G"; // General

                identifyEntries.Columns.Add(identifyTime);
                identifyEntries.Columns.Add(dateTime);
            }

            // Rebinding to the list returned by getList makes the grid show the current contents.
            identifyEntries.DataSource = identifyList.getList();

            scrollToIdentifyBottom();
        }

        /// <summary>
        /// Makes the most recent entry visible and selected; with no rows it does nothing, so an
        /// empty grid is safe.
        /// </summary>
        private void scrollToIdentifyBottom()
        {
            var rows = identifyEntries.RowCount;

            if (rows > 0)
            {
                // Setting CurrentCell to the first cell of the last row makes the grid scroll that
                // row into view.
                identifyEntries.CurrentCell =
                 identifyEntries[0, rows - 1];
                identifyEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Handles one received identify request. It sets the shared identifyTime countdown, adds
        /// the entry to the list, and switches the panel to its red active look until
        /// identifyTimer_Tick counts the time down.
        /// </summary>
        private void appendToIdentifyList(RSEIdentify i)
        {
            // The request's time is treated as seconds. The TimeSpan is kept in a field because
            // identifyTimer_Tick decrements that same value.
            identifyTime = TimeSpan.FromSeconds(i.IdentifyTime);
            // Only the Hours, Minutes and Seconds components are shown, each padded to two digits:
            // 3725 seconds shows as 01:02:05. Any whole days are not shown.
            identifyTimeRemaining.Text =
             identifyTime.Hours.ToString().PadLeft(2, '0') + @":" +
             identifyTime.Minutes.ToString().PadLeft(2, '0') + @":" +
             identifyTime.Seconds.ToString().PadLeft(2, '0');
            // The entry is added to identifyList without rebinding the grid here, unlike
            // buildIdentifyList and clearIdentifyEntries_Click.
            identifyList.Add(i);
            scrollToIdentifyBottom();
            clearIdentifyEntries.Enabled = true;
            // Starting the timer while it is already running keeps it going, and the countdown now
            // continues from the newly received time.
            identifyTimer.Start();
            identifyText.ForeColor = Color.White;
            identifyPanel.BackColor = Color.Red;
        }

        /// <summary>
        /// Empties the identify history and rebinds the grid so it shows the empty list. The clear
        /// button stays disabled until appendToIdentifyList adds an entry again.
        /// </summary>
        private void clearIdentifyEntries_Click(object sender, EventArgs e)
        {
            identifyList.Clear();
            identifyEntries.DataSource = identifyList.getList();
            clearIdentifyEntries.Enabled = false;
        }

        /// <summary>
        /// Counts the shared identifyTime down by one second per tick. On the first tick after it
        /// reaches zero, it stops the timer and restores the idle colours.
        /// </summary>
        private void identifyTimer_Tick(object sender, EventArgs e)
        {
            // A time of zero, including a request with zero seconds, goes straight to the stop
            // branch on the next tick.
            if (identifyTime.Ticks > 0)
            {
                // One second is subtracted per tick however long the timer interval actually is,
                // so the display counts real seconds only if the interval is one second.
                identifyTime -= TimeSpan.FromSeconds(1);
                identifyTimeRemaining.Text =
                 identifyTime.Hours.ToString().PadLeft(2, '0') + @":" +
                 identifyTime.Minutes.ToString().PadLeft(2, '0') + @":" +
                 identifyTime.Seconds.ToString().PadLeft(2, '0');
            }
            else
            {
                // The reset happens one tick after the display first reads 00:00:00. For a 2 s
                // request the display shows 00:00:01, then 00:00:00, then the panel turns silver.
                identifyTimer.Stop();
                identifyTimeRemaining.Text = @"00:00:00";
                identifyText.ForeColor = Color.Black;
                identifyPanel.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// Fills the device combo box with the device names for the chosen profile. Index 0 has one
        /// device and index 1 has seven; any other index leaves the device list unchanged.
        /// </summary>
        private void apsProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 == apsProfile.SelectedIndex)
            {
                // Order matters: the position of each name in these arrays is the device index
                // that apsDevice_SelectedIndexChanged, getDeviceIDForSelections and
                // refreshDeviceID all map to IDs.
                string[] profileArray = {"Range Extender"};

                apsDevice.DataSource = profileArray;
            }
            else if (1 == apsProfile.SelectedIndex)
            {
                // Seven names for indices 0 to 6, matching IDs 0x0500 to 0x0506 in the other
                // mapping methods.
                string[] profileArray = {"Energy Service Portal", "Metering Device",
                    "In-Premise Display", "Programmable Communicating Thermostat (PCT)", 
                    "Load Control Device", "Smart Appliance", "Prepayment Terminal"
                };

                apsDevice.DataSource = profileArray;
            }
            else
            {
                // Error
            }
        }

        /// <summary>
        /// Shows the device ID in hex text for the current profile and device selection. Its table
        /// must match getDeviceIDForSelections, which returns the same IDs as integers.
        /// </summary>
        private void apsDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            var deviceIndex = apsDevice.SelectedIndex;

            // The profile index is read from the other combo box, because the same device index
            // means different IDs under the two profiles.
            if (0 == apsProfile.SelectedIndex)
            {
                switch (deviceIndex)
                {
                    case 0:
                        apsDeviceID.Text = @"0x0008";
                        break;
                    default:
                        apsDeviceID.Text = @"";
                        break;
                }
            }
            else if (1 == apsProfile.SelectedIndex)
            {
                switch (deviceIndex)
                {
                    case 0:
                        apsDeviceID.Text = @"0x0500";
                        break;
                    case 1:
                        apsDeviceID.Text = @"0x0501";
                        break;
                    case 2:
                        apsDeviceID.Text = @"0x0502";
                        break;
                    case 3:
                        apsDeviceID.Text = @"0x0503";
                        break;
                    case 4:
                        apsDeviceID.Text = @"0x0504";
                        break;
                    case 5:
                        apsDeviceID.Text = @"0x0505";
                        break;
                    case 6:
                        apsDeviceID.Text = @"0x0506";
                        break;
                    default:
                        apsDeviceID.Text = @"";
                        break;
                }
            }
            else
            {
                // Error
            }
        }

        /// <summary>
        /// Returns the numeric device ID for a profile and device index pair. Any pair outside the
        /// two tables, including an index of -1 when nothing is selected, gives 0. For example,
        /// profile 1 and device 3 give 0x0503 (1283).
        /// </summary>
        private int getDeviceIDForSelections(int profile_index, int device_index)
        {
            if (0 == profile_index)
            {
                switch (device_index)
                {
                    case 0:
                        // 8 is the same value as the 0x0008 shown by
                        // apsDevice_SelectedIndexChanged.
                        return (8);
                    default:
                        return (0);
                }
            }
            else
            {
                if (1 == profile_index)
                {
                    switch (device_index)
                    {
                        case 0:
                            return (0x0500);
                        case 1:
                            return (0x0501);
                        case 2:
                            return (0x0502);
                        case 3:
                            return (0x0503);
                        case 4:
                            return (0x0504);
                        case 5:
                            return (0x0505);
                        case 6:
                            return (0x0506);
                        default:
                            return (0);
                    }
                }
                else
                {
                    return (0);
                }
            }
        }

        /// <summary>
        /// Queues a device ID read. The RSEDeviceIdResponse that comes back is the input that
        /// refreshDeviceID turns back into combo box selections.
        /// </summary>
        private void readAPSDeviceID_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEDeviceIdRequest());
            }
            else
            {
                // Every command button uses the same closed-port path: log the error and show a
                // message box, with nothing queued.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Reverse of getDeviceIDForSelections: it selects the profile and device that produce the
        /// received ID. The decimal cases 1280 to 1286 are 0x0500 to 0x0506.
        /// </summary>
        private void refreshDeviceID(RSEDeviceIdResponse dir)
        {
            var deviceId = dir.DeviceId;

            // An ID not in the table leaves both combo boxes as they were, so the displayed
            // selection may not reflect the device.
            switch (deviceId)
            {
                case 8:
                    // The profile is set before the device so that the profile handler has already
                    // loaded the matching device list. Otherwise a device index such as 6 could
                    // fall outside the one-item list of profile 0.
                    apsProfile.SelectedIndex = 0;
                    apsDevice.SelectedIndex = 0;
                    break;
                case 1280:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 0;
                    break;
                case 1281:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 1;
                    break;
                case 1282:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 2;
                    break;
                case 1283:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 3;
                    break;
                case 1284:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 4;
                    break;
                case 1285:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 5;
                    break;
                case 1286:
                    apsProfile.SelectedIndex = 1;
                    apsDevice.SelectedIndex = 6;
                    break;
            }
        }

        /// <summary>
        /// Writes the device ID that matches the current profile and device selections. An unmapped
        /// selection sends 0.
        /// </summary>
        private void writeAPSDeviceID_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                var deviceId = getDeviceIDForSelections(
                 apsProfile.SelectedIndex, apsDevice.SelectedIndex);
                var drw = new RSEDeviceIdWrite();

                // The ID is at most 0x0506, so the cast to UInt16 keeps its value.
                drw.DeviceId = (UInt16)deviceId;
                deviceSerialOperations.enqueueCommand(drw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void readManufacturerId_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEManufacturerIDRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends the manufacturer ID from the numeric control. The decimal Value is cast to a
        /// 16-bit unsigned field.
        /// </summary>
        private void writeManufacturerId_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                var miw = new RSEManufacturerIDWrite();

                miw.ManufacturerID = (UInt16)manufacturerId.Value;
                deviceSerialOperations.enqueueCommand(miw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Assigning Value outside the control's Minimum and Maximum raises an exception, so the
        /// control's range has to cover every ID the device can report.
        /// </summary>
        private void refreshManufacturerId(RSEManufacturerIDResponse mir)
        {
            manufacturerId.Value = mir.ManufacturerID;
        }

        /// <summary>
        /// Builds a bit mask in which bit i is set when server cluster item i is checked. For
        /// example, checked items 0 and 2 give 0b101 = 5. The item order in the list is therefore
        /// the bit order the device uses.
        /// </summary>
        private int getSupportedServerClustersForSelections()
        {
            var clusters = 0;

            for (var i = 0; i < supportedServerClusters.Items.Count; i++)
            {
                if (true == supportedServerClusters.GetItemChecked(i))
                {
                    // 1 << i is an int, so only the first 31 items could ever be encoded;
                    // writeSupportedClusters then keeps just the low eight bits.
                    clusters |= (1 << i);
                }
            }

            return clusters;
        }

        /// <summary>
        /// Same encoding as the server mask, applied to the client cluster list.
        /// </summary>
        private int getSupportedClientClustersForSelections()
        {
            var clusters = 0;

            for (var i = 0; i < supportedClientClusters.Items.Count; i++)
            {
                if (true == supportedClientClusters.GetItemChecked(i))
                {
                    clusters |= (1 << i);
                }
            }

            return clusters;
        }

        /// <summary>
        /// Unchecks every item in both cluster lists so that refreshSupportedClusters starts from a
        /// blank state.
        /// </summary>
        private void clearSupportedClusters()
        {
            // ClearSelected only removes the highlighted selection; the check marks are cleared
            // separately by the loop.
            supportedServerClusters.ClearSelected();

            for (var i = 0; i < supportedServerClusters.Items.Count; i++)
            {
                supportedServerClusters.SetItemChecked(i, false);
            }

            supportedClientClusters.ClearSelected();

            for (var i = 0; i < supportedClientClusters.Items.Count; i++)
            {
                supportedClientClusters.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Loads the device's server and client masks into the checkboxes, using the bit order of
        /// getSupportedServerClustersForSelections, and then enables the cluster tabs to match.
        /// </summary>
        private void refreshSupportedClusters(RSESupportedClusterResponse scr)
        {
            // Clearing first matters because the loops below only set checks; without it, a
            // cluster the device no longer reports would stay checked.
            clearSupportedClusters();

            #region Server clusters

            var sc = scr.ServerClusters;

            for (var i = 0; i < supportedServerClusters.Items.Count; i++)
            {
                // Tests bit i. For a mask of 0x06, items 1 and 2 are checked and item 0 is not.
                // Bits beyond the item count are ignored.
                if (((sc >> i) & 0x01) == 0x01)
                {
                    supportedServerClusters.SetItemChecked(i, true);
                }
            }

            #endregion

            #region Client clusters

            var cc = scr.ClientClusters;

            for (var i = 0; i < supportedClientClusters.Items.Count; i++)
            {
                if (((cc >> i) & 0x01) == 0x01)
                {
                    supportedClientClusters.SetItemChecked(i, true);
                }
            }

            #endregion

            // The tab state is derived from the checkboxes, so it must run after they are updated.
            setSupportedServerClustersUi();
            setSupportedClientClustersUi();
        }

        /// <summary>
        /// Only the page's child controls are changed; the TabPage's own Enabled state is left as
        /// it is.
        /// </summary>
        static void EnableTab(TabPage page, bool enable)
        {
            // Enable/disable all controls in the given page
            EnableControls(page.Controls, enable);
        }

        /// <summary>
        /// Depth-first walk that sets Enabled on every control and then on its children, so nested
        /// containers are covered too.
        /// </summary>
        static void EnableControls(Control.ControlCollection ctls, bool enable)
        {
            // Recursively enable/disable controls

            foreach (Control ctl in ctls)
            {
                ctl.Enabled = enable;
                EnableControls(ctl.Controls, enable);
            }
        }

        /// <summary>
        /// Enables the identify and server metering tabs only when the matching server cluster is
        /// checked. In demo mode nothing is changed, so every tab keeps its current state.
        /// </summary>
        private void setSupportedServerClustersUi()
        {
            if (true == demoMode)
            {
                // Ignore - User wants to see all features.
            }
            else
            {
                // Items are found by their exact display text, so the server list must contain
                // items named "Identify" and "Metering"; IndexOf returns -1 for a missing name.
                EnableTab(identify, ((supportedServerClusters.GetItemCheckState(
                    supportedServerClusters.Items.IndexOf("Identify"))).Equals(
                        CheckState.Checked)));

                EnableTab(meteringServerTab, ((supportedServerClusters.GetItemCheckState(
                    supportedServerClusters.Items.IndexOf("Metering"))).Equals(
                        CheckState.Checked)));
            }
        }

        /// <summary>
        /// Enables or disables the groups of client-side tabs according to the five client cluster
        /// checkboxes. For each cluster that is checked, it also runs the matching initialize
        /// method where one exists.
        /// </summary>
        private void setSupportedClientClustersUi()
        {
            if (true == demoMode)
            {
                // Ignore - User wants to see all features.
            }
            else
            {
                // All five states are read up front, each by exact item text, before any tab is
                // changed.
                var isDrlcChecked = (supportedClientClusters.GetItemCheckState(
                    supportedClientClusters.Items.IndexOf("DRLC"))).Equals(
                        CheckState.Checked);
                var isPriceChecked = (supportedClientClusters.GetItemCheckState(
                    supportedClientClusters.Items.IndexOf("Price"))).Equals(
                        CheckState.Checked);
                var isMeteringChecked = (supportedClientClusters.GetItemCheckState(
                    supportedClientClusters.Items.IndexOf("Metering"))).Equals(
                        CheckState.Checked);
                var isMessageChecked = (supportedClientClusters.GetItemCheckState(
                    supportedClientClusters.Items.IndexOf("Message"))).Equals(
                        CheckState.Checked);
                var isOtaBootloadChecked = (supportedClientClusters.GetItemCheckState(
                    supportedClientClusters.Items.IndexOf("OTA Bootload"))).Equals(
                        CheckState.Checked);

                // DRLC controls three tabs together: events, event cache and attributes.
                EnableTab(events, isDrlcChecked);
                EnableTab(eventCache, isDrlcChecked);
                EnableTab(drlc_attribute, isDrlcChecked);

                // The initialize methods run only when a cluster is checked. Unchecking a cluster
                // just disables its tabs and does not undo an earlier initialization.
                if (true == isDrlcChecked)
                {
                    initializeDRLCEvent();
                }

                EnableTab(messageDisplay, isMessageChecked);

                if (true == isMessageChecked)
                {
                    initializeMessage();
                }

                EnableTab(priceDisplay, isPriceChecked);
                EnableTab(priceCachedEvents, isPriceChecked);
                EnableTab(sePriceAttributes, isPriceChecked);

                if (true == isPriceChecked)
                {
                    initializePrice();
                }

                // The client metering tabs have no initialize call; they are only enabled or
                // disabled.
                EnableTab(attribute, isMeteringChecked);
                EnableTab(formatting, isMeteringChecked);
                EnableTab(fastPolling, isMeteringChecked);

                EnableTab(ota, isOtaBootloadChecked);
            }
        }

        private void readSupportedClusters_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSESupportedClusterRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends both cluster masks from the current checkboxes and then applies the tab state
        /// straight away, without waiting for any reply from the device.
        /// </summary>
        private void writeSupportedClusters_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                var serverClusters = getSupportedServerClustersForSelections();
                var clientClusters = getSupportedClientClustersForSelections();
                var scw = new RSESupportedClusterWrite();

                // Only the low eight bits of each mask fit in the Byte fields, so just the first
                // eight items of each list reach the device.
                scw.ServerClusters = (Byte)serverClusters;
                scw.ClientClusters = (Byte)clientClusters;
                deviceSerialOperations.enqueueCommand(scw);
                setSupportedServerClustersUi();
                setSupportedClientClustersUi();
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Key establishment forces APS encryption on and locks that checkbox. Unchecking key
        /// establishment unlocks APS encryption but leaves it checked.
        /// </summary>
        private void enableKeyEstablishment_CheckedChanged(object sender, EventArgs e)
        {
            if (true == enableKeyEstablishment.Checked)
            {
                enableAPSEncryption.Checked = true;
                enableAPSEncryption.Enabled = false;
            }
            else
            {
                enableAPSEncryption.Enabled = true;
            }
        }

        /// <summary>
        /// Packs the three security checkboxes into bits: 0x01 key establishment, 0x02 APS
        /// encryption, 0x04 install code. With key establishment on, the encryption box is forced
        /// on, giving at least 0x03; all three give 0x07.
        /// </summary>
        private int getSecurityOptionsForSelections()
        {
            var options = 0;

            if (true == enableKeyEstablishment.Checked)
            {
                options |= 0x01;
            }
            if (true == enableAPSEncryption.Checked)
            {
                options |= 0x02;
            }
            if (true == useInstallCode.Checked)
            {
                options |= 0x04;
            }

            return (options);
        }

        /// <summary>
        /// Applies the bits that getSecurityOptionsForSelections defines to the checkboxes, and
        /// keeps the raw value in qdc.SecurityOptions.
        /// </summary>
        private void refreshSecurityOptions(RSESecurityOptionsResponse sor)
        {
            var options = sor.SecurityOptions;

            // The raw byte is stored before any checkbox changes, so it keeps the device's value
            // even if a handler then adjusts a checkbox.
            qdc.SecurityOptions = options;

            // Setting enableKeyEstablishment.Checked raises its CheckedChanged handler, so the
            // lock on APS encryption is updated before the 0x02 bit is applied below.
            if (0x01 == (options & 0x01))
            {
                enableKeyEstablishment.Checked = true;
            }
            else
            {
                enableKeyEstablishment.Checked = false;
            }

            if (0x02 == (options & 0x02))
            {
                enableAPSEncryption.Checked = true;
            }
            else
            {
                enableAPSEncryption.Checked = false;
            }

            // Install code and link key are always set to opposite states, so exactly one of the
            // two shows as chosen.
            if (0x04 == (options & 0x04))
            {
                useInstallCode.Checked = true;
                useLinkKey.Checked = false;
            }
            else
            {
                useInstallCode.Checked = false;
                useLinkKey.Checked = true;
            }
        }

        private void readSecurityOptions_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSESecurityOptionsRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Writes the security bits only while NetworkStatus reports NETWORK_DOWN. In any other
        /// network state, it shows a warning and sends nothing.
        /// </summary>
        private void writeSecurityOptions_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                if (Zigbee.RSEEnumerations.NetworkStatus.NETWORK_DOWN != NetworkStatus.Status)
                {
                    #region writeSecurityOptions

                    MessageBox.Show(@"Security Options Write has not been applied. Please note that Security Options settings may only be applied prior to joining a network.", @"Security Options Write", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    #endregion
                }
                else
                {
                    // The mask never exceeds 0x07, so the Byte cast keeps every bit.
                    var s0 = getSecurityOptionsForSelections();
                    var sow = new RSESecurityOptionsWrite();

                    sow.SecurityOptions = (Byte)s0;
                    deviceSerialOperations.enqueueCommand(sow);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Resets the progress bar to a 0 to 100 range. refreshOtaProgress later replaces Maximum
        /// with the real file size.
        /// </summary>
        private void initializeOtaProgressBar()
        {
            otaBootloaderProgress.Minimum = 0;
            otaBootloaderProgress.Maximum = 100;
            otaBootloaderProgress.Value = 0;
        }

        /// <summary>
        /// Shows the device's OTA progress by using the file size as the bar's Maximum and the
        /// offset as its Value. For example, size 40000 and offset 10000 fill a quarter of the bar.
        /// </summary>
        private void refreshOtaProgress(RSEImageProgressNotification ipn)
        {
            // Maximum is set before Value because a ProgressBar throws when Value exceeds Maximum;
            // an offset beyond the old range would otherwise fail.
            otaBootloaderProgress.Maximum = (Int32)ipn.FileSize;
            otaBootloaderProgress.Value = (Int32)ipn.FileOffset;
            lblOtaFileOffset.Text = ipn.FileOffset.ToString();
            lblOtaFileSize.Text = ipn.FileSize.ToString();
            lblOtaFileVersion.Text = ipn.FileVersion.ToString();
            lblOtaStatus.Text = ipn.Status.ToString();
        }

        private void clearOtaProgressBar()
        {
            // Only Value is reset; Maximum keeps the last file size received.
            otaBootloaderProgress.Value = 0;
        }

        private void otaRequestQueryConfiguration_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEOTAQueryConfigurationRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Copies the four OTA query timing values from the response into their numeric controls.
        /// Each must fall inside its control's range, as with any NumericUpDown assignment.
        /// </summary>
        private void refreshOtaQueryConfiguration(RSEOTAQueryConfigurationResponse oqcr)
        {
            otaQueryDiscoveryRetryRate.Value = oqcr.DiscoveryRetryRate;
            otaQueryImageQueryDelay.Value = oqcr.FirstImageQueryDelay;
            otaQueryImageQueryRate.Value = oqcr.ImageQueryRate;
            otaQueryBlockRequestRate.Value = oqcr.BlockRequestRate;
        }

        /// <summary>
        /// Sends the four OTA query timing values. The discovery retry rate goes out as a 16-bit
        /// field and the other three as 32-bit fields.
        /// </summary>
        private void otaWriteQueryConfiguration_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                var oqcr = new RSEOTAQueryConfigurationWrite();

                oqcr.DiscoveryRetryRate = (UInt16)otaQueryDiscoveryRetryRate.Value;
                oqcr.FirstImageQueryDelay = (UInt32)otaQueryImageQueryDelay.Value;
                oqcr.ImageQueryRate = (UInt32)otaQueryImageQueryRate.Value;
                oqcr.BlockRequestRate = (UInt32)otaQueryBlockRequestRate.Value;

                deviceSerialOperations.enqueueCommand(oqcr);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void otaRequestVersionConfiguration_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEOTAVersionConfigurationRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Shares its name with the query-configuration handler but takes the version-configuration
        /// response; C# picks the overload from the argument type. It fills the image type,
        /// firmware, hardware and signer fields.
        /// </summary>
        private void refreshOtaQueryConfiguration(RSEOTAVersionConfigurationResponse ovcr)
        {
            otaVersionImageType.Value = ovcr.ImageType;
            otaVersionFirmwareVersion.Value = ovcr.FirmwareVersion;
            otaVersionHardwareVersion.Value = ovcr.HardwareVersion;
            otaVersionSignerEui.Text = ovcr.SignerEUI.ToString();
        }

        /// <summary>
        /// Sends the version configuration from the form. Its widths match the response fields:
        /// 16-bit image type and hardware version, 32-bit firmware version.
        /// </summary>
        private void otaWriteVersionConfiguration_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                var ovcr = new RSEOTAVersionConfigurationWrite();

                ovcr.ImageType = (UInt16)otaVersionImageType.Value;
                ovcr.FirmwareVersion = (UInt32)otaVersionFirmwareVersion.Value;
                ovcr.HardwareVersion = (UInt16)otaVersionHardwareVersion.Value;
                // The signer EUI is rebuilt from the text box, so the text must be in whatever
                // form the Zigbee.EUI64 string constructor accepts.
                ovcr.SignerEUI = new Zigbee.EUI64(otaVersionSignerEui.Text);
                deviceSerialOperations.enqueueCommand(ovcr);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Turns profile ID slot 1 on or off. An enabled slot starts at 0x0000, while a disabled
        /// slot is locked at 0xFFFF, which is the value sent for an unused slot.
        /// </summary>
        private void enablePid1_CheckedChanged(object sender, EventArgs e)
        {
            if (true == enablePid1.Checked)
            {
                cProfileID1.Enabled = true;
                cProfileID1.Value = 0x0000;
            }
            else
            {
                cProfileID1.Enabled = false;
                // 0xFFFF must lie within the control's Maximum, or this assignment throws.
                cProfileID1.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Same on/off behaviour as slot 1, applied to cProfileID2.
        /// </summary>
        private void enablePid2_CheckedChanged(object sender, EventArgs e)
        {
            if (true == enablePid2.Checked)
            {
                cProfileID2.Enabled = true;
                cProfileID2.Value = 0x0000;
            }
            else
            {
                cProfileID2.Enabled = false;
                cProfileID2.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Same on/off behaviour as slot 1, applied to cProfileID3.
        /// </summary>
        private void enablePid3_CheckedChanged(object sender, EventArgs e)
        {
            if (true == enablePid3.Checked)
            {
                cProfileID3.Enabled = true;
                cProfileID3.Value = 0x0000;
            }
            else
            {
                cProfileID3.Enabled = false;
                cProfileID3.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Same on/off behaviour as slot 1, applied to cProfileID4.
        /// </summary>
        private void enablePid4_CheckedChanged(object sender, EventArgs e)
        {
            if (true == enablePid4.Checked)
            {
                cProfileID4.Enabled = true;
                cProfileID4.Value = 0x0000;
            }
            else
            {
                cProfileID4.Enabled = false;
                cProfileID4.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Queues a profile ID read through the same port check as the other read buttons.
        /// </summary>
        private void readProfileIDs_Click(object sender, EventArgs e)
        {
            if (true == portOpen)
            {
                deviceSerialOperations.enqueueCommand(new RSEProfileIdRequest());
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
    }
}
