/*
 * Handles the metering side of the main form: it finds meters on the network, reads and shows a
 * chosen meter's formatting attributes, asks for fast polling, and reads and writes the local
 * node's own metering attributes on endpoint 0x0B. The handlers that send something first check
 * portOpen, build an RSE request or write object and pass it to
 * deviceSerialOperations.enqueueCommand, so results come back later and separately from the click.
 * Discovery results go into discoveredMeterResponseList, which also backs the discovered-meter and
 * fast-polling grids. The selected row of discoveredMeterEntries is used as an index into that
 * list to choose the target meter and to filter incoming responses. The Generate handlers send
 * nothing; they only preview how the formatting settings would display a test value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Xml;
using System.Windows.Forms;


using Zigbee;
using static Zigbee.RSEEnumerations;
using DorvoNex;
using DorvoNex.Devices.ZigbeeNetwork;
using DorvoNex.Devices.ZCLGeneral;
using DorvoNex.Devices.SmartEnergy;

using VelvoBex.Data;
using VelvoBex.Data.ListItems;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Turns a metering device type code into a label. Codes 0 to 4 are the plain types and
        /// 0x80 to 0x83 their mirrored forms, so 0x81 gives "Mirrored Water Metering". Any other
        /// value, including 5 or 0x84, gives "N/A".
        /// </summary>
        private string getMeteringDeviceType(int metering_device_type)
        {
            switch (metering_device_type)
            {
                case 0: return "Electric Metering";
                case 1: return "Gas Metering";
                case 2: return "Water Metering";
                case 3: return "Thermal Metering";
                case 4: return "Pressure Metering";
                case 0x80: return "Mirrored Gas Metering";
                case 0x81: return "Mirrored Water Metering";
                case 0x82: return "Mirrored Thermal Metering";
                case 0x83: return "Mirrored Pressure Metering";
                default:
                    return "N/A";
            }
        }

        /// <summary>
        /// Each of the low seven bits of sa sets one "supported" checkbox, and a clear bit clears
        /// it. For example sa = 0x05 checks unit of measure (bit 0) and divisor (bit 2) and clears
        /// the other five. Bit 7 and above are ignored.
        /// </summary>
        private void setSupportedAttributes(int sa)
        {
            if ((sa & 0x01) == 0x01)
                uomSupported.Checked = true;
            else
                uomSupported.Checked = false;
            if ((sa & 0x02) == 0x02)
                multiSupported.Checked = true;
            else
                multiSupported.Checked = false;
            if ((sa & 0x04) == 0x04)
                diviSupported.Checked = true;
            else
                diviSupported.Checked = false;
            if ((sa & 0x08) == 0x08)
                sumSupported.Checked = true;
            else
                sumSupported.Checked = false;
            if ((sa & 0x10) == 0x10)
                demSupported.Checked = true;
            else
                demSupported.Checked = false;
            if ((sa & 0x20) == 0x20)
                hisSupported.Checked = true;
            else
                hisSupported.Checked = false;
            if ((sa & 0x40) == 0x40)
                mdtSupported.Checked = true;
            else
                mdtSupported.Checked = false;
        }

        private void buildDiscoveredMetersList()
        {
            // Columns are created only while the grid has none, so later calls just rebind the
            // data. Without this guard, every call would add another three columns.
            if (discoveredMeterEntries.ColumnCount <= 0)
            {
                // With auto-generation off, only the three columns below appear, and each one is
                // filled from the list item property named in its DataPropertyName.
                discoveredMeterEntries.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn _nodeID = new DataGridViewTextBoxColumn();
                _nodeID.DataPropertyName = "NodeID";
                _nodeID.HeaderText = "Node ID";
                _nodeID.ReadOnly = true;
                _nodeID.Width = 80;
                DataGridViewTextBoxColumn _eui64 = new DataGridViewTextBoxColumn();
                _eui64.DataPropertyName = "Eui64";
                _eui64.HeaderText = "EUI64";
                _eui64.ReadOnly = true;
                _eui64.Width = 125;
                DataGridViewTextBoxColumn _endPoint = new DataGridViewTextBoxColumn();
                _endPoint.DataPropertyName = "EndPoint";
                _endPoint.HeaderText = "End Point";
                _endPoint.ReadOnly = true;
                _endPoint.Width = 90;
                // Shows the endpoint as two hex digits, so endpoint 11 is shown as "0B".
                _endPoint.DefaultCellStyle.Format = "X2";

                discoveredMeterEntries.Columns.Add(_nodeID);
                discoveredMeterEntries.Columns.Add(_eui64);
                discoveredMeterEntries.Columns.Add(_endPoint);
            }

            // Rebinding to a fresh getList() result makes the grid pick up entries added since the
            // last bind.
            discoveredMeterEntries.DataSource = discoveredMeterResponseList.getList();
        }

        private void addDiscoveredMeterEntries(RSEDeviceDiscoveryResponse ddr)
        {
            // Only discovery responses for the metering cluster are kept; responses for any other
            // cluster are dropped here.
            if (ddr.ClusterId.equalTo(METER_CLUSTER_ID))
            {
                discoveredMeterResponseList.Add(ddr);
            }
        }

        private void meterRefresh_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The list is emptied and all three grids that show it are rebound, so no meter
                // from an earlier search stays visible while the new search is pending.
                discoveredMeterResponseList.Clear();
                fpMeterEntries.DataSource = discoveredMeterResponseList.getList();
                maMeterEntries.DataSource = discoveredMeterResponseList.getList();
                discoveredMeterEntries.DataSource = discoveredMeterResponseList.getList();
                RSEDeviceDiscoveryRequest ddr = new RSEDeviceDiscoveryRequest();
                // Discovery asks only for devices that have the metering cluster, and
                // addDiscoveredMeterEntries filters on the same cluster.
                ddr.ClusterId = new ClusterId(METER_CLUSTER_ID);
                ddr.ClusterType = 0;
                // The request is only queued here, so the grid stays empty until matching
                // responses are added to discoveredMeterResponseList and the grid is rebound.
                deviceSerialOperations.enqueueCommand(ddr);
            }
            else
            {
                // A closed port is reported both in the log box and in a modal message.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Builds the same seven-attribute formatting read as requestFormattingInformation_Click,
        /// but for a node and endpoint passed in by the caller. It leaves Eui64 unset, while
        /// refreshMeteringFormatting compares the response's Eui64 with the selected device.
        /// </summary>
        private void sendMeteringFormattingRequest(NodeId nodeId, byte endpoint)
        {
            RSEAttributeRequest ar = new RSEAttributeRequest();
            ar.NodeId = nodeId;
            ar.Endpoint = endpoint;
            ar.ClusterId = new ClusterId(METER_CLUSTER_ID);
            ar.ClusterType = 0; // 0 = Clientto server attribute, 1 = Server to client attribute
            ar.Attributes = new List<AttributeId>();
            // The seven attribute IDs are unit of measure, multiplier, divisor, the summation,
            // demand and historical consumption formatting bytes, and metering device type. The
            // response handler decodes each of these.
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEMAND_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_HISTORICAL_CONSUMPTION_ATTRIBUTE_ID));
            ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID));
            deviceSerialOperations.enqueueCommand(ar);
        }

        private void requestFormattingInformation_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The request object is made before the selection check and is simply dropped when
                // no row is selected.
                RSEAttributeRequest ar = new RSEAttributeRequest();

                if (null == discoveredMeterEntries.CurrentRow)
                {                    
                    MessageBox.Show("Please select a meter to query.", 
                        "No Meter Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The grid's row index is used directly as an index into the list, which
                    // assumes the grid shows that list in the same order. If the rows were sorted
                    // or filtered, the wrong meter would be queried.
                    int index = discoveredMeterEntries.CurrentRow.Index;

                    DeviceDiscoveryResponseListItem selectedDevice = discoveredMeterResponseList.getList()[index];
                    ar.NodeId = selectedDevice.NodeId;
                    // EUI64 and endpoint are copied from the chosen meter because
                    // refreshMeteringFormatting accepts a response only when node, EUI64 and
                    // endpoint all match the selected row.
                    ar.Eui64 = selectedDevice.Eui64;
                    ar.Endpoint = selectedDevice.Endpoint;
                    ar.ClusterId = new ClusterId(METER_CLUSTER_ID);
                    ar.ClusterType = 0; // 0 = Clientto server attribute, 1 = Server to client attribute
                    ar.Attributes = new List<AttributeId>();
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEMAND_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_HISTORICAL_CONSUMPTION_ATTRIBUTE_ID));
                    ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID));
                    deviceSerialOperations.enqueueCommand(ar);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Handles one attribute response per call: ar carries a single AttributeId, status and
        /// value. The formatting panel is updated only for a response from the meter currently
        /// selected in discoveredMeterEntries. The two checks at the end run whether or not a row
        /// is selected, passing local-node and node-0 responses on to their own handlers.
        /// </summary>
        private void refreshMeteringFormatting(RSEAttributeResponse ar)
        {
            if (null != discoveredMeterEntries.CurrentRow)
            {
                int index = discoveredMeterEntries.CurrentRow.Index;
                DeviceDiscoveryResponseListItem selectedDevice = discoveredMeterResponseList.getList()[index];
                NodeId currentNodeID = selectedDevice.NodeId;
                EUI64 currentEui64 = selectedDevice.Eui64;
                int currentEndpoint = selectedDevice.Endpoint;
                byte clientCluster = 0;
                // If the user selects another meter before the responses arrive, the late
                // responses for the old meter fail this check and are dropped. That keeps the
                // panel from mixing values from two devices.
                if (ar.NodeId.Equals(currentNodeID) && ar.Eui64.Equals(currentEui64) && ar.Endpoint == currentEndpoint && ar.ClusterType == clientCluster)
                {
                    if (ar.AttributeId.equalTo(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            mdtSupported.Checked = true;
                            // Shows both the label and the raw hex, so a device type value of 0x80
                            // is shown as "Mirrored Gas Metering (0x80)".
                            smMeteringDeviceType.Text = getMeteringDeviceType(ZigBeeUtilities.byteArrayToInt(ar.Attributevalue)) +
                                            " (0x" + ZigBeeUtilities.byteArrayToMsbString(ar.Attributevalue) + ")";
                        }
                        else
                        {
                            mdtSupported.Checked = false;
                            // On a failed read, the checkbox is cleared and the value field shows
                            // the status text instead of a value. The other attribute blocks below
                            // follow the same pattern.
                            smMeteringDeviceType.Text = getZclReadStatusString(ar.ZCLStatus);
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            uomSupported.Checked = true;
                            smUnitOfMeasure.Text = getUnitOfMeasure(ZigBeeUtilities.byteArrayToInt(ar.Attributevalue));
                        }
                        else
                        {
                            uomSupported.Checked = false;
                            smUnitOfMeasure.Text = getZclReadStatusString(ar.ZCLStatus);
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            multiSupported.Checked = true;
                            // Multiplier and divisor are shown as MSB-first hex strings, not as
                            // decimal numbers.
                            smMultiplier.Text = ZigBeeUtilities.byteArrayToMsbString(ar.Attributevalue);
                        }
                        else
                        {
                            multiSupported.Checked = false;
                            smMultiplier.Text = getZclReadStatusString(ar.ZCLStatus);
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            diviSupported.Checked = true;
                            smDivisor.Text = ZigBeeUtilities.byteArrayToMsbString(ar.Attributevalue);
                        }
                        else
                        {
                            diviSupported.Checked = false;
                            smDivisor.Text = getZclReadStatusString(ar.ZCLStatus);
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            sumSupported.Checked = true;
                            // The formatting byte is split into fields: bits 0 to 2 give digits to
                            // the right, bits 3 to 5 digits to the left, and bit 7 the suppress
                            // flag; bit 6 is not shown. For example, 0x9A gives right = 0x9A & 7 =
                            // 2, left = (0x9A >> 3) & 7 = 3 and suppress = "Yes". The test temp >>
                            // 7 == 1 is true only for values 0x80 through 0xFF.
                            int temp = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                            sumForValue.Text = temp.ToString("X2");
                            sumForDigRight.Text = (temp & 0x07).ToString();
                            sumForDigLeft.Text = ((temp >> 3) & 0x07).ToString();
                            if ((temp >> 7) == 1)
                                sumForSuppress.Text = "Yes";
                            else
                                sumForSuppress.Text = "No";
                        }
                        else
                        {
                            // When the read fails, the fields are reset to zero defaults so values
                            // from a previously queried meter do not stay on screen.
                            sumSupported.Checked = false;
                            sumForValue.Text = "00";
                            sumForDigRight.Text = "0";
                            sumForDigLeft.Text = "0";
                            sumForSuppress.Text = "No";
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_DEMAND_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            demSupported.Checked = true;
                            // Decodes the demand formatting byte with the same bit layout as the
                            // summation block: right digits in bits 0 to 2, left digits in bits 3
                            // to 5, suppress in bit 7.
                            int temp = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                            demForValue.Text = temp.ToString("X2");
                            demForDigRight.Text = (temp & 0x07).ToString();
                            demForDigLeft.Text = ((temp >> 3) & 0x07).ToString();
                            if ((temp >> 7) == 1)
                                demForSuppress.Text = "Yes";
                            else
                                demForSuppress.Text = "No";
                        }
                        else
                        {
                            demSupported.Checked = false;
                            demForValue.Text = "00";
                            demForDigRight.Text = "0";
                            demForDigLeft.Text = "0";
                            demForSuppress.Text = "No";
                        }
                    }
                    if (ar.AttributeId.equalTo(METER_FORMATTING_HISTORICAL_CONSUMPTION_ATTRIBUTE_ID))
                    {
                        if (ar.ZCLStatus == RSEDeviceZCLStatusTypes.RSEZCLSuccess)
                        {
                            hisSupported.Checked = true;
                            // Decodes the historical consumption formatting byte with the same bit
                            // layout as the summation and demand blocks.
                            int temp = ZigBeeUtilities.byteArrayToInt(ar.Attributevalue);
                            hisForValue.Text = temp.ToString("X2");
                            hisForDigRight.Text = (temp & 0x07).ToString();
                            hisForDigLeft.Text = ((temp >> 3) & 0x07).ToString();
                            if ((temp >> 7) == 1)
                                hisForSuppress.Text = "Yes";
                            else
                                hisForSuppress.Text = "No";
                        }
                        else
                        {
                            hisSupported.Checked = false;
                            hisForValue.Text = "00";
                            hisForDigRight.Text = "0";
                            hisForDigLeft.Text = "0";
                            hisForSuppress.Text = "No";
                        }
                    }
                }
            }
            // Successful responses from the local node itself (NetworkStatus.NodeId) with cluster
            // type 0 are also passed to refreshMeteringServer. These are the replies to the ms*
            // read handlers, which target that node.
            if (ar.NodeId.Equals(NetworkStatus.NodeId) && ar.ClusterType == 0 && ar.ZCLStatus == (int)RSEDeviceZCLStatusTypes.RSEZCLSuccess)
            {
                refreshMeteringServer(ar);
            }
            // Responses from node ID 0 are also sent to the quick demo formatting only while
            // quickDemoJoin is set; this is independent of the selection check above.
            if (ar.NodeId.equalTo(0) && quickDemoJoin)
                QuickDemoFormatting.updateFormatting(ar);
        }

        /// <summary>
        /// Builds the fast-polling grid with the same three columns and the same guard against
        /// duplicate columns as buildDiscoveredMetersList. It binds to the same discovered-meter
        /// list and then moves the selection to the last row.
        /// </summary>
        private void buildFastPollingDeviceList()
        {
            if (fpMeterEntries.ColumnCount <= 0)
            {
                fpMeterEntries.AutoGenerateColumns = false;
                DataGridViewTextBoxColumn _nodeID = new DataGridViewTextBoxColumn();
                _nodeID.DataPropertyName = "NodeID";
                _nodeID.HeaderText = "Node ID";
                _nodeID.ReadOnly = true;
                _nodeID.Width = 80;
                DataGridViewTextBoxColumn _eui64 = new DataGridViewTextBoxColumn();
                _eui64.DataPropertyName = "Eui64";
                _eui64.HeaderText = "EUI64";
                _eui64.ReadOnly = true;
                _eui64.Width = 125;
                DataGridViewTextBoxColumn _endPoint = new DataGridViewTextBoxColumn();
                _endPoint.DataPropertyName = "EndPoint";
                _endPoint.HeaderText = "End Point";
                _endPoint.ReadOnly = true;
                _endPoint.Width = 90;
                _endPoint.DefaultCellStyle.Format = "X2";

                fpMeterEntries.Columns.Add(_nodeID);
                fpMeterEntries.Columns.Add(_eui64);
                fpMeterEntries.Columns.Add(_endPoint);
            }

            fpMeterEntries.DataSource = discoveredMeterResponseList.getList();
            // Scrolling has to come after the DataSource assignment, otherwise RowCount would
            // still reflect the old binding.
            scrollToFpDeviceBottom();
        }

        /// <summary>
        /// Shows the applied update period and end time from a fast poll mode response. The target
        /// is matched against the row selected in discoveredMeterEntries, not fpMeterEntries, so
        /// the response is shown only if node, EUI64 and endpoint all equal that row's device.
        /// </summary>
        private void receiveSimpleMeteringFastPollingList(RSEMeteringFastPollModeResponse mfpmr)
        {
            // With no selected row there is nothing to compare against, so the response is
            // dropped.
            if (null == discoveredMeterEntries.CurrentRow)
                return;
            int index = discoveredMeterEntries.CurrentRow.Index;
            DeviceDiscoveryResponseListItem selectedDevice = discoveredMeterResponseList.getList()[index];
            NodeId currentNodeID = selectedDevice.NodeId;
            EUI64 currentEui64 = selectedDevice.Eui64;
            int currentEndpoint = selectedDevice.Endpoint;
            if (mfpmr.NodeId.Equals(currentNodeID) && mfpmr.Eui64.Equals(currentEui64) && mfpmr.Endpoint == currentEndpoint)
            {
                fastPollingAppliedUpdatePeriod.Text = Convert.ToString(mfpmr.AppliedUpdatePeriod);
                fastPollingModeEndTime.Text = mfpmr.FastPollModeEndTime.ToString();
            }
        }

        private void scrollToFpDeviceBottom()
        {
            int rowCount = fpMeterEntries.RowCount;
            // The guard prevents indexing row -1 when the grid is empty.
            if (rowCount > 0)
            {
                // Setting CurrentCell to column 0 of the last row makes the grid scroll that row
                // into view, and Selected highlights it.
                fpMeterEntries.CurrentCell = fpMeterEntries[0, rowCount - 1];
                fpMeterEntries.Rows[rowCount - 1].Selected = true;
            }
        }

        /// <summary>
        /// Sends a fast poll mode request to the meter selected in discoveredMeterEntries, using
        /// the update period and duration from the two numeric controls.
        /// </summary>
        private void fastPollingRequest_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (null == discoveredMeterEntries.CurrentRow)
                {
                    MessageBox.Show("Please select a meter to query.",
                        "No Meter Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int index = discoveredMeterEntries.CurrentRow.Index;
                    DeviceDiscoveryResponseListItem selectedDevice = discoveredMeterResponseList.getList()[index];
                    RSEMeteringFastPollModeRequest mfpmr = new RSEMeteringFastPollModeRequest();
                    mfpmr.NodeId = selectedDevice.NodeId;
                    mfpmr.Eui64 = selectedDevice.Eui64;
                    mfpmr.Endpoint = selectedDevice.Endpoint;
                    // Casting a decimal outside 0 to 255 to byte throws, so both controls must
                    // keep their range within a byte.
                    mfpmr.FastPollUpdatePeriod = (byte)fastPollingUpdatePeriod.Value;
                    mfpmr.Duration = (byte)fastPollingDuration.Value;
                    deviceSerialOperations.enqueueCommand(mfpmr);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Clears the general discovered-device list only after the user confirms with OK; Cancel
        /// leaves everything unchanged.
        /// </summary>
        private void fastPollingDDClear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                            "Clearing this list will permanently delete all discovered devices from the application.\r\n"
                            + "This will not affect your network, but devices will have to be re-discovered in order\r\n"
                            + "to read or write to their attributes.\r\n\r\n"
                            + "Are you sure you would like to proceed?",
                            "Clear Discovered Devices",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.OK)
            {
                // This is deviceDiscoveryResponseList, not the meter list. Afterwards
                // fpMeterEntries is bound to this general list until buildFastPollingDeviceList or
                // meterRefresh_Click binds it to the meter list again.
                deviceDiscoveryResponseList.Clear();
                ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();
                zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
                fpMeterEntries.DataSource = deviceDiscoveryResponseList.getList();
                // Both clear buttons are disabled because there is nothing left to clear.
                clearDdReponse.Enabled = false;
                clearZgDeviceList.Enabled = false;
            }
        }

        /// <summary>
        /// Reads attribute 0x0000 from the local node's metering server on endpoint 0x0B. Eui64 is
        /// left null because the node ID alone names the local node.
        /// </summary>
        private void msRequestReadingInformation_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                RSEAttributeRequest ar = new RSEAttributeRequest();
                ar.NodeId = NetworkStatus.NodeId;
                ar.Eui64 = null;
                ar.ClusterId = new ClusterId(METER_CLUSTER_ID);
                ar.ClusterType = 0; // 0 = Clientto server attribute, 1 = Server to client attribute
                ar.Endpoint = 0x0B;
                ar.Attributes = new List<AttributeId>();
                ar.Attributes.Add(new AttributeId(0x0000));
                deviceSerialOperations.enqueueCommand(ar);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void msSetReadingInformation_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Writes attribute 0x0000 on the local metering server with the value from
                // msCurrentSummationDelivered, encoded as UINT48.
                RSEAttributeWrite aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Clientto server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(0x0000);
                aw.ZCLDataType = ZclDataTypes.UINT48;
                // The value goes through an int before encoding, so although the type is UINT48,
                // the control's value must fit in an int or the cast throws.
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray((int)msCurrentSummationDelivered.Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void msRequestHistoricalConsumption_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // Reads attribute 0x0400 from the local metering server on endpoint 0x0B, using
                // the same addressing as the other ms* handlers.
                RSEAttributeRequest ar = new RSEAttributeRequest();
                ar.NodeId = NetworkStatus.NodeId;
                ar.Eui64 = null;
                ar.ClusterId = new ClusterId(METER_CLUSTER_ID);
                ar.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                ar.Endpoint = 0x0B;
                ar.Attributes = new List<AttributeId>();
                ar.Attributes.Add(new AttributeId(0x0400));
                deviceSerialOperations.enqueueCommand(ar);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void msSetHistoricalConsumption_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                RSEAttributeWrite aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(0x0400);
                // Writes attribute 0x0400 as INT24, taking its value from the
                // msInstantaneousDemand control.
                aw.ZCLDataType = ZclDataTypes.INT24;
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray((int)msInstantaneousDemand.Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        #region Generate Formatted Text

        /// <summary>
        /// Previews how a summation value would be displayed. The test value is scaled by
        /// multiplier / divisor only when both are nonzero; for example 1234 * 1 / 1000 = 1.234. If
        /// either is zero, the raw value is used, which also avoids a decimal divide by zero. The
        /// result is formatted with the chosen digit counts and suppress flag, and the unit of
        /// measure text is appended.
        /// </summary>
        private void generateSumFormatValue_Click(object sender, EventArgs e)
        {
            decimal testValue = 0;
            if (meteringServerMultiplier.Value != 0 && meteringServerDivisor.Value != 0)
            {
                testValue = msSumFormattingTestValue.Value * meteringServerMultiplier.Value / meteringServerDivisor.Value;
            }
            else
            {
                testValue = msSumFormattingTestValue.Value;
            }
            int numDigToLeft = (int)msSFNoDigToLeft.Value;
            int numDigToRight = (int)msSFNoDigToRight.Value;
            bool surpressZeros = msSFSurpressZeros.Checked;
            string generatedString = StringUtilities.convertDecimalToFormattedString(testValue, numDigToLeft, numDigToRight, surpressZeros);
            sumFormatGeneratedValue.Text = generatedString + meteringServerUnitOfMeasure.SelectedItem.ToString();
        }

        /// <summary>
        /// Does the same scaling, formatting and unit suffix as the summation preview, but uses the
        /// demand test value and the demand digit and suppress controls.
        /// </summary>
        private void generateDemandFormatValue_Click(object sender, EventArgs e)
        {
            decimal testValue = 0;
            if (meteringServerMultiplier.Value != 0 && meteringServerDivisor.Value != 0)
            {
                testValue = msDemandFormattingTestValue.Value * meteringServerMultiplier.Value / meteringServerDivisor.Value;
            }
            else
            {
                testValue = msDemandFormattingTestValue.Value;
            }
            int numDigToLeft = (int)msDFNoDigToLeft.Value;
            int numDigToRight = (int)msDFNoDigToRight.Value;
            bool surpressZeros = msDFSurpressZeros.Checked;
            string generatedString = StringUtilities.convertDecimalToFormattedString(testValue, numDigToLeft, numDigToRight, surpressZeros);
            demandFormatGeneratedValue.Text = generatedString + meteringServerUnitOfMeasure.SelectedItem.ToString();
        }

        /// <summary>
        /// Reads six formatting attributes from the local metering server on endpoint 0x0B. Unlike
        /// the seven-attribute read sent to a remote meter, historical consumption formatting is
        /// not included.
        /// </summary>
        private void msRequestFormatting_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                RSEAttributeRequest ar = new RSEAttributeRequest();
                ar.NodeId = NetworkStatus.NodeId;
                ar.Eui64 = null;
                ar.Endpoint = 0x0B;
                ar.ClusterId = new ClusterId(METER_CLUSTER_ID);
                ar.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                ar.Attributes = new List<AttributeId>();
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID));
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID));
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID));
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID));
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEMAND_ATTRIBUTE_ID));
                ar.Attributes.Add(new AttributeId(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID));
                deviceSerialOperations.enqueueCommand(ar);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Queues six separate attribute writes to the local metering server, in this order: unit
        /// of measure, multiplier, divisor, summation formatting, demand formatting and device
        /// type. Each write gets a new RSEAttributeWrite, so if the queue keeps references,
        /// changing the object for the next write cannot change one already queued.
        /// </summary>
        private void msSetFormatting_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                /* Unit of Measure */
                RSEAttributeWrite aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.ENUM_8_BIT;
                // The selected combo item is cast to UnitOfMeasure, and its Value is encoded as an
                // 8-bit enum.
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray(((UnitOfMeasure)meteringServerUnitOfMeasure.SelectedItem).Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
                /* Multiplier */
                aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.UINT24;
                // Multiplier and divisor are both written as UINT24 after converting the decimal
                // control value to int.
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray((int)meteringServerMultiplier.Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
                /* Divisor */
                aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_DIVISOR_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.UINT24;
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray((int)meteringServerDivisor.Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
                /* Summation Formatting */
                aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_SUMMATION_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.BITMAP_8_BIT;
                // The formatting byte is built from the digit counts and suppress flag. Note the
                // argument order: digits to the right come first, then digits to the left, then
                // the suppress flag.
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray(ZigBeeUtilities.buildFormattingBitMap((int)msSFNoDigToRight.Value, (int)msSFNoDigToLeft.Value, msSFSurpressZeros.Checked), aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
                /* Demand Formatting */
                aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_DEMAND_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.BITMAP_8_BIT;
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray(ZigBeeUtilities.buildFormattingBitMap((int)msDFNoDigToRight.Value, (int)msDFNoDigToLeft.Value, msDFSurpressZeros.Checked), aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
                /* Metering Device Type */
                aw = new RSEAttributeWrite();
                aw.NodeId = NetworkStatus.NodeId;
                aw.Eui64 = null;
                aw.ClusterId = new ClusterId(METER_CLUSTER_ID);
                aw.ClusterType = 0; // 0 = Client to server attribute, 1 = Server to client attribute
                aw.Endpoint = 0x0B;
                aw.AttributeId = new AttributeId(METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID);
                aw.ZCLDataType = ZclDataTypes.BITMAP_8_BIT;
                // The device type is taken from the selected MeteringDeviceType item's Value and
                // encoded as an 8-bit bitmap.
                aw.Attributevalue = ZigBeeUtilities.intToZclByteArray(((MeteringDeviceType)meteringServerDeviceType.SelectedItem).Value, aw.ZCLDataType);
                deviceSerialOperations.enqueueCommand(aw);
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
